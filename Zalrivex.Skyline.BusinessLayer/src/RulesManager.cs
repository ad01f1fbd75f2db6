/*
 * Evaluates one stored rule against a value and stores or reads product rules. A rule is an XML
 * document whose limits CheckRule reads by element name through GetXmlValue, then compares
 * according to RuleType, returning false whenever the rule is broken or any read, cast or parse
 * throws. The LLBLGen methods fetch rules by product and rule type, and Add replaces existing
 * rules of that pair by deleting them before saving the new one.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Library.Enums;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
	public class RulesManager
	{
		public static bool CheckRule(object checkValue, XmlDocument rule, string key, RuleType ruleType)
		{
			bool result;
			try {
				switch (ruleType) {
					case RuleType.MaxPages:
						var pageCount = (int)checkValue;
						// A missing tag comes back as an empty string, and Convert.ToInt32 throws
						// on it, so the catch makes the rule fail.
						var minPages = Convert.ToInt32(GetXmlValue(rule, "minPages"));
						var maxPages = Convert.ToInt32(GetXmlValue(rule, "maxPages"));

						// Zero means "no limit": with 0 and 0 any count passes, and with minimum 5
						// and maximum 0 a count of 7 passes. Minimum 0 with maximum 10 falls to
						// the last branch and accepts 0 to 10.
						if (minPages == 0 && maxPages == 0) {
							result = true;
						} else if (minPages != 0 && maxPages == 0) {
							result = pageCount >= minPages;
						} else {
							result = pageCount >= minPages && pageCount <= maxPages;
						}
                        break;
					case RuleType.MinLeadTime: //returns false - when rule is viallted
						var minLead = Convert.ToInt32(GetXmlValue(rule, "leadTime"));
						var TodayDate = DateTime.Now;
						var documentDate = Convert.ToDateTime(checkValue);

						TimeSpan leadSpan = documentDate.Subtract(TodayDate);
						// Days counts whole days only. With leadTime 2, a document 2 days 20 hours
						// away gives Days 2 and fails, while 3 days away passes.
						result = !(leadSpan.Days <= minLead);
						break;
					case RuleType.Option:
						var checkBool = Convert.ToBoolean(checkValue);
						// Boolean parsing accepts only "true" or "false" in any case, so any other
						// text throws and fails the rule.
						result = System.Convert.ToBoolean(GetXmlValue(rule, key));
						result = (checkBool == result);
						break;
					case RuleType.MaxInt: //returns false - when rule is viallted
						var checkInt = (int)checkValue;
						var maxInt = Convert.ToInt32(GetXmlValue(rule, key));
						// The comparison is strict: with maximum 10, the value 10 fails and 9
						// passes.
						result = checkInt < maxInt; //if above maximum return false
						break;
					case RuleType.MinInt: //returns false - when rule is viallted
						var checkInt1 = (int)checkValue;
						var minInt = Convert.ToInt32(GetXmlValue(rule, key));
						// The comparison is strict: with minimum 3, the value 3 fails and 4
						// passes.
						result = checkInt1 > minInt; //if below minimum return false
						break;
					case RuleType.Equals: //returns false - when rule is viallted
						var checkString = ((string)checkValue);
						var equalString = GetXmlValue(rule, key);

						result = checkString.ToLower().CompareTo(equalString.ToLower()) == 0;
						break;
					case RuleType.Equals_CaseSensitive: //returns false - when rule is viallted
						var checkString1 = (string)checkValue;
						var equalString1 = GetXmlValue(rule, key);

						result = checkString1.CompareTo(equalString1) == 0;
						break;
					case RuleType.Contains: //returns false - when rule is viallted
						var valueString = (string)checkValue;
						var containsString = GetXmlValue(rule, key);

						// A missing tag yields an empty search string, and Contains("") is true,
						// so every value passes in that case.
						result = valueString.ToLower().Contains(containsString.ToLower());
						break;
					case RuleType.Contains_CaseSensitive: //returns false - when rule is viallted
						var checkCSString1 = (string)checkValue;
						var containsCSString = GetXmlValue(rule, key);

						result = checkCSString1.Contains(containsCSString);
						break;
					case RuleType.Min_Delivery_Date: //returns false - when rule is viallted
						var TodayDate3 = Convert.ToDateTime(checkValue); //now
						var desiredDate3 = Convert.ToDateTime(GetXmlValue(rule, key)); //desired date

						TimeSpan leadSpan3 = desiredDate3.Subtract(TodayDate3);
						// This passes only when the stored date is at least one whole day after
						// checkValue.
						result = !(leadSpan3.Days < 1);
						break;
					case RuleType.Max_Delivery_Date:
						var TodayDate4 = Convert.ToDateTime(checkValue); //now
						var desiredDate4 = Convert.ToDateTime(GetXmlValue(rule, key)); //desired date

						TimeSpan leadSpan4 = desiredDate4.Subtract(TodayDate4);
						// This passes while the stored date is less than two whole days after
						// checkValue, including any earlier date. For example, 1 day 23 hours
						// gives Days 1 and passes.
						result = !(leadSpan4.Days > 1);
						break;
					default:
						// Rule types without a case always pass.
						result = true;
						break;
				}
            } catch (Exception) {
				return false;
			}

			return result;
		}


		/// <summary>
		/// Returns the first element with that tag name anywhere in the document. A missing tag, or
		/// any exception such as one from a null document, gives an empty string.
		/// </summary>
		public static string GetXmlValue(XmlDocument xmlDoc, string key)
		{
			var value = string.Empty;

			try {
				var nodes = xmlDoc.GetElementsByTagName(key);
				if (nodes.Count > 0) {
					// InnerXml keeps markup and entity escapes, so a value holding "&" comes back
					// as "&amp;".
					value = nodes[0].InnerXml;
				}
			} catch (Exception) {
				value = string.Empty;
			}

			return value;
		}

		#region LLBLGEN

		/// <summary>
		/// Method to return an entity collection containing all product rules.
		/// </summary>
		/// <returns></returns>
		public static EntityCollection GetProductRules()
		{
			var collection = new EntityCollection(new RuleEntityFactory());

			using (var adapter = new DataAccessAdapter()) {
				var bucket = new RelationPredicateBucket();
				// An empty bucket applies no filter, so all rules of every product are returned.
				adapter.FetchEntityCollection(collection, bucket);
			}

			return collection;
		}

		/// <summary>
		/// Method to return an entity collection containing the rules of a product for a given rule type.
		/// </summary>
		/// <returns></returns>
		public static EntityCollection GetProductRule(Guid productVal, RuleType ruleType)
		{
			var collection = new EntityCollection(new RuleEntityFactory());
			IPredicateExpression filter1 = new PredicateExpression();
			IPredicateExpression filter2 = new PredicateExpression();

			filter1.Add(RuleFields.ProductId == productVal);
			filter2.Add(RuleFields.RuleType == (int)ruleType);
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(filter1);
			// Predicates added this way are combined with AND, so only rules matching both the
			// product and the type are fetched.
			bucket.PredicateExpression.Add(filter2);
			using (var adapter = new DataAccessAdapter()) {
				adapter.FetchEntityCollection(collection, bucket);
			}

			return collection;
		}

		public static List<Rule> GetProductRule(Guid productId, RuleType ruleType, SkylineDbContext dbContext)
		{
			// ToList runs the query immediately, so the result is no longer tied to the context.
			return dbContext.Rules.Where(r => r.ProductId == productId && r.RuleType == (int)ruleType).ToList();
		}

		public static void Add(Guid productId, string ruleExpression, RuleType ruleType)
		{
			// The delete and the save use separate adapters, so if the save throws, the earlier
			// rules stay deleted.
			DeleteRule(productId, ruleType);

			var rule = new RuleEntity();
			rule.ProductId = productId;
			rule.RuleType = (int)ruleType;
			rule.RuleExpression = ruleExpression;
			using (var adapter = new DataAccessAdapter()) {
				adapter.SaveEntity(rule);
			}
		}

		private static void DeleteRule(Guid productVal, RuleType ruleType)
		{

			IPredicateExpression filter1 = new PredicateExpression();
			IPredicateExpression filter2 = new PredicateExpression();
			filter1.Add(RuleFields.ProductId == productVal);
			filter2.Add(RuleFields.RuleType == (int)ruleType);
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(filter1);
			bucket.PredicateExpression.Add(filter2);

			using (DataAccessAdapter adapter = new DataAccessAdapter()) {
				// Rows are removed in the database by entity name without loading them first.
				adapter.DeleteEntitiesDirectly("RuleEntity", bucket);
			}
		}
		#endregion
	}
}
