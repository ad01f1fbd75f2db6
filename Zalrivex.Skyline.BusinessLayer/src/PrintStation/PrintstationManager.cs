/*
 * Static data-access helpers for print stations, built on LLBLGen adapter calls
 * (DataAccessAdapter, relation buckets, predicate expressions, typed-list fetches). They look up
 * and create print station rows by server name, read and save per-station preference and culture
 * text, and manage links between print stations and portals and between staff users and portals.
 * The "View" methods each return a DataSet of two tables: a first-level table of
 * Level1Id/Level1Name/Level1Count, and a second-level table broken down by user, whose Level1Id
 * holds the same kind of key so its rows can be matched to the first table. The "Assigned" methods
 * first load the user's staff portals and the station's portals through GetStaffPortals and
 * GetPrintStationPortals. They return an empty result when both lists are empty, and otherwise OR
 * those portal ids into their filters. The class keeps no fields, so nothing is shared between
 * calls beyond the database.
 */
#region

using System;
using System.Data;
using System.Linq;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;

#endregion

namespace Zalrivex.Skyline.BusinessLayer.PrintStation
{
    /// <summary>
    /// Stateless container of static methods; each method opens its own adapter, so calls can be
    /// made in any order.
    /// </summary>
    public class PrintstationManager
    {
        /// <summary>
        /// Resolves a server name to its station id through a unique-constraint fetch. The fetch
        /// result is not inspected, so when no row has that name the id read from the unfetched
        /// entity is returned as it stands.
        /// </summary>
        public static Guid GetPrintStationId(string servername)
        {
            var od = new PrintstationEntity();

            using (var adapter = new DataAccessAdapter())
            {
                // FetchEntityUsingUniqueConstraint matches on ServerName, so the database must
                // treat ServerName as a unique constraint for this lookup to pick a single row.
                adapter.FetchEntityUsingUniqueConstraint(od, new PredicateExpression(PrintstationFields.ServerName == servername));
            }

            return od.PrintstationId;
        }

        /// <summary>
        /// Inserts a new station row for the server name and returns its id. The id is generated
        /// here rather than by the database, and no check for an existing row with the same name is
        /// made, so callers that want one row per server should try GetPrintStationId first.
        /// </summary>
        public static Guid AddPrintStation(string servername)
        {
            var od = new PrintstationEntity();

            using (var adapter = new DataAccessAdapter())
            {
                od.PrintstationId = Guid.NewGuid();
                od.ServerName = servername;

                // The second argument asks the adapter to refetch the entity after the save, so od
                // reflects the stored row when its id is returned.
                adapter.SaveEntity(od, true);
            }

            return od.PrintstationId;
        }

        /// <summary>
        /// Counts stations by loading the full sorted collection from GetPrintStations and taking
        /// its Count, so the cost grows with the number of stations.
        /// </summary>
        public static int GetNumberOfPrinStations()
        {
            var prntStations = GetPrintStations();
            return prntStations.Count;
        }

        /// <summary>
        /// Looks up a station by its primary key and returns its ServerName; the fetch result is
        /// not checked, so an unknown id yields whatever the unfetched entity holds.
        /// </summary>
        public static string GetPrintStationName(Guid printStationId)
        {
            var od = new PrintstationEntity();

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityUsingUniqueConstraint(od, new PredicateExpression(PrintstationFields.PrintstationId == printStationId));
            }

            return od.ServerName;
        }

        /// <summary>
        /// Loads every print station, ordered by server name A to Z.
        /// </summary>
        public static EntityCollection GetPrintStations()
        {
            var coll = new EntityCollection(new PrintstationEntityFactory());
            ISortExpression srt = new SortExpression(PrintstationFields.ServerName | SortOperator.Ascending);

            using (var adapter = new DataAccessAdapter())
            {
                // A null filter and a maximum of 0 rows mean no restriction: all stations are
                // fetched in the given sort order.
                adapter.FetchEntityCollection(coll, null, 0, srt);
            }

            return coll;
        }

        /// <summary>
        /// Returns the portals linked to a station as a DataSet holding one table with a single
        /// Guid column "PortalId", one row per link from GetPrintStationPortals. This table shape
        /// is the one GetStaffPortalsByPortalId and GetPrintStationPortalsByPortalId read from
        /// Tables[0], column 0.
        /// </summary>
        public static DataSet GetPortals(Guid printstationid)
        {
            var portals = GetPrintStationPortals(printstationid);

            var ds = new DataSet();
            // A station with no linked portals gets a DataSet with no tables at all, not an empty
            // table, so callers must check Tables.Count before reading Tables[0].
            if (portals.Count == 0) return ds;

            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("PortalId", typeof(Guid)));

