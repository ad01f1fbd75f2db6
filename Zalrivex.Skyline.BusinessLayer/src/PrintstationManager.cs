using System;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.EntityFramework;
using Zalrivex.Skyline.SqlServerDataLayer;
using System.Reflection;

namespace Zalrivex.Skyline.BusinessLayer
{
    /// <summary>
    /// Static helpers for print stations, their portal links, staff portal links and groups; each
    /// method opens its own DataAccessAdapter for each step, so calls share no state and no
    /// transaction spans the steps.
    /// </summary>
    public class PrintstationManager
    {
        public static string GetVserionNumber()
        {
            return Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
        public static EntityCollection GetPrintstations()
        {
            var printstationCollection = new EntityCollection(new PrintstationEntityFactory());
            // Orders the result by ServerName ascending.
            ISortExpression sortExpression = new SortExpression(PrintstationFields.ServerName | SortOperator.Ascending);
            using (var adapter = new DataAccessAdapter())
            {
                // A null filter with 0 as the item limit fetches every print station row, sorted.
                adapter.FetchEntityCollection(printstationCollection, null, 0, sortExpression);
            }
            return printstationCollection;
        }
        /// <summary>
        /// Clears everything that refers to the station before deleting the station row itself:
        /// portal links, order detail references, print locations, then the tracking call, then the
        /// station. Each step uses its own adapter, so a failure part way leaves the earlier steps
        /// already written.
        /// </summary>
        public static void DeletePrintStation(Guid printStationId)
        {
            DeletePrintStationPortals(printStationId);

            // The new entity is only an update template: only the field set on it, PrintstationId
            // = null, is written to each matching row.
            OrderDetailEntity updateEntity = new OrderDetailEntity();
            updateEntity.PrintstationId = null;

            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(OrderDetailFields.PrintstationId == printStationId);

            using (var adapter = new DataAccessAdapter())
            {
                // Issues one UPDATE for all order details of this station without loading them;
                // zero matches changes nothing.
                adapter.UpdateEntitiesDirectly(updateEntity, bucket);
            }

            EntityCollection printlocationCollection = new EntityCollection(new PrintLocationEntityFactory());
            IRelationPredicateBucket nBucket = new RelationPredicateBucket();
            nBucket.PredicateExpression.Add(PrintLocationFields.PrintstationId == printStationId);

            using (var adapter = new DataAccessAdapter())
            {
                // The print locations are loaded first because DeleteEntityCollection deletes
                // loaded entities; an empty fetch deletes nothing.
                adapter.FetchEntityCollection(printlocationCollection, nBucket);
                adapter.DeleteEntityCollection(printlocationCollection);
            }

            // Runs after the order details are detached and before the station row is deleted,
            // passing null as the replacement id.
            OrderStatusTrackingManager.UpdatePrintStationIds(printStationId, null);

            // Built from the primary key alone; FetchEntity loads the row so DeleteEntity can
            // remove it by that key.
            PrintstationEntity entity = new PrintstationEntity(printStationId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(entity);
                adapter.DeleteEntity(entity);
            }
        }
        /// <summary>
        /// Adds a station-portal link only if that exact pair is not stored yet, so repeated calls
        /// leave a single row.
        /// </summary>
        public static void AddPortalToPrintStation(Guid printStationId, Guid portalId)
        {
            EntityCollection collection = new EntityCollection(new PrintStationPortalEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            // Both predicates go into the same expression and are combined with AND, so only the
            // row for this portal and this station matches.
            filter.PredicateExpression.Add(PrintStationPortalFields.PortalId == portalId);
            filter.PredicateExpression.Add(PrintStationPortalFields.PrintStationId == printStationId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, filter);
            }

            // Insert only when the lookup found nothing; otherwise the call does nothing.
            if (collection.Count == 0)
            {
                PrintStationPortalEntity entity = new PrintStationPortalEntity();
                using (var adapter = new DataAccessAdapter())
                {
                    entity.PortalId = portalId;
                    entity.PrintStationId = printStationId;
                    adapter.SaveEntity(entity);
                }
            }
        }
        /// <summary>
        /// Deletes the station-portal link for this pair only when the lookup finds it, so removing
        /// a missing link is a no-op.
        /// </summary>
        public static void RemovePortalFromPrintStation(Guid printStationId, Guid portalId)
        {
            EntityCollection collection = new EntityCollection(new PrintStationPortalEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PrintStationPortalFields.PortalId == portalId);
            filter.PredicateExpression.Add(PrintStationPortalFields.PrintStationId == printStationId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, filter);
            }

            if (collection.Count != 0)
            {
                // The key constructor takes the station id first, then the portal id.
                PrintStationPortalEntity entity = new PrintStationPortalEntity(printStationId, portalId);
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.DeleteEntity(entity);
                }
            }
        }
        /// <summary>
        /// Same check-then-insert rule as AddPortalToPrintStation, applied to the user-portal link
        /// table.
        /// </summary>
        public static void AddPortalToUser(Guid userId, Guid portalId)
        {
            EntityCollection collection = new EntityCollection(new PrintStationStaffPortalEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PrintStationStaffPortalFields.PortalId == portalId);
            filter.PredicateExpression.Add(PrintStationStaffPortalFields.UserId == userId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, filter);
            }

