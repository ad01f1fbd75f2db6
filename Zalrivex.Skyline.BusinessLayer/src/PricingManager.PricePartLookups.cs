using System;
using System.Linq;
using System.ComponentModel;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.Objects;
using Zalrivex.Skyline.Library.Enums;


namespace Zalrivex.Skyline.BusinessLayer
    {
    /// <summary>
    /// Manager which handles Skyline pricing options
    /// </summary>
    public partial class PricingManager
        {
        /// <summary>
        /// Returns all sections belonging to a portal
        /// </summary>
        /// <param name="portalId">Id of portal to get sections for</param>
        /// <returns></returns>
        public static EntityCollection GetPriceSections(Guid? portalId)
            {
            // The result holds sections of the given portal together with the global sections,
            // which have no portal. Sections flagged as containing prices are meant to be left
            // out; they are read through GetPortalPartsContainingPrices.
            EntityCollection priceSectionCollection = new EntityCollection(new PriceSectionEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            IPredicateExpression portalFilter = new PredicateExpression(PriceSectionFields.PortalId == portalId);
            portalFilter.AddWithOr(PriceSectionFields.PortalId == System.DBNull.Value);
            parameters.PredicateExpression.Add(portalFilter);
            parameters.PredicateExpression.AddWithAnd(PriceSectionFields.ContainsPrices == false);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }
            return priceSectionCollection;
            }

        /// <summary>
        /// Returns a single pricing section by Id
        /// </summary>
        /// <param name="sectionId">Id of a price section entity</param>
        /// <returns></returns>
        public static PriceSectionEntity GetPriceSection(Guid sectionId)
            {
            PriceSectionEntity entity = new PriceSectionEntity(sectionId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntity(entity);
                }
            return entity;
            }

        /// <summary>
        /// Returns PriceSectionId of a section based on its name
        /// </summary>
        /// <param name="sectionName">Name of price section</param>
        /// <returns></returns>
        public static Guid GetPriceSectionForPresets(string sectionName)
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PriceSectionEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            parameters.PredicateExpression.Add(PriceSectionFields.Name == sectionName);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }
            // The lookup matches on name only, across every portal. When no section has this name,
            // one is created on demand, so callers always get back an id.
            if (priceSectionCollection.Count == 0)
                {
                //Add a new price section to the global price sections:
                return AddNewSection(sectionName, false);
                }
            // No sort order is given, so when several sections share the name, any one of them may
            // be returned.
            return ((PriceSectionEntity)priceSectionCollection[0]).PriceSectionId;
            }

        /// <summary>
        /// Returns the query of a price part (if part is not found for the current user, default part is returned)
        /// </summary>
        /// <param name="name">Name of the price part to get the query for</param>
        /// <param name="portalId">Portal id of the current user (if Null, only default parts are found)</param>
        /// <returns></returns>
        public static string GetPricePartQuery(string name, Guid? portalId)
            {
            EntityCollection partsCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            parameters.PredicateExpression.Add(PricePartFields.Name == name);
            // There is no fallback to the default part here. A portal without its own part gets an
            // empty string.
            parameters.PredicateExpression.AddWithAnd(PricePartFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(partsCollection, parameters);
                }
            // Exactly one match is required. No match, or several parts with the same name for
            // this portal, both return an empty string rather than a query.
            if (partsCollection.Count == 1)
                {
                return ((PricePartEntity)partsCollection[0]).PricePartQuery;
                }
            return string.Empty;
            }

        /// <summary>
        /// Returns all Sections defined for a Skyline installation
        /// </summary>
        /// <returns></returns>
        public static EntityCollection GetDefaultPriceSections()
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PriceSectionEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            parameters.PredicateExpression.Add(PriceSectionFields.PortalId == System.DBNull.Value);
            parameters.PredicateExpression.AddWithAnd(PriceSectionFields.ContainsPrices == false);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }
            return priceSectionCollection;
            }

        /// <summary>
        /// Returns the globally defined price part with a given name
        /// or null on failure
        /// </summary>
        /// <param name="name">Name of the price part to get</param>
        /// <returns></returns>
        public static PricePartEntity GetGlobalPricePart(string name)
            {
            EntityCollection partsCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            parameters.PredicateExpression.Add(PricePartFields.Name == name)
                                           .AddWithAnd(PricePartFields.PortalId == System.DBNull.Value);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(partsCollection, parameters);
                }
            // Zero or several global parts with this name both give null, so callers must check
            // for null.
            return partsCollection.Count == 1 ? partsCollection[0] as PricePartEntity : null;
            }

        /// <summary>
        /// Returns all default price parts which has GlobalStatic set to true
        /// (cannot be overwritten)
        /// </summary>
        /// <returns></returns>
        public static EntityCollection GetGlobalStaticPriceParts()
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            // This filter has no portal condition, so static parts are returned whatever portal
            // they belong to.
            parameters.PredicateExpression.Add(PricePartFields.GlobalStatic == true);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }
            return priceSectionCollection;
            }

        /// <summary>
        /// Returns all price parts (excluding the global static parts) for a portal
        /// </summary>
        /// <param name="portalId">Id of portal to get prices for</param>
        /// <returns></returns>
        public static EntityCollection GetAllNoneGlobalStaticPriceParts(Guid? portalId)
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            // Add on the predicate expression joins with AND. The result is this portal's parts
            // that are not global static.
            parameters.PredicateExpression.Add(PricePartFields.GlobalStatic == false);
            parameters.PredicateExpression.Add(PricePartFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }
            return priceSectionCollection;
            }

        /// <summary>
        /// Returns the price part having a specific name for a portal
        /// </summary>
        /// <param name="name">Name of the price part to return</param>
        /// <param name="portalId">Id of the portal to return the price part for</param>
        /// <returns></returns>
        public static PricePartEntity GetPricePart(string name, Guid? portalId)
            {
            EntityCollection partsCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            parameters.PredicateExpression.Add(PricePartFields.Name == name)
                                           .AddWithAnd(PricePartFields.PortalId == portalId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(partsCollection, parameters);
                }
            // Returns null unless exactly one part matches. The default part is never used as a
            // fallback here.
            return partsCollection.Count == 1 ? partsCollection[0] as PricePartEntity : null;
            }

        /// <summary>
        /// Returns the pricePartEntity with a specific Id
        /// </summary>
        /// <param name="pricePartId">Id of the price part</param>
        /// <returns></returns>
        public static PricePartEntity GetPricePartById(Guid pricePartId)
            {
            PricePartEntity entity = new PricePartEntity(pricePartId);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                // When no row has this id, the entity is returned still new and its fields are not
                // filled.
                adapter.FetchEntity(entity);
                }
            return entity;
            }

        /// <summary>
        /// Returns all default price parts or only the constant, depending on parameters
        /// </summary>
        /// <param name="constant">Whether or not fetching the constant section only</param>
        /// <returns></returns>
        public static EntityCollection GetDefaultPriceParts(bool constant)
            {
            EntityCollection partsCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();

            // The prefetch path loads each part's PriceSection in the same fetch, so callers can
            // read part.PriceSection without another round trip.
            PrefetchPath2 path = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PricePartEntity);
            path.Add(PricePartEntity.PrefetchPathPriceSection);
            SortExpression sorter = new SortExpression(PricePartFields.Name | SortOperator.Ascending);

            parameters.PredicateExpression.Add(PricePartFields.PortalId == System.DBNull.Value);
            parameters.PredicateExpression.AddWithAnd(PricePartFields.Constant == constant);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                // A limit of 0 means no row limit. The sorter orders the defaults by name.
                adapter.FetchEntityCollection(partsCollection, parameters, 0, sorter, path);
                }
            return partsCollection;
            }

        /// <summary>
        /// Returns all price parts for a portal. If a part is not found for the portal, the
        /// default skyline part is added to the collection
        /// </summary>
        /// <param name="portalId">Id of portal to get prices for</param>
        /// <param name="constant">Whether or not fetching the constant sections or others</param>
        /// <returns></returns>
        public static EntityCollection GetPortalPriceParts(Guid portalId, bool constant)
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            parameters.PredicateExpression.Add(PricePartFields.PortalId == portalId);
            parameters.PredicateExpression.AddWithAnd(PricePartFields.Constant == constant);

            // Only the portal's own parts are prefetched with their section. Defaults merged in
            // below come from GetDefaultPriceParts, which prefetches its own.
            PrefetchPath2 path = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PricePartEntity);
            path.Add(PricePartEntity.PrefetchPathPriceSection);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters, path);
                }

            // The fetched parts are copied into a plain collection so defaults can be appended.
            // The portal parts go in first, so a portal part shadows the default with the same
            // name.
            EntityCollection extentedParts = new EntityCollection();
            foreach (PricePartEntity part in priceSectionCollection)
                {
                extentedParts.Add(part);
                }
            // The defaults are read with the same constant value as the portal parts.
            foreach (PricePartEntity defaultPart in GetDefaultPriceParts(constant))
                {
                bool found = false;
                foreach (PricePartEntity part in extentedParts)
                    {
                    // Names are compared with string ==, which is ordinal and case-sensitive.
                    // "Paper" and "paper" count as two parts, so both would appear. The nested
                    // loop costs portal parts times default parts comparisons. For example, 40
                    // portal parts and 60 defaults take up to 2400 comparisons.
                    if (part.Name == defaultPart.Name)
                        {
                        found = true;
                        break;
                        }
                    }
                if (!found)
                    {
                    extentedParts.Add(defaultPart);
                    }
                }
            // Sorting by name mixes portal and default parts into one ordered list. The section
            // variants below do not sort, so their portal parts come before the added defaults.
            extentedParts.Sort((int)PricePartFieldIndex.Name, ListSortDirection.Ascending);
            return extentedParts;
            }

        /// <summary>
        /// Returns all price parts in a specific price section for a specific portal. If a part in the
        /// price section is not found for the portal, the default skyline part in the section is added
        /// to the collection.
        /// </summary>
        /// <param name="portalId">Id of portal to get prices for</param>
        /// <param name="sectionId">Sectionid of the prices to get for the portal</param>
        /// <returns></returns>
        public static EntityCollection GetPortalPricePartsInSection(Guid portalId, Guid sectionId)
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            // The relation joins PriceSection, so the filter on PriceSectionFields.ContainsPrices
            // can be applied to the parts.
            parameters.Relations.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId);
            parameters.PredicateExpression.Add(PricePartFields.PortalId == portalId)
                                           .AddWithAnd(PricePartFields.PriceSectionId == sectionId);
            parameters.PredicateExpression.AddWithAnd(PriceSectionFields.ContainsPrices == false);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }

            // Portal parts are copied first so they take precedence over defaults with the same
            // name in this section.
            EntityCollection extentedParts = new EntityCollection();
            foreach (PricePartEntity part in priceSectionCollection)
                {
                extentedParts.Add(part);
                }
            // Only defaults from the same section are considered. A default part in another
            // section is never added, even if the portal has no part with its name.
            foreach (PricePartEntity defaultPart in GetDefaultPricePartsInSection(sectionId))
                {
                bool found = false;
                foreach (PricePartEntity part in extentedParts)
                    {
                    if (part.Name == defaultPart.Name)
                        {
                        found = true;
                        break;
                        }
                    }
                // A default is added only when no part with the same name is already present. A
                // section the portal never overrode therefore still returns its full default list.
                if (!found)
                    {
                    extentedParts.Add(defaultPart);
                    }
                }
            return extentedParts;
            }

        /// <summary>
        /// Gets all default price parts in a section
        /// </summary>
        /// <param name="sectionId">Id of the section to get price parts in</param>
        /// <returns></returns>
        public static EntityCollection GetDefaultPricePartsInSection(Guid sectionId)
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            // The join to PriceSection is needed for the ContainsPrices filter. Parts of sections
            // that contain prices are excluded.
            parameters.Relations.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId);
            parameters.PredicateExpression.Add(PricePartFields.PortalId == System.DBNull.Value)
                                           .AddWithAnd(PricePartFields.PriceSectionId == sectionId);
            parameters.PredicateExpression.AddWithAnd(PriceSectionFields.ContainsPrices == false);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }

            return priceSectionCollection;
            }

        /// <summary>
        /// Returns all pricepart in a section
        /// </summary>
        /// <param name="sectionId">Id of the section to get prices from</param>
        /// <returns></returns>
        public static EntityCollection GetAllPricePartsInSection(Guid sectionId)
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            // The section table is joined so the set predicate below can refer to
            // PriceSectionFields.
            parameters.Relations.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId);
            // There is no portal filter, so portal and default parts of the section are both
            // returned.
            parameters.PredicateExpression.Add(PricePartFields.PriceSectionId == sectionId);
            parameters.PredicateExpression.Add(new FieldCompareSetPredicate(PriceSectionFields.PriceSectionId, null, PricePartFields.PriceSectionId, null, SetOperator.In, null));

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }

            return priceSectionCollection;
            }

        /// <summary>
        /// Returns all price parts which contain a prices value for a portal. If a part is not found for
        /// the portal, the default skyline part is added to the collection
        /// </summary>
        /// <param name="portalId">Id of portal to get prices for</param>
        /// <returns></returns>
        public static EntityCollection GetPortalPartsContainingPrices(Guid portalId)
            {
            EntityCollection priceSectionCollection = new EntityCollection(new PricePartEntityFactory());
            IRelationPredicateBucket parameters = new RelationPredicateBucket();
            // The join lets this method select the opposite set to the other lookups: only parts
            // whose section contains prices.
            parameters.Relations.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId);
            parameters.PredicateExpression.Add(PricePartFields.PortalId == portalId);
            parameters.PredicateExpression.AddWithAnd(PriceSectionFields.ContainsPrices == true);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
                {
                adapter.FetchEntityCollection(priceSectionCollection, parameters);
                }

            // Portal parts are copied first so they shadow defaults with the same name. The result
            // is not sorted.
            EntityCollection extentedParts = new EntityCollection();
            foreach (PricePartEntity part in priceSectionCollection)
                {
                extentedParts.Add(part);
                }

            // Each default is added only when no part with that name is present. Names are
            // compared ordinally, as in the other merges.
            foreach (PricePartEntity defaultPart in GetDefaultPartsContainingPrices())
                {
                bool found = false;
                foreach (PricePartEntity part in extentedParts)
                    {
                    if (part.Name == defaultPart.Name)
                        {
                        found = true;
                        break;
                        }
                    }
                if (!found)
                    {
                    extentedParts.Add(defaultPart);
                    }
                }

            return extentedParts;
            }
        }
    }