            foreach (PrintStationPortalEntity portal in portals)
            {
                var dr = dt.NewRow();
                dr[0] = portal.PortalId;

                dt.Rows.Add(dr);
            }

            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Builds the two-level portal view for one station. Table 1 has one row per portal with
        /// the number of matching order details; table 2 has one row per portal and ordering user
        /// with that user's count. A detail counts when it is assigned to this station or to no
        /// station, passes the quote-not-required and approval-not-required filters, its status has
        /// ShowPrintStation set, and its order is not pending confirmation.
        /// </summary>
        public static DataSet GetPortalsView(Guid printstationid)
        {
            var ds = new DataSet();
            var adapter = new DataAccessAdapter();

            var resultset1 = new ResultsetFields(3);
            resultset1.DefineField(PortalFields.PortalId, 0, "Level1Id");
            resultset1.DefineField(PortalFields.PortalName, 1, "Level1Name");
            // Counting OrderDetailId over the joined rows gives the number of detail rows per
            // portal group, for example 3 details on two orders of one portal give Level1Count 3.
            resultset1.DefineField(OrderDetailFields.OrderDetailId, 2, "Level1Count", AggregateFunction.Count);

            IRelationPredicateBucket filter1 = new RelationPredicateBucket();
            filter1.Relations.Add(PortalEntity.Relations.OrderEntityUsingPortalId);
            filter1.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter1.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            // PriceQuote is joined with a left-join hint so details without a quote row stay in
            // the result; the quote filter from OrderDetailManager is then applied on top of this
            // join.
            filter1.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            // The station test is built as its own expression so the "this station OR no station"
            // pair is emitted as one parenthesised group before the AND-ed conditions; adding both
            // terms straight to the filter would let the OR split the whole condition.
            var pred0 = new PredicateExpression(OrderDetailFields.PrintstationId == printstationid);
            pred0.AddWithOr(OrderDetailFields.PrintstationId == DBNull.Value);
            filter1.PredicateExpression.Add(pred0);

            IPredicateExpression quotenotrequired = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired = OrderDetailManager.ApprovalNotRequiredFilter();

            // Add on a predicate expression joins with AND like AddWithAnd, so all four conditions
            // below must hold together with the station group.
            filter1.PredicateExpression.Add(quotenotrequired);
            filter1.PredicateExpression.AddWithAnd(approvalnotrequired);
            filter1.PredicateExpression.AddWithAnd(OrderDetailStatusFields.ShowPrintStation == true);
            filter1.PredicateExpression.AddWithAnd(OrderFields.PendingConfirmation == false);

            // Grouping on both id and name is needed because every non-aggregated column in the
            // result must appear in the GROUP BY.
            IGroupByCollection groupBy1 = new GroupByCollection();
            groupBy1.Add(resultset1[0]);
            groupBy1.Add(resultset1[1]);

            var dt1 = new DataTable();
            // Arguments are: no row limit (0), no sort (null), duplicates allowed, and the
            // group-by set; grouping already makes each (id, name) pair appear once.
            adapter.FetchTypedList(resultset1, dt1, filter1, 0, null, true, groupBy1);
            ds.Tables.Add(dt1);

            // second level
            var resultset2 = new ResultsetFields(4);
            // Level1Id here is the order's PortalId, the same key as Portal.PortalId in table 1,
            // so each user row can be related back to its portal row.
            resultset2.DefineField(OrderFields.PortalId, 0, "Level1Id");
            resultset2.DefineField(OrderFields.UserId, 1, "Level2Id");
            resultset2.DefineField(UserFields.UserName, 2, "Level2Name");
            resultset2.DefineField(OrderDetailFields.OrderDetailId, 3, "Level2Count", AggregateFunction.Count);

            IRelationPredicateBucket filter2 = new RelationPredicateBucket();
            filter2.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            // The user relation carries a left-join hint; the remaining relations are inner joins,
            // as in table 1.
            filter2.Relations.Add(UserEntity.Relations.OrderEntityUsingUserId, JoinHint.Left);
            filter2.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter2.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            // The filters repeat those of table 1 so that the per-user counts for a portal add up
            // to that portal's Level1Count.
            var pred1 = new PredicateExpression(OrderDetailFields.PrintstationId == printstationid);
            pred1.AddWithOr(OrderDetailFields.PrintstationId == DBNull.Value);
            filter2.PredicateExpression.Add(pred1);

            IPredicateExpression quotenotrequired2 = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired2 = OrderDetailManager.ApprovalNotRequiredFilter();
            filter2.PredicateExpression.Add(quotenotrequired2);
            filter2.PredicateExpression.AddWithAnd(approvalnotrequired2);
            filter2.PredicateExpression.AddWithAnd(OrderDetailStatusFields.ShowPrintStation == true);
            filter2.PredicateExpression.AddWithAnd(OrderFields.PendingConfirmation == false);

            IGroupByCollection groupBy2 = new GroupByCollection();
            // The order of group-by columns does not change which groups are formed, only the
            // GROUP BY text; the result still has one row per portal and user.
            groupBy2.Add(resultset2[1]);
            groupBy2.Add(resultset2[2]);
            groupBy2.Add(resultset2[0]);

            var dt2 = new DataTable();
            adapter.FetchTypedList(resultset2, dt2, filter2, 0, null, true, groupBy2);
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// Builds the two-level view across all stations: table 1 has one row per print station
        /// with its count of order details, and table 2 splits each station's count by ordering
        /// user. Because details are reached through an inner join from Printstation, details with
        /// no station assigned do not appear. Unlike GetPortalsView there is no station parameter
        /// and no PendingConfirmation condition.
        /// </summary>
        public static DataSet GetPrintStationsView()
        {
            var ds = new DataSet();
            var adapter = new DataAccessAdapter();

            var resultset1 = new ResultsetFields(3);
            resultset1.DefineField(PrintstationFields.PrintstationId, 0, "Level1Id");
            resultset1.DefineField(PrintstationFields.ServerName, 1, "Level1Name");
            // Level1Count is the number of joined order-detail rows per (station id, server name)
            // group.
            resultset1.DefineField(OrderDetailFields.OrderDetailId, 2, "Level1Count", AggregateFunction.Count);

            IRelationPredicateBucket filter1 = new RelationPredicateBucket();
            filter1.Relations.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId);
            filter1.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter1.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter1.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            IPredicateExpression quotenotrequired = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired = OrderDetailManager.ApprovalNotRequiredFilter();
            filter1.PredicateExpression.Add(quotenotrequired);
            filter1.PredicateExpression.AddWithAnd(approvalnotrequired);
            // Add joins with AND, so the ShowPrintStation test applies on top of the quote and
            // approval filters.
            filter1.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            IGroupByCollection groupBy1 = new GroupByCollection();
            groupBy1.Add(resultset1[0]);
            groupBy1.Add(resultset1[1]);

            var dt1 = new DataTable();
            adapter.FetchTypedList(resultset1, dt1, filter1, 0, null, true, groupBy1);
            ds.Tables.Add(dt1);

            // second level
            var resultset2 = new ResultsetFields(4);
            // Level1Id is the detail's PrintstationId, matching PrintstationId in table 1, so user
            // rows can be related to their station row.
            resultset2.DefineField(OrderDetailFields.PrintstationId, 0, "Level1Id");
            resultset2.DefineField(UserFields.UserId, 1, "Level2Id");
            resultset2.DefineField(UserFields.UserName, 2, "Level2Name");
            resultset2.DefineField(OrderDetailFields.OrderDetailId, 3, "Level2Count", AggregateFunction.Count);

            IRelationPredicateBucket filter2 = new RelationPredicateBucket();
            filter2.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter2.Relations.Add(UserEntity.Relations.OrderEntityUsingUserId, JoinHint.Left);
            // The Printstation join limits table 2 to details that have a station, in line with
            // table 1.
            filter2.Relations.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId);
            filter2.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter2.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            IPredicateExpression quotenotrequired2 = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired2 = OrderDetailManager.ApprovalNotRequiredFilter();
            filter2.PredicateExpression.Add(quotenotrequired2);
            filter2.PredicateExpression.AddWithAnd(approvalnotrequired2);
            filter2.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            IGroupByCollection groupBy2 = new GroupByCollection();
            // Groups by user id, user name and station id, giving one row per station and user.
            groupBy2.Add(resultset2[1]);
            groupBy2.Add(resultset2[2]);
            groupBy2.Add(resultset2[0]);

