/*
 * Reads and writes language rows through LLBLGen, opening a new DataAccessAdapter in a using block
 * for every call, so each method is its own database round trip and no state is shared between
 * calls. A row belongs to one portal through PortalId, or to no portal when PortalId is null, and
 * IsDefault marks the preferred row. Single-row lookups fill a new LanguageEntity with a
 * unique-constraint fetch and ignore that fetch's boolean result, so the entity is returned
 * whether or not a row matched. Collection lookups fill an EntityCollection built on
 * LanguageEntityFactory.
 */
using System;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
    public class LanguageManager
    {
        /// <summary>
        /// Saves a non-default language without assigning PortalId, unlike the overload below.
        /// </summary>
        public static void AddLanguage(string languageId)
        {
            var lang = new Zalrivex.Skyline.EntityClasses.LanguageEntity();
            lang.Language = languageId;
            lang.IsDefault = false;
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.SaveEntity(lang);
            }
        } 


        public static void AddLanguage(Guid portalId, string languageId)
        {
            var lang = new Zalrivex.Skyline.EntityClasses.LanguageEntity();
            lang.Language = languageId;
            lang.PortalId = portalId;
            lang.IsDefault = false;
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.SaveEntity(lang);
            }
        }

        /// <summary>
        /// Builds WHERE (PortalId IS NULL OR PortalId = portalId) AND (Language = culture OR
        /// Language = parentCulture); the two groups are joined with AND because Add is used on the
        /// bucket. The sort puts rows for this portal ahead of rows with no portal, since SQL
        /// Server sorts nulls last when descending. Within each group, IsDefault false comes before
        /// true. For example, with "nl-BE" and parent "nl", a portal row for "nl-BE" is returned
        /// before a global row for "nl".
        /// </summary>
        public static EntityCollection GetLanguages(Guid portalId, string culture, string parentCulture)
                {
            EntityCollection languages = new EntityCollection(new LanguageEntityFactory());

            var filter = new RelationPredicateBucket();

            var languageFilter = new PredicateExpression();
            var noCulturesFilter = new PredicateExpression();

            var sorter = new SortExpression();

            // Comparing with DBNull.Value makes LLBLGen emit IS NULL rather than an equality test.
            languageFilter.Add(LanguageFields.PortalId == DBNull.Value);
            languageFilter.AddWithOr(
                 LanguageFields.PortalId == portalId);

            noCulturesFilter.Add(LanguageFields.Language == culture);
            noCulturesFilter.AddWithOr(LanguageFields.Language == parentCulture);

            filter.PredicateExpression.Add(languageFilter);
            filter.PredicateExpression.Add(noCulturesFilter);

            sorter.Add(new SortClause(LanguageFields.PortalId, null, SortOperator.Descending));
            sorter.Add(new SortClause(LanguageFields.IsDefault, null, SortOperator.Ascending));
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // A limit of 0 means no cap on the number of rows fetched.
                adapter.FetchEntityCollection(languages, filter, 0, sorter);
            }

            return languages;
        }

        /// <summary>
        /// Has no portal condition, so a row is matched if it is a default row for any portal or
        /// has either culture.
        /// </summary>
        public static EntityCollection GetLanguages(string culture, string parentCulture)
        {
            EntityCollection languages = new EntityCollection(new LanguageEntityFactory());

            var filter = new RelationPredicateBucket();

            var languageFilter = new PredicateExpression();

            var sorter = new SortExpression();

            languageFilter.Add(LanguageFields.IsDefault == true);
            languageFilter.AddWithOr(LanguageFields.Language == culture);
            languageFilter.AddWithOr(LanguageFields.Language == parentCulture);

            filter.PredicateExpression.Add(languageFilter);

            sorter.Add(new SortClause(LanguageFields.PortalId, null, SortOperator.Descending));
            sorter.Add(new SortClause(LanguageFields.IsDefault, null, SortOperator.Ascending));
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(languages, filter, 0, sorter);
            }

            return languages;
        }

		/// <summary>
		/// Only this portal's rows are returned, with non-default rows first because false sorts
		/// before true.
		/// </summary>
		public static EntityCollection GetLanguages(Guid portalId)
		{
			EntityCollection languages = new EntityCollection(new LanguageEntityFactory());

		    var filter = new RelationPredicateBucket();

		    var languageFilter = new PredicateExpression();

		    var sorter = new SortExpression();

		    languageFilter.Add(LanguageFields.PortalId == portalId);

		    filter.PredicateExpression.Add(languageFilter);

		    sorter.Add(new SortClause(LanguageFields.IsDefault, null, SortOperator.Ascending));
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
		    {
		        adapter.FetchEntityCollection(languages, filter, 0, sorter);
		    }

		    return languages;
		}        

		/// <summary>
		/// Uses the same filter as the method above but passes no sorter, so row order is left to
		/// the database.
		/// </summary>
		public static EntityCollection GetAllPortalLanguages(Guid portalId)
		{
			EntityCollection languages = new EntityCollection(new LanguageEntityFactory());

		    var filter = new RelationPredicateBucket();

		    filter.PredicateExpression.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.PortalId == portalId);

            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
		    {
		        adapter.FetchEntityCollection(languages, filter);
		    }

		    return languages;
		}        

        /// <summary>
        /// Matches rows whose PortalId equals the argument and whose IsDefault is true. The two Add
        /// calls are joined with AND.
        /// </summary>
        public static EntityClasses.LanguageEntity GetDefaultLanguage(Guid? portalId)
        {
            var language = new EntityClasses.LanguageEntity();

            var filter = new PredicateExpression();

            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.PortalId == portalId);
            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.IsDefault == true);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(language, filter);
            }

            return language;
        }

        /// <summary>
        /// Looks up the default row that belongs to no portal.
        /// </summary>
        public static EntityClasses.LanguageEntity GetDefaultLanguage()
        {
            var language = new EntityClasses.LanguageEntity();

            var filter = new PredicateExpression();
            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.IsDefault == true);
            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.PortalId == DBNull.Value);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(language, filter);
            }

            return language;
        }

        /// <summary>
        /// Same lookup as GetDefaultLanguage(Guid?), but takes a non-nullable portal id.
        /// </summary>
        public static EntityClasses.LanguageEntity GetPortalDefaultLanguage(Guid portalId)
        {
            var language = new EntityClasses.LanguageEntity();

            var filter = new PredicateExpression();
            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.IsDefault == true);
            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.PortalId == portalId);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(language, filter);
            }

            return language;
        }

        /// <summary>
        /// Finds one portal's row for a language code. If no row matches, the returned entity is
        /// the unfilled one created here.
        /// </summary>
        public static EntityClasses.LanguageEntity GetPortalLanguage(Guid portalId, string lang)
        {
            var language = new EntityClasses.LanguageEntity();

            var filter = new PredicateExpression();

            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.Language == lang);
            filter.Add(Zalrivex.Skyline.HelperClasses.LanguageFields.PortalId == portalId);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(language, filter);
            }

            return language;
        }        

        /// <summary>
        /// Leaves IsDefault unassigned, unlike the AddLanguage overloads, which set it to false.
        /// </summary>
        public static void CreatePortalLanguage(Guid portalId, string lang)
        {
            var language = new EntityClasses.LanguageEntity();

            language.Language = lang;
            language.PortalId = portalId;
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.SaveEntity(language);
            }
        }


        /// <summary>
        /// Passing a null filter fetches every row. The sort is PortalId ascending and then
        /// language code, so rows with no portal come first in SQL Server.
        /// </summary>
        public static EntityCollection GetLanguages()
        {
            var languages = new EntityCollection(new LanguageEntityFactory());

            var sorter = new SortExpression(LanguageFields.PortalId |
                SortOperator.Ascending);

            sorter.Add(LanguageFields.Language |
                SortOperator.Ascending);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                adapter.FetchEntityCollection(languages, null, 0, sorter);
            }

            return languages;
        }

        /// <summary>
        /// Fetches the portal's rows and then deletes them on the same adapter. Rows with no portal
        /// are never touched.
        /// </summary>
        public static void DeletePortalLanguages(Guid portalId)
        {
            var languages = new EntityCollection(new LanguageEntityFactory());

            var filter = new PredicateExpression();

            filter.Add(LanguageFields.PortalId == portalId);

            IRelationPredicateBucket bucket = new RelationPredicateBucket();

            // DeleteEntityCollection needs the entities themselves, so the predicate is wrapped in
            // a bucket to fetch them first.
            bucket.PredicateExpression.Add(filter);
            using (var adapter = new SqlServerDataLayer.DataAccessAdapter())
            {
                // get them all 
                adapter.FetchEntityCollection(languages, bucket);

                // delete them all 
                adapter.DeleteEntityCollection(languages);
            }
        }

    }
}
