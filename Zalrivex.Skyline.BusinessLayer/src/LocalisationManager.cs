/*
 * Reads, writes and deletes localised text rows through the LLBLGen Pro adapter, filtered by
 * portal, language, namespace and key. Each method builds a predicate bucket and opens its own
 * DataAccessAdapter for one fetch or save. Most lookups join each row to its language so they can
 * filter by culture name and by whether a language is global or belongs to a portal. The value
 * lookups reduce the matches to one string by preferring the requested portal's row, then a row
 * marked default. The FormatString methods and LocalisationExists build on these lookups.
 * SavePortalTranslation resolves a language through LanguageManager, checks for an existing row,
 * looks up the exact row and then creates or updates it.
 */
using System;
using System.Linq;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.SqlServerDataLayer;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Holds no fields and every member is static; each call creates and disposes its own
    /// DataAccessAdapter, so calls share no adapter.
    /// </summary>
    public class LocalisationManager
    {
        /// <summary>
        /// Returns the rows of default languages (language IsDefault true) for one namespace. They
        /// come from global languages and, when a portal id is given, also from that portal's
        /// languages; culture plays no part here.
        /// </summary>
        private static EntityCollection GetLocalisedStrings(Guid portalId, string nameSpace, bool includeHtml)
        {
            EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
            IPredicateExpression portalExpression = new PredicateExpression();
            IPredicateExpression defaultExpression = new PredicateExpression();
            IPredicateExpression localeExpression = new PredicateExpression();
            IPredicateExpression notHtmlExpression = new PredicateExpression();
            // Prefetching Language loads each row's related LanguageEntity in a separate query, so
            // callers can read it without another round trip.
            IPrefetchPath2 path = new PrefetchPath2((int)EntityType.LocalisationEntity);
            path.Add(LocalisationEntity.PrefetchPathLanguage);

            // Global languages have a NULL PortalId; Guid.Empty adds no OR branch, so then only
            // global languages match.
            portalExpression.Add(LanguageFields.PortalId == DBNull.Value);
            if (portalId != Guid.Empty) portalExpression.AddWithOr(LanguageFields.PortalId ==portalId);

            defaultExpression.Add(LanguageFields.IsDefault==true);
            localeExpression.Add(LocalisationFields.Namespace == nameSpace);

            // Adding to the bucket joins the three groups with AND, each in its own parentheses,
            // so the portal OR cannot spread into the other conditions.
            relationPredicates.PredicateExpression.Add(portalExpression);
            relationPredicates.PredicateExpression.Add(defaultExpression);
            relationPredicates.PredicateExpression.Add(localeExpression);

            if (!includeHtml)
            {
                // Successive Add calls in one expression join with AND, so the Type must differ
                // from each of the three spellings.
                notHtmlExpression.Add(LocalisationFields.Type != "html");
                notHtmlExpression.Add(LocalisationFields.Type != "Html");
                notHtmlExpression.Add(LocalisationFields.Type != "HTML");
                relationPredicates.PredicateExpression.Add(notHtmlExpression);
            }
            // The join to the language table is required because the portal and default filters
            // and both sort clauses use LanguageFields.
            relationPredicates.Relations.Add(LocalisationEntity.Relations.LanguageEntityUsingLanguageId);

            SortExpression sorterPortalDefault = new SortExpression();
            // On SQL Server NULL sorts lowest, so descending PortalId puts a portal's own
            // languages before global ones. Ascending IsDefault then puts non-default languages
            // (0) before default ones (1).
            sorterPortalDefault.Add(new SortClause(LanguageFields.PortalId, SortOperator.Descending));
            sorterPortalDefault.Add(new SortClause(LanguageFields.IsDefault, SortOperator.Ascending));

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                // A maximum item count of 0 means no row limit.
                dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates, 0, sorterPortalDefault, path);
            }
            return localisationCollection;
        }
        /// <summary>
        /// Runs the same query with html-typed rows left out.
        /// </summary>
        public static EntityCollection GetLocalisedStrings(Guid portalId, string nameSpace)
        {
            return GetLocalisedStrings(portalId, nameSpace,false);
        }

        /// <summary>
        /// Returns the rows of one namespace in the culture or subculture language, where both the
        /// language and the localisation row must be global or belong to the requested portal. For
        /// example, culture "en-GB" with subculture "en" returns rows of either language, and the
        /// caller chooses among them.
        /// </summary>
        public static EntityCollection GetLocalisedStrings(Guid?portalId, string nameSpace, string culture, string subculture, bool includeHtml)
        {
            EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
            IPredicateExpression portalsExpression = new PredicateExpression();
            IPredicateExpression portalExpression = new PredicateExpression();
            IPredicateExpression localeExpression = new PredicateExpression();
            IPredicateExpression defaultExpression = new PredicateExpression();
            IPredicateExpression notHtmlExpression = new PredicateExpression();
            //-- Prefetch
            IPrefetchPath2 path = new PrefetchPath2((int)EntityType.LocalisationEntity);
            path.Add(LocalisationEntity.PrefetchPathLanguage);

            // Portals
            portalsExpression.Add(LanguageFields.PortalId == DBNull.Value);
            if (portalId != Guid.Empty) portalsExpression.AddWithOr(LanguageFields.PortalId == portalId);
            // Portals
            portalExpression.Add(LocalisationFields.PortalId == DBNull.Value);
            // This second test filters the localisation row's own PortalId, separate from its
            // language's, so a portal-specific translation in a global language passes both tests.
            if (portalId != Guid.Empty) portalExpression.AddWithOr(LocalisationFields.PortalId == portalId);

            localeExpression.Add(LanguageFields.Language == culture);
            localeExpression.AddWithOr(LanguageFields.Language == subculture);

            defaultExpression.Add(LocalisationFields.Namespace == nameSpace);

            //Setup the predicates
            relationPredicates.PredicateExpression.Add(portalsExpression);
            // AddWithAnd joins in the same way as Add, so all four groups are required.
            relationPredicates.PredicateExpression.AddWithAnd(portalExpression);
            relationPredicates.PredicateExpression.AddWithAnd(localeExpression);
            relationPredicates.PredicateExpression.AddWithAnd(defaultExpression);
            if (!includeHtml)
            {
                notHtmlExpression.Add(LocalisationFields.Type != "html");
                notHtmlExpression.Add(LocalisationFields.Type != "Html");
                notHtmlExpression.Add(LocalisationFields.Type != "HTML");
                // With includeHtml false this overload also drops css-typed rows, which the
                // private overload keeps.
                notHtmlExpression.AddWithAnd(LocalisationFields.Type != "css");
                notHtmlExpression.AddWithAnd(LocalisationFields.Type != "Css");
                notHtmlExpression.AddWithAnd(LocalisationFields.Type != "CSS");
                relationPredicates.PredicateExpression.AddWithAnd(notHtmlExpression);
            }
            //Setup the joins
            relationPredicates.Relations.Add(LocalisationEntity.Relations.LanguageEntityUsingLanguageId);

            //Setup a sorter that fetches portal specific and defaults first
            SortExpression sorterPortalDefault = new SortExpression();
            sorterPortalDefault.Add(new SortClause(LanguageFields.PortalId, SortOperator.Descending));
            sorterPortalDefault.Add(new SortClause(LanguageFields.IsDefault, SortOperator.Ascending));

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates, 0, sorterPortalDefault, path);
            }
            return localisationCollection;
        }
        /// <summary>
        /// Exact lookup for one key: the row's language id must equal languageId, and its PortalId
        /// must equal portalId, or be NULL when portalId is Guid.Empty. Global rows are not mixed
        /// in for a real portal, which SavePortalTranslation depends on to find only the portal's
        /// own row.
        /// </summary>
        public static EntityCollection GetLocalisedStrings(Guid portalId, string nameSpace, string key, int languageId)
        {

            EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
            IPredicateExpression portalExpression = new PredicateExpression();
            IPredicateExpression localeExpression = new PredicateExpression();
            IPredicateExpression keyExpression=new PredicateExpression();
            IPredicateExpression nameSpaceExpression=new PredicateExpression();
          
            if (portalId == Guid.Empty) portalExpression.Add(LocalisationFields.PortalId == DBNull.Value);
            else portalExpression.Add(LocalisationFields.PortalId==portalId);

            localeExpression.Add(LocalisationFields.LanguageId==languageId);

            nameSpaceExpression.Add(LocalisationFields.Namespace == nameSpace);

            keyExpression.Add(LocalisationFields.Key == key);
            
            relationPredicates.PredicateExpression.Add(portalExpression);
            relationPredicates.PredicateExpression.Add(localeExpression);
            relationPredicates.PredicateExpression.Add(nameSpaceExpression);
            relationPredicates.PredicateExpression.Add(keyExpression);

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                // There is no join or prefetch because every condition is on LocalisationFields.
                // With no sort, the database decides the order of several matches.
                dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates, 0, null);
            }
            return localisationCollection;
        }
        /// <summary>
        /// Returns only the rows stored for this portal, without global rows that have a NULL
        /// PortalId, unsorted.
        /// </summary>
        public static EntityCollection GetAllPortalLocalisedValues(Guid portalId)
        {
            EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
        
                relationPredicates.PredicateExpression.Add(LocalisationFields.PortalId == portalId);
                using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
                {
                    dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates);
                }
            
            return localisationCollection;
        }
        /// <summary>
        /// Looks up one value and widens each condition. It accepts global or this portal's
        /// languages, the culture, subculture or any default language, and the given namespace, a
        /// NULL namespace or an empty one. Returns defaultValue when nothing matches, which
        /// LocalisationExists uses with a sentinel to test for presence.
        /// </summary>
        public static string GetLocalisedValue(Guid? portalId, string culture, string subculture, string nameSpace, string key, string defaultValue)
        {
           EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
            IPredicateExpression portalsExpression = new PredicateExpression();
            IPredicateExpression portalExpression = new PredicateExpression();
            IPredicateExpression localeExpression = new PredicateExpression();
            IPredicateExpression defaultExpression = new PredicateExpression();
            //-- Prefetch
            IPrefetchPath2 path = new PrefetchPath2((int)EntityType.LocalisationEntity);
            path.Add(LocalisationEntity.PrefetchPathLanguage);
         
            portalsExpression.Add(LanguageFields.PortalId == DBNull.Value);
            portalsExpression.AddWithOr(LanguageFields.PortalId == portalId);

            localeExpression.Add(LanguageFields.Language == culture);
            localeExpression.AddWithOr(LanguageFields.Language == subculture);
            localeExpression.AddWithOr(LanguageFields.IsDefault == true);

            defaultExpression.Add(LocalisationFields.Namespace == nameSpace);
            defaultExpression.AddWithOr(LocalisationFields.Namespace == DBNull.Value);
            defaultExpression.AddWithOr(LocalisationFields.Namespace == string.Empty);

            IPredicateExpression keyExpression = new PredicateExpression();
            keyExpression.Add(LocalisationFields.Key == key);

            //Setup the predicates
            relationPredicates.PredicateExpression.Add(portalsExpression);
            relationPredicates.PredicateExpression.Add(localeExpression);
            relationPredicates.PredicateExpression.Add(defaultExpression);
            relationPredicates.PredicateExpression.Add(keyExpression);

            relationPredicates.Relations.Add(LocalisationEntity.Relations.LanguageEntityUsingLanguageId);

            //Setup a sorter that fetches portal specific and defaults first
            SortExpression sorterPortalDefault = new SortExpression();
            sorterPortalDefault.Add(new SortClause(LanguageFields.PortalId, SortOperator.Descending));
            sorterPortalDefault.Add(new SortClause(LanguageFields.IsDefault, SortOperator.Ascending));

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                // Passing 1 as the maximum row count returns only the first row in the sort order
                // above, so the sort decides which match is used.
                dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates,1,sorterPortalDefault,path);
            }

            if (localisationCollection.Count == 0)
            {
                return defaultValue;
            }
            else if (localisationCollection.Count == 1)
            {
                return ((LocalisationEntity)localisationCollection[0]).Value;
            }
            else
            {
                string returnValue = defaultValue;
                foreach (LocalisationEntity localised in localisationCollection)
                {
                    if (localised.PortalId == portalId)
                    {
                        return localised.Value;
                    }
                    else if (localised.Default == true)
                    {
                        return localised.Value;                        
                    }
                    else
                    {
                        returnValue = localised.Value;
                    }
                }
                return returnValue;
            }
        }
        /// <summary>
        /// Looks up a key in any namespace, for the culture, the subculture or any default
        /// language, from global rows and this portal's rows. It returns an empty string when
        /// nothing matches, and the first FormatString overload turns that into an exception.
        /// </summary>
        public static string GetLocalisedValue(Guid portalId, string culture, string subculture, string key)
        {


            EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
            IPredicateExpression portalExpression = new PredicateExpression();
            PredicateExpression keyExpression = new PredicateExpression();
            IPredicateExpression localeExpression = new PredicateExpression();
            //-- Prefetch
            IPrefetchPath2 path = new PrefetchPath2((int)EntityType.LocalisationEntity);
            path.Add(LocalisationEntity.PrefetchPathLanguage);

            portalExpression.Add(LocalisationFields.PortalId == DBNull.Value);
            // Here the portal filter is on the localisation row, not its language, so a language
            // belonging to any portal can match.
            if (portalId != Guid.Empty) portalExpression.AddWithOr(LocalisationFields.PortalId == portalId);

            keyExpression.Add(LocalisationFields.Key == key);

            localeExpression.Add(LanguageFields.Language == culture);
            localeExpression.AddWithOr(LanguageFields.Language == subculture);
            localeExpression.AddWithOr(LanguageFields.IsDefault == true);


            //Setup the predicates
            relationPredicates.PredicateExpression.Add(portalExpression);
            relationPredicates.PredicateExpression.Add(keyExpression);
            relationPredicates.PredicateExpression.Add(localeExpression);
            

            relationPredicates.Relations.Add(LocalisationEntity.Relations.LanguageEntityUsingLanguageId);

            //Setup a sorter that fetches portal specific and defaults first
            SortExpression sorterPortalDefault = new SortExpression();
            sorterPortalDefault.Add(new SortClause(LanguageFields.PortalId, SortOperator.Descending));
            sorterPortalDefault.Add(new SortClause(LanguageFields.IsDefault, SortOperator.Ascending));

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                // With no row limit, every match comes back in sort order for the loop below to
                // choose from.
                dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates, 0, sorterPortalDefault);
            }

            if (localisationCollection.Count == 0)
            {
                return "";
            }
            else if (localisationCollection.Count == 1)
            {
                return ((LocalisationEntity)localisationCollection[0]).Value;
            }
            else
            {
                string returnValue = "";
                // Walks the sorted rows: the first row stored for this exact portal wins, then the
                // first row whose Default flag is true, and otherwise the last row seen. For
                // example, for a real portal P, rows A (portal NULL, Default false) then B (portal
                // NULL, Default true) give B's value, and two non-default global rows give the
                // second row's value.
                foreach (LocalisationEntity localised in localisationCollection)
                {
                    if (localised.PortalId == portalId)
                    {
                        return localised.Value;
                    }
                    else if (localised.Default == true)
                    {
                        return localised.Value;
                    }
                    else
                    {
                        returnValue = localised.Value;
                    }
                }
                return returnValue;
            }
        }
        /// <summary>
        /// Looks up a key by explicit language id in one namespace, without joining the language
        /// table. It prefers the portal's own row, then a row with Default set, then the last row
        /// seen, and returns defaultValue when none match.
        /// </summary>
        public static string GetLocalisedValue(Guid portalId, int languageId, string nameSpace, string key, string defaultValue)
        {
            EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();

            IPredicateExpression portalExpression = new PredicateExpression();

            IPredicateExpression nameSpaceExpression = new PredicateExpression();
            IPredicateExpression localeExpression = new PredicateExpression();
            IPredicateExpression languageExpression = new PredicateExpression();   
            portalExpression.Add(LocalisationFields.PortalId==DBNull.Value);
            // Guid.Empty means global rows only; a real portal id also admits that portal's own
            // rows.
            if (portalId != Guid.Empty) portalExpression.AddWithOr(LocalisationFields.PortalId == portalId);

            localeExpression.Add(LocalisationFields.LanguageId==languageId);

            languageExpression.Add(LocalisationFields.Key == key);

            nameSpaceExpression.Add(LocalisationFields.Namespace == nameSpace);

            relationPredicates.PredicateExpression.Add(portalExpression);
            relationPredicates.PredicateExpression.Add(localeExpression);
            relationPredicates.PredicateExpression.Add(languageExpression);            
            relationPredicates.PredicateExpression.Add(nameSpaceExpression);            

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                // The fetch is unsorted, so the loop below finds the portal's row by testing
                // PortalId and does not rely on row order.
                dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates, 0, null);
            }

            if (localisationCollection.Count == 0)
            {
                return defaultValue;
            }
            else if (localisationCollection.Count==1)
            {
                return ((LocalisationEntity)localisationCollection[0]).Value;
            }
            else
            {
                string returnValue = defaultValue;
                foreach (LocalisationEntity localised in localisationCollection)
                {
                    if (localised.PortalId == portalId)
                    {
                        return localised.Value;
                    }
                    else if (localised.Default == true)
                    {
                        return localised.Value;
                    }
                    else
                    {
                        returnValue = localised.Value;
                    }
                }
                return returnValue;
            }
        }
        /// <summary>
        /// Looks up a key in any namespace and any portal for the culture or subculture, with no
        /// fallback to a default language; returns an empty string when nothing matches.
        /// </summary>
        public static string GetLocalisedValue(string culture, string subculture, string key)
        {
            EntityCollection localisationCollection = new EntityCollection(new LocalisationEntityFactory());
            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
            relationPredicates.PredicateExpression.Add(new PredicateExpression(LocalisationFields.Key == key));

            IPredicateExpression localeExpression = new PredicateExpression();
            localeExpression.Add(LanguageFields.Language == culture);
            localeExpression.AddWithOr(new PredicateExpression(LanguageFields.Language == subculture));

            relationPredicates.PredicateExpression.Add(localeExpression);

            relationPredicates.Relations.Add(LocalisationEntity.Relations.LanguageEntityUsingLanguageId);

            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                // At most one row is fetched and there is no sort clause, so when both languages
                // have the key the database decides which one comes back.
                dataAccessAdapter.FetchEntityCollection(localisationCollection, relationPredicates, 1, null, null);
            }
            if (localisationCollection.Count == 0)
            {
                return "";
            }
            else if (localisationCollection.Count == 1)
            {
                return ((LocalisationEntity)localisationCollection[0]).Value;
            }
            else
            {
                foreach (LocalisationEntity item in localisationCollection)
                {
                    return item.Value;
                }
                return string.Empty;
            }
        }

        /// <summary>
        /// Saves a translation for one portal in the language registered for currentCulture,
        /// creating that portal language first if needed; page is used as the namespace. An
        /// existing global row is never changed; a portal row is added next to it instead.
        /// </summary>
        public static void SavePortalTranslation(Guid portalId, string page, string key, string value, string type, string currentCulture)
        {
            int localeId;
            localeId= LanguageManager.GetPortalLanguage(portalId, currentCulture).LanguageId;
            // A LanguageId of 0 is treated as the portal having no language for this culture, and
            // the language is read again after creation to get the new id.
            if (localeId == 0)
            {
                LanguageManager.CreatePortalLanguage(portalId, currentCulture);
                localeId= LanguageManager.GetPortalLanguage(portalId, currentCulture).LanguageId;
            }
            // This check also counts global rows, so it can succeed when the portal has no row of
            // its own.
            if (!LocalisationExists(portalId, page, key, localeId))
            {
                CreateLocalisedValue(portalId, localeId, page, key, value,type);
            }
            else
            {
                // Editor override capability
                EntityCollection localisationCollection = GetLocalisedStrings(portalId, page, key, localeId);
                // The key lookup matches only this portal's row, so an empty result means only a
                // global row exists. A portal-specific override is then created and the shared row
                // is left as it is.
                if (localisationCollection.Count == 0)
                {
                    CreateLocalisedValue(portalId, localeId, page, key, value, type);
                    return;
                }
                LocalisationEntity localised = (LocalisationEntity)localisationCollection[0];
                // When several portal rows match, only the first one is updated.
                UpdateLocalisedValue(localised.LocalisationId, value);
            }

        }
        /// <summary>
        /// Reports whether a key resolves through the widening culture, subculture and default
        /// lookup. A sentinel default stands for "not found", so a stored value equal to the
        /// sentinel also reads as missing.
        /// </summary>
        public static bool LocalisationExists(Guid? portalId, string pageName, string key, string culture, string subculture)
        {
            if (GetLocalisedValue(portalId, culture, subculture, pageName, key, @"!@EMPTY!@") == "!@EMPTY!@")
                return false;
            else
                return true;
        }
        /// <summary>
        /// Runs the same test against one language id, covering this portal's rows and global rows.
        /// </summary>
        public static bool LocalisationExists(Guid portalId, string nameSpace, string key, int localeId)
        {
            if (GetLocalisedValue(portalId, localeId, nameSpace, key, "!@EMPTY!@") == "!@EMPTY!@")
                return false;
            else
                return true;
        }
        
        public static void UpdateLocalisedValue(Guid id, string value)
        {
            // Fetching first loads the stored row, so SaveEntity writes the changed Value to that
            // existing row instead of inserting a new one.
            LocalisationEntity entity = new LocalisationEntity(id);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                dataAccessAdapter.FetchEntity(entity);
                entity.Value = value;
                dataAccessAdapter.SaveEntity(entity);
            }
        }
        /// <summary>
        /// A null key saves nothing and reports nothing. Guid.Empty leaves PortalId unset, so the
        /// new row is global for all portals.
        /// </summary>
        public static void CreateLocalisedValue(Guid? portalId, int languageId, string nameSpace, string key,string value,string type)
        {
            if (key != null)
            {
                LocalisationEntity entity = new LocalisationEntity();
                if (portalId != Guid.Empty) entity.PortalId = portalId;
                entity.LanguageId = languageId;
                entity.Namespace = nameSpace;
                entity.Value = value;
                entity.Type = type;
                entity.Key = key;
                using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
                {
                    dataAccessAdapter.SaveEntity(entity);
                }
            }
        }

        /// <summary>
        /// Fills a localised format template with items. A missing or empty template throws
        /// LocalisationException("Zero length format"), and a template that string.Format rejects
        /// is rethrown as "Invalid format" with the original exception as inner exception.
        /// </summary>
        public static string FormatString(Guid portalId, string culture, string subculture, string key, params object[] items)
        {
            string content = GetLocalisedValue(portalId, culture, subculture, key);
            if (content == string.Empty)
            {
                throw new LocalisationException("Zero length format");
            }
            
            // Rewrites the literal "{(0)}" into a placeholder inside parentheses: "Total {(0)}"
            // with item 5 becomes "Total (5)". Only index 0 is rewritten, so "{(1)}" reaches
            // string.Format unchanged and fails there.
            if (content.Contains("{(0)}"))
            {
                content = content.Replace("{(0)}", "({0})");
            }
            try
            {
                // Too few items for the placeholders, or unbalanced braces, raise a
                // FormatException here.
                return string.Format(content, items);
            }
            catch (Exception ex)
            {
                throw new LocalisationException("Invalid format", ex);
            }
        }

        /// <summary>
        /// Formats the same way, but over the namespace-aware lookup, which also falls back to NULL
        /// or empty namespaces. Passing "" as the default makes a missing key fail the zero-length
        /// check.
        /// </summary>
        public static string FormatString(Guid portalId, string culture, string subculture, string nameSpace, string key, params object[] items)
        {
            string content = GetLocalisedValue(portalId, culture, subculture, nameSpace, key, "");
            if (content == string.Empty)
            {
                throw new LocalisationException("Zero length format");
            }

            if (content.Contains("{(0)}"))
            {
                content = content.Replace("{(0)}", "({0})");
            }
            try
            {
                return string.Format(content, items);
            }
            catch (Exception ex)
            {
                throw new LocalisationException("Invalid format", ex);
            }
        }
        #region Delete Portal Localisation

        /// <summary>
        /// Deletes every localisation row stored for this portal in one statement, without loading
        /// the entities. Global rows and languages are left in place.
        /// </summary>
        public static void DeletePortalLocalisations(Guid portalId)
        {
            //Initialize the predicateexpression for the delete query, which will only affect the localisations of the portal
            IPredicateExpression filter = new PredicateExpression();
            filter.Add(LocalisationFields.PortalId == portalId);

            IRelationPredicateBucket relationPredicates = new RelationPredicateBucket();
            relationPredicates.PredicateExpression.Add(filter);
            using (DataAccessAdapter dataAccessAdapter = new DataAccessAdapter())
            {
                // DeleteEntitiesDirectly takes the entity by name, which here is the EntityType
                // enum member's name.
                dataAccessAdapter.DeleteEntitiesDirectly(EntityType.LocalisationEntity.ToString(), relationPredicates);
            }
        }
        #endregion
    }
}