            var dt2 = new DataTable();
            adapter.FetchTypedList(resultset2, dt2, filter2, 0, null, true, groupBy2);
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// Builds the two-level status view for one station: table 1 has one row per order-detail
        /// status with the number of details in it, and table 2 splits each status by ordering
        /// user. Details assigned to this station or to no station are counted, subject to the
        /// quote, approval and ShowPrintStation conditions; there is no PendingConfirmation
        /// condition here.
        /// </summary>
        public static DataSet GetStatusView(Guid printstationid)
        {
            var ds = new DataSet();
            var adapter = new DataAccessAdapter();

            var resultset1 = new ResultsetFields(3);
            resultset1.DefineField(OrderDetailStatusFields.OrderDetailStatusId, 0, "Level1Id");
            resultset1.DefineField(OrderDetailStatusFields.StatusName, 1, "Level1Name");
            // Counting the status id over rows joined to order details counts one per detail, so a
            // status with 4 matching details gets Level1Count 4.
            resultset1.DefineField(OrderDetailStatusFields.OrderDetailStatusId, 2, "Level1Count", AggregateFunction.Count);

            IRelationPredicateBucket filter1 = new RelationPredicateBucket();
            filter1.Relations.Add(OrderDetailStatusEntity.Relations.OrderDetailEntityUsingOrderDetailStatusId);
            filter1.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter1.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            // Station id OR null is wrapped in its own expression so it stays grouped ahead of the
            // AND-ed conditions.
            var pred0 = new PredicateExpression(OrderDetailFields.PrintstationId == printstationid);
            pred0.AddWithOr(OrderDetailFields.PrintstationId == DBNull.Value);
            filter1.PredicateExpression.Add(pred0);

            IPredicateExpression quotenotrequired = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired = OrderDetailManager.ApprovalNotRequiredFilter();
            filter1.PredicateExpression.Add(quotenotrequired);
            filter1.PredicateExpression.AddWithAnd(approvalnotrequired);
            // Add joins with AND, so only statuses flagged for display at the print station are
            // counted.
            filter1.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            IGroupByCollection groupBy1 = new GroupByCollection();
            groupBy1.Add(resultset1[0]);
            groupBy1.Add(resultset1[1]);

            var dt1 = new DataTable();
            adapter.FetchTypedList(resultset1, dt1, filter1, 0, null, true, groupBy1);
            ds.Tables.Add(dt1);

            // second level
            var resultset2 = new ResultsetFields(4);
            // Level1Id is the detail's status id, the same key as table 1, so each user row can be
            // matched to its status row.
            resultset2.DefineField(OrderDetailFields.OrderDetailStatusId, 0, "Level1Id");
            resultset2.DefineField(UserFields.UserId, 1, "Level2Id");
            resultset2.DefineField(UserFields.UserName, 2, "Level2Name");
            // The count is taken over the detail's status id, one per joined detail row in the
            // (status, user) group.
            resultset2.DefineField(OrderDetailFields.OrderDetailStatusId, 3, "Level2Count", AggregateFunction.Count);

            IRelationPredicateBucket filter2 = new RelationPredicateBucket();
            filter2.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter2.Relations.Add(UserEntity.Relations.OrderEntityUsingUserId, JoinHint.Left);
            filter2.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter2.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            var pred1 = new PredicateExpression(OrderDetailFields.PrintstationId == printstationid);
            pred1.AddWithOr(OrderDetailFields.PrintstationId == DBNull.Value);
            filter2.PredicateExpression.Add(pred1);

            IPredicateExpression quotenotrequired2 = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired2 = OrderDetailManager.ApprovalNotRequiredFilter();
            filter2.PredicateExpression.Add(quotenotrequired2);
            filter2.PredicateExpression.AddWithAnd(approvalnotrequired2);
            filter2.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            IGroupByCollection groupBy2 = new GroupByCollection();
            // Groups by status id, user id and user name, giving one row per status and user.
            groupBy2.Add(resultset2[0]);
            groupBy2.Add(resultset2[1]);
            groupBy2.Add(resultset2[2]);

            var dt2 = new DataTable();
            adapter.FetchTypedList(resultset2, dt2, filter2, 0, null, true, groupBy2);
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// Returns the union of the station's linked portals and the user's staff portals as a
        /// one-table DataSet with a Guid "PortalId" column, station portals first. For example,
        /// station portals {A, B} and staff portals {B, C} give rows A, B, C. When both lists are
        /// empty the DataSet has no tables.
        /// </summary>
        public static DataSet GetAssignedPortals(Guid printstationId, Guid currentUserVal)
        {
            // set up the Staffportals and printstationportal lists
            var stfptls = GetStaffPortals(currentUserVal);
            var pptls = GetPrintStationPortals(printstationId);

            var ds = new DataSet();

            // now we need to retrieve the StaffPortal := PrintstationPortal Portal Id's
            if ((stfptls.Count == 0) && (pptls.Count == 0))
                return ds;

            var dt = new DataTable();
            dt.Columns.Add(new DataColumn("PortalId", typeof(Guid)));

            foreach (PrintStationPortalEntity pptl in pptls)
            {
                var dr = dt.NewRow();
                dr[0] = pptl.PortalId;

                dt.Rows.Add(dr);
            }

            // Staff portals are added only when not already present, so a portal linked both to
            // the station and to the user appears once.
            if (stfptls.Count > 0)
            {
                foreach (PrintStationStaffPortalEntity sptl in stfptls)
                {
                    // Select builds a row filter from the Guid's string form; any match means the
                    // portal is already in the table and is skipped.
                    if (dt.Select("PortalId='" + sptl.PortalId + "'").Length == 0)
                    {
                        var dr = dt.NewRow();
                        dr[0] = sptl.PortalId;

                        dt.Rows.Add(dr);
                    }
                }
            }

            ds.Tables.Add(dt);

            return ds;
        }

        /// <summary>
        /// Builds the two-level portal view limited to the portals assigned to the user or the
        /// station. Table 1 counts order details per assigned portal and is then padded so every
        /// assigned portal has a row, even with no details. Table 2 splits counts by portal and
        /// ordering user. Details are not filtered on PrintstationId here; printstationId is only
        /// used to load the station's portals.
        /// </summary>
        public static DataSet GetAssignedPortalsView(Guid printstationId, Guid currentUserVal)
        {
            // set up the Staffportals and printstationportal lists
            var stfptls = GetStaffPortals(currentUserVal);
            var pptls = GetPrintStationPortals(printstationId);

            var ds = new DataSet();

            // now we need to retrieve the StaffPortal := PrintstationPortal Portal Id's
            if ((stfptls.Count == 0) && (pptls.Count == 0))
                return ds;

            // One adapter serves both typed-list fetches below.
            var adapter = new DataAccessAdapter();

            var resultset1 = new ResultsetFields(3);
            resultset1.DefineField(PortalFields.PortalId, 0, "Level1Id");
            resultset1.DefineField(PortalFields.PortalName, 1, "Level1Name");
            resultset1.DefineField(OrderDetailFields.OrderDetailId, 2, "Level1Count", AggregateFunction.Count);

            IRelationPredicateBucket filter1 = new RelationPredicateBucket();
            filter1.Relations.Add(PortalEntity.Relations.OrderEntityUsingPortalId);
            filter1.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter1.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter1.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            // Starts empty and collects one "PortalId == x" term per assigned portal joined with
            // OR. The early return above ensures at least one list is non-empty, so at least one
            // term is added.
            var predPortal = new PredicateExpression();

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
                predPortal.AddWithOr(PortalFields.PortalId == sptl.PortalId);

            foreach (PrintStationPortalEntity pptl in pptls)
                predPortal.AddWithOr(PortalFields.PortalId == pptl.PortalId);

            // On an empty filter expression the first AddWithAnd simply becomes the first
            // condition; the portal OR-group is kept in its own parentheses.
            filter1.PredicateExpression.AddWithAnd(predPortal);
            filter1.PredicateExpression.AddWithAnd(OrderDetailStatusFields.ShowPrintStation == true);
            filter1.PredicateExpression.AddWithAnd(OrderFields.PendingConfirmation == false);

            IPredicateExpression quotenotrequired = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired = OrderDetailManager.ApprovalNotRequiredFilter();
            filter1.PredicateExpression.Add(quotenotrequired);
            filter1.PredicateExpression.AddWithAnd(approvalnotrequired);

            IGroupByCollection groupBy1 = new GroupByCollection();
            groupBy1.Add(resultset1[0]);
            groupBy1.Add(resultset1[1]);

            var dt1 = new DataTable();
            // Only portals with at least one matching detail come back from this grouped query,
            // which is why the padding loops below are needed.
            adapter.FetchTypedList(resultset1, dt1, filter1, 0, null, true, groupBy1);

            //now test these portal rows to see if all those assigned portals are here
            //and if not set the number to zero and add them to the datatable

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
            {
                // Checks whether the query already returned a row for this staff portal by
                // comparing Level1Id with the portal's Guid in string form.
                if (dt1.Select("Level1Id='" + sptl.PortalId + "'").Length == 0)
                {
                    //if not in the datatable add this portal to the datatable with the number 0
                    var dr = dt1.NewRow();
                    dr[0] = sptl.PortalId;
                    // sptl.Portal is filled because GetStaffPortals prefetches the Portal path;
                    // without that prefetch the related entity would not have been loaded here.
                    dr[1] = sptl.Portal.PortalName;
                    // The string "0" is converted to the count column's type when stored. Example:
                    // assigned portals A, B, C with query rows A:5 and C:2 end as A:5, C:2, B:0.
                    dr[2] = "0";
                    dt1.Rows.Add(dr);
                }
            }

            foreach (PrintStationPortalEntity pptl in pptls)
            {
                // A portal in both lists was already padded by the staff loop, so this Select
                // finds it and no duplicate row is added.
                if (dt1.Select("Level1Id='" + pptl.PortalId + "'").Length == 0)
                {
                    //if not in the datatable add this portal to the datatable with the number 0
                    var dr = dt1.NewRow();
                    dr[0] = pptl.PortalId;
                    // Relies on the Portal prefetch done in GetPrintStationPortals.
                    dr[1] = pptl.Portal.PortalName;
                    dr[2] = "0";
                    dt1.Rows.Add(dr);
                }
            }

            ds.Tables.Add(dt1);

            // second level
            var resultset2 = new ResultsetFields(4);
            // Level1Id is the order's PortalId so each user row can be related to its portal row
            // in table 1; padded portals have no rows here.
            resultset2.DefineField(OrderFields.PortalId, 0, "Level1Id");
            resultset2.DefineField(OrderFields.UserId, 1, "Level2Id");
            resultset2.DefineField(UserFields.UserName, 2, "Level2Name");
            resultset2.DefineField(OrderDetailFields.OrderDetailId, 3, "Level2Count", AggregateFunction.Count);

            IRelationPredicateBucket filter2 = new RelationPredicateBucket();
            filter2.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter2.Relations.Add(UserEntity.Relations.OrderEntityUsingUserId, JoinHint.Left);
            filter2.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter2.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            IPredicateExpression quotenotrequired2 = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired2 = OrderDetailManager.ApprovalNotRequiredFilter();
            filter2.PredicateExpression.Add(quotenotrequired2);
            filter2.PredicateExpression.AddWithAnd(approvalnotrequired2);

            // The same OR-set of assigned portals is rebuilt against Order.PortalId, since table 2
            // does not join the Portal entity.
            var predPortal2 = new PredicateExpression();

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
                predPortal2.AddWithOr(OrderFields.PortalId == sptl.PortalId);

            foreach (PrintStationPortalEntity pptl in pptls)
                predPortal2.AddWithOr(OrderFields.PortalId == pptl.PortalId);

            filter2.PredicateExpression.AddWithAnd(predPortal2);
            filter2.PredicateExpression.AddWithAnd(OrderDetailStatusFields.ShowPrintStation == true);
            filter2.PredicateExpression.AddWithAnd(OrderFields.PendingConfirmation == false);

            IGroupByCollection groupBy2 = new GroupByCollection();
            // Groups by user id, user name and portal id, giving one row per portal and user.
            groupBy2.Add(resultset2[1]);
            groupBy2.Add(resultset2[2]);
            groupBy2.Add(resultset2[0]);

            var dt2 = new DataTable();
            adapter.FetchTypedList(resultset2, dt2, filter2, 0, null, true, groupBy2);
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// Builds the two-level status view limited to assigned portals: table 1 counts details per
        /// status and table 2 per status and user. A detail counts only when it is on this station
        /// or on no station, its order belongs to one of the assigned portals, and the quote,
        /// approval and ShowPrintStation conditions hold. Unlike GetAssignedPortalsView, statuses
        /// with no details are not padded in.
        /// </summary>
        public static DataSet GetAssignedPortalsStatusView(Guid printstationId, Guid currentUserVal)
        {
            // set up the Staffportals and printstationportal lists
            var stfptls = GetStaffPortals(currentUserVal);
            var pptls = GetPrintStationPortals(printstationId);

            var ds = new DataSet();

            // now we need to retrieve the StaffPortal := PrintstationPortal Portal Id's
            if ((stfptls.Count == 0) && (pptls.Count == 0))
                return ds;

            var adapter = new DataAccessAdapter();

            var resultset1 = new ResultsetFields(3);
            resultset1.DefineField(OrderDetailStatusFields.OrderDetailStatusId, 0, "Level1Id");
            resultset1.DefineField(OrderDetailStatusFields.StatusName, 1, "Level1Name");
            resultset1.DefineField(OrderDetailStatusFields.OrderDetailStatusId, 2, "Level1Count", AggregateFunction.Count);

            IRelationPredicateBucket filter1 = new RelationPredicateBucket();
            // The Status-to-Detail relation links items and statuses once.
            filter1.Relations.Add(OrderDetailStatusEntity.Relations.OrderDetailEntityUsingOrderDetailStatusId);
            // Joins each detail to its order so the portal filter on Order.PortalId can be
            // applied.
            filter1.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            filter1.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            // Filter1 using printstationId
            var pred1 = new PredicateExpression(OrderDetailFields.PrintstationId == printstationId);
            pred1.AddWithOr(OrderDetailFields.PrintstationId == DBNull.Value);
            filter1.PredicateExpression.Add(pred1);

            IPredicateExpression quotenotrequired = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired = OrderDetailManager.ApprovalNotRequiredFilter();
            filter1.PredicateExpression.Add(quotenotrequired);
            filter1.PredicateExpression.AddWithAnd(approvalnotrequired);
            filter1.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            // One OR term per assigned portal; the early return guarantees at least one term.
            var predPortal = new PredicateExpression();

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
                predPortal.AddWithOr(OrderFields.PortalId == sptl.PortalId);

            foreach (PrintStationPortalEntity pptl in pptls)
                predPortal.AddWithOr(OrderFields.PortalId == pptl.PortalId);

            // The portal group is AND-ed with the station group and the other conditions, so both
            // the station and the portal limits apply.
            filter1.PredicateExpression.AddWithAnd(predPortal);

            IGroupByCollection groupBy1 = new GroupByCollection();
            groupBy1.Add(resultset1[0]);
            groupBy1.Add(resultset1[1]);

            var dt1 = new DataTable();
            // Grouped by status id and name; statuses without matching details are absent.
            adapter.FetchTypedList(resultset1, dt1, filter1, 0, null, true, groupBy1);
            ds.Tables.Add(dt1);

            // second level
            var resultset2 = new ResultsetFields(4);
            // Level1Id is the detail's status id so user rows can be matched to table 1's status
            // rows.
            resultset2.DefineField(OrderDetailFields.OrderDetailStatusId, 0, "Level1Id");
            resultset2.DefineField(UserFields.UserId, 1, "Level2Id");
            resultset2.DefineField(UserFields.UserName, 2, "Level2Name");
            resultset2.DefineField(OrderDetailFields.OrderDetailStatusId, 3, "Level2Count", AggregateFunction.Count);

            IRelationPredicateBucket filter2 = new RelationPredicateBucket();
            filter2.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);
            filter2.Relations.Add(UserEntity.Relations.OrderEntityUsingUserId, JoinHint.Left);
            filter2.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter2.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            // Filter2 using printstationId
            var pred2 = new PredicateExpression(OrderDetailFields.PrintstationId == printstationId);
            pred2.AddWithOr(OrderDetailFields.PrintstationId == DBNull.Value);
            filter2.PredicateExpression.Add(pred2);

            IPredicateExpression quotenotrequired2 = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired2 = OrderDetailManager.ApprovalNotRequiredFilter();
            filter2.PredicateExpression.Add(quotenotrequired2);
            filter2.PredicateExpression.AddWithAnd(approvalnotrequired2);
            filter2.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            // Same assigned-portal OR-set as table 1, so per-user counts add up to each status's
            // Level1Count.
            var predPortal2 = new PredicateExpression();

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
                predPortal2.AddWithOr(OrderFields.PortalId == sptl.PortalId);

            foreach (PrintStationPortalEntity pptl in pptls)
                predPortal2.AddWithOr(OrderFields.PortalId == pptl.PortalId);

            filter2.PredicateExpression.AddWithAnd(predPortal2);

            IGroupByCollection groupBy2 = new GroupByCollection();
            // Groups by status id, user id and user name, giving one row per status and user.
            groupBy2.Add(resultset2[0]);
            groupBy2.Add(resultset2[1]);
            groupBy2.Add(resultset2[2]);

            var dt2 = new DataTable();
            adapter.FetchTypedList(resultset2, dt2, filter2, 0, null, true, groupBy2);
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// Builds the two-level station view limited to orders in assigned portals: table 1 counts
        /// details per print station, table 2 per station and user. Only details that have a
        /// station are counted, because of the inner join from Printstation. There is no filter on
        /// the given printstationId, which is only used to load that station's portals, and no
        /// PendingConfirmation condition.
        /// </summary>
        public static DataSet GetAssignedPrintStationsView(Guid printstationId, Guid currentUserVal)
        {
            var stfptls = GetStaffPortals(currentUserVal);
            var pptls = GetPrintStationPortals(printstationId);

            var ds = new DataSet();

            // now we need to retrieve the StaffPortal := PrintstationPortal Portal Id's
            if ((stfptls.Count == 0) && (pptls.Count == 0))
                return ds;

            var adapter = new DataAccessAdapter();

            var resultset1 = new ResultsetFields(3);
            resultset1.DefineField(PrintstationFields.PrintstationId, 0, "Level1Id");
            resultset1.DefineField(PrintstationFields.ServerName, 1, "Level1Name");
            resultset1.DefineField(OrderDetailFields.OrderDetailId, 2, "Level1Count", AggregateFunction.Count);

            IRelationPredicateBucket filter1 = new RelationPredicateBucket();
            filter1.Relations.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId);
            filter1.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter1.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter1.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            IPredicateExpression quotenotrequired = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired = OrderDetailManager.ApprovalNotRequiredFilter();
            filter1.PredicateExpression.Add(quotenotrequired);
            filter1.PredicateExpression.AddWithAnd(approvalnotrequired);

            // One OR term per assigned portal on Order.PortalId; at least one list is non-empty
            // after the early return.
            var predPortal = new PredicateExpression();

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
                predPortal.AddWithOr(OrderFields.PortalId == sptl.PortalId);

            foreach (PrintStationPortalEntity pptl in pptls)
                predPortal.AddWithOr(OrderFields.PortalId == pptl.PortalId);

            filter1.PredicateExpression.AddWithAnd(predPortal);
            // Add joins with AND, so ShowPrintStation applies alongside the portal group.
            filter1.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            IGroupByCollection groupBy1 = new GroupByCollection();
            groupBy1.Add(resultset1[0]);
            groupBy1.Add(resultset1[1]);

            var dt1 = new DataTable();
            adapter.FetchTypedList(resultset1, dt1, filter1, 0, null, true, groupBy1);
            ds.Tables.Add(dt1);

            // second level
            var resultset2 = new ResultsetFields(4);
            // Level1Id is the detail's PrintstationId so each user row can be matched to its
            // station row.
            resultset2.DefineField(OrderDetailFields.PrintstationId, 0, "Level1Id");
            resultset2.DefineField(UserFields.UserId, 1, "Level2Id");
            resultset2.DefineField(UserFields.UserName, 2, "Level2Name");
            resultset2.DefineField(OrderDetailFields.OrderDetailId, 3, "Level2Count", AggregateFunction.Count);

            IRelationPredicateBucket filter2 = new RelationPredicateBucket();
            filter2.Relations.Add(OrderEntity.Relations.OrderDetailEntityUsingOrderId);
            filter2.Relations.Add(UserEntity.Relations.OrderEntityUsingUserId, JoinHint.Left);
            filter2.Relations.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId);
            filter2.Relations.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
            filter2.Relations.Add(OrderDetailEntity.Relations.PriceQuoteEntityUsingOrderDetailId, JoinHint.Left);

            IPredicateExpression quotenotrequired2 = OrderDetailManager.QuoteNotRequiredFilter();
            IPredicateExpression approvalnotrequired2 = OrderDetailManager.ApprovalNotRequiredFilter();
            filter2.PredicateExpression.Add(quotenotrequired2);
            filter2.PredicateExpression.AddWithAnd(approvalnotrequired2);
            filter2.PredicateExpression.Add(OrderDetailStatusFields.ShowPrintStation == true);

            var predPortal2 = new PredicateExpression();

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
                predPortal2.AddWithOr(OrderFields.PortalId == sptl.PortalId);

            foreach (PrintStationPortalEntity pptl in pptls)
                predPortal2.AddWithOr(OrderFields.PortalId == pptl.PortalId);

            filter2.PredicateExpression.AddWithAnd(predPortal2);

            IGroupByCollection groupBy2 = new GroupByCollection();
            // Groups by user id, user name and station id, giving one row per station and user.
            groupBy2.Add(resultset2[1]);
            groupBy2.Add(resultset2[2]);
            groupBy2.Add(resultset2[0]);

            var dt2 = new DataTable();
            adapter.FetchTypedList(resultset2, dt2, filter2, 0, null, true, groupBy2);
            ds.Tables.Add(dt2);

            return ds;
        }

