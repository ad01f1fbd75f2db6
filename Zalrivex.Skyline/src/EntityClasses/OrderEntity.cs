using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Order'.<br/><br/>
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class OrderEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		private EntityCollection<CurrentTrackedOrderDetailsEntity>		_currentTrackedOrderDetails;
		private EntityCollection<JobTicketTrackingEntity>		_jobTicketTracking;
		private EntityCollection<OrderDetailEntity>		_orderDetail;
		private EntityCollection<OrderPriceTrackingEntity>		_orderPriceTracking;
		private EntityCollection<DocumentEntity>		_documentCollectionViaOrderDetail;
		private EntityCollection<JobTicketTrackingEntity>		_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails;
		private EntityCollection<OrderDetailEntity>		_orderDetailCollectionViaJobTicketTracking;
		private EntityCollection<OrderDetailStatusEntity>		_orderDetailStatusCollectionViaOrderDetail;
		private EntityCollection<OrderDetailStatusEntity>		_orderDetailStatusCollectionViaJobTicketTracking;
		private EntityCollection<OrderPriceTrackingEntity>		_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails;
		private EntityCollection<OrderStatusTrackingEntity>		_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails;
		private EntityCollection<PortalEntity>		_portalCollectionViaJobTicketTracking;
		private EntityCollection<PrintstationEntity>		_printstationCollectionViaOrderDetail;
		private EntityCollection<ProductEntity>		_productCollectionViaOrderDetail;
		private EntityCollection<UserEntity>		_userCollectionViaOrderPriceTracking;
		private EntityCollection<UserEntity>		_userCollectionViaJobTicketTracking;
		private PortalEntity _portal;
		private UserEntity _user_;
		private UserEntity _user;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static OrderEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public OrderEntity():base("OrderEntity")
		{
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public OrderEntity(IEntityFields2 fields):base("OrderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this OrderEntity</param>
		public OrderEntity(IValidator validator):base("OrderEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="orderId">PK value for Order which data should be fetched into this Order object</param>
		public OrderEntity(System.Guid orderId):base("OrderEntity")
		{
			InitClassEmpty(null, CreateFields());
			this.OrderId = orderId;
		}

		/// <summary> CTor</summary>
		/// <param name="orderId">PK value for Order which data should be fetched into this Order object</param>
		/// <param name="validator">The custom validator object for this OrderEntity</param>
		public OrderEntity(System.Guid orderId, IValidator validator):base("OrderEntity")
		{
			InitClassEmpty(validator, CreateFields());
			this.OrderId = orderId;
		}

#if !CF
		/// <summary> Protected constructor for deserialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_currentTrackedOrderDetails = (EntityCollection<CurrentTrackedOrderDetailsEntity>)info.GetValue("_currentTrackedOrderDetails", typeof(EntityCollection<CurrentTrackedOrderDetailsEntity>));
				_jobTicketTracking = (EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTracking", typeof(EntityCollection<JobTicketTrackingEntity>));
				_orderDetail = (EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetail", typeof(EntityCollection<OrderDetailEntity>));
				_orderPriceTracking = (EntityCollection<OrderPriceTrackingEntity>)info.GetValue("_orderPriceTracking", typeof(EntityCollection<OrderPriceTrackingEntity>));
				_documentCollectionViaOrderDetail = (EntityCollection<DocumentEntity>)info.GetValue("_documentCollectionViaOrderDetail", typeof(EntityCollection<DocumentEntity>));
				_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails", typeof(EntityCollection<JobTicketTrackingEntity>));
				_orderDetailCollectionViaJobTicketTracking = (EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaJobTicketTracking", typeof(EntityCollection<OrderDetailEntity>));
				_orderDetailStatusCollectionViaOrderDetail = (EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaOrderDetail", typeof(EntityCollection<OrderDetailStatusEntity>));
				_orderDetailStatusCollectionViaJobTicketTracking = (EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaJobTicketTracking", typeof(EntityCollection<OrderDetailStatusEntity>));
				_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderPriceTrackingEntity>)info.GetValue("_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails", typeof(EntityCollection<OrderPriceTrackingEntity>));
				_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderStatusTrackingEntity>)info.GetValue("_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails", typeof(EntityCollection<OrderStatusTrackingEntity>));
				_portalCollectionViaJobTicketTracking = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaJobTicketTracking", typeof(EntityCollection<PortalEntity>));
				_printstationCollectionViaOrderDetail = (EntityCollection<PrintstationEntity>)info.GetValue("_printstationCollectionViaOrderDetail", typeof(EntityCollection<PrintstationEntity>));
				_productCollectionViaOrderDetail = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaOrderDetail", typeof(EntityCollection<ProductEntity>));
				_userCollectionViaOrderPriceTracking = (EntityCollection<UserEntity>)info.GetValue("_userCollectionViaOrderPriceTracking", typeof(EntityCollection<UserEntity>));
				_userCollectionViaJobTicketTracking = (EntityCollection<UserEntity>)info.GetValue("_userCollectionViaJobTicketTracking", typeof(EntityCollection<UserEntity>));
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_user_ = (UserEntity)info.GetValue("_user_", typeof(UserEntity));
				if(_user_!=null)
				{
					_user_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(_user!=null)
				{
					_user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
#endif


		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field in the EntityFields array.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((OrderFieldIndex)fieldIndex)
			{
				case OrderFieldIndex.UserId:
					DesetupSyncUser(true, false);
					break;
				case OrderFieldIndex.ApprovedBy:
					DesetupSyncUser_(true, false);
					break;
				case OrderFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "User_":
					this.User_ = (UserEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)entity);
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)entity);
					break;
				case "OrderDetail":
					this.OrderDetail.Add((OrderDetailEntity)entity);
					break;
				case "OrderPriceTracking":
					this.OrderPriceTracking.Add((OrderPriceTrackingEntity)entity);
					break;
				case "DocumentCollectionViaOrderDetail":
					this.DocumentCollectionViaOrderDetail.IsReadOnly=false;
					this.DocumentCollectionViaOrderDetail.Add((DocumentEntity)entity);
					this.DocumentCollectionViaOrderDetail.IsReadOnly=true;
					break;
				case "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails":
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=false;
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.Add((JobTicketTrackingEntity)entity);
					this.JobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly=false;
					this.OrderDetailCollectionViaJobTicketTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly=true;
					break;
				case "OrderDetailStatusCollectionViaOrderDetail":
					this.OrderDetailStatusCollectionViaOrderDetail.IsReadOnly=false;
					this.OrderDetailStatusCollectionViaOrderDetail.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaOrderDetail.IsReadOnly=true;
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly=false;
					this.OrderDetailStatusCollectionViaJobTicketTracking.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly=true;
					break;
				case "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails":
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=false;
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.Add((OrderPriceTrackingEntity)entity);
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
					break;
				case "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails":
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=false;
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.Add((OrderStatusTrackingEntity)entity);
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
					break;
				case "PortalCollectionViaJobTicketTracking":
					this.PortalCollectionViaJobTicketTracking.IsReadOnly=false;
					this.PortalCollectionViaJobTicketTracking.Add((PortalEntity)entity);
					this.PortalCollectionViaJobTicketTracking.IsReadOnly=true;
					break;
				case "PrintstationCollectionViaOrderDetail":
					this.PrintstationCollectionViaOrderDetail.IsReadOnly=false;
					this.PrintstationCollectionViaOrderDetail.Add((PrintstationEntity)entity);
					this.PrintstationCollectionViaOrderDetail.IsReadOnly=true;
					break;
				case "ProductCollectionViaOrderDetail":
					this.ProductCollectionViaOrderDetail.IsReadOnly=false;
					this.ProductCollectionViaOrderDetail.Add((ProductEntity)entity);
					this.ProductCollectionViaOrderDetail.IsReadOnly=true;
					break;
				case "UserCollectionViaOrderPriceTracking":
					this.UserCollectionViaOrderPriceTracking.IsReadOnly=false;
					this.UserCollectionViaOrderPriceTracking.Add((UserEntity)entity);
					this.UserCollectionViaOrderPriceTracking.IsReadOnly=true;
					break;
				case "UserCollectionViaJobTicketTracking":
					this.UserCollectionViaJobTicketTracking.IsReadOnly=false;
					this.UserCollectionViaJobTicketTracking.Add((UserEntity)entity);
					this.UserCollectionViaJobTicketTracking.IsReadOnly=true;
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations collection for a contained Field.</summary>
		/// <returns>One to many relations type.</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations collection for a contained Field.</summary>
		/// <returns>Many to many relations type.</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				case "User_":
					toReturn.Add(Relations.UserEntityUsingApprovedBy);
					break;
				case "User":
					toReturn.Add(Relations.UserEntityUsingUserId);
					break;
				case "CurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingOrderId);
					break;
				case "JobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderId);
					break;
				case "OrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderId);
					break;
				case "OrderPriceTracking":
					toReturn.Add(Relations.OrderPriceTrackingEntityUsingOrderId);
					break;
				case "DocumentCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderId, "OrderEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingOrderId, "OrderEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.JobTicketTrackingEntityUsingCurrentTrackingId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderId, "OrderEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderId, "OrderEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderId, "OrderEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingOrderId, "OrderEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				case "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingOrderId, "OrderEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				case "PortalCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderId, "OrderEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.PortalEntityUsingPortalId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "PrintstationCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderId, "OrderEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.PrintstationEntityUsingPrintstationId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaOrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderId, "OrderEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaOrderPriceTracking":
					toReturn.Add(Relations.OrderPriceTrackingEntityUsingOrderId, "OrderEntity__", "OrderPriceTracking_", JoinHint.None);
					toReturn.Add(OrderPriceTrackingEntity.Relations.UserEntityUsingUserId, "OrderPriceTracking_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingOrderId, "OrderEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.UserEntityUsingUserId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// checks if the entity has any 1:1 relations.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any 1:1 relation at all.</param>
		/// <returns>True if the relation is a one way relation, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			if(propertyName == null)
			{
				return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			else
			{
				return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of related entity collection or related entity to set to entity specified</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Portal":
					SetupSyncPortal((PortalEntity)relatedEntity);
					break;
				case "User_":
					SetupSyncUser_((UserEntity)relatedEntity);
					break;
				case "User":
					SetupSyncUser((UserEntity)relatedEntity);
					break;
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)relatedEntity);
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)relatedEntity);
					break;
				case "OrderDetail":
					this.OrderDetail.Add((OrderDetailEntity)relatedEntity);
					break;
				case "OrderPriceTracking":
					this.OrderPriceTracking.Add((OrderPriceTrackingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of related entity collection or related entity to unset to entity specified</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the method on the related entity instead</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				case "User_":
					DesetupSyncUser_(false, true);
					break;
				case "User":
					DesetupSyncUser(false, true);
					break;
				case "CurrentTrackedOrderDetails":
					base.PerformRelatedEntityRemoval(this.CurrentTrackedOrderDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JobTicketTracking":
					base.PerformRelatedEntityRemoval(this.JobTicketTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderDetail":
					base.PerformRelatedEntityRemoval(this.OrderDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderPriceTracking":
					base.PerformRelatedEntityRemoval(this.OrderPriceTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Returns a List with all entities which are directly related (so with only 1 hop in between) to this entity.</summary>
		/// <returns>Collection with all directly related entities</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Returns a List with all entities for which this entity is the depending entity, which means that those entities are depending on this entity.</summary>
		/// <returns>Collection with entities for which this entity is the dependent entity.</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._portal!=null)
			{
				toReturn.Add(this._portal);
			}
			if(this._user_!=null)
			{
				toReturn.Add(this._user_);
			}
			if(this._user!=null)
			{
				toReturn.Add(this._user);
			}
			return toReturn;
		}

		/// <summary>Returns a List with all EntityCollections residing in this entity.</summary>
		/// <returns>Collection with all sub entity collections in this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CurrentTrackedOrderDetails);
			toReturn.Add(this.JobTicketTracking);
			toReturn.Add(this.OrderDetail);
			toReturn.Add(this.OrderPriceTracking);
			return toReturn;
		}

#if !CF
		/// <summary> Gets the object data which is needed for the serialization of this object by the runtime</summary>
		/// <param name="info">Serialization info object</param>
		/// <param name="context">Serialization context</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_currentTrackedOrderDetails", ((this._currentTrackedOrderDetails!=null) && (this._currentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion?this._currentTrackedOrderDetails:null));
				info.AddValue("_jobTicketTracking", ((this._jobTicketTracking!=null) && (this._jobTicketTracking.Count>0) && !this.MarkedForDeletion?this._jobTicketTracking:null));
				info.AddValue("_orderDetail", ((this._orderDetail!=null) && (this._orderDetail.Count>0) && !this.MarkedForDeletion?this._orderDetail:null));
				info.AddValue("_orderPriceTracking", ((this._orderPriceTracking!=null) && (this._orderPriceTracking.Count>0) && !this.MarkedForDeletion?this._orderPriceTracking:null));
				info.AddValue("_documentCollectionViaOrderDetail", ((this._documentCollectionViaOrderDetail!=null) && (this._documentCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion?this._documentCollectionViaOrderDetail:null));
				info.AddValue("_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails", ((this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion?this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails:null));
				info.AddValue("_orderDetailCollectionViaJobTicketTracking", ((this._orderDetailCollectionViaJobTicketTracking!=null) && (this._orderDetailCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion?this._orderDetailCollectionViaJobTicketTracking:null));
				info.AddValue("_orderDetailStatusCollectionViaOrderDetail", ((this._orderDetailStatusCollectionViaOrderDetail!=null) && (this._orderDetailStatusCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion?this._orderDetailStatusCollectionViaOrderDetail:null));
				info.AddValue("_orderDetailStatusCollectionViaJobTicketTracking", ((this._orderDetailStatusCollectionViaJobTicketTracking!=null) && (this._orderDetailStatusCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion?this._orderDetailStatusCollectionViaJobTicketTracking:null));
				info.AddValue("_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails", ((this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion?this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails:null));
				info.AddValue("_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails", ((this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion?this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails:null));
				info.AddValue("_portalCollectionViaJobTicketTracking", ((this._portalCollectionViaJobTicketTracking!=null) && (this._portalCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion?this._portalCollectionViaJobTicketTracking:null));
				info.AddValue("_printstationCollectionViaOrderDetail", ((this._printstationCollectionViaOrderDetail!=null) && (this._printstationCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion?this._printstationCollectionViaOrderDetail:null));
				info.AddValue("_productCollectionViaOrderDetail", ((this._productCollectionViaOrderDetail!=null) && (this._productCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion?this._productCollectionViaOrderDetail:null));
				info.AddValue("_userCollectionViaOrderPriceTracking", ((this._userCollectionViaOrderPriceTracking!=null) && (this._userCollectionViaOrderPriceTracking.Count>0) && !this.MarkedForDeletion?this._userCollectionViaOrderPriceTracking:null));
				info.AddValue("_userCollectionViaJobTicketTracking", ((this._userCollectionViaJobTicketTracking!=null) && (this._userCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion?this._userCollectionViaJobTicketTracking:null));
				info.AddValue("_portal", ((!this.MarkedForDeletion)?(_portal):(null)));
				info.AddValue("_user_", ((!this.MarkedForDeletion)?(_user_):(null)));
				info.AddValue("_user", ((!this.MarkedForDeletion)?(_user):(null)));
			}

			base.GetObjectData(info, context);
		}
#endif


		/// <summary>Tests the original value of the field with the index fieldIndex for null</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>True if the field's original value is null, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(OrderFieldIndex fieldIndex)
		{
			return (Fields[(int)fieldIndex].IsNull);
		}
		
		/// <summary>Tests the current value of the field with the index fieldIndex for null</summary>
		/// <param name="fieldIndex">Index of the field to test</param>
		/// <returns>True if the field's current value is null, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(OrderFieldIndex fieldIndex)
		{
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary> Gets all relations of this entity, with the exception of relations to system fields. Useful for dependency graph construction </summary>
		/// <returns>all relations of this Entity as a List of IEntityRelation objects.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new OrderRelations().GetAllRelations();
		}
	
		/// <summary> Gets the relation info for the member CurrentTrackedOrderDetails. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CurrentTrackedOrderDetailsFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}
	
		/// <summary> Gets the relation info for the member JobTicketTracking. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JobTicketTrackingFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}
	
		/// <summary> Gets the relation info for the member OrderDetail. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}
	
		/// <summary> Gets the relation info for the member OrderPriceTracking. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderPriceTrackingFields.OrderId, null, ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}
	
		/// <summary> Gets the relation info for the member DocumentCollectionViaOrderDetail. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DocumentCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member JobTicketTrackingCollectionViaCurrentTrackedOrderDetails. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member OrderDetailCollectionViaJobTicketTracking. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member OrderDetailStatusCollectionViaOrderDetail. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member OrderDetailStatusCollectionViaJobTicketTracking. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderPriceTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderStatusTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member PortalCollectionViaJobTicketTracking. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member PrintstationCollectionViaOrderDetail. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstationCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PrintstationCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member ProductCollectionViaOrderDetail. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member UserCollectionViaOrderPriceTracking. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaOrderPriceTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaOrderPriceTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member UserCollectionViaJobTicketTracking. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.OrderId, null, ComparisonOperator.Equal, this.OrderId, "OrderEntity__"));
			return bucket;
		}

		/// <summary> Gets the relation info for the member Portal. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary> Gets the relation info for the member User_. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser_()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.UserId, null, ComparisonOperator.Equal, this.ApprovedBy));
			return bucket;
		}

		/// <summary> Gets the relation info for the member User. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket with the relations for the member.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUser()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(UserFields.UserId, null, ComparisonOperator.Equal, this.UserId));
			return bucket;
		}

		/// <summary>Creates the Field elements for the entity fields collection</summary>
		/// <returns>IEntityFields2 instance with the fields for this entity.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.OrderEntity);
		}

		/// <summary>Creates an ITypeDefaultValue instance used for setting default values for value and ref types for this type</summary>
		/// <returns>An ITypeDefaultValue instance</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider(){ return new TypeDefaultValue();}

		///<summary>Creates a new IEntityFactory2 instance.</summary>
		///<returns>IEntityFactory2 instance</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory));
		}

		/// <summary>Adds the sub entities sub collections to the parameter. Required by the insert/update/delete functions ORM code to update the full hierarchy.</summary>
		/// <param name="collectionsQueue">the queue to add to</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_currentTrackedOrderDetails);
			collectionsQueue.Enqueue(_jobTicketTracking);
			collectionsQueue.Enqueue(_orderDetail);
			collectionsQueue.Enqueue(_orderPriceTracking);
			collectionsQueue.Enqueue(_documentCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(_orderDetailCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(_portalCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_printstationCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_productCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_userCollectionViaOrderPriceTracking);
			collectionsQueue.Enqueue(_userCollectionViaJobTicketTracking);
		}

		/// <summary>
		/// Gets the sub-entity sub-collections out of the queue specified. If there are nested subentity sub-collections, the queue is passed to these nested sub-entities to get the respective sub-entity sub-collection</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._currentTrackedOrderDetails = (EntityCollection<CurrentTrackedOrderDetailsEntity>)collectionsQueue.Dequeue();
			this._jobTicketTracking = (EntityCollection<JobTicketTrackingEntity>)collectionsQueue.Dequeue();
			this._orderDetail = (EntityCollection<OrderDetailEntity>)collectionsQueue.Dequeue();
			this._orderPriceTracking = (EntityCollection<OrderPriceTrackingEntity>)collectionsQueue.Dequeue();
			this._documentCollectionViaOrderDetail = (EntityCollection<DocumentEntity>)collectionsQueue.Dequeue();
			this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<JobTicketTrackingEntity>)collectionsQueue.Dequeue();
			this._orderDetailCollectionViaJobTicketTracking = (EntityCollection<OrderDetailEntity>)collectionsQueue.Dequeue();
			this._orderDetailStatusCollectionViaOrderDetail = (EntityCollection<OrderDetailStatusEntity>)collectionsQueue.Dequeue();
			this._orderDetailStatusCollectionViaJobTicketTracking = (EntityCollection<OrderDetailStatusEntity>)collectionsQueue.Dequeue();
			this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderPriceTrackingEntity>)collectionsQueue.Dequeue();
			this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = (EntityCollection<OrderStatusTrackingEntity>)collectionsQueue.Dequeue();
			this._portalCollectionViaJobTicketTracking = (EntityCollection<PortalEntity>)collectionsQueue.Dequeue();
			this._printstationCollectionViaOrderDetail = (EntityCollection<PrintstationEntity>)collectionsQueue.Dequeue();
			this._productCollectionViaOrderDetail = (EntityCollection<ProductEntity>)collectionsQueue.Dequeue();
			this._userCollectionViaOrderPriceTracking = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
			this._userCollectionViaJobTicketTracking = (EntityCollection<UserEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity instance contains populated member entity collections</summary>
		/// <returns>true if a member collection is populated, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			if(this._currentTrackedOrderDetails!=null) return true;
			if(this._jobTicketTracking!=null) return true;
			if(this._orderDetail!=null) return true;
			if(this._orderPriceTracking!=null) return true;
			if(this._documentCollectionViaOrderDetail!=null) return true;
			if(this._jobTicketTrackingCollectionViaCurrentTrackedOrderDetails!=null) return true;
			if(this._orderDetailCollectionViaJobTicketTracking!=null) return true;
			if(this._orderDetailStatusCollectionViaOrderDetail!=null) return true;
			if(this._orderDetailStatusCollectionViaJobTicketTracking!=null) return true;
			if(this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails!=null) return true;
			if(this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails!=null) return true;
			if(this._portalCollectionViaJobTicketTracking!=null) return true;
			if(this._printstationCollectionViaOrderDetail!=null) return true;
			if(this._productCollectionViaOrderDetail!=null) return true;
			if(this._userCollectionViaOrderPriceTracking!=null) return true;
			if(this._userCollectionViaJobTicketTracking!=null) return true;
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates entity collections required by the entity for lazy loading to work. Is also used in the entity collection lazy loading, to create subsequent collections required deeper in the graph.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrentTrackedOrderDetailsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
		}


		/// <summary> Creates a new instance of the related data dictionary and fills it </summary>
		/// <returns></returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Portal", _portal);
			toReturn.Add("User_", _user_);
			toReturn.Add("User", _user);
			toReturn.Add("CurrentTrackedOrderDetails", _currentTrackedOrderDetails);
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			toReturn.Add("OrderDetail", _orderDetail);
			toReturn.Add("OrderPriceTracking", _orderPriceTracking);
			toReturn.Add("DocumentCollectionViaOrderDetail", _documentCollectionViaOrderDetail);
			toReturn.Add("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails", _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderDetailCollectionViaJobTicketTracking", _orderDetailCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailStatusCollectionViaOrderDetail", _orderDetailStatusCollectionViaOrderDetail);
			toReturn.Add("OrderDetailStatusCollectionViaJobTicketTracking", _orderDetailStatusCollectionViaJobTicketTracking);
			toReturn.Add("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails", _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails", _orderStatusTrackingCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("PortalCollectionViaJobTicketTracking", _portalCollectionViaJobTicketTracking);
			toReturn.Add("PrintstationCollectionViaOrderDetail", _printstationCollectionViaOrderDetail);
			toReturn.Add("ProductCollectionViaOrderDetail", _productCollectionViaOrderDetail);
			toReturn.Add("UserCollectionViaOrderPriceTracking", _userCollectionViaOrderPriceTracking);
			toReturn.Add("UserCollectionViaJobTicketTracking", _userCollectionViaJobTicketTracking);
			return toReturn;
		}
		
		/// <summary>Adds the internals to context.</summary>
		protected override void AddInternalsToContext()
		{
			if(_currentTrackedOrderDetails!=null)
			{
				_currentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_jobTicketTracking!=null)
			{
				_jobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetail!=null)
			{
				_orderDetail.ActiveContext = base.ActiveContext;
			}
			if(_orderPriceTracking!=null)
			{
				_orderPriceTracking.ActiveContext = base.ActiveContext;
			}
			if(_documentCollectionViaOrderDetail!=null)
			{
				_documentCollectionViaOrderDetail.ActiveContext = base.ActiveContext;
			}
			if(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailCollectionViaJobTicketTracking!=null)
			{
				_orderDetailCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaOrderDetail!=null)
			{
				_orderDetailStatusCollectionViaOrderDetail.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaJobTicketTracking!=null)
			{
				_orderDetailStatusCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_portalCollectionViaJobTicketTracking!=null)
			{
				_portalCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_printstationCollectionViaOrderDetail!=null)
			{
				_printstationCollectionViaOrderDetail.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaOrderDetail!=null)
			{
				_productCollectionViaOrderDetail.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaOrderPriceTracking!=null)
			{
				_userCollectionViaOrderPriceTracking.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaJobTicketTracking!=null)
			{
				_userCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
			if(_user_!=null)
			{
				_user_.ActiveContext = base.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = base.ActiveContext;
			}
		}
		
		
		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			_currentTrackedOrderDetails = null;
			_jobTicketTracking = null;
			_orderDetail = null;
			_orderPriceTracking = null;
			_documentCollectionViaOrderDetail = null;
			_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = null;
			_orderDetailCollectionViaJobTicketTracking = null;
			_orderDetailStatusCollectionViaOrderDetail = null;
			_orderDetailStatusCollectionViaJobTicketTracking = null;
			_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = null;
			_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = null;
			_portalCollectionViaJobTicketTracking = null;
			_printstationCollectionViaOrderDetail = null;
			_productCollectionViaOrderDetail = null;
			_userCollectionViaOrderPriceTracking = null;
			_userCollectionViaJobTicketTracking = null;
			_portal = null;
			_user_ = null;
			_user = null;

			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ShortOrderId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AccountCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApprovalRequired", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Approved", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ApprovedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AwaitingQuote", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Price", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderComplete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompletedDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PendingConfirmation", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("AwaitingPayment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaymentReceived", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PaymentStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayPalTxnId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "Order", resetFKFields, new int[] { (int)OrderFieldIndex.PortalId } );		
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
				base.PerformSetupSyncRelatedEntity( _portal, new PropertyChangedEventHandler( OnPortalPropertyChanged ), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on _portal</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPortalPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _user_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUser_(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _user_, new PropertyChangedEventHandler( OnUser_PropertyChanged ), "User_", Relations.UserEntityUsingApprovedBy, true, signalRelatedEntity, "Order_", resetFKFields, new int[] { (int)OrderFieldIndex.ApprovedBy } );		
			_user_ = null;
		}
		
		/// <summary> setups the sync logic for member _user_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser_(IEntity2 relatedEntity)
		{
			if(_user_!=relatedEntity)
			{
				DesetupSyncUser_(true, true);
				_user_ = (UserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _user_, new PropertyChangedEventHandler( OnUser_PropertyChanged ), "User_", Relations.UserEntityUsingApprovedBy, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on _user_</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUser_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _user</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncUser(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", Relations.UserEntityUsingUserId, true, signalRelatedEntity, "Order", resetFKFields, new int[] { (int)OrderFieldIndex.UserId } );		
			_user = null;
		}
		
		/// <summary> setups the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(IEntity2 relatedEntity)
		{
			if(_user!=relatedEntity)
			{
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _user, new PropertyChangedEventHandler( OnUserPropertyChanged ), "User", Relations.UserEntityUsingUserId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property changed events on _user</summary>
		/// <param name="sender">The sender object</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnUserPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this OrderEntity</param>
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

		/// <summary> Gets the relations object for this entity type</summary>
		public static OrderRelations Relations
		{
			get { return new OrderRelations(); }
		}

		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> Creates the prefetch path element with PredicateExpression of type CurrentTrackedOrderDetailsEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrentTrackedOrderDetails
		{
			get { return new PrefetchPathElement2(new EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrentTrackedOrderDetailsEntityFactory))), (IEntityRelation)GetRelationsForField("CurrentTrackedOrderDetails")[0], (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, 0, null, null, null, null, "CurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type JobTicketTrackingEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTracking
		{
			get { return new PrefetchPathElement2(new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type OrderDetailEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type OrderPriceTrackingEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTracking
		{
			get { return new PrefetchPathElement2(new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderPriceTracking")[0], (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, null, null, "OrderPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type DocumentEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathDocumentCollectionViaOrderDetail
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.OrderDetailEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, GetRelationsForField("DocumentCollectionViaOrderDetail"), null, "DocumentCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type JobTicketTrackingEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathJobTicketTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.CurrentTrackedOrderDetailsEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, GetRelationsForField("JobTicketTrackingCollectionViaCurrentTrackedOrderDetails"), null, "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type OrderDetailEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailCollectionViaJobTicketTracking
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.JobTicketTrackingEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, GetRelationsForField("OrderDetailCollectionViaJobTicketTracking"), null, "OrderDetailCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type OrderDetailStatusEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaOrderDetail
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.OrderDetailEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaOrderDetail"), null, "OrderDetailStatusCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type OrderDetailStatusEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaJobTicketTracking
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.JobTicketTrackingEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaJobTicketTracking"), null, "OrderDetailStatusCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type OrderPriceTrackingEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.CurrentTrackedOrderDetailsEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, GetRelationsForField("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails"), null, "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type OrderStatusTrackingEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.CurrentTrackedOrderDetailsEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, GetRelationsForField("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails"), null, "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type PortalEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaJobTicketTracking
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.JobTicketTrackingEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaJobTicketTracking"), null, "PortalCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type PrintstationEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPrintstationCollectionViaOrderDetail
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.OrderDetailEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, GetRelationsForField("PrintstationCollectionViaOrderDetail"), null, "PrintstationCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type ProductEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaOrderDetail
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.OrderDetailEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaOrderDetail"), null, "ProductCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type UserEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaOrderPriceTracking
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.OrderPriceTrackingEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "OrderPriceTracking_");
				return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaOrderPriceTracking"), null, "UserCollectionViaOrderPriceTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type UserEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaJobTicketTracking
		{
			get { IEntityRelation reverseRelation = OrderEntity.Relations.JobTicketTrackingEntityUsingOrderId;
				reverseRelation.SetAliases(string.Empty, "JobTicketTracking_");
				return new PrefetchPathElement2(new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), reverseRelation, (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaJobTicketTracking"), null, "UserCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type PortalEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory))), (IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type UserEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathUser_
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User_")[0], (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates the prefetch path element with PredicateExpression of type UserEntity, needed for fetching related entities using prefetch paths</summary>
		/// <returns>IPrefetchPathElement2 instance</returns>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))), (IEntityRelation)GetRelationsForField("User")[0], (int)Zalrivex.Skyline.EntityType.OrderEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		/// <remarks>The returned dictionary is writable </remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get
			{ 
				return CustomProperties;
			}
		}
	
		/// <summary> Gets the field custom properties for this entity type</summary>
		/// <remarks>The returned dictionary and all of the objects in it, are writable</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> Gets the field custom properties for this entity type</summary>
		/// <remarks>The returned dictionary and all of the objects in it, are writable</remarks>
		[Browsable(false)]
		[XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The OrderId property of the Entity Order<br/><br/></summary>
		public virtual System.Guid OrderId
		{
			get { return (System.Guid)GetValue((int)OrderFieldIndex.OrderId, true); }
			set	{ SetValue((int)OrderFieldIndex.OrderId, value); }
		}

		/// <summary> The OrderDate property of the Entity Order<br/><br/></summary>
		public virtual System.DateTime OrderDate
		{
			get { return (System.DateTime)GetValue((int)OrderFieldIndex.OrderDate, true); }
			set	{ SetValue((int)OrderFieldIndex.OrderDate, value); }
		}

		/// <summary> The ShortOrderId property of the Entity Order<br/><br/></summary>
		public virtual System.String ShortOrderId
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.ShortOrderId, true); }
			set	{ SetValue((int)OrderFieldIndex.ShortOrderId, value); }
		}

		/// <summary> The UserId property of the Entity Order<br/><br/></summary>
		public virtual System.Guid UserId
		{
			get { return (System.Guid)GetValue((int)OrderFieldIndex.UserId, true); }
			set	{ SetValue((int)OrderFieldIndex.UserId, value); }
		}

		/// <summary> The AccountCode property of the Entity Order<br/><br/></summary>
		public virtual System.String AccountCode
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.AccountCode, true); }
			set	{ SetValue((int)OrderFieldIndex.AccountCode, value); }
		}

		/// <summary> The ApprovalRequired property of the Entity Order<br/><br/></summary>
		public virtual System.Boolean ApprovalRequired
		{
			get { return (System.Boolean)GetValue((int)OrderFieldIndex.ApprovalRequired, true); }
			set	{ SetValue((int)OrderFieldIndex.ApprovalRequired, value); }
		}

		/// <summary> The Approved property of the Entity Order<br/><br/></summary>
		public virtual Nullable<System.Boolean> Approved
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderFieldIndex.Approved, false); }
			set	{ SetValue((int)OrderFieldIndex.Approved, value); }
		}

		/// <summary> The ApprovedBy property of the Entity Order<br/><br/></summary>
		public virtual Nullable<System.Guid> ApprovedBy
		{
			get { return (Nullable<System.Guid>)GetValue((int)OrderFieldIndex.ApprovedBy, false); }
			set	{ SetValue((int)OrderFieldIndex.ApprovedBy, value); }
		}

		/// <summary> The ApprovedDate property of the Entity Order<br/><br/></summary>
		public virtual Nullable<System.DateTime> ApprovedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderFieldIndex.ApprovedDate, false); }
			set	{ SetValue((int)OrderFieldIndex.ApprovedDate, value); }
		}

		/// <summary> The PortalId property of the Entity Order<br/><br/></summary>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)OrderFieldIndex.PortalId, true); }
			set	{ SetValue((int)OrderFieldIndex.PortalId, value); }
		}

		/// <summary> The AwaitingQuote property of the Entity Order<br/><br/></summary>
		public virtual Nullable<System.Boolean> AwaitingQuote
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderFieldIndex.AwaitingQuote, false); }
			set	{ SetValue((int)OrderFieldIndex.AwaitingQuote, value); }
		}

		/// <summary> The Price property of the Entity Order<br/><br/></summary>
		public virtual System.Decimal Price
		{
			get { return (System.Decimal)GetValue((int)OrderFieldIndex.Price, true); }
			set	{ SetValue((int)OrderFieldIndex.Price, value); }
		}

		/// <summary> The OrderComplete property of the Entity Order<br/><br/></summary>
		public virtual System.Boolean OrderComplete
		{
			get { return (System.Boolean)GetValue((int)OrderFieldIndex.OrderComplete, true); }
			set	{ SetValue((int)OrderFieldIndex.OrderComplete, value); }
		}

		/// <summary> The CompletedDate property of the Entity Order<br/><br/></summary>
		public virtual Nullable<System.DateTime> CompletedDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)OrderFieldIndex.CompletedDate, false); }
			set	{ SetValue((int)OrderFieldIndex.CompletedDate, value); }
		}

		/// <summary> The PendingConfirmation property of the Entity Order<br/><br/></summary>
		public virtual System.Boolean PendingConfirmation
		{
			get { return (System.Boolean)GetValue((int)OrderFieldIndex.PendingConfirmation, true); }
			set	{ SetValue((int)OrderFieldIndex.PendingConfirmation, value); }
		}

		/// <summary> The AwaitingPayment property of the Entity Order<br/><br/></summary>
		public virtual System.Boolean AwaitingPayment
		{
			get { return (System.Boolean)GetValue((int)OrderFieldIndex.AwaitingPayment, true); }
			set	{ SetValue((int)OrderFieldIndex.AwaitingPayment, value); }
		}

		/// <summary> The PaymentReceived property of the Entity Order<br/><br/></summary>
		public virtual Nullable<System.Boolean> PaymentReceived
		{
			get { return (Nullable<System.Boolean>)GetValue((int)OrderFieldIndex.PaymentReceived, false); }
			set	{ SetValue((int)OrderFieldIndex.PaymentReceived, value); }
		}

		/// <summary> The PaymentStatus property of the Entity Order<br/><br/></summary>
		public virtual System.String PaymentStatus
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.PaymentStatus, true); }
			set	{ SetValue((int)OrderFieldIndex.PaymentStatus, value); }
		}

		/// <summary> The PayPalTxnId property of the Entity Order<br/><br/></summary>
		public virtual System.String PayPalTxnId
		{
			get { return (System.String)GetValue((int)OrderFieldIndex.PayPalTxnId, true); }
			set	{ SetValue((int)OrderFieldIndex.PayPalTxnId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CurrentTrackedOrderDetailsEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(CurrentTrackedOrderDetailsEntity) )]
		public virtual EntityCollection<CurrentTrackedOrderDetailsEntity> CurrentTrackedOrderDetails
		{
			get
			{
				if(_currentTrackedOrderDetails==null)
				{
					_currentTrackedOrderDetails = new EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CurrentTrackedOrderDetailsEntityFactory)));
					_currentTrackedOrderDetails.SetContainingEntityInfo(this, "Order");
				}
				return _currentTrackedOrderDetails;
			}
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'JobTicketTrackingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(JobTicketTrackingEntity) )]
		public virtual EntityCollection<JobTicketTrackingEntity> JobTicketTracking
		{
			get
			{
				if(_jobTicketTracking==null)
				{
					_jobTicketTracking = new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory)));
					_jobTicketTracking.SetContainingEntityInfo(this, "Order");
				}
				return _jobTicketTracking;
			}
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'OrderDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(OrderDetailEntity) )]
		public virtual EntityCollection<OrderDetailEntity> OrderDetail
		{
			get
			{
				if(_orderDetail==null)
				{
					_orderDetail = new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory)));
					_orderDetail.SetContainingEntityInfo(this, "Order");
				}
				return _orderDetail;
			}
		}
		
		/// <summary> Gets the EntityCollection with the related entities of type 'OrderPriceTrackingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(OrderPriceTrackingEntity) )]
		public virtual EntityCollection<OrderPriceTrackingEntity> OrderPriceTracking
		{
			get
			{
				if(_orderPriceTracking==null)
				{
					_orderPriceTracking = new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory)));
					_orderPriceTracking.SetContainingEntityInfo(this, "Order");
				}
				return _orderPriceTracking;
			}
		}
		
		/// <summary> Gets the related entity collection of type 'DocumentEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(DocumentEntity) )]
		public virtual EntityCollection<DocumentEntity> DocumentCollectionViaOrderDetail
		{
			get
			{
				if(_documentCollectionViaOrderDetail==null)
				{
					_documentCollectionViaOrderDetail = new EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DocumentEntityFactory)));
					_documentCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _documentCollectionViaOrderDetail;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'JobTicketTrackingEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(JobTicketTrackingEntity) )]
		public virtual EntityCollection<JobTicketTrackingEntity> JobTicketTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails==null)
				{
					_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails = new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory)));
					_jobTicketTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _jobTicketTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'OrderDetailEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(OrderDetailEntity) )]
		public virtual EntityCollection<OrderDetailEntity> OrderDetailCollectionViaJobTicketTracking
		{
			get
			{
				if(_orderDetailCollectionViaJobTicketTracking==null)
				{
					_orderDetailCollectionViaJobTicketTracking = new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory)));
					_orderDetailCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				return _orderDetailCollectionViaJobTicketTracking;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'OrderDetailStatusEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(OrderDetailStatusEntity) )]
		public virtual EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaOrderDetail
		{
			get
			{
				if(_orderDetailStatusCollectionViaOrderDetail==null)
				{
					_orderDetailStatusCollectionViaOrderDetail = new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory)));
					_orderDetailStatusCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _orderDetailStatusCollectionViaOrderDetail;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'OrderDetailStatusEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(OrderDetailStatusEntity) )]
		public virtual EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaJobTicketTracking
		{
			get
			{
				if(_orderDetailStatusCollectionViaJobTicketTracking==null)
				{
					_orderDetailStatusCollectionViaJobTicketTracking = new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory)));
					_orderDetailStatusCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				return _orderDetailStatusCollectionViaJobTicketTracking;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'OrderPriceTrackingEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(OrderPriceTrackingEntity) )]
		public virtual EntityCollection<OrderPriceTrackingEntity> OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails==null)
				{
					_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = new EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderPriceTrackingEntityFactory)));
					_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'OrderStatusTrackingEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(OrderStatusTrackingEntity) )]
		public virtual EntityCollection<OrderStatusTrackingEntity> OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails==null)
				{
					_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = new EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderStatusTrackingEntityFactory)));
					_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _orderStatusTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'PortalEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(PortalEntity) )]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaJobTicketTracking
		{
			get
			{
				if(_portalCollectionViaJobTicketTracking==null)
				{
					_portalCollectionViaJobTicketTracking = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					_portalCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				return _portalCollectionViaJobTicketTracking;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'PrintstationEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(PrintstationEntity) )]
		public virtual EntityCollection<PrintstationEntity> PrintstationCollectionViaOrderDetail
		{
			get
			{
				if(_printstationCollectionViaOrderDetail==null)
				{
					_printstationCollectionViaOrderDetail = new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory)));
					_printstationCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _printstationCollectionViaOrderDetail;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'ProductEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(ProductEntity) )]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaOrderDetail
		{
			get
			{
				if(_productCollectionViaOrderDetail==null)
				{
					_productCollectionViaOrderDetail = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaOrderDetail.IsReadOnly=true;
				}
				return _productCollectionViaOrderDetail;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'UserEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(UserEntity) )]
		public virtual EntityCollection<UserEntity> UserCollectionViaOrderPriceTracking
		{
			get
			{
				if(_userCollectionViaOrderPriceTracking==null)
				{
					_userCollectionViaOrderPriceTracking = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					_userCollectionViaOrderPriceTracking.IsReadOnly=true;
				}
				return _userCollectionViaOrderPriceTracking;
			}
		}
	
		/// <summary> Gets the related entity collection of type 'UserEntity' (read-only!). If empty, an empty collection is returned.<br/><br/>
		/// </summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute( typeof(UserEntity) )]
		public virtual EntityCollection<UserEntity> UserCollectionViaJobTicketTracking
		{
			get
			{
				if(_userCollectionViaJobTicketTracking==null)
				{
					_userCollectionViaJobTicketTracking = new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory)));
					_userCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				return _userCollectionViaJobTicketTracking;
			}
		}
		
		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
			set { if(this.IsDeserializing)
				{ 
					SetupSyncPortal(value);
				}
				else
				{
					if(value==null)
					{
						if(_portal != null)
						{
							_portal.UnsetRelatedEntity(this, "Order");
						}
					}
					else
					{
						if(_portal != value)
						{
							value.SetRelatedEntity(this, "Order");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual UserEntity User_
		{
			get { return _user_; }
			set { if(this.IsDeserializing)
				{ 
					SetupSyncUser_(value);
				}
				else
				{
					if(value==null)
					{
						if(_user_ != null)
						{
							_user_.UnsetRelatedEntity(this, "Order_");
						}
					}
					else
					{
						if(_user_ != value)
						{
							value.SetRelatedEntity(this, "Order_");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.<br/><br/>
		/// </summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get { return _user; }
			set { if(this.IsDeserializing)
				{ 
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "Order");
						}
					}
					else
					{
						if(_user != value)
						{
							value.SetRelatedEntity(this, "Order");
						}
					}
				}
			}
		}

		/// <summary>Determines whether this entity is a subtype</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get {return InheritanceHierarchyType.None;}
		}

		/// <summary>Determines whether this entity is in an inheritance hierarchy and is a subtype.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get {return false;}
		}

		/// <summary>Gets the value of the LLBLGenProEntityName field, casted to its integer value.<br/><br/>
		/// Remarks: Only useable if the entity isn't in a hierarchy, or is in a TargetPerEntity or TargetPerEntityHierarchy hierarchy</summary>
		[Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			get { return(int)Zalrivex.Skyline.EntityType.OrderEntity; }
		}

		/// <summary>Gets the XML schema for this entity type, used by the XmlSerializer.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the complex type for this entity.</returns>
		public static XmlQualifiedName GetEntitySchema(XmlSchemaSet schemaSet)
		{
			string nameSpace = "http://Zalrivex.Skyline/xml/serialization";
			XmlSchema schema = XmlSchema.Read(new StringReader(string.Format("<xs:schema id='OrderEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='OrderEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", nameSpace)), null);
			schemaSet.XmlResolver = new XmlUrlResolver();
			schemaSet.Add(schema);
			return new XmlQualifiedName("OrderEntity", nameSpace);
		}

		/// <summary>Names of the related-entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name User_</summary>
			public static readonly string User_ = "User_";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
			/// <summary>Member name CurrentTrackedOrderDetails</summary>
			public static readonly string CurrentTrackedOrderDetails = "CurrentTrackedOrderDetails";
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
			/// <summary>Member name OrderDetail</summary>
			public static readonly string OrderDetail = "OrderDetail";
			/// <summary>Member name OrderPriceTracking</summary>
			public static readonly string OrderPriceTracking = "OrderPriceTracking";
			/// <summary>Member name DocumentCollectionViaOrderDetail</summary>
			public static readonly string DocumentCollectionViaOrderDetail = "DocumentCollectionViaOrderDetail";
			/// <summary>Member name JobTicketTrackingCollectionViaCurrentTrackedOrderDetails</summary>
			public static readonly string JobTicketTrackingCollectionViaCurrentTrackedOrderDetails = "JobTicketTrackingCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderDetailCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailCollectionViaJobTicketTracking = "OrderDetailCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailStatusCollectionViaOrderDetail</summary>
			public static readonly string OrderDetailStatusCollectionViaOrderDetail = "OrderDetailStatusCollectionViaOrderDetail";
			/// <summary>Member name OrderDetailStatusCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailStatusCollectionViaJobTicketTracking = "OrderDetailStatusCollectionViaJobTicketTracking";
			/// <summary>Member name OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails</summary>
			public static readonly string OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails = "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails</summary>
			public static readonly string OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails = "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name PortalCollectionViaJobTicketTracking</summary>
			public static readonly string PortalCollectionViaJobTicketTracking = "PortalCollectionViaJobTicketTracking";
			/// <summary>Member name PrintstationCollectionViaOrderDetail</summary>
			public static readonly string PrintstationCollectionViaOrderDetail = "PrintstationCollectionViaOrderDetail";
			/// <summary>Member name ProductCollectionViaOrderDetail</summary>
			public static readonly string ProductCollectionViaOrderDetail = "ProductCollectionViaOrderDetail";
			/// <summary>Member name UserCollectionViaOrderPriceTracking</summary>
			public static readonly string UserCollectionViaOrderPriceTracking = "UserCollectionViaOrderPriceTracking";
			/// <summary>Member name UserCollectionViaJobTicketTracking</summary>
			public static readonly string UserCollectionViaJobTicketTracking = "UserCollectionViaJobTicketTracking";
		}
	}
}
