using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'OrderDetailStatus'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public partial class OrderDetailStatusEntity : CommonEntityBase
		, ISerializable
	{
		#region Class Member Declarations
		private Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity> _jobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> _orderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity> _orderStatusTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> _documentCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> _orderCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> _orderCollectionViaJobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> _orderDetailCollectionViaOrderStatusTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> _orderDetailCollectionViaJobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> _portalCollectionViaJobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity> _printstationCollectionViaOrderStatusTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity> _printstationCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> _productCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> _userCollectionViaOrderStatusTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> _userCollectionViaJobTicketTracking;
		private PortalEntity _portal;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class OR any decendant is constructed.</summary>
		static OrderDetailStatusEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>CTor</summary>
		public OrderDetailStatusEntity() :base("OrderDetailStatusEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderDetailStatusEntity(IEntityFields2 fields):base("OrderDetailStatusEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this OrderDetailStatusEntity</param>
		public OrderDetailStatusEntity(IValidator validator):base("OrderDetailStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>CTor</summary>
		/// <param name="orderDetailStatusId">PK value for OrderDetailStatus which data should be fetched into this OrderDetailStatus object</param>
		public OrderDetailStatusEntity(System.Guid orderDetailStatusId):base("OrderDetailStatusEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.OrderDetailStatusId = orderDetailStatusId;
		}

		/// <summary>CTor</summary>
		/// <param name="orderDetailStatusId">PK value for OrderDetailStatus which data should be fetched into this OrderDetailStatus object</param>
		/// <param name="validator">The custom validator object for this OrderDetailStatusEntity</param>
		public OrderDetailStatusEntity(System.Guid orderDetailStatusId, IValidator validator):base("OrderDetailStatusEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.OrderDetailStatusId = orderDetailStatusId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected OrderDetailStatusEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_jobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>));
				_orderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>));
				_orderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>)info.GetValue("_orderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>));
				_documentCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>)info.GetValue("_documentCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>));
				_orderCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
				_orderCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
				_orderDetailCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>));
				_orderDetailCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>));
				_portalCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>));
				_printstationCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>)info.GetValue("_printstationCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>));
				_printstationCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>)info.GetValue("_printstationCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>));
				_productCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>));
				_userCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
				_userCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		/// <summary>Performs the desync setup when a FK field has been changed. This function should be called from within the PerformDesyncSetup function of a (sub) class in the inheritance hierarchy. When not overriden, this method will call the PerformDesyncSetup of its superclass, which is the default behavior for entity classes which are part of an inheritance hierarchy.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OrderDetailStatusFieldIndex)fieldIndex)
			{
				case OrderDetailStatusFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Returns the InheritanceInfoProvider instance of this entity's generated factory. With this provider it's possible to walk the hierarchy like behavior this entity has</summary>
		/// <returns>the InheritanceInfoProvider instance to use</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance();
		}


		/// <summary>Sets the related entity property to the entity specified. If the propertyname specified is not available, the call is ignored. If the entity specified is not of the correct type, an exception is thrown.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)entity);
					break;
				case "OrderDetail":
					this.OrderDetail.Add((OrderDetailEntity)entity);
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking.Add((OrderStatusTrackingEntity)entity);
					break;
				case "DocumentCollectionViaOrderDetail":
					this.DocumentCollectionViaOrderDetail.IsReadOnly = false;
					this.DocumentCollectionViaOrderDetail.Add((DocumentEntity)entity);
					this.DocumentCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "OrderCollectionViaOrderDetail":
					this.OrderCollectionViaOrderDetail.IsReadOnly = false;
					this.OrderCollectionViaOrderDetail.Add((OrderEntity)entity);
					this.OrderCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "OrderCollectionViaJobTicketTracking":
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderCollectionViaJobTicketTracking.Add((OrderEntity)entity);
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderDetailCollectionViaOrderStatusTracking":
					this.OrderDetailCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.OrderDetailCollectionViaOrderStatusTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderDetailCollectionViaJobTicketTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "PortalCollectionViaJobTicketTracking":
					this.PortalCollectionViaJobTicketTracking.IsReadOnly = false;
					this.PortalCollectionViaJobTicketTracking.Add((PortalEntity)entity);
					this.PortalCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "PrintstationCollectionViaOrderStatusTracking":
					this.PrintstationCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.PrintstationCollectionViaOrderStatusTracking.Add((PrintstationEntity)entity);
					this.PrintstationCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "PrintstationCollectionViaOrderDetail":
					this.PrintstationCollectionViaOrderDetail.IsReadOnly = false;
					this.PrintstationCollectionViaOrderDetail.Add((PrintstationEntity)entity);
					this.PrintstationCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "ProductCollectionViaOrderDetail":
					this.ProductCollectionViaOrderDetail.IsReadOnly = false;
					this.ProductCollectionViaOrderDetail.Add((ProductEntity)entity);
					this.ProductCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "UserCollectionViaOrderStatusTracking":
					this.UserCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.UserCollectionViaOrderStatusTracking.Add((UserEntity)entity);
					this.UserCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "UserCollectionViaJobTicketTracking":
					this.UserCollectionViaJobTicketTracking.IsReadOnly = false;
					this.UserCollectionViaJobTicketTracking.Add((UserEntity)entity);
					this.UserCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified. If on the field the method is called for no relations are present, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the field for which the relations to get.</param>
		/// <returns>Relations for the field, or an empty set if there are no relations for the field.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		
		/// <summary>Gets the relations this entity has for the field specified. If on the field the method is called for no relations are present, an empty set is returned.</summary>
		/// <param name="fieldName">Name of the field for which the relations to get.</param>
		/// <returns>Relations for the field, or an empty set if there are no relations for the field.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				case "JobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailStatusId);
					break;
				case "OrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailStatusId);
					break;
				case "OrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailStatusId);
					break;
				case "DocumentCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "OrderCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "OrderCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "PortalCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.PortalEntityUsingPortalId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "PrintstationCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.PrintstationEntityUsingPrinstationId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "PrintstationCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.PrintstationEntityUsingPrintstationId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaOrderStatusTracking":
					toReturn.Add(Relations.OrderStatusTrackingEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.UserEntityUsingUserId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderDetailStatusId, "OrderDetailStatusEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.UserEntityUsingUserId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if for the fieldName passed in all the required one-way relations are available. This method is used during prefetch path execution. If a field isn't available, an exception is thrown. This behavior is there to prevent bugs. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true or false</returns>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;

			if (propertyName == null)
			{
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets a related entity to this entity. This method is called from the InitClassMemberCollections method, to always have a set of properly initialized related entities. Don't use this method for other purposes. </summary>
		/// <param name="relatedEntity">Related entity to set.</param>
		/// <param name="fieldName">Fieldname to set to.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)relatedEntity);
					break;
				case "OrderDetail":
					this.OrderDetail.Add((OrderDetailEntity)relatedEntity);
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking.Add((OrderStatusTrackingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity of the indicated field. This method will set the foreign key field in the related entity to null. For RI supported scenario's it also removes the entity from the InMemory store so a future fetch won't fetch the related entity anymore.</summary>
		/// <remarks>Only use this function for delete scenario's. For example for an order-orderrow scenario, if an orderrow is deleted, the related order can be removed from the orderrow object by calling this method with fieldname 'Order'. This will set orderrow.Orderid to null. It will also remove the orderrow from any Order.OrderRows collection it is currently part of and will raise the necessary property changed events.</remarks>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true it will perform the 'inverse' operation of unsetting the relation, by calling UnsetRelatedEntity on relatedEntity, with signalRelatedEntityManyToOne to false. Set it to false when you're unsetting the relation.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				case "JobTicketTracking":
					this.PerformRelatedEntityRemoval(this.JobTicketTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderDetail":
					this.PerformRelatedEntityRemoval(this.OrderDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderStatusTracking":
					this.PerformRelatedEntityRemoval(this.OrderStatusTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this Entity instance references through its FK fields.
		/// Only usefull for entity inheritance support.</summary>
		/// <returns>List with IEntity2 references.</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the dependent related entities.
		/// Only usefull for entity inheritance support.</summary>
		/// <returns>List with IEntity2 references.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_portal!=null)
			{
				toReturn.Add(_portal);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entities this Entity instance has references to through 1:n relations.</summary>
		/// <returns>List with IEntityCollection2 instances</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
                return new List<IEntityCollection2> {
					 JobTicketTracking, 
					 OrderDetail, 
					 OrderStatusTracking, 
				};
		}

		/// <summary>Implementation of the GetObjectData function which is called by the ISerializable.GetObjectData().</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_jobTicketTracking", ((_jobTicketTracking!=null) && (_jobTicketTracking.Count>0) && !this.MarkedForDeletion)?_jobTicketTracking:null);
				info.AddValue("_orderDetail", ((_orderDetail!=null) && (_orderDetail.Count>0) && !this.MarkedForDeletion)?_orderDetail:null);
				info.AddValue("_orderStatusTracking", ((_orderStatusTracking!=null) && (_orderStatusTracking.Count>0) && !this.MarkedForDeletion)?_orderStatusTracking:null);
				info.AddValue("_documentCollectionViaOrderDetail", ((_documentCollectionViaOrderDetail!=null) && (_documentCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_documentCollectionViaOrderDetail:null);
				info.AddValue("_orderCollectionViaOrderDetail", ((_orderCollectionViaOrderDetail!=null) && (_orderCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_orderCollectionViaOrderDetail:null);
				info.AddValue("_orderCollectionViaJobTicketTracking", ((_orderCollectionViaJobTicketTracking!=null) && (_orderCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_orderCollectionViaJobTicketTracking:null);
				info.AddValue("_orderDetailCollectionViaOrderStatusTracking", ((_orderDetailCollectionViaOrderStatusTracking!=null) && (_orderDetailCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailCollectionViaOrderStatusTracking:null);
				info.AddValue("_orderDetailCollectionViaJobTicketTracking", ((_orderDetailCollectionViaJobTicketTracking!=null) && (_orderDetailCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailCollectionViaJobTicketTracking:null);
				info.AddValue("_portalCollectionViaJobTicketTracking", ((_portalCollectionViaJobTicketTracking!=null) && (_portalCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_portalCollectionViaJobTicketTracking:null);
				info.AddValue("_printstationCollectionViaOrderStatusTracking", ((_printstationCollectionViaOrderStatusTracking!=null) && (_printstationCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_printstationCollectionViaOrderStatusTracking:null);
				info.AddValue("_printstationCollectionViaOrderDetail", ((_printstationCollectionViaOrderDetail!=null) && (_printstationCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_printstationCollectionViaOrderDetail:null);
				info.AddValue("_productCollectionViaOrderDetail", ((_productCollectionViaOrderDetail!=null) && (_productCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_productCollectionViaOrderDetail:null);
				info.AddValue("_userCollectionViaOrderStatusTracking", ((_userCollectionViaOrderStatusTracking!=null) && (_userCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_userCollectionViaOrderStatusTracking:null);
				info.AddValue("_userCollectionViaJobTicketTracking", ((_userCollectionViaJobTicketTracking!=null) && (_userCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_userCollectionViaJobTicketTracking:null);
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
			}

			base.GetObjectData(info, context);
		}

		/// <summary>Determines whether the fieldvalue of the field with fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(OrderDetailStatusFieldIndex fieldIndex)
		{
			return Fields[(int)fieldIndex].IsNull;
		}

		/// <summary>Determines whether the fieldvalue of the field with fieldIndex is NULL</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(OrderDetailStatusFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int) fieldIndex);
		}

		public override List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.OrderDetailStatusRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'JobTicketTracking' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JobTicketTrackingFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'OrderDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'OrderStatusTracking' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderStatusTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderStatusTrackingFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'Document' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentCollectionViaOrderDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DocumentCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'Order' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderCollectionViaOrderDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'Order' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderCollectionViaJobTicketTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'OrderDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaOrderStatusTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'OrderDetail' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaJobTicketTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'Portal' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaJobTicketTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'Printstation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstationCollectionViaOrderStatusTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PrintstationCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'Printstation' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstationCollectionViaOrderDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PrintstationCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'Product' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaOrderDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'User' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaOrderStatusTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entities of type 'User' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaJobTicketTracking()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.OrderDetailStatusId, null, ComparisonOperator.Equal, this.OrderDetailStatusId, "OrderDetailStatusEntity__"));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains all information to fetch the related entity of type 'Portal' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Creates a new instance of the required collection classes to store the fields of this entity.</summary>
		/// <returns>the fields object of this entity</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.OrderDetailStatusEntity);
		}

		/// <summary>Creates the ITypeDefaultValue instance used to provide default values for value types which aren't of type nullable(of T)</summary>
		/// <returns></returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new TypeDefaultValue();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>the entity factory of this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_jobTicketTracking);
			collectionsQueue.Enqueue(_orderDetail);
			collectionsQueue.Enqueue(_orderStatusTracking);
			collectionsQueue.Enqueue(_documentCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_orderCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_orderCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_orderDetailCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_portalCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_printstationCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_printstationCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_productCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_userCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_userCollectionViaJobTicketTracking);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_jobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>) collectionsQueue.Dequeue();
			_orderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>) collectionsQueue.Dequeue();
			_orderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>) collectionsQueue.Dequeue();
			_documentCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>) collectionsQueue.Dequeue();
			_orderCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>) collectionsQueue.Dequeue();
			_orderCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>) collectionsQueue.Dequeue();
			_orderDetailCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>) collectionsQueue.Dequeue();
			_orderDetailCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>) collectionsQueue.Dequeue();
			_portalCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>) collectionsQueue.Dequeue();
			_printstationCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>) collectionsQueue.Dequeue();
			_printstationCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>) collectionsQueue.Dequeue();
			_productCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>) collectionsQueue.Dequeue();
			_userCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>) collectionsQueue.Dequeue();
			_userCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if (_jobTicketTracking != null)
			{
				return true;
			}
			if (_orderDetail != null)
			{
				return true;
			}
			if (_orderStatusTracking != null)
			{
				return true;
			}
			if (_documentCollectionViaOrderDetail != null)
			{
				return true;
			}
			if (_orderCollectionViaOrderDetail != null)
			{
				return true;
			}
			if (_orderCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if (_orderDetailCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if (_orderDetailCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if (_portalCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if (_printstationCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if (_printstationCollectionViaOrderDetail != null)
			{
				return true;
			}
			if (_productCollectionViaOrderDetail != null)
			{
				return true;
			}
			if (_userCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if (_userCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			toReturn.Add("OrderDetail", _orderDetail);
			toReturn.Add("OrderStatusTracking", _orderStatusTracking);
			toReturn.Add("DocumentCollectionViaOrderDetail", _documentCollectionViaOrderDetail);
			toReturn.Add("OrderCollectionViaOrderDetail", _orderCollectionViaOrderDetail);
			toReturn.Add("OrderCollectionViaJobTicketTracking", _orderCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailCollectionViaOrderStatusTracking", _orderDetailCollectionViaOrderStatusTracking);
			toReturn.Add("OrderDetailCollectionViaJobTicketTracking", _orderDetailCollectionViaJobTicketTracking);
			toReturn.Add("PortalCollectionViaJobTicketTracking", _portalCollectionViaJobTicketTracking);
			toReturn.Add("PrintstationCollectionViaOrderStatusTracking", _printstationCollectionViaOrderStatusTracking);
			toReturn.Add("PrintstationCollectionViaOrderDetail", _printstationCollectionViaOrderDetail);
			toReturn.Add("ProductCollectionViaOrderDetail", _productCollectionViaOrderDetail);
			toReturn.Add("UserCollectionViaOrderStatusTracking", _userCollectionViaOrderStatusTracking);
			toReturn.Add("UserCollectionViaJobTicketTracking", _userCollectionViaJobTicketTracking);
			return toReturn;
		}

		/// <summary>Adds the internals to the active context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_jobTicketTracking!=null)
			{
				_jobTicketTracking.ActiveContext = this.ActiveContext;
			}
			if(_orderDetail!=null)
			{
				_orderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderStatusTracking!=null)
			{
				_orderStatusTracking.ActiveContext = this.ActiveContext;
			}
			if(_documentCollectionViaOrderDetail!=null)
			{
				_documentCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderCollectionViaOrderDetail!=null)
			{
				_orderCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderCollectionViaJobTicketTracking!=null)
			{
				_orderCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}
			if(_orderDetailCollectionViaOrderStatusTracking!=null)
			{
				_orderDetailCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}
			if(_orderDetailCollectionViaJobTicketTracking!=null)
			{
				_orderDetailCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}
			if(_portalCollectionViaJobTicketTracking!=null)
			{
				_portalCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}
			if(_printstationCollectionViaOrderStatusTracking!=null)
			{
				_printstationCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}
			if(_printstationCollectionViaOrderDetail!=null)
			{
				_printstationCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaOrderDetail!=null)
			{
				_productCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_userCollectionViaOrderStatusTracking!=null)
			{
				_userCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}
			if(_userCollectionViaJobTicketTracking!=null)
			{
				_userCollectionViaJobTicketTracking.ActiveContext = this.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_jobTicketTracking = null;
			_orderDetail = null;
			_orderStatusTracking = null;
			_documentCollectionViaOrderDetail = null;
			_orderCollectionViaOrderDetail = null;
			_orderCollectionViaJobTicketTracking = null;
			_orderDetailCollectionViaOrderStatusTracking = null;
			_orderDetailCollectionViaJobTicketTracking = null;
			_portalCollectionViaJobTicketTracking = null;
			_printstationCollectionViaOrderStatusTracking = null;
			_printstationCollectionViaOrderDetail = null;
			_productCollectionViaOrderDetail = null;
			_userCollectionViaOrderStatusTracking = null;
			_userCollectionViaJobTicketTracking = null;
			_portal = null;
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailStatusId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EndUserDisplay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailUser", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AllowDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShowPrintStation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InitialStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AwaitingPaperOriginals", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("QueryOutstanding", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("InProduction", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Printed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Deleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Archived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Complete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Downloaded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SystemStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("StatusDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailContent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EmailSubject", fieldHashtable);
		}
#endregion

		/// <summary> Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "OrderDetailStatus", resetFKFields, new int[] { (int)OrderDetailStatusFieldIndex.PortalId } );
			_portal = null;
		}

		/// <summary> setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPortalPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderDetailStatusEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields;
			this.IsNew = true;
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}
		
		#region Class Property Declarations

		/// <summary> Represents the relations to other entities that are specified in this entity's queries, leaves out relations which can be considered as meta-data. If this entity has these relations.</summary>
		public static Zalrivex.Skyline.RelationClasses.OrderDetailStatusRelations Relations
		{
			get	{ return new Zalrivex.Skyline.RelationClasses.OrderDetailStatusRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking
		{
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTracking
		{
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderStatusTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, null, null, "OrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocumentCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation relation = Relations.OrderDetailEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, GetRelationsForField("DocumentCollectionViaOrderDetail"), null, "DocumentCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation relation = Relations.OrderDetailEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaOrderDetail"), null, "OrderCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaJobTicketTracking
		{
			get
			{
				IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaJobTicketTracking"), null, "OrderCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailCollectionViaOrderStatusTracking
		{
			get
			{
				IEntityRelation relation = Relations.OrderStatusTrackingEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "OrderStatusTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, GetRelationsForField("OrderDetailCollectionViaOrderStatusTracking"), null, "OrderDetailCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailCollectionViaJobTicketTracking
		{
			get
			{
				IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, GetRelationsForField("OrderDetailCollectionViaJobTicketTracking"), null, "OrderDetailCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaJobTicketTracking
		{
			get
			{
				IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaJobTicketTracking"), null, "PortalCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstationCollectionViaOrderStatusTracking
		{
			get
			{
				IEntityRelation relation = Relations.OrderStatusTrackingEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "OrderStatusTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, GetRelationsForField("PrintstationCollectionViaOrderStatusTracking"), null, "PrintstationCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstationCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation relation = Relations.OrderDetailEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, GetRelationsForField("PrintstationCollectionViaOrderDetail"), null, "PrintstationCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation relation = Relations.OrderDetailEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaOrderDetail"), null, "ProductCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaOrderStatusTracking
		{
			get
			{
				IEntityRelation relation = Relations.OrderStatusTrackingEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "OrderStatusTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaOrderStatusTracking"), null, "UserCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaJobTicketTracking
		{
			get
			{
				IEntityRelation relation = Relations.JobTicketTrackingEntityUsingOrderDetailStatusId;
				relation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))), relation, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaJobTicketTracking"), null, "UserCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany); 
			}
		}

		/// <summary> Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities or entity collections for this entity. The IPrefetchPathElement2 contains the relation info and a set of sub-prefetch paths for each of the related entity or entity collection objects.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get	{ return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
#if !CF
		[Browsable(false), XmlIgnore]
#endif
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return OrderDetailStatusEntity.CustomProperties;}
		}

		/// <summary>Gets the custom properties for the field fieldIndex.</summary>
#if !CF
		[Browsable(false), XmlIgnore]
#endif
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return OrderDetailStatusEntity.FieldsCustomProperties;}
		}

		/// <summary> Gets the custom properties hashtable per field for this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The OrderDetailStatusId property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Guid OrderDetailStatusId
		{
			get { return (System.Guid)GetValue((int)OrderDetailStatusFieldIndex.OrderDetailStatusId, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.OrderDetailStatusId, value); }
		}

		/// <summary>The PortalId property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual Nullable<System.Guid> PortalId
		{
			get { return (Nullable<System.Guid>)GetValue((int)OrderDetailStatusFieldIndex.PortalId, false); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.PortalId, value); }
		}

		/// <summary>The StatusName property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.String StatusName
		{
			get { return (System.String)GetValue((int)OrderDetailStatusFieldIndex.StatusName, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.StatusName, value); }
		}

		/// <summary>The ShowUser property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean ShowUser
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.ShowUser, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.ShowUser, value); }
		}

		/// <summary>The EndUserDisplay property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.String EndUserDisplay
		{
			get { return (System.String)GetValue((int)OrderDetailStatusFieldIndex.EndUserDisplay, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.EndUserDisplay, value); }
		}

		/// <summary>The EmailUser property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean EmailUser
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.EmailUser, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.EmailUser, value); }
		}

		/// <summary>The AllowDelete property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean AllowDelete
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.AllowDelete, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.AllowDelete, value); }
		}

		/// <summary>The ShowPrintStation property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean ShowPrintStation
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.ShowPrintStation, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.ShowPrintStation, value); }
		}

		/// <summary>The InitialStatus property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean InitialStatus
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.InitialStatus, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.InitialStatus, value); }
		}

		/// <summary>The AwaitingPaperOriginals property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean AwaitingPaperOriginals
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.AwaitingPaperOriginals, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.AwaitingPaperOriginals, value); }
		}

		/// <summary>The QueryOutstanding property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean QueryOutstanding
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.QueryOutstanding, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.QueryOutstanding, value); }
		}

		/// <summary>The InProduction property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean InProduction
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.InProduction, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.InProduction, value); }
		}

		/// <summary>The Printed property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean Printed
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.Printed, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.Printed, value); }
		}

		/// <summary>The Deleted property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean Deleted
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.Deleted, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.Deleted, value); }
		}

		/// <summary>The Archived property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean Archived
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.Archived, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.Archived, value); }
		}

		/// <summary>The Complete property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean Complete
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.Complete, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.Complete, value); }
		}

		/// <summary>The Downloaded property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean Downloaded
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.Downloaded, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.Downloaded, value); }
		}

		/// <summary>The SystemStatus property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean SystemStatus
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.SystemStatus, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.SystemStatus, value); }
		}

		/// <summary>The StatusDeleted property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.Boolean StatusDeleted
		{
			get { return (System.Boolean)GetValue((int)OrderDetailStatusFieldIndex.StatusDeleted, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.StatusDeleted, value); }
		}

		/// <summary>The EmailContent property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.String EmailContent
		{
			get { return (System.String)GetValue((int)OrderDetailStatusFieldIndex.EmailContent, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.EmailContent, value); }
		}

		/// <summary>The EmailSubject property of the Entity OrderDetailStatus<br/><br/></summary>
		public virtual System.String EmailSubject
		{
			get { return (System.String)GetValue((int)OrderDetailStatusFieldIndex.EmailSubject, true); }
			set	{ SetValue((int)OrderDetailStatusFieldIndex.EmailSubject, value); }
		}

		/// <summary>Gets / sets related entity of type 'JobTicketTrackingEntity' which has a 1:n relation with this entity. (one to many relation)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(JobTicketTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity> JobTicketTracking
		{
			get
			{
				if(_jobTicketTracking==null)
				{
					_jobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory)));
					_jobTicketTracking.SetContainingEntityInfo(this, "OrderDetailStatus");
				}
				return _jobTicketTracking;
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderDetailEntity' which has a 1:n relation with this entity. (one to many relation)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> OrderDetail
		{
			get
			{
				if(_orderDetail==null)
				{
					_orderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory)));
					_orderDetail.SetContainingEntityInfo(this, "OrderDetailStatus");
				}
				return _orderDetail;
			}
		}

		/// <summary>Gets / sets related entity of type 'OrderStatusTrackingEntity' which has a 1:n relation with this entity. (one to many relation)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderStatusTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity> OrderStatusTracking
		{
			get
			{
				if(_orderStatusTracking==null)
				{
					_orderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory)));
					_orderStatusTracking.SetContainingEntityInfo(this, "OrderDetailStatus");
				}
				return _orderStatusTracking;
			}
		}

		/// <summary>Gets a collection of related entities of type 'DocumentEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> DocumentCollectionViaOrderDetail
		{
			get
			{
				if(_documentCollectionViaOrderDetail==null)
				{
					_documentCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory)));
					_documentCollectionViaOrderDetail.IsReadOnly = true;
				}
				return _documentCollectionViaOrderDetail;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'OrderEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> OrderCollectionViaOrderDetail
		{
			get
			{
				if(_orderCollectionViaOrderDetail==null)
				{
					_orderCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory)));
					_orderCollectionViaOrderDetail.IsReadOnly = true;
				}
				return _orderCollectionViaOrderDetail;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'OrderEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> OrderCollectionViaJobTicketTracking
		{
			get
			{
				if(_orderCollectionViaJobTicketTracking==null)
				{
					_orderCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory)));
					_orderCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _orderCollectionViaJobTicketTracking;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'OrderDetailEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> OrderDetailCollectionViaOrderStatusTracking
		{
			get
			{
				if(_orderDetailCollectionViaOrderStatusTracking==null)
				{
					_orderDetailCollectionViaOrderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory)));
					_orderDetailCollectionViaOrderStatusTracking.IsReadOnly = true;
				}
				return _orderDetailCollectionViaOrderStatusTracking;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'OrderDetailEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> OrderDetailCollectionViaJobTicketTracking
		{
			get
			{
				if(_orderDetailCollectionViaJobTicketTracking==null)
				{
					_orderDetailCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory)));
					_orderDetailCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _orderDetailCollectionViaJobTicketTracking;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'PortalEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> PortalCollectionViaJobTicketTracking
		{
			get
			{
				if(_portalCollectionViaJobTicketTracking==null)
				{
					_portalCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory)));
					_portalCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _portalCollectionViaJobTicketTracking;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'PrintstationEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrintstationEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity> PrintstationCollectionViaOrderStatusTracking
		{
			get
			{
				if(_printstationCollectionViaOrderStatusTracking==null)
				{
					_printstationCollectionViaOrderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory)));
					_printstationCollectionViaOrderStatusTracking.IsReadOnly = true;
				}
				return _printstationCollectionViaOrderStatusTracking;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'PrintstationEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrintstationEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity> PrintstationCollectionViaOrderDetail
		{
			get
			{
				if(_printstationCollectionViaOrderDetail==null)
				{
					_printstationCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory)));
					_printstationCollectionViaOrderDetail.IsReadOnly = true;
				}
				return _printstationCollectionViaOrderDetail;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'ProductEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(ProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> ProductCollectionViaOrderDetail
		{
			get
			{
				if(_productCollectionViaOrderDetail==null)
				{
					_productCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory)));
					_productCollectionViaOrderDetail.IsReadOnly = true;
				}
				return _productCollectionViaOrderDetail;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'UserEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> UserCollectionViaOrderStatusTracking
		{
			get
			{
				if(_userCollectionViaOrderStatusTracking==null)
				{
					_userCollectionViaOrderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory)));
					_userCollectionViaOrderStatusTracking.IsReadOnly = true;
				}
				return _userCollectionViaOrderStatusTracking;
			}
		}
		
		/// <summary>Gets a collection of related entities of type 'UserEntity' which are related to this entity via a path using M:N (or 1:1) relations. </summary> 
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(UserEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> UserCollectionViaJobTicketTracking
		{
			get
			{
				if(_userCollectionViaJobTicketTracking==null)
				{
					_userCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory)));
					_userCollectionViaJobTicketTracking.IsReadOnly = true;
				}
				return _userCollectionViaJobTicketTracking;
			}
		}

		/// <summary>Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If not set, a not cached exception is thrown. This property is for example fit to be used in databinding where binding actions always fetch the bound-to data. This property doesn't trigger fetches. (many to one relation)</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get
			{
				return _portal;
			}
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPortal(value);
				}
				else
				{
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "OrderDetailStatus");
						}
					}
					else
					{
						if(_portal!=value)
						{
							value.SetRelatedEntity(this, "OrderDetailStatus");
						}
					}
				}
			}
		}
		
		/// <summary>Returns inheritance information for this entity. This property is used for inheritance related queries and logic</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get
			{
				return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;
			}
		}
		
		/// <summary>Gets a value indicating whether this instance is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}
		
		/// <summary>This property returns the value of the field of the entity in the ENUM format (so in int format). If the Field Index is out of range, this method will throw an exception.</summary>
