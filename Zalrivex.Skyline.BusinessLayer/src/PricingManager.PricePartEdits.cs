/*
 * Reads and writes price sections, price parts and the per-portal assignment of price parts
 * through LLBLGen adapter calls. A part or section whose PortalId is null is a default that
 * applies everywhere, while one with a PortalId belongs to one portal. The portal lookups merge
 * the portal's own rows with the defaults, and a portal row takes the place of any default with
 * the same Name. The order of each portal's assigned parts is a 1-based Order column, kept up by
 * the move methods and renumbered after a removal.
 */
using System;
using System.Transactions;
using Zalrivex.Skyline.SqlServerDataLayer;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
	public partial class PricingManager
	{
		/// <summary>
		/// Returns default price parts (PortalId null) whose section has ContainsPrices set; the
		/// join on PriceSection is needed because that flag lives on the section, not the part.
		/// </summary>
		public static EntityCollection GetDefaultPartsContainingPrices()
		{
            var priceSections = new EntityCollection(new PricePartEntityFactory());

            IRelationPredicateBucket relationPriceSection = new RelationPredicateBucket();
            relationPriceSection.Relations.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId);
            // Comparing against DBNull.Value makes LLBLGen emit an IS NULL test, which is how
            // defaults are selected.
            relationPriceSection.PredicateExpression.Add(PricePartFields.PortalId == DBNull.Value);
            relationPriceSection.PredicateExpression.AddWithAnd(PriceSectionFields.ContainsPrices == true);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceSections, relationPriceSection);
            }

            return priceSections;
		}

        /// <summary>Adds a global price section (one with no portal).</summary>
        public static Guid AddNewSection(string name, bool containsPrices)
        {
            return AddNewSection(name, containsPrices, null);
        }

        /// <summary>
        /// The new id is generated here rather than by the database, so it can be returned without
        /// reading the saved row back.
        /// </summary>
        public static Guid AddNewSection(string name, bool containsPrices, Guid? portalId)
        {
            PriceSectionEntity priceSectionEntity = new PriceSectionEntity();
            priceSectionEntity.PriceSectionId = Guid.NewGuid();
            priceSectionEntity.Name = name;
            priceSectionEntity.ContainsPrices = containsPrices;
            priceSectionEntity.PortalId = portalId;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(priceSectionEntity);
            }

            return priceSectionEntity.PriceSectionId;
        }

        /// <summary>
        /// Only Name and ContainsPrices change; PortalId and any other columns keep their stored
        /// values.
        /// </summary>
        public static void UpdateSection(Guid sectionId, string name, bool containsPrices)
        {
            PriceSectionEntity priceSectionEntity = new PriceSectionEntity(sectionId);

            //Fetch it.
            using (var adapter = new DataAccessAdapter())
            {
                // Fetching marks the entity as an existing row, so the later SaveEntity issues an
                // UPDATE rather than an INSERT for the given id.
                adapter.FetchEntity(priceSectionEntity);
            }

            priceSectionEntity.Name = name;
            priceSectionEntity.ContainsPrices = containsPrices;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(priceSectionEntity);
            }
        }

        /// <summary>
        /// Matches on exact Name together with PortalId, so the same name may exist once as a
        /// default and once per portal.
        /// </summary>
        public static bool DoesSectionAlreadyExist(string name, Guid? portalId)
        {
            //Have to distinguish between applying to all portals and not.
            EntityCollection sections = new EntityCollection(new PriceSectionEntityFactory());

            IRelationPredicateBucket relationPriceSection = new RelationPredicateBucket();
            relationPriceSection.PredicateExpression.Add(PriceSectionFields.Name == name);
            relationPriceSection.PredicateExpression.AddWithAnd(PriceSectionFields.PortalId == portalId);


            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(sections, relationPriceSection);
            }

            // Any match at all, even several duplicates, gives true.
            if (sections.Count == 0)
                return false;

            return true;
        }

        /// <summary>
        /// Deletes by primary key alone, without fetching the row first.
        /// </summary>
        public static void DeletePart(Guid pricePartId)
        {
            PricePartEntity pricePart = new PricePartEntity(pricePartId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.DeleteEntity(pricePart);
            }
        }

        /// <summary>
        /// Deletes by primary key alone; any rows that still reference the section are left to the
        /// database's own rules.
        /// </summary>
        public static void DeletePriceSection(Guid priceSectionId)
        {
            PriceSectionEntity priceSection = new PriceSectionEntity(priceSectionId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.DeleteEntity(priceSection);
            }
        }

        /// <summary>
        /// Assigns one part to one portal at the given position; the caller supplies the Order
        /// value, and it is not checked against existing positions.
        /// </summary>
        public static void AssignPricePartToPortal(Guid pricePartId, Guid portalId, int order)
        {
            // The entity is keyed on the portal and part pair, so one part can be assigned to a
            // portal only once.
            PortalPricePartEntity pricePartEntity = new PortalPricePartEntity(portalId, pricePartId);
            pricePartEntity.Order = order;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(pricePartEntity);
            }
        }

        /// <summary>
        /// Returns the portal's assignment rows in display order, each with its PricePart filled in
        /// by the prefetch path, which JoinPriceParts depends on.
        /// </summary>
        public static EntityCollection GetAppliedPortalPriceParts(Guid portalId, out int count)
        {
            EntityCollection pricePartEntities = new EntityCollection(new PortalPricePartEntityFactory());

            IRelationPredicateBucket portalPriceParts = new RelationPredicateBucket();
            portalPriceParts.PredicateExpression.Add(PortalPricePartFields.PortalId == portalId);

            //Prefetch the price parts
            var prefetch = new PrefetchPath2((int)EntityType.PortalPricePartEntity);
            prefetch.Add(PortalPricePartEntity.PrefetchPathPricePart);

            var sortBy = new SortExpression(PortalPricePartFields.Order | SortOperator.Ascending);

            using (var adapter = new DataAccessAdapter())
            {
                // A maxNumberOfItemsToReturn of 0 means no limit, so every assignment row for the
                // portal is fetched.
                adapter.FetchEntityCollection(pricePartEntities, portalPriceParts, 0, sortBy, prefetch);
            }

            // The out count is just the number of rows fetched, since there is no paging.
            count = pricePartEntities.Count;

            return pricePartEntities;
        }

        /// <summary>
        /// Builds the price-returning parts for a portal: its own parts come first, then each
        /// default whose Name is not already present.
        /// </summary>
        public static EntityCollection GetPortalPricePartsThatReturnPrices(Guid portalId)
        {
            EntityCollection priceSections = new EntityCollection(new PricePartEntityFactory());

            IRelationPredicateBucket relationPriceSection = new RelationPredicateBucket();
            relationPriceSection.Relations.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId);
            relationPriceSection.PredicateExpression.Add(PricePartFields.PortalId == portalId)
                                    .AddWithAnd(PriceSectionFields.ContainsPrices == true);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceSections, relationPriceSection);
            }

            // Copying into a fresh untyped collection lets default parts be appended after the
            // portal's own parts.
            EntityCollection returnCollection = new EntityCollection();
            foreach(PricePartEntity p in priceSections)
            {
               returnCollection.Add(p); 
            }
            
            
            // For example, with portal parts Tax and defaults Tax and Fee, the result is the
            // portal's Tax followed by the default Fee.
            foreach (PricePartEntity p in GetDefaultPricePartsInThatReturnPrices())
            {
                bool duplicate = false;
                foreach(PricePartEntity s in returnCollection)
                {
                    // Name matching is exact and case-sensitive, so a default named tax is kept
                    // next to a portal part named Tax.
                    if (s.Name == p.Name)
                    {
                        duplicate = true;
                        break;
                    }
                }
                if (duplicate == false)
                    returnCollection.Add(p);
            }
            
            return returnCollection;
        }

        /// <summary>
        /// Runs the same query as GetDefaultPartsContainingPrices and supplies the defaults merged
        /// in by GetPortalPricePartsThatReturnPrices.
        /// </summary>
        public static EntityCollection GetDefaultPricePartsInThatReturnPrices()
        {
            EntityCollection priceSections = new EntityCollection(new PricePartEntityFactory());

            IRelationPredicateBucket relationPriceSection = new RelationPredicateBucket();
            relationPriceSection.Relations.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId);
            relationPriceSection.PredicateExpression.Add(PricePartFields.PortalId == DBNull.Value).AddWithAnd(PriceSectionFields.ContainsPrices == true);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceSections, relationPriceSection);
            }

            return priceSections;
        }

        /// <summary>
        /// Swaps the part with the one just above it in the portal's order, inside a single
        /// transaction so a failure leaves both orders unchanged.
        /// </summary>
        public static void MovePricePartOrderUp(Guid pricePartId, int currentOrder, Guid portalId)
        {
            // Order is 1-based, so a part already at 1 (or below) has nothing above it.
            if (currentOrder <= 1)
                return;

            var adapter = new DataAccessAdapter();

            adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "ChangePriceOrder");
            try
            {
                // Parking the moving part at 0 first keeps the lookup by order in the next step
                // unambiguous; otherwise two rows would briefly share the same Order.
                UpdatePortalPriceOrderByPriceIdAndPortal(adapter, portalId, 0, pricePartId);
                // The neighbour found at currentOrder - 1 is moved down to currentOrder; for a
                // part at 3, the row at 2 becomes 3.
                UpdatePortalPriceOrderByOrderNumAndPortal(adapter, portalId, currentOrder, currentOrder - 1);
                // The moving part is found again by id, not by order, and takes the freed slot; in
                // the example it goes from 0 to 2.
                UpdatePortalPriceOrderByPriceIdAndPortal(adapter, portalId, currentOrder - 1, pricePartId);

                adapter.Commit();

            }
            catch (Exception)
            {
                // Any failure in the three updates undoes them all before the exception is
                // rethrown unchanged.
                adapter.Rollback();
                throw;
            }
            finally
            {
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Swaps the part with the one just below it, using the same park-at-0 sequence as
        /// MovePricePartOrderUp inside one transaction.
        /// </summary>
        public static void MovePricePartOrderDown(Guid pricePartId, int currentOrder, Guid portalId)
        {
            var adapter = new DataAccessAdapter();

            adapter.StartTransaction(System.Data.IsolationLevel.ReadCommitted, "ChangePricepartOrder");
            try
            {
                IRelationPredicateBucket nextPart = new RelationPredicateBucket();
                nextPart.PredicateExpression.Add(PortalPricePartFields.PortalId == portalId);
                nextPart.PredicateExpression.AddWithAnd(PortalPricePartFields.Order == currentOrder + 1);
                // FetchNewEntity returns an entity marked IsNew when no row matches the filter,
                // which is what the check below tests.
                PortalPricePartEntity nextEntity = (PortalPricePartEntity)adapter.FetchNewEntity(new PortalPricePartEntityFactory(), nextPart);
                // The transaction is committed and nothing changes, so calling this on the last
                // part has no effect.
                if (nextEntity.IsNew)
                {
                    adapter.Commit();
                    return;
                }

                // For a part at 2 with a neighbour at 3: the part goes to 0, the neighbour from 3
                // to 2, then the part from 0 to 3.
                UpdatePortalPriceOrderByPriceIdAndPortal(adapter, portalId, 0, pricePartId);
                // The neighbour is the row at currentOrder + 1; the last part has none and stays.
                UpdatePortalPriceOrderByOrderNumAndPortal(adapter, portalId, currentOrder, currentOrder + 1);
                UpdatePortalPriceOrderByPriceIdAndPortal(adapter, portalId, currentOrder + 1, pricePartId);

                adapter.Commit();

            }
            catch (Exception)
            {
                adapter.Rollback();
                throw;
            }
            finally
            {
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Sets Order on the one assignment row identified by portal and part id, using the
        /// caller's adapter so the change joins its transaction.
        /// </summary>
        private static void UpdatePortalPriceOrderByPriceIdAndPortal(IDataAccessAdapter adapter, Guid portalId, int newOrder, Guid pricePartId)
        {

            IRelationPredicateBucket ppp = new RelationPredicateBucket();
            IPredicateExpression myFilter = new PredicateExpression();
            myFilter.Add(PortalPricePartFields.PortalId == portalId);
            myFilter.AddWithAnd(PortalPricePartFields.PricePartId == pricePartId);
            ppp.PredicateExpression.Add(myFilter);

            // The first row matching the filter is returned; the portal and part pair is the key,
            // so at most one row can match.
            PortalPricePartEntity pppEntity = (PortalPricePartEntity)adapter.FetchNewEntity(new PortalPricePartEntityFactory(), ppp);
            pppEntity.Order = newOrder;
            adapter.SaveEntity(pppEntity);
        }

        /// <summary>
        /// Sets Order on the assignment row currently at a given position in the portal; note the
        /// parameter order: the new value first, the position being looked up second.
        /// </summary>
        private static void UpdatePortalPriceOrderByOrderNumAndPortal(IDataAccessAdapter adapter, Guid portalId, int newOrder, int currentOrder)
        {
            IRelationPredicateBucket ppp = new RelationPredicateBucket();
            IPredicateExpression myFilter = new PredicateExpression();
            myFilter.Add(PortalPricePartFields.PortalId == portalId);
            myFilter.AddWithAnd(PortalPricePartFields.Order == currentOrder);
            ppp.PredicateExpression.Add(myFilter);

            PortalPricePartEntity pppEntity = (PortalPricePartEntity)adapter.FetchNewEntity(new PortalPricePartEntityFactory(), ppp);
            pppEntity.Order = newOrder;
            adapter.SaveEntity(pppEntity);
        }




        /// <summary>
        /// Removes one part from a portal and then renumbers the portal's remaining parts so their
        /// Order values run from 1 with no gaps.
        /// </summary>
        public static void DeleteFromPortal(Guid pricePartId, Guid portalId)
        {
            PortalPricePartEntity pp = new PortalPricePartEntity();
            pp.PortalId = portalId;
            pp.PricePartId = pricePartId;

            //delete
            using (var adapter = new DataAccessAdapter())
            {
                // Deletes by the portal and part key without fetching the row first.
                adapter.DeleteEntity(pp);
            }

            //Have to reseed the Order for all asscoiated entities.
            int count;
            // The remaining rows come back sorted by their old Order, so their relative positions
            // survive the renumbering.
            EntityCollection parts = GetAppliedPortalPriceParts(portalId, out count);
            // For example, old orders 1, 2 and 4 left after deleting 3 become 1, 2 and 3.
            int order = 1;
            foreach (PortalPricePartEntity p in parts)
            {
                p.Order = order;
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(p);
                }
                order++;
            }
        }

        /// <summary>
        /// Merges the queries of the given parts into one price element, in collection order; each
        /// item must be a PortalPricePartEntity with PricePart loaded, as
        /// GetAppliedPortalPriceParts returns them.
        /// </summary>
        public static string JoinPriceParts(EntityCollection parts)
        {
            string joinedParts = string.Empty;

            foreach (PortalPricePartEntity ppp in parts)
            {
                // Only an opening tag that carries the part's name in lower case is stripped,
                // because Replace is case-sensitive; a part named Base strips the opening tag
                // whose name attribute is base.
                var partQuery = ppp.PricePart.PricePartQuery.Replace("<price name=\"" + ppp.PricePart.Name.ToLower() + "\">", string.Empty);
                partQuery = partQuery.Replace("</price>", string.Empty);
                joinedParts += partQuery + Environment.NewLine;
            }
            // Each part's inner query ends with a newline, and the whole result is wrapped in a
            // single unnamed price element.
            joinedParts = "<price>" + joinedParts + "</price>";
            return joinedParts;

        }

        /// <summary>
        /// Returns default parts flagged Constant, sorted by Name, with their PriceSection loaded
        /// through the prefetch path.
        /// </summary>
        public static EntityCollection GetAllDefaultConstants()
        {
            EntityCollection constants = new EntityCollection(new PricePartEntityFactory());

            IRelationPredicateBucket parts = new RelationPredicateBucket();

            var prefetch = new PrefetchPath2((int)EntityType.PricePartEntity);
            prefetch.Add(PricePartEntity.PrefetchPathPriceSection);

            var sorter = new SortExpression(PricePartFields.Name | SortOperator.Ascending);

            //Apply no ID to get defaults
            parts.PredicateExpression.Add(PricePartFields.PortalId == DBNull.Value);
            // Together with the null PortalId test above, this keeps only default constants and
            // leaves out other default parts.
            parts.PredicateExpression.AddWithAnd(PricePartFields.Constant == true);


            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(constants, parts, 0, sorter, prefetch);
            }

            return constants;
        }

        /// <summary>
        /// Returns the portal's own constants plus each default constant whose Name the portal has
        /// not overridden, with the same exact-name rule as GetPortalPricePartsThatReturnPrices.
        /// </summary>
        public static EntityCollection GetAllPortalConstants(Guid portalId)
        {
            EntityCollection constants = new EntityCollection(new PricePartEntityFactory());

            IRelationPredicateBucket parts = new RelationPredicateBucket();
            parts.PredicateExpression.Add(PricePartFields.PortalId == portalId);
            parts.PredicateExpression.AddWithAnd(PricePartFields.Constant == true);
            var prefetch = new PrefetchPath2((int)EntityType.PricePartEntity);
            prefetch.Add(PricePartEntity.PrefetchPathPriceSection);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(constants, parts, prefetch);
            }

            // The portal fetch has no sort; the final Sort below orders the merged list instead.
            EntityCollection returnCollection = new EntityCollection();
            foreach (PricePartEntity p in constants)
            {
                returnCollection.Add(p);
            }

            // Defaults come from GetAllDefaultConstants, which opens its own adapter and runs its
            // own query.
            foreach (PricePartEntity p in GetAllDefaultConstants())
            {
                var duplicate = false;
                foreach (PricePartEntity s in returnCollection)
                {
                    if (s.Name == p.Name)
                    {
                        duplicate = true;
                        break;
                    }
                }
                if (duplicate == false)
                    returnCollection.Add(p);
            }

            // Sorting by Name after the merge interleaves portal and default constants
            // alphabetically instead of listing portal rows first.
            returnCollection.Sort((int)PricePartFieldIndex.Name, System.ComponentModel.ListSortDirection.Ascending);

            return returnCollection;
        }

        /// <summary>
        /// Returns only the default constants whose String flag is set, sorted by Name and with
        /// their sections prefetched.
        /// </summary>
        public static EntityCollection GetDefaultStringConstants()
        {
            EntityCollection constants = new EntityCollection(new PricePartEntityFactory());

            IRelationPredicateBucket parts = new RelationPredicateBucket();

            var prefetch = new PrefetchPath2((int)EntityType.PricePartEntity);
            prefetch.Add(PricePartEntity.PrefetchPathPriceSection);

            var sorter = new SortExpression(PricePartFields.Name | SortOperator.Ascending);

            //Apply no ID to get defaults
            parts.PredicateExpression.Add(PricePartFields.PortalId == DBNull.Value);
            parts.PredicateExpression.AddWithAnd(PricePartFields.Constant == true);
            // This String filter is the only difference from GetAllDefaultConstants.
            parts.PredicateExpression.AddWithAnd(PricePartFields.String == true);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(constants, parts, 0, sorter, prefetch);
            }

            return constants;
        }

	}
}
