/*
 * Renders a call of an XML data type method on a column, such as column.value('...'). The
 * constructors store the field's name, the XQuery text and, optionally, the method; ToQueryText
 * maps the method to its SQL name through GetQueryText and quotes the query as the single
 * argument.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer.Expressions
{
    [Serializable]
    public class XQueryExpression : Expression
    {
        public enum QueryMethods
        {

            Query,
            Modify,
            Value,
            Exist,
            Node
        }

        const string namespaceDeclaration = "";

        private string NamespaceDeclaration
        {
            get { return namespaceDeclaration; }
        }

        private bool DataQuery { get; set; }

        private string ColumnName { get; set; }

        private string Query { get; set; }

        private XQueryExpression.QueryMethods QueryMethod { get; set; }

        /// <summary>
        /// Leaves QueryMethod at the enum default, Query, which is the first member, so ToQueryText
        /// emits a query(...) call.
        /// </summary>
        public XQueryExpression(IEntityField2 field, string query)
            : base(field)
        {
            this.ColumnName = field.Name;
            this.Query = query;
        }

        public XQueryExpression(IEntityField2 field, string query, XQueryExpression.QueryMethods method)
            : base(field)
        {
            this.ColumnName = field.Name;
            this.Query = query;
            this.QueryMethod = method;
        }


        /// <summary>
        /// Translates a QueryMethods value into the method name written after the column; a value
        /// outside the enum, such as one cast from an integer, takes the default branch and yields
        /// query.
        /// </summary>
        private static string GetQueryText(XQueryExpression.QueryMethods method)
        {
            string t;
            switch (method)
            {
                case XQueryExpression.QueryMethods.Query:
                    t = "query";
                    break;
                case XQueryExpression.QueryMethods.Modify:
                    t = "modify";
                    break;
                case XQueryExpression.QueryMethods.Value:
                    t = "value";
                    break;
                case XQueryExpression.QueryMethods.Exist:
                    t = "exist";
                    break;
                // Node maps to "nodes".
                case XQueryExpression.QueryMethods.Node:
                    t = "nodes";
                    break;
                default:
                    t = "query";
                    break;
            }
            return t;
        }
        public override string ToQueryText(ref int uniqueMarker, bool inHavingClause)
        {
            string queryMethod = XQueryExpression.GetQueryText(this.QueryMethod);
            string q = this.NamespaceDeclaration + this.Query;
            if (this.DataQuery)
            {
                q = "Data(" + q + ")";
            }
            // The column is the field's plain name, not the base expression's text, and the query
            // goes inside single quotes as written; e.g. column Doc with Exist gives
            // Doc.exist('...').
            return string.Format("{0}.{1}('{2}')", this.ColumnName, queryMethod, q);
        }
    }

}
