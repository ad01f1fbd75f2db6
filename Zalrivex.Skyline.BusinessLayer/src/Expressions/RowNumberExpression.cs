/*
 * Wraps an entity field in a ROW_NUMBER window function, using the base expression's text for that
 * field as the only ORDER BY column of the OVER clause.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer.Expressions
{
    [Serializable]
    public class RowNumberExpression : Expression
    {

        /// <summary>CTor</summary>
        public RowNumberExpression(IEntityField2 field)
            : base(field)
        {
        }

        public override string ToQueryText(ref int uniqueMarker, bool inHavingClause)
        {
            return string.Format("ROW_NUMBER() OVER (order by {0})", base.ToQueryText(ref uniqueMarker, inHavingClause));
        }
    }
}