            if (collection.Count == 0)
            {
                PrintStationStaffPortalEntity entity = new PrintStationStaffPortalEntity();
                using (var adapter = new DataAccessAdapter())
                {
                    entity.PortalId = portalId;
                    entity.UserId = userId;
                    adapter.SaveEntity(entity);
                }
            }
        }
        /// <summary>
        /// Removes a user-portal link only when one exists for this exact pair.
        /// </summary>
        public static void RemovePortalFromUser(Guid userId, Guid portalId)
        {
            EntityCollection collection = new EntityCollection(new PrintStationStaffPortalEntityFactory());
            RelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PrintStationStaffPortalFields.PortalId == portalId);
            filter.PredicateExpression.Add(PrintStationStaffPortalFields.UserId == userId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, filter);
            }

            if (collection.Count != 0)
            {
                // The key constructor takes the user id first, then the portal id.
                PrintStationStaffPortalEntity entity = new PrintStationStaffPortalEntity(userId, portalId);
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.DeleteEntity(entity);
                }
            }
        }
        /// <summary>
        /// Joins the names of the portals linked to a station with commas; with no links it returns
        /// an empty string.
        /// </summary>
        public static string GetPrintStationPortalsAsString(Guid printStationId)
        {
            string wPortals = string.Empty;

            EntityCollection collection = PrintStation.PrintstationManager.GetPrintStationPortals(printStationId);
            if (collection.Count != 0)
            {
                foreach(EntityBase2 item in collection)
                {
                    PrintStationPortalEntity entity = (PrintStationPortalEntity)item;
                    // Each row's Portal must be present, since its PortalName is read directly;
                    // every name is followed by a comma.
                    wPortals += entity.Portal.PortalName + ",";
                }
                // Drops the trailing comma: "North,South," becomes "North,South". Runs only when
                // at least one name was added, so Length - 1 is never negative.
                wPortals = wPortals.Substring(0, wPortals.Length - 1);
            }
            else
            {
                wPortals = string.Empty;
            }

            return wPortals;
        }
        /// <summary>
        /// Same comma-joined form as GetPrintStationPortalsAsString, for the portals linked to a
        /// staff user.
        /// </summary>
        public static string GetStaffPortalsAsString(Guid userId)
        {
            string wPortals = string.Empty;

            EntityCollection collection = PrintStation.PrintstationManager.GetStaffPortals(userId);
            if (collection.Count != 0)
            {
                foreach (EntityBase2 item in collection)
                {
                    PrintStationStaffPortalEntity entity = (PrintStationStaffPortalEntity)item;
                    wPortals += entity.Portal.PortalName + ",";
                }
                // Removes the final comma, for example "East," becomes "East".
                wPortals = wPortals.Substring(0, wPortals.Length - 1);
            }
            else
            {
                wPortals = string.Empty;
            }

            return wPortals;
        }
        /// <summary>
        /// Removes every portal link of one station with a single DELETE built from the predicate,
        /// without loading the rows first.
        /// </summary>
        public static void DeletePrintStationPortals(Guid printStationId)
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(PrintStationPortalFields.PrintStationId == printStationId);
            bucket.PredicateExpression.Add(expression);

            DataAccessAdapter adapter = new DataAccessAdapter();
            // The entity type name tells the adapter which table to delete from.
            adapter.DeleteEntitiesDirectly(typeof(PrintStationPortalEntity).Name, bucket);
        }
        /// <summary>
        /// Removes all portal links of one staff user in one direct DELETE.
        /// </summary>
        public static void DeleteStaffPortals(Guid userId)
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(PrintStationStaffPortalFields.UserId == userId);
            bucket.PredicateExpression.Add(expression);

            DataAccessAdapter adapter = new DataAccessAdapter();
            adapter.DeleteEntitiesDirectly(typeof(PrintStationStaffPortalEntity).Name, bucket);
        }
        /// <summary>
        /// Removes a portal from every station by deleting all station-portal rows that carry its
        /// id.
        /// </summary>
        public static void DeletePortalFromPrintStations(Guid portalId)
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(PrintStationPortalFields.PortalId == portalId);
            bucket.PredicateExpression.Add(expression);

            DataAccessAdapter adapter = new DataAccessAdapter();
            adapter.DeleteEntitiesDirectly(typeof(PrintStationPortalEntity).Name, bucket);
        }
        /// <summary>
        /// Removes a portal from every staff user by deleting all user-portal rows that carry its
        /// id.
        /// </summary>
        public static void DeletePortaFromStaff(Guid portalId)
        {
            IRelationPredicateBucket bucket = new RelationPredicateBucket();
            IPredicateExpression expression = new PredicateExpression();
            expression.Add(PrintStationStaffPortalFields.PortalId == portalId);
            bucket.PredicateExpression.Add(expression);

            DataAccessAdapter adapter = new DataAccessAdapter();
            adapter.DeleteEntitiesDirectly(typeof(PrintStationStaffPortalEntity).Name, bucket);
        }
        /// <summary>
        /// Creates a group with a freshly generated GUID key; the name is not checked here, and
        /// DoesGroupExist runs that query separately.
        /// </summary>
        public static void AddNewGroup(string groupName)
        {
            GroupEntity entity = new GroupEntity();
            entity.GroupId = Guid.NewGuid();
            entity.Name = groupName;
            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(entity);
            }
        }
        /// <summary>
        /// Memberships are removed before the group row, so no station-group row is left pointing
        /// at a deleted group.
        /// </summary>
        public static void DeleteGroup(Guid groupId)
        {
            DeletePrintStationsInGroup(groupId);
            GroupEntity entity = new GroupEntity(groupId);
            using (var adapter = new DataAccessAdapter())
            {
                // Loads the group by key so DeleteEntity can remove it.
                adapter.FetchEntity(entity);
                adapter.DeleteEntity(entity);
            }
        }
        /// <summary>
        /// Loads every station-group row for the group and deletes them; a group with no members
        /// deletes nothing.
        /// </summary>
        public static void DeletePrintStationsInGroup(Guid groupId)
        {
            EntityCollection collection = new EntityCollection(new PrinstationGroupEntityFactory());
            IRelationPredicateBucket nBucket = new RelationPredicateBucket();
            nBucket.PredicateExpression.Add(PrinstationGroupFields.GroupId == groupId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, nBucket);
                adapter.DeleteEntityCollection(collection);
            }

        }
        /// <summary>
        /// Adds a station to a group only if that pair is not stored yet, so repeated calls keep
        /// one membership row.
        /// </summary>
        public static void AddPrintStationToGroup(Guid printStationId, Guid groupId)
        {

            EntityCollection collection = new EntityCollection(new PrinstationGroupEntityFactory());
            IRelationPredicateBucket nBucket = new RelationPredicateBucket();
            nBucket.PredicateExpression.Add(PrinstationGroupFields.PrinstationId == printStationId);
            nBucket.PredicateExpression.Add(PrinstationGroupFields.GroupId == groupId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, nBucket);
            }

            if (collection.Count == 0)
            {
                PrinstationGroupEntity entity = new PrinstationGroupEntity();
                entity.PrinstationId = printStationId;
                entity.GroupId = groupId;
                using (var adapter = new DataAccessAdapter())
                {
                    adapter.SaveEntity(entity);
                }

            }
        }
        public static void RemovePrintStationFromGroup(Guid printStationId, Guid groupId)
        {
            // The key constructor takes the group id first and the station id second, the reverse
            // of this method's parameter order.
            PrinstationGroupEntity entity = new PrinstationGroupEntity(groupId, printStationId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(entity);
                adapter.DeleteEntity(entity);
            }
        }
        /// <summary>
        /// Returns all groups, unfiltered and in no set order.
        /// </summary>
        public static EntityCollection GetPrintStationsGroups()
        {
            EntityCollection collection = new EntityCollection(new GroupEntityFactory());
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, null);

            }
            return collection;
        }
        /// <summary>
        /// True when one or more groups have a Name equal to groupName; the rows are fetched only
        /// to be counted.
        /// </summary>
        public static bool DoesGroupExist(string groupName)
        {
            EntityCollection collection = new EntityCollection(new GroupEntityFactory());
            IRelationPredicateBucket nBucket = new RelationPredicateBucket();
            nBucket.PredicateExpression.Add(GroupFields.Name == groupName);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, nBucket);
            }
            if (collection.Count > 0)
                return true;
            return false;

        }

    }
}
