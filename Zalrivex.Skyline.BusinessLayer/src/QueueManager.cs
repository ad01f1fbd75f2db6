/*
 * Reads the documents whose status is not "complete" for a queue display. The user-specific
 * overload sorts them by creation date and numbers each one from 1 across the whole queue. Only
 * then does it keep that user's documents, so each number is the document's place among all
 * pending documents, not within the user's own list. The parameterless overload returns every
 * pending document with its status and user loaded, in no requested order and without setting
 * positions.
 */
namespace Zalrivex.Skyline.BusinessLayer
{
	using System;
	using Zalrivex.Skyline.DatabaseLayer;
	using Zalrivex.Skyline.EntityClasses;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.HelperClasses;
	using Zalrivex.Skyline.SqlServerDataLayer;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	public class QueueManager
	{
		public static EntityCollection GetQueue(Guid userid)
		{
			var primaryCol = new EntityCollection(new DocumentEntityFactory());
			var filteredCol = new EntityCollection(new DocumentEntityFactory());
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(DocumentFields.StatusId != "complete");

			var prefetchPath = new PrefetchPath2((int)EntityType.DocumentEntity);
			prefetchPath.Add(DocumentEntity.PrefetchPathDocumentStatus);
			var sort = new SortExpression {
                                              new SortClause(DocumentFields.CreatedDate, null, SortOperator.Ascending) ,
                                              };

			using (var adapter = new DataAccessAdapter()) {
				// The 0 asks for no row limit, so the whole pending queue is loaded before any
				// numbering.
				adapter.FetchEntityCollection(primaryCol, bucket, 0, sort, prefetchPath);
			}

			foreach (DocumentEntity doc in primaryCol) {
				// Numbering happens before the user filter. If the user's documents sit 3rd and
				// 7th in the full queue, they come back with positions 3 and 7.
				doc.Position = primaryCol.IndexOf(doc) + 1;

				if (doc.UploadedBy == userid) {
					filteredCol.Add(doc);
				}
			}

			return filteredCol;
		}


		/// <summary>
		/// Used by Web-Service to inform in real time the position of the users Order in the queue
		/// per order. Not to be used for a list of documents!!!!!!
		/// </summary>
		/// <returns>Entity Collection with all documents that are not complete.</returns>
		public static EntityCollection GetQueue()
		{
			var collection = new EntityCollection(new DocumentEntityFactory());
			var bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(DocumentFields.StatusId != "complete");

			var prefetchPath = new PrefetchPath2((int)EntityType.DocumentEntity);
			prefetchPath.Add(DocumentEntity.PrefetchPathDocumentStatus);
			prefetchPath.Add(DocumentEntity.PrefetchPathUser);

			using (var adapter = new DataAccessAdapter()) {
				adapter.FetchEntityCollection(collection, bucket, prefetchPath);
			}

			return collection;
		}
	}
}
