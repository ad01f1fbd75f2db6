using System.Linq;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.BusinessLayer
{
	using System;
	using System.Data;
	using Zalrivex.Skyline.EntityClasses;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.SqlServerDataLayer;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	public class ReportQueryManager
	{
        /// <summary>
		/// Saves the new report query.
		/// </summary>
		/// <param name="query">The query.</param>
		/// <param name="queryName">Name of the query.</param>
		/// <param name="queryDescription">The query description.</param>
		/// <param name="portalId">The portal id.</param>
		public static void SaveReportQuery(string query, string queryName, string queryDescription, Guid? portalId)
		{
			var rq = new ReportQueryEntity();
			rq.Query = query;
			rq.QueryName = queryName;
			rq.QueryDescription = queryDescription;
			rq.PortalId = portalId;

			using (var adapter = new DataAccessAdapter()) {
				adapter.SaveEntity(rq);
			}
		}


		/// <summary>
		/// Updates the report query.
		/// </summary>
		/// <param name="reportQueryId">The report query id.</param>
		/// <param name="query">The query.</param>
		/// <param name="queryName">Name of the query.</param>
		/// <param name="queryDescription">The query description.</param>
		/// <param name="portalId">The portal id.</param>
		public static void UpdateReportQuery(Guid reportQueryId, string query, string queryName, string queryDescription, Guid? portalId)
		{
			// Building the entity with the id only sets its key; the fetch fills the rest before
			// the new values overwrite them.
			ReportQueryEntity rq = new ReportQueryEntity(reportQueryId);
			using (var adapter = new DataAccessAdapter()) {
				adapter.FetchEntity(rq);
				rq.Query = query;
				rq.QueryName = queryName;
				rq.QueryDescription = queryDescription;
				rq.PortalId = portalId;
				adapter.SaveEntity(rq);
			}
		}


		/// <summary>
		/// Gets all available queries.
		/// </summary>
		/// <returns></returns>
		public static EntityCollection GetAllQueries()
		{
			var entityCollection = new EntityCollection(new ReportQueryEntityFactory());

			using (var adapter = new DataAccessAdapter()) {
				// A null filter fetches every saved query, global and per portal alike.
				adapter.FetchEntityCollection(entityCollection, null);
			}

			return entityCollection;
		}

		public static IQueryable<ReportQuery> GetPortalQueries(Guid portalId, SkylineDbContext dbContext)
		{
			// Only queries whose text begins with "SELECT" are offered per portal; the match is
			// done by the database, so its case rules apply.
			return dbContext.ReportQueries.Where(rq => rq.PortalID == portalId && rq.Query.StartsWith("SELECT"));
		}


		/// <summary>
		/// Gets the global queries.
		/// </summary>
		/// <returns></returns>
		public static EntityCollection GetGlobalQueries()
		{
			EntityCollection entityCollection = new EntityCollection(new ReportQueryEntityFactory());
			RelationPredicateBucket bucket = new RelationPredicateBucket();

            // Global queries are those stored with no portal, which is what SaveReportQuery writes
            // when portalId is null.
            bucket.PredicateExpression.Add(ReportQueryFields.PortalId == DBNull.Value);

			using (var adapter = new DataAccessAdapter()) {
				adapter.FetchEntityCollection(entityCollection, bucket);
			}

			return entityCollection;
		}


		/// <summary>
		/// Gets the report query entity by id.
		/// </summary>
		/// <param name="reportQueryId">The report query id.</param>
		/// <returns></returns>
		public static ReportQueryEntity GetReportQueryEntity(Guid reportQueryId)
		{
			// If no row has this id the entity is returned unfilled rather than null.
			ReportQueryEntity entity = new ReportQueryEntity(reportQueryId);
			using (var adapter = new DataAccessAdapter()) {
				adapter.FetchEntity(entity);
			}
			return entity;
		}


		/// <summary>
		/// Deletes the report query.
		/// </summary>
		/// <param name="reportQueryId">The report query id.</param>
		public static void DeleteReportQuery(Guid reportQueryId)
		{
			var entity = new ReportQueryEntity(reportQueryId);

			using (var adapter = new DataAccessAdapter()) {
				// The fetch loads the row so the delete can act on a stored entity.
				adapter.FetchEntity(entity);
				adapter.DeleteEntity(entity);
			}
		}


		/// <summary>
		/// Deletes all Reportqueries for a given Portal. Called when the portal is deleted.
		/// </summary>
		/// <param name="portalId"></param>
		public static void DeletePortalReportQuery(Guid portalId)
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(ReportQueryFields.PortalId == portalId);

			using (var adapter = new DataAccessAdapter()) {
				// Deletes in one statement on the database without loading the rows first.
				adapter.DeleteEntitiesDirectly(EntityType.ReportQueryEntity.ToString(), bucket);
			}
		}


		/// <summary>
		/// Returns an entity collection containing PrintedTrackingEntities.
		/// This method is used to retieve filtered Data for custom reports.
		/// </summary>
		/// <param name="bucket">The filter definition.</param>
		/// <param name="sorter">The sorting definition.</param>
		/// <returns></returns>
		public static EntityCollection GetReport(IRelationPredicateBucket bucket, SortExpression sorter)
		{
			// These joins are added to the caller's bucket, so passing the same bucket twice adds
			// them again.
			bucket.Relations.Add(PrintedTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId);
			bucket.Relations.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId);

			var entityCollection = new EntityCollection(new PrintedTrackingEntityFactory());
			// The prefetch path holds no sub-paths, so related entities are not loaded.
			var prefetchPath = new PrefetchPath2((int)EntityType.PrintedTrackingEntity);

			using (var adapter = new DataAccessAdapter()) {
				adapter.FetchEntityCollection(entityCollection, bucket, 0, sorter, prefetchPath);
			}

			return entityCollection;
		}
	}
}
