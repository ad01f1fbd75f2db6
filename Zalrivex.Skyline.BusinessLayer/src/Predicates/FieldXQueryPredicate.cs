using System;
using System.Linq;

using System.Text;

using SD.LLBLGen.Pro.ORMSupportClasses;

// using directives for the generated code
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.BusinessLayer.Predicates
{
	/// <summary>Predicate which always renders as NULL in the query.</summary>
	[Serializable]
	public class FieldXQueryPredicate : Predicate
	{		
		/// <summary>Creates the text which will represent this predicate in the query. This method is only called by the adapter during query construction.</summary>
		/// <param name="uniqueMarker">A number which is unique to the query. This number is used to create unique ForeignkeySelectors/Specifiers which have unique markers in their parameter names.</param>
		/// <returns>Query part as text</returns>
		public override string ToQueryText(ref int uniqueMarker)
		{
			// Forwards to the overload with inHavingClause false, so both forms render the same
			// text.
			return this.ToQueryText(ref uniqueMarker, false);
		}

		/// <summary>Creates the text which will represent this predicate in the query. This method is only called by the adapter during query construction.</summary>
		/// <param name="uniqueMarker">A number which is unique to the query. This number is used to create unique ForeignkeySelectors/Specifiers which have unique markers in their parameter names.</param>
		/// <param name="inHavingClause">true if the predicate is inside a havingclause, false otherwise</param>
		/// <returns>Query part as text</returns>
		public override string ToQueryText(ref int uniqueMarker, bool inHavingClause)
		{
			// The marker and having flag are ignored; the output is always " NULL", with the
			// leading space separating it from the text before it in the query.
			StringBuilder fieldText = new StringBuilder(128);
			fieldText.Append(" NULL");
			return fieldText.ToString();
		}
	}
}
