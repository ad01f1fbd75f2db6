///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: OrderDetail. </summary>
	public class OrderDetailRelations
	{
		/// <summary>CTor</summary>
		public OrderDetailRelations()
		{
		}

		/// <summary>Gets all relations of the OrderDetailEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.CurrentTrackedOrderDetailsEntityUsingOrderDetailId);
			toReturn.Add(this.DocumentEntityUsingDocumentId);
			toReturn.Add(this.JobTicketTrackingEntityUsingOrderDetailId);
			toReturn.Add(this.OrderDetailStatusEntityUsingOrderDetailStatusId);
			toReturn.Add(this.OrderEntityUsingOrderId);
			toReturn.Add(this.OrderItemPriceTrackingEntityUsingOrderDetailId);
			toReturn.Add(this.OrderStatusTrackingEntityUsingOrderDetailId);
			toReturn.Add(this.PriceQuoteEntityUsingOrderDetailId);
			toReturn.Add(this.PrintedTrackingEntityUsingOrderDetailId);
			toReturn.Add(this.PrintstationEntityUsingPrintstationId);
			toReturn.Add(this.ProductEntityUsingProductId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and CurrentTrackedOrderDetailsEntity over the 1:1 relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - CurrentTrackedOrderDetails.OrderDetailId
		/// </summary>
		public virtual IEntityRelation CurrentTrackedOrderDetailsEntityUsingOrderDetailId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToOne, "CurrentTrackedOrderDetails", true);
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, CurrentTrackedOrderDetailsFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("CurrentTrackedOrderDetailsEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields:
		/// Document.DocumentId - OrderDetail.DocumentId
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingDocumentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Document", false);
				relation.AddEntityFieldPair(DocumentFields.DocumentId, OrderDetailFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and JobTicketTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - JobTicketTracking.OrderDetailId
		/// </summary>
		public virtual IEntityRelation JobTicketTrackingEntityUsingOrderDetailId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "JobTicketTracking", true);
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, JobTicketTrackingFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and OrderDetailStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// OrderDetailStatus.OrderDetailStatusId - OrderDetail.OrderDetailStatusId
		/// </summary>
		public virtual IEntityRelation OrderDetailStatusEntityUsingOrderDetailStatusId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "OrderDetailStatus", false);
				relation.AddEntityFieldPair(OrderDetailStatusFields.OrderDetailStatusId, OrderDetailFields.OrderDetailStatusId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and OrderEntity over the m:1 relation they have, using the relation between the fields:
		/// Order.OrderId - OrderDetail.OrderId
		/// </summary>
		public virtual IEntityRelation OrderEntityUsingOrderId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Order", false);
				relation.AddEntityFieldPair(OrderFields.OrderId, OrderDetailFields.OrderId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and OrderItemPriceTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - OrderItemPriceTracking.OrderDetailId
		/// </summary>
		public virtual IEntityRelation OrderItemPriceTrackingEntityUsingOrderDetailId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderItemPriceTracking", true);
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, OrderItemPriceTrackingFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderItemPriceTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and OrderStatusTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - OrderStatusTracking.OrderDetailId
		/// </summary>
		public virtual IEntityRelation OrderStatusTrackingEntityUsingOrderDetailId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderStatusTracking", true);
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, OrderStatusTrackingFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and PriceQuoteEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - PriceQuote.OrderDetailId
		/// </summary>
		public virtual IEntityRelation PriceQuoteEntityUsingOrderDetailId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PriceQuote", true);
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, PriceQuoteFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PriceQuoteEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and PrintedTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// OrderDetail.OrderDetailId - PrintedTracking.OrderDetailId
		/// </summary>
		public virtual IEntityRelation PrintedTrackingEntityUsingOrderDetailId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "PrintedTracking", true);
				relation.AddEntityFieldPair(OrderDetailFields.OrderDetailId, PrintedTrackingFields.OrderDetailId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintedTrackingEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and PrintstationEntity over the m:1 relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - OrderDetail.PrintstationId
		/// </summary>
		public virtual IEntityRelation PrintstationEntityUsingPrintstationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Printstation", false);
				relation.AddEntityFieldPair(PrintstationFields.PrintstationId, OrderDetailFields.PrintstationId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between OrderDetailEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// Product.ProductId - OrderDetail.ProductId
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingProductId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				relation.AddEntityFieldPair(ProductFields.ProductId, OrderDetailFields.ProductId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
