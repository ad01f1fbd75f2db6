using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer.Expressions
{
    /// <summary>
    /// Wraps a field in a SQL function call, e.g. function "UPPER" on field Name gives UPPER(Name).
    /// </summary>
    [Serializable]
    public class FunctionExpression : Expression
    {
        private string functionToApply;


        /// <summary>CTor</summary>
        public FunctionExpression()
        {
            // Empty function name makes ToQueryText emit only the field text.
            this.functionToApply = string.Empty;
        }
        /// <summary>CTor</summary>
        public FunctionExpression(IEntityField field, string functionToApply)
            : base(field)
        {
            this.functionToApply = functionToApply;
        }
        /// <summary>CTor</summary>
        /// <remarks>Use this constructor if you want functionToApply and field.Alias to be both applied</remarks>
        public FunctionExpression(IEntityField2 field, string functionToApply)
            : base(field)
        {
            this.functionToApply = functionToApply;
        }

        /// <summary>Creates and returns the filter string to use in a query</summary>
        /// <param name="uniqueMarker">an out parameter if the expression included in query build activities has to create unique markers for the query-to-build. Currently not used by WHERE and HAVING clauses, but
        /// might be used in the future.</param>
        /// <param name="inHavingClause">True if field is referenced in a Having Clause, false otherwise</param>
        /// <returns>Returns the filter string for the query</returns>
        public override string ToQueryText(ref int uniqueMarker, bool inHavingClause)
        {
            // if the function to apply is the empty string, call the base ToQueryText
            if (this.functionToApply.Length > 0)
            {
                // The function name is inserted verbatim, so it must be a valid SQL function name.
                return string.Format("{0}({1})", this.functionToApply, base.ToQueryText(ref uniqueMarker, inHavingClause));
            }
            else
            {
                // A null functionToApply, set through the property, would throw on Length above.
                return base.ToQueryText(ref uniqueMarker, inHavingClause);
            }
        }
        /// <summary>Gets or sets the function to apply. Use empty string to just print the fieldname and to disable the function.</summary>
        public string FunctionToApply
        {
            get
            {
                return this.functionToApply;
            }
            set
            {
                this.functionToApply = value;
            }
        }
    }
}