#if !CF
		[Browsable(false)]
		[XmlIgnore]
#endif
		public override System.Int32 LLBLGenProEntityTypeValue
		{
			get { return (System.Int32) Zalrivex.Skyline.EntityType.OrderDetailStatusEntity; }
		}

		#endregion

		
		#region Custom Entity code

		/// <summary> Gets the XML Schema belonging to this generated entity.
		/// Is used by serialization and deserialization (from XML) </summary>
		/// <param name="schemaSet">The XML schema set.</param>
		/// <returns>the XmlQualififedName which is the root entry of this entity in the schema. </returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string schemaXmlns = "http://Zalrivex.Skyline/xml/serialization";

			System.Xml.Schema.XmlSchema thisSchema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format(@"<xs:schema id='OrderDetailStatusEntitySchema'
                       targetNamespace='{0}'
                       elementFormDefault='qualified'
                       xmlns='{0}'
                       xmlns:mstns='{0}'
                       xmlns:xs='http://www.w3.org/2001/XMLSchema'
            >
				<xs:complexType name='OrderDetailStatusEntity'>
					<xs:sequence>
						<xs:any minOccurs='0'/>
					</xs:sequence>
				</xs:complexType>
			</xs:schema>", schemaXmlns)), null);
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(thisSchema);
			return new System.Xml.XmlQualifiedName("OrderDetailStatusEntity", schemaXmlns);
		}

		#endregion		
	}
}