        /// <summary>
        /// Collects the print stations relevant to the assigned portals from two sources. First
        /// come stations that hold order details on orders in any assigned portal. Then come
        /// stations linked through a PrintStationPortal row to any assigned portal, taken from the
        /// station's portals and then the staff portals. An empty collection is returned when both
        /// portal lists are empty.
        /// </summary>
        public static EntityCollection GetAssignedPrintStations(Guid printstationId, Guid currentUserVal)
        {
            var stfptls = GetStaffPortals(currentUserVal);
            var pptls = GetPrintStationPortals(printstationId);

            var coll = new EntityCollection(new PrintstationEntityFactory());

            // now we need to retrieve the StaffPortal := PrintstationPortal Portal Id's
            if ((stfptls.Count == 0) && (pptls.Count == 0))
                return coll;

            // Joins Printstation to its order details and those to their orders, so the portal
            // test on Order.PortalId can pick stations by the orders they hold.
            IRelationPredicateBucket relationfilter = new RelationPredicateBucket();
            relationfilter.Relations.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId);
            relationfilter.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);

            var pred0 = new PredicateExpression();

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
                pred0.AddWithOr(OrderFields.PortalId == sptl.PortalId);

            foreach (PrintStationPortalEntity pptl in pptls)
                pred0.AddWithOr(OrderFields.PortalId == pptl.PortalId);

            relationfilter.PredicateExpression.Add(pred0);

            using (var adapter = new DataAccessAdapter())
            {
                // No status, quote or approval conditions are applied here, unlike the View
                // methods.
                adapter.FetchEntityCollection(coll, relationfilter);
            }

            foreach (PrintStationPortalEntity pptl in pptls)
            {
                foreach (PrintstationEntity prntstn in GetPrintStationsWhoCanSeeThePortal(pptl.PortalId))
                {
                    // Contains is checked before each Add so a station already found by the order
                    // query, or by an earlier portal, is not added again.
                    if (!coll.Contains(prntstn))
                        coll.Add(prntstn);
                }
            }

            foreach (PrintStationStaffPortalEntity sptl in stfptls)
            {
                foreach (PrintstationEntity prntstn in GetPrintStationsWhoCanSeeThePortal(sptl.PortalId))
                {
                    if (!coll.Contains(prntstn))
                        coll.Add(prntstn);
                }
            }

            return coll;
        }

        /// <summary>
        /// Loads the station's portal links with their Portal entity prefetched, so callers can
        /// read pptl.Portal (as the padding in GetAssignedPortalsView does). The inner join to
        /// Portal keeps only links whose portal row exists.
        /// </summary>
        public static EntityCollection GetPrintStationPortals(Guid printStationId)
        {
            var coll = new EntityCollection(new PrintStationPortalEntityFactory());
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new PredicateExpression(PrintStationPortalFields.PrintStationId == printStationId));
            filter.Relations.Add(PrintStationPortalEntity.Relations.PortalEntityUsingPortalId);

            // The prefetch path's root entity type must match the collection's entity type for the
            // Portal path to attach.
            var prefetch = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PrintStationPortalEntity);
            prefetch.Add(PrintStationPortalEntity.PrefetchPathPortal);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, filter, prefetch);
            }

            return coll;
        }

        /// <summary>
        /// Loads the staff-portal links for one user with the Portal entity prefetched, mirroring
        /// GetPrintStationPortals; links whose portal row is absent are excluded by the inner join.
        /// </summary>
        public static EntityCollection GetStaffPortals(Guid userId)
        {
            var coll = new EntityCollection(new PrintStationStaffPortalEntityFactory());
            var filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(new PredicateExpression(PrintStationStaffPortalFields.UserId == userId));
            filter.Relations.Add(PrintStationStaffPortalEntity.Relations.PortalEntityUsingPortalId);

            var prefetch = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PrintStationStaffPortalEntity);
            prefetch.Add(PrintStationStaffPortalEntity.PrefetchPathPortal);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, filter, prefetch);
            }

            return coll;
        }

        /// <summary>
        /// Overwrites the station's preference text. The entity is fetched first so the save acts
        /// on the existing row; the fetch and the save use separate adapters.
        /// </summary>
        public static void StorePreference(string preference, Guid printStationId)
        {
            var od = new PrintstationEntity(printStationId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(od);
            }

            od.Preferences = preference;

            using (var adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(od);
            }
        }

        /// <summary>
        /// Returns the stored preference text, or an empty string when the column is null, so
        /// callers never get null.
        /// </summary>
        public static string GetPreferences(Guid printStationId)
        {
            var od = new PrintstationEntity(printStationId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(od);
            }
            if (od.Preferences != null) return od.Preferences;
            return string.Empty;
        }

        /// <summary>
        /// Returns the station's culture text, or an empty string when it is null.
        /// </summary>
        public static string GetCulture(Guid printStationId)
        {
            var od = new PrintstationEntity(printStationId);
            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(od);
            }

            if (od.Culture != null)
                return od.Culture;
            return string.Empty;
        }

        /// <summary>
        /// Same fetch-then-save pattern as StorePreference, with both steps inside one adapter.
        /// </summary>
        public static void SaveCulture(Guid printStationId, string culture)
        {
            var od = new PrintstationEntity(printStationId);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntity(od);
                od.Culture = culture;
                adapter.SaveEntity(od);
            }
        }

        /// <summary>
        /// Returns every station that has a PrintStationPortal link to the given portal;
        /// GetAssignedPrintStations calls it once per assigned portal.
        /// </summary>
        private static EntityCollection GetPrintStationsWhoCanSeeThePortal(Guid portalId)
        {
            var coll = new EntityCollection(new PrintstationEntityFactory());
            var filter = new RelationPredicateBucket();
            filter.Relations.Add(PrintstationEntity.Relations.PrintStationPortalEntityUsingPrintStationId);
            filter.PredicateExpression.Add(new PredicateExpression(PrintStationPortalFields.PortalId == portalId));

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, filter);
            }

            return coll;
        }

        /// <summary>
        /// Reports whether any printed-tracking row exists for the order detail. This query goes
        /// through the given context rather than the LLBLGen adapter, so the caller owns the
        /// context's lifetime; Any stops at the first match.
        /// </summary>
        public static bool CheckPrintedTracking(Guid orderDetailId, SkylineDbContext dbContext)
        {
            return dbContext.PrintedTrackings.Where(pt => pt.OrderDetailId == orderDetailId).Any();
        }

        /// <summary>
        /// Links a portal to a station only when no link for that pair exists yet, so a second call
        /// with the same ids adds nothing.
        /// </summary>
        public static void AddPortalToPrintStation(Guid printStationId, Guid portalId)
        {
            var pptl = new EntityCollection(new PrintStationPortalEntityFactory());
            var filter = new RelationPredicateBucket();
            // The two Add calls are joined with AND, so the lookup matches only a row with both
            // this portal and this station.
            filter.PredicateExpression.Add(new PredicateExpression(PrintStationPortalFields.PortalId == portalId));
            filter.PredicateExpression.Add(new PredicateExpression(PrintStationPortalFields.PrintStationId == printStationId));

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(pptl, filter);
            }

            if (pptl.Count == 0)
            {
                // The new link is saved without refetch; nothing is returned to the caller.
                var sptl = new PrintStationPortalEntity();
                using (var adapter = new DataAccessAdapter())
                {
                    sptl.PortalId = portalId;
                    sptl.PrintStationId = printStationId;

                    adapter.SaveEntity(sptl);
                }
            }
        }

        /// <summary>
        /// Loads staff-portal links for every portal id found in column 0 of the DataSet's first
        /// table, the layout produced by GetPortals and GetAssignedPortals. The DataSet must
        /// contain a table, and the empty DataSet those methods return when there are no portals
        /// has none. Portal entities are prefetched as in GetStaffPortals.
        /// </summary>
        public static EntityCollection GetStaffPortalsByPortalId(DataSet dsPortals)
        {
            var spt = new EntityCollection(new PrintStationStaffPortalEntityFactory());
            var filter = new RelationPredicateBucket();
            for (var i = 0; i < dsPortals.Tables[0].Rows.Count; i++)
            {
                // Each row adds one OR term, so rows A and B give "PortalId == A OR PortalId ==
                // B"; the cast requires column 0 to hold a Guid.
                filter.PredicateExpression.AddWithOr(new PredicateExpression(PrintStationStaffPortalFields.PortalId == (Guid) dsPortals.Tables[0].Rows[i][0]));
            }

            filter.Relations.Add(PrintStationStaffPortalEntity.Relations.PortalEntityUsingPortalId);

            var prefetch = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PrintStationStaffPortalEntity);
            prefetch.Add(PrintStationStaffPortalEntity.PrefetchPathPortal);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(spt, filter, prefetch);
            }

            return spt;
        }

        /// <summary>
        /// Same as GetStaffPortalsByPortalId but for station-portal links: collects every
        /// PrintStationPortal row whose portal id appears in column 0 of the first table, with
        /// Portal prefetched. The same rule on the input DataSet having a table applies.
        /// </summary>
        public static EntityCollection GetPrintStationPortalsByPortalId(DataSet portals)
        {
            var pst = new EntityCollection(new PrintStationPortalEntityFactory());
            var filter = new RelationPredicateBucket();
            for (var i = 0; i < portals.Tables[0].Rows.Count; i++)
            {
                // One OR term per row; column 0 must hold a Guid for the cast to succeed.
                filter.PredicateExpression.AddWithOr(new PredicateExpression(PrintStationPortalFields.PortalId == (Guid) portals.Tables[0].Rows[i][0]));
            }

            filter.Relations.Add(PrintStationPortalEntity.Relations.PortalEntityUsingPortalId);

            var prefetch = new PrefetchPath2((int)Zalrivex.Skyline.EntityType.PrintStationPortalEntity);
            prefetch.Add(PrintStationPortalEntity.PrefetchPathPortal);

            using (var adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(pst, filter, prefetch);
            }

            return pst;
        }
    }
}
