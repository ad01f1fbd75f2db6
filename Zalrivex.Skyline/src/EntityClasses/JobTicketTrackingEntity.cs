using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'JobTicketTracking'.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProviderAttribute("GetEntitySchema")]
	public class JobTicketTrackingEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		private Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity> _currentTrackedOrderDetails;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity> _documentBackCoverTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity> _documentBodyTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity> _documentFrontCoverTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> _orderCollectionViaCurrentTrackedOrderDetails;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity> _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity> _orderStatusTrackingCollectionViaCurrentTrackedOrderDetails;
		private OrderEntity _order;
		private OrderDetailEntity _orderDetail;
		private OrderDetailStatusEntity _orderDetailStatus;
		private PortalEntity _portal;
		private UserEntity _user;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#endregion

		/// <summary>
		/// All names of fields mapped onto a relation. Usable for UnitOfWork purposes
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name OrderDetail</summary>
			public static readonly string OrderDetail = "OrderDetail";
			/// <summary>Member name OrderDetailStatus</summary>
			public static readonly string OrderDetailStatus = "OrderDetailStatus";
			/// <summary>Member name Portal</summary>
			public static readonly string Portal = "Portal";
			/// <summary>Member name User</summary>
			public static readonly string User = "User";
			/// <summary>Member name CurrentTrackedOrderDetails</summary>
			public static readonly string CurrentTrackedOrderDetails = "CurrentTrackedOrderDetails";
			/// <summary>Member name DocumentBackCoverTracking</summary>
			public static readonly string DocumentBackCoverTracking = "DocumentBackCoverTracking";
			/// <summary>Member name DocumentBodyTracking</summary>
			public static readonly string DocumentBodyTracking = "DocumentBodyTracking";
			/// <summary>Member name DocumentFrontCoverTracking</summary>
			public static readonly string DocumentFrontCoverTracking = "DocumentFrontCoverTracking";
			/// <summary>Member name OrderCollectionViaCurrentTrackedOrderDetails</summary>
			public static readonly string OrderCollectionViaCurrentTrackedOrderDetails = "OrderCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails</summary>
			public static readonly string OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails = "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails";
			/// <summary>Member name OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails</summary>
			public static readonly string OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails = "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails";
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. 
		/// </summary>
		static JobTicketTrackingEntity()
		{
			// Runs once per AppDomain, before any instance or static member is used, so the static
			// dictionaries are never null when the properties read them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// CTor
		/// </summary>
		public JobTicketTrackingEntity():base("JobTicketTrackingEntity")
		{
			// A new, unsaved entity with the default field set and no validator. Nothing is
			// fetched.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <remarks>For framework usage.</remarks>
		public JobTicketTrackingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("JobTicketTrackingEntity")
		{
			InitClassEmpty(null, fields);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this JobTicketTrackingEntity</param>
		public JobTicketTrackingEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("JobTicketTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="trackingId">PK value for JobTicketTracking which data should be fetched into this JobTicketTracking object</param>
		public JobTicketTrackingEntity(System.Guid trackingId):base("JobTicketTrackingEntity")
		{
			InitClassEmpty(null, CreateFields());
			// Sets the primary key on a new, empty entity; this constructor itself does not fetch
			// data. The key is set after InitClassEmpty, so the fields object exists when it is
			// written.
			TrackingId = trackingId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="trackingId">PK value for JobTicketTracking which data should be fetched into this JobTicketTracking object</param>
		/// <param name="validator">The custom validator object for this JobTicketTrackingEntity</param>
		public JobTicketTrackingEntity(System.Guid trackingId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("JobTicketTrackingEntity")
		{
			InitClassEmpty(validator, CreateFields());
			TrackingId = trackingId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected JobTicketTrackingEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{

			// This block must read back exactly the keys that GetObjectData writes under the same
			// condition. If either side changes its condition or its key names, deserialization
			// fails or silently leaves members null. With Fast optimization neither side writes or
			// reads these members; the base class then handles all state.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) { 
				_currentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>)info.GetValue("_currentTrackedOrderDetails", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>));
				_documentBackCoverTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity>)info.GetValue("_documentBackCoverTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity>));
				_documentBodyTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity>)info.GetValue("_documentBodyTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity>));
				_documentFrontCoverTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity>)info.GetValue("_documentFrontCoverTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity>));
				_orderCollectionViaCurrentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaCurrentTrackedOrderDetails", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
				_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>)info.GetValue("_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>));
				_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>)info.GetValue("_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>));
				// Related entities arrive without their AfterSave subscriptions, because
				// GetObjectData sends only field data and no event handlers. Each non-null
				// reference is therefore re-subscribed to OnEntityAfterSave here.
				_order = (OrderEntity)info.GetValue("_order", typeof(OrderEntity));
				// A related entity may have been serialized as null, either because it was never
				// set or because this entity was marked for deletion. Only non-null ones get a
				// handler.
				if(_order!=null)
				{
					_order.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_orderDetail = (OrderDetailEntity)info.GetValue("_orderDetail", typeof(OrderDetailEntity));
				if(_orderDetail!=null)
				{
					_orderDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_orderDetailStatus = (OrderDetailStatusEntity)info.GetValue("_orderDetailStatus", typeof(OrderDetailStatusEntity));
				if(_orderDetailStatus!=null)
				{
					_orderDetailStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_portal = (PortalEntity)info.GetValue("_portal", typeof(PortalEntity));
				if(_portal!=null)
				{
					_portal.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_user = (UserEntity)info.GetValue("_user", typeof(UserEntity));
				if(_user!=null)
				{
					_user.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after every member above has been restored, so the base fixup sees the
				// complete set of related entities and collections.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">Index of the field which value changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A foreign key field changed directly, so the loaded related object no longer matches
			// it and is detached. Passing resetFKFields as false keeps the new key value the
			// caller just set. Passing signalRelatedEntity as true also removes this entity from
			// the old related object's side.
			switch((JobTicketTrackingFieldIndex)fieldIndex)
			{
				case JobTicketTrackingFieldIndex.OrderDetailId:
					DesetupSyncOrderDetail(true, false);
					break;
				case JobTicketTrackingFieldIndex.OrderDetailStatusId:
					DesetupSyncOrderDetailStatus(true, false);
					break;
				case JobTicketTrackingFieldIndex.UserId:
					DesetupSyncUser(true, false);
					break;
				case JobTicketTrackingFieldIndex.PortalId:
					DesetupSyncPortal(true, false);
					break;
				case JobTicketTrackingFieldIndex.OrderId:
					DesetupSyncOrder(true, false);
					break;
				// Fields without a relation go to the base class; a non-foreign-key change
				// detaches nothing here.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property which is the navigator for the related entity to set.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			switch(propertyName)
			{
				case "Order":
					this.Order = (OrderEntity)entity;
					break;
				case "OrderDetail":
					this.OrderDetail = (OrderDetailEntity)entity;
					break;
				case "OrderDetailStatus":
					this.OrderDetailStatus = (OrderDetailStatusEntity)entity;
					break;
				case "Portal":
					this.Portal = (PortalEntity)entity;
					break;
				case "User":
					this.User = (UserEntity)entity;
					break;
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)entity);
					break;
				case "DocumentBackCoverTracking":
					this.DocumentBackCoverTracking.Add((DocumentBackCoverTrackingEntity)entity);
					break;
				case "DocumentBodyTracking":
					this.DocumentBodyTracking.Add((DocumentBodyTrackingEntity)entity);
					break;
				case "DocumentFrontCoverTracking":
					this.DocumentFrontCoverTracking.Add((DocumentFrontCoverTrackingEntity)entity);
					break;
				// The m:n collections are created read-only by their getters. Read-only is lifted
				// only for the one Add and then restored, so callers cannot add to them directly.
				case "OrderCollectionViaCurrentTrackedOrderDetails":
					this.OrderCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.OrderCollectionViaCurrentTrackedOrderDetails.Add((OrderEntity)entity);
					this.OrderCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				case "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails":
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.Add((OrderPriceTrackingEntity)entity);
					this.OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				case "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails":
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = false;
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.Add((OrderStatusTrackingEntity)entity);
					this.OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly = true;
					break;
				// Unknown property names are ignored without error.
				default:
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field specified.</summary>
		/// <remarks><b>Note:</b> Is called by EntityInformation consumers to fill an array of IEntityRelations</remarks>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>
		/// RelationCollection with all relations collected for the field with the name specified.<br/>
		/// This method always returns a RelationCollection object without elements if the field with the name specified has no relations. It never returns null.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary>Gets all relations of this entity with the entity of the type specified.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>
		/// RelationCollection with all relations collected for the field with the name specified. Never returns null.
		/// </returns>
		/// <remarks>All relations are returned in both directions: as an FK entity and as a PK entity.</remarks>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is returned on every call, and an unknown name yields an empty one
			// rather than null. The PrefetchPath properties index [0], so those names must keep at
			// least one relation here.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingOrderId);
					break;
				case "OrderDetail":
					toReturn.Add(Relations.OrderDetailEntityUsingOrderDetailId);
					break;
				case "OrderDetailStatus":
					toReturn.Add(Relations.OrderDetailStatusEntityUsingOrderDetailStatusId);
					break;
				case "Portal":
					toReturn.Add(Relations.PortalEntityUsingPortalId);
					break;
				case "User":
					toReturn.Add(Relations.UserEntityUsingUserId);
					break;
				case "CurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId);
					break;
				case "DocumentBackCoverTracking":
					toReturn.Add(Relations.DocumentBackCoverTrackingEntityUsingTrackingId);
					break;
				case "DocumentBodyTracking":
					toReturn.Add(Relations.DocumentBodyTrackingEntityUsingTrackingId);
					break;
				case "DocumentFrontCoverTracking":
					toReturn.Add(Relations.DocumentFrontCoverTrackingEntityUsingTrackingId);
					break;
				// An m:n path is two joins through CurrentTrackedOrderDetails. The start alias
				// "JobTicketTrackingEntity__" must match the alias that the GetRelationInfo...Via
				// methods use in their predicate, or the filter refers to a table that is not in
				// the query. The intermediate alias "CurrentTrackedOrderDetails_" must match the
				// alias set in the PrefetchPath...Via properties.
				case "OrderCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId, "JobTicketTrackingEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderEntityUsingOrderId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				case "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId, "JobTicketTrackingEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderPriceTrackingEntityUsingCurrentOrderPriceId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				case "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails":
					toReturn.Add(Relations.CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId, "JobTicketTrackingEntity__", "CurrentTrackedOrderDetails_", JoinHint.None);
					toReturn.Add(CurrentTrackedOrderDetailsEntity.Relations.OrderStatusTrackingEntityUsingCurrentOrderDetailStatusTrackingId, "CurrentTrackedOrderDetails_", string.Empty, JoinHint.None);
					break;
				default:
					break;
			}
			return toReturn;
		}
		

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which the check has to be done, or null to check if the entity has any relation at all which is single sided</param>
		/// <returns>True is the relation is one way, false otherwise. When propertyName is null, it will return true if the enitty has any single sided relation, false otherwise.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations of its own, so the count stays 0 and the
			// answer always comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName)
		{
			// Single references are wired through the SetupSync methods, which also detach any
			// previous entity. One-to-many collections simply get the entity added. The m:n "Via"
			// names reach the default case and are ignored.
			switch(fieldName)
			{
				case "Order":
					SetupSyncOrder(relatedEntity);
					break;
				case "OrderDetail":
					SetupSyncOrderDetail(relatedEntity);
					break;
				case "OrderDetailStatus":
					SetupSyncOrderDetailStatus(relatedEntity);
					break;
				case "Portal":
					SetupSyncPortal(relatedEntity);
					break;
				case "User":
					SetupSyncUser(relatedEntity);
					break;
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails.Add((CurrentTrackedOrderDetailsEntity)relatedEntity);
					break;
				case "DocumentBackCoverTracking":
					this.DocumentBackCoverTracking.Add((DocumentBackCoverTrackingEntity)relatedEntity);
					break;
				case "DocumentBodyTracking":
					this.DocumentBodyTracking.Add((DocumentBodyTrackingEntity)relatedEntity);
					break;
				case "DocumentFrontCoverTracking":
					this.DocumentFrontCoverTracking.Add((DocumentFrontCoverTrackingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="fieldName">Name of the field to check on.</param>
		/// <param name="relatedEntity">Entity to set to null, if it refers to this entity .</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method, with false as signalRelatedEntity</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				// This path is called from the related entity's side, so it does not signal back
				// (false), which avoids a second round trip. It does clear the matching foreign
				// key field (true), so the key no longer points at the entity that let go.
				case "Order":
					DesetupSyncOrder(false, true);
					break;
				case "OrderDetail":
					DesetupSyncOrderDetail(false, true);
					break;
				case "OrderDetailStatus":
					DesetupSyncOrderDetailStatus(false, true);
					break;
				case "Portal":
					DesetupSyncPortal(false, true);
					break;
				case "User":
					DesetupSyncUser(false, true);
					break;
				// Collection members are removed through the base helper.
				// signalRelatedEntityManyToOne is passed on unchanged, so the caller decides
				// whether the child is told.
				case "CurrentTrackedOrderDetails":
					this.PerformRelatedEntityRemoval(this.CurrentTrackedOrderDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocumentBackCoverTracking":
					this.PerformRelatedEntityRemoval(this.DocumentBackCoverTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocumentBodyTracking":
					this.PerformRelatedEntityRemoval(this.DocumentBodyTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DocumentFrontCoverTracking":
					this.PerformRelatedEntityRemoval(this.DocumentFrontCoverTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// Names of the m:n "Via" collections are not handled here and fall through without
				// effect. Those collections are only filled through SetRelatedEntityProperty.
				default:
					break;
			}
		}
		
		/// <summary>Gets a List with all the depending related entities (entities in which this entity is the PK)</summary>
		/// <returns>A list with the depending entities</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// No related entity is reported as depending on this one, so the list is always empty.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list with all the dependent entities (entities on which this entity depends on, so in which this entity is the FK)</summary>
		/// <returns>A list with the dependent entities</returns>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only single references that are currently loaded are returned; unset ones are
			// skipped. The order of the checks sets the order of the list.
			if(this._order!=null)
			{
				toReturn.Add(this._order);
			}
			if(this._orderDetail!=null)
			{
				toReturn.Add(this._orderDetail);
			}
			if(this._orderDetailStatus!=null)
			{
				toReturn.Add(this._orderDetailStatus);
			}
			if(this._portal!=null)
			{
				toReturn.Add(this._portal);
			}
			if(this._user!=null)
			{
				toReturn.Add(this._user);
			}
			return toReturn;
		}

		/// <summary>Gets a list with all the member entity collections (containing related entities to this entity)</summary>
		/// <returns>A list with the member entity collection</returns>
		/// <remarks>Used in entity loading to prefetch all static relations</remarks>
		public override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the four one-to-many collections are listed; the read-only m:n collections are
			// not. Going through the properties creates any collection that is still null, so the
			// list never holds null.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.CurrentTrackedOrderDetails);
			toReturn.Add(this.DocumentBackCoverTracking);
			toReturn.Add(this.DocumentBodyTracking);
			toReturn.Add(this.DocumentFrontCoverTracking);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast) 
			{
				// Empty collections are written as null. This keeps the payload small, and the
				// lazy getters recreate them on first access after deserialization. An entity
				// marked for deletion writes null for every related member, so its related graph
				// is not carried along.
				info.AddValue("_currentTrackedOrderDetails", ((_currentTrackedOrderDetails!=null) && (_currentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?_currentTrackedOrderDetails:null);
				info.AddValue("_documentBackCoverTracking", ((_documentBackCoverTracking!=null) && (_documentBackCoverTracking.Count>0) && !this.MarkedForDeletion)?_documentBackCoverTracking:null);
				info.AddValue("_documentBodyTracking", ((_documentBodyTracking!=null) && (_documentBodyTracking.Count>0) && !this.MarkedForDeletion)?_documentBodyTracking:null);
				info.AddValue("_documentFrontCoverTracking", ((_documentFrontCoverTracking!=null) && (_documentFrontCoverTracking.Count>0) && !this.MarkedForDeletion)?_documentFrontCoverTracking:null);
				info.AddValue("_orderCollectionViaCurrentTrackedOrderDetails", ((_orderCollectionViaCurrentTrackedOrderDetails!=null) && (_orderCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?_orderCollectionViaCurrentTrackedOrderDetails:null);
				info.AddValue("_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails", ((_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails:null);
				info.AddValue("_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails", ((_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails!=null) && (_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.Count>0) && !this.MarkedForDeletion)?_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails:null);
				// Single-side references follow the same deletion rule. The deserialization
				// constructor re-subscribes only the entities that come back non-null.
				info.AddValue("_order", (!this.MarkedForDeletion?_order:null));
				info.AddValue("_orderDetail", (!this.MarkedForDeletion?_orderDetail:null));
				info.AddValue("_orderDetailStatus", (!this.MarkedForDeletion?_orderDetailStatus:null));
				info.AddValue("_portal", (!this.MarkedForDeletion?_portal:null));
				info.AddValue("_user", (!this.MarkedForDeletion?_user:null));
			}
			// Base state is always serialized, even when the Fast optimization skips the members
			// above.
			base.GetObjectData(info, context);
		}

		/// <summary>Returns true if the original value for the field with the fieldIndex passed in, read from the persistent storage was NULL, false otherwise.
		/// Should not be used for testing if the current value is NULL, use <see cref="TestCurrentFieldValueForNull"/> for that.</summary>
		/// <param name="fieldIndex">Index of the field to test if that field was NULL in the persistent storage</param>
		/// <returns>true if the field with the passed in index was NULL in the persistent storage, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(JobTicketTrackingFieldIndex fieldIndex)
		{
			return base.Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary>Returns true if the current value for the field with the fieldIndex passed in represents null/not defined, false otherwise.</summary>
		/// <param name="fieldIndex">Index of the field to test if its currentvalue is null/undefined</param>
		/// <returns>true if the field's value isn't defined yet, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(JobTicketTrackingFieldIndex fieldIndex)
		{
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.JobTicketTrackingRelations().GetAllRelations();
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCurrentTrackedOrderDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters the child table on its own foreign key, which needs no join. The value
			// is read when the bucket is built, so a later change to TrackingId does not update an
			// existing bucket.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.CurrentTrackedOrderDetailsFields.CurrentTrackingId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TrackingId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocumentBackCoverTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.DocumentBackCoverTrackingFields.TrackingId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TrackingId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocumentBodyTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.DocumentBodyTrackingFields.TrackingId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TrackingId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocumentFrontCoverTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.DocumentFrontCoverTrackingFields.TrackingId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TrackingId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderCollectionViaCurrentTrackedOrderDetails()
		{
			// The joins come from GetRelationsForField. The predicate targets this entity's
			// TrackingId under the "JobTicketTrackingEntity__" alias set there.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.TrackingId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TrackingId, "JobTicketTrackingEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderPriceTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.TrackingId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TrackingId, "JobTicketTrackingEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderStatusTrackingCollectionViaCurrentTrackedOrderDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.JobTicketTrackingFields.TrackingId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TrackingId, "JobTicketTrackingEntity__"));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters the parent table on the key value this entity holds now. If OrderId has
			// not been set, the getter's behaviour on an unset field decides what value is used.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.OrderFields.OrderId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.OrderDetailFields.OrderDetailId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailStatus()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.OrderDetailStatusFields.OrderDetailStatusId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.OrderDetailStatusId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortal()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUser()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.UserId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFields2 object which is bare, that is without the PredefinedEntityFieldsID- field. Convenience method for EntityFields2 based persistence.</summary>
		/// <returns>New IEntityFields2 object</returns>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.JobTicketTrackingEntity);
		}

		/// <summary>Creates a new ITypeDefaultValue instance which will be used to produce default values for fields which have a default value defined.</summary>
		/// <returns>New ITypeDefaultValue instance</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is the typed factory for this entity.</summary>
		/// <returns>A new IEntityFactory2 instance.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory));
		}
		
		/// <summary>Adds the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first, and the Get and Create counterparts dequeue in the
			// same order. All three methods must list the seven collections in exactly this order,
			// or the casts in GetFromMemberEntityCollectionsQueue receive the wrong collection
			// type.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);	
			// The raw fields are enqueued, so collections never created are passed as null rather
			// than created empty.
			collectionsQueue.Enqueue(this._currentTrackedOrderDetails);
			collectionsQueue.Enqueue(this._documentBackCoverTracking);
			collectionsQueue.Enqueue(this._documentBodyTracking);
			collectionsQueue.Enqueue(this._documentFrontCoverTracking);
			collectionsQueue.Enqueue(this._orderCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails);
			collectionsQueue.Enqueue(this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails);
		}
		
		/// <summary>Gets the member entity collections from queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base class dequeues first, matching the order in
			// AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);			
			this._currentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>)collectionsQueue.Dequeue();
			this._documentBackCoverTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity>)collectionsQueue.Dequeue();
			this._documentBodyTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity>)collectionsQueue.Dequeue();
			this._documentFrontCoverTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity>)collectionsQueue.Dequeue();
			this._orderCollectionViaCurrentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue();
			this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>)collectionsQueue.Dequeue();
			this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether this entity or its base has populated member entity collections.</summary>
		/// <returns>true if at least one member entity collection is set, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it exists, even if it is empty.
			toReturn = toReturn || (this._currentTrackedOrderDetails != null);
			toReturn = toReturn || (this._documentBackCoverTracking != null);
			toReturn = toReturn || (this._documentBodyTracking != null);
			toReturn = toReturn || (this._documentFrontCoverTracking != null);
			toReturn = toReturn || (this._orderCollectionViaCurrentTrackedOrderDetails != null);
			toReturn = toReturn || (this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails != null);
			toReturn = toReturn || (this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails != null);
			toReturn = toReturn || base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the EntityCollections / lists for the properties with a property type of a collection. Sub classes should call this method to prevent
		/// errors.</summary>
		/// <param name="collectionsQueue">The queue to add the collections to.</param>
		/// <param name="requiredQueue">The queue containing the booleans next CreateEntityCollection call is depending on. When true, the collection
		/// should be created, otherwise this is not required and the collection should be set to null. </param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// Each Dequeue on requiredQueue decides the collection in the same position. The
			// required flags must therefore come in the same seven-item order, and a short queue
			// throws InvalidOperationException.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);	
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.CurrentTrackedOrderDetailsEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentBackCoverTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentBodyTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentFrontCoverTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory))) : null);

		}

		/// <summary>Gets all related data objects, stored in a Dictionary object with key is equal to member name. Used for in fetches to generate the relations to prefetch</summary>
		/// <returns></returns>
		public override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Every member is listed even when it is null, so callers can rely on all twelve keys
			// being present.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Order", this._order);
			toReturn.Add("OrderDetail", this._orderDetail);
			toReturn.Add("OrderDetailStatus", this._orderDetailStatus);
			toReturn.Add("Portal", this._portal);
			toReturn.Add("User", this._user);
			toReturn.Add("CurrentTrackedOrderDetails", this._currentTrackedOrderDetails);
			toReturn.Add("DocumentBackCoverTracking", this._documentBackCoverTracking);
			toReturn.Add("DocumentBodyTracking", this._documentBodyTracking);
			toReturn.Add("DocumentFrontCoverTracking", this._documentFrontCoverTracking);
			toReturn.Add("OrderCollectionViaCurrentTrackedOrderDetails", this._orderCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails", this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails);
			toReturn.Add("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails", this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails);
			return toReturn;
		}

		/// <summary>Adds the internal state to the context, if a context is present. Will also activate the child collections in the hierarchy</summary>
		protected override void AddInternalsToContext()
		{
			// Members are created lazily or may be unset, so each one is checked for null before
			// the active context is passed on.
			if(_currentTrackedOrderDetails!=null)
			{
				_currentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_documentBackCoverTracking!=null)
			{
				_documentBackCoverTracking.ActiveContext = base.ActiveContext;
			}
			if(_documentBodyTracking!=null)
			{
				_documentBodyTracking.ActiveContext = base.ActiveContext;
			}
			if(_documentFrontCoverTracking!=null)
			{
				_documentFrontCoverTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_orderCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails!=null)
			{
				_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.ActiveContext = base.ActiveContext;
			}
			if(_order!=null)
			{
				_order.ActiveContext = base.ActiveContext;
			}
			if(_orderDetail!=null)
			{
				_orderDetail.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatus!=null)
			{
				_orderDetailStatus.ActiveContext = base.ActiveContext;
			}
			if(_portal!=null)
			{
				_portal.ActiveContext = base.ActiveContext;
			}
			if(_user!=null)
			{
				_user.ActiveContext = base.ActiveContext;
			}
		}

		/// <summary> Initializes the class members</summary>
		protected virtual void InitClassMembers()
		{
			// All related members start out null. Collections are created on first access by their
			// getters, and single references stay null until they are set.
			this._currentTrackedOrderDetails = null;
			this._documentBackCoverTracking = null;
			this._documentBodyTracking = null;
			this._documentFrontCoverTracking = null;
			this._orderCollectionViaCurrentTrackedOrderDetails = null;
			this._orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = null;
			this._orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = null;
			this._order = null;
			this._orderDetail = null;
			this._orderDetailStatus = null;
			this._portal = null;
			this._user = null;

			// Runs after the members are reset, so anything injected is not overwritten.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// One empty dictionary is created for each mapped field, so a lookup by any field name
			// shown here succeeds. A name not listed here throws KeyNotFoundException when looked
			// up with the indexer.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TrackingId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateChanged", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderDetailStatusId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("UserId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("OrderId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdfName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DescriptiveName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NumberOfPages", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentQuantity", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DateRequired", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HoleType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Scaling", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BindingType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BindingSide", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BindingSaddleStitchStaples", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BindingSideStitchStaples", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BindingHoleType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Folding", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Stapling", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HolePunch", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServiceLevel", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DeliveryMethod", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillingCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillingCodeName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BillingCodeDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerCompanyName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("DocumentUserNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ChangeNotes", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Street", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("City", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Region", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PostCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Price", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerPrefix", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerFirstName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerFamilyName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerPhone", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CustomerEmail", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleNames", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RoleDescriptions", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EquitracPaperSizeDetails", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("EquitracFinishingDetails", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TotalPages", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _order</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// The base call unhooks the property-changed handler and, depending on the flags,
			// signals the related entity and clears OrderId. The field is nulled afterwards, so
			// the base call still sees the old reference.
			base.PerformDesetupSyncRelatedEntity(_order, new PropertyChangedEventHandler(OnOrderPropertyChanged), "Order", Relations.OrderEntityUsingOrderId, true, signalRelatedEntity, "JobTicketTracking", resetFKFields, new int[] { (int)JobTicketTrackingFieldIndex.OrderId } );
			_order = null;
		}
		
		/// <summary>setups the sync logic for member _order</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrder(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			// Reassigning the same instance does nothing, which avoids unhooking and rehooking its
			// handler. A different instance first fully detaches the previous one.
			if(_order!=relatedEntity)
			{		
				DesetupSyncOrder(true, true);
				_order = (OrderEntity)relatedEntity;
				// The empty string array means no property of the related entity is mirrored into
				// this one.
				base.PerformSetupSyncRelatedEntity(_order, new PropertyChangedEventHandler(OnOrderPropertyChanged), "Order", Relations.OrderEntityUsingOrderId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity through an EntityCollection.</summary>
		private void OnOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No property of the related Order is acted on; the switch only has its default case.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _orderDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_orderDetail, new PropertyChangedEventHandler(OnOrderDetailPropertyChanged), "OrderDetail", Relations.OrderDetailEntityUsingOrderDetailId, true, signalRelatedEntity, "JobTicketTracking", resetFKFields, new int[] { (int)JobTicketTrackingFieldIndex.OrderDetailId } );
			_orderDetail = null;
		}
		
		/// <summary>setups the sync logic for member _orderDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_orderDetail!=relatedEntity)
			{		
				DesetupSyncOrderDetail(true, true);
				_orderDetail = (OrderDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_orderDetail, new PropertyChangedEventHandler(OnOrderDetailPropertyChanged), "OrderDetail", Relations.OrderDetailEntityUsingOrderDetailId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity through an EntityCollection.</summary>
		private void OnOrderDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _orderDetailStatus</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncOrderDetailStatus(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_orderDetailStatus, new PropertyChangedEventHandler(OnOrderDetailStatusPropertyChanged), "OrderDetailStatus", Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, true, signalRelatedEntity, "JobTicketTracking", resetFKFields, new int[] { (int)JobTicketTrackingFieldIndex.OrderDetailStatusId } );
			_orderDetailStatus = null;
		}
		
		/// <summary>setups the sync logic for member _orderDetailStatus</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncOrderDetailStatus(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_orderDetailStatus!=relatedEntity)
			{		
				DesetupSyncOrderDetailStatus(true, true);
				_orderDetailStatus = (OrderDetailStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_orderDetailStatus, new PropertyChangedEventHandler(OnOrderDetailStatusPropertyChanged), "OrderDetailStatus", Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity through an EntityCollection.</summary>
		private void OnOrderDetailStatusPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _portal</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPortal(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_portal, new PropertyChangedEventHandler(OnPortalPropertyChanged), "Portal", Relations.PortalEntityUsingPortalId, true, signalRelatedEntity, "JobTicketTracking", resetFKFields, new int[] { (int)JobTicketTrackingFieldIndex.PortalId } );
			_portal = null;
		}
		
		/// <summary>setups the sync logic for member _portal</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPortal(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_portal!=relatedEntity)
			{		
				DesetupSyncPortal(true, true);
				_portal = (PortalEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_portal, new PropertyChangedEventHandler(OnPortalPropertyChanged), "Portal", Relations.PortalEntityUsingPortalId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity through an EntityCollection.</summary>
		private void OnPortalPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity(_user, new PropertyChangedEventHandler(OnUserPropertyChanged), "User", Relations.UserEntityUsingUserId, true, signalRelatedEntity, "JobTicketTracking", resetFKFields, new int[] { (int)JobTicketTrackingFieldIndex.UserId } );
			_user = null;
		}
		
		/// <summary>setups the sync logic for member _user</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncUser(SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity)
		{
			if(_user!=relatedEntity)
			{		
				DesetupSyncUser(true, true);
				_user = (UserEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_user, new PropertyChangedEventHandler(OnUserPropertyChanged), "User", Relations.UserEntityUsingUserId, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from a related entity through an EntityCollection.</summary>
		private void OnUserPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this JobTicketTrackingEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order matters. The fields must be assigned before IsNew and before
			// InitClassMembers, because member initialisation and OnInitialized may read them.
			OnInitializing();
			this.Fields = fields;
			this.IsNew=true;
			this.Validator = validator;

			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public  static Zalrivex.Skyline.RelationClasses.JobTicketTrackingRelations Relations
		{
			// A new relations object is built on every access. This lets the PrefetchPath
			// properties call SetAliases on it without touching a shared instance.
			get	{ return new Zalrivex.Skyline.RelationClasses.JobTicketTrackingRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public  static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CurrentTrackedOrderDetails' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCurrentTrackedOrderDetails
		{
			get
			{
				// The first relation for the field is used; for these one-to-many names
				// GetRelationsForField returns exactly one.
				return new PrefetchPathElement2( new Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.CurrentTrackedOrderDetailsEntityFactory))),
					(IEntityRelation)GetRelationsForField("CurrentTrackedOrderDetails")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, 0, null, null, null, null, "CurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocumentBackCoverTracking' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocumentBackCoverTracking
		{
			get
			{
				return new PrefetchPathElement2( new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentBackCoverTrackingEntityFactory))),
					(IEntityRelation)GetRelationsForField("DocumentBackCoverTracking")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.DocumentBackCoverTrackingEntity, 0, null, null, null, null, "DocumentBackCoverTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocumentBodyTracking' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocumentBodyTracking
		{
			get
			{
				return new PrefetchPathElement2( new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentBodyTrackingEntityFactory))),
					(IEntityRelation)GetRelationsForField("DocumentBodyTracking")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.DocumentBodyTrackingEntity, 0, null, null, null, null, "DocumentBodyTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'DocumentFrontCoverTracking' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDocumentFrontCoverTracking
		{
			get
			{
				return new PrefetchPathElement2( new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentFrontCoverTrackingEntityFactory))),
					(IEntityRelation)GetRelationsForField("DocumentFrontCoverTracking")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.DocumentFrontCoverTrackingEntity, 0, null, null, null, null, "DocumentFrontCoverTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Order' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				// The intermediate relation is aliased on the target side to
				// "CurrentTrackedOrderDetails_". This matches the alias GetRelationsForField uses
				// for the second join. Each get builds a new element, so the alias never leaks
				// between prefetch paths.
				IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId;
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaCurrentTrackedOrderDetails"), null, "OrderCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderPriceTracking' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderPriceTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId;
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderPriceTrackingEntity, 0, null, null, GetRelationsForField("OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails"), null, "OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderStatusTracking' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.CurrentTrackedOrderDetailsEntityUsingCurrentTrackingId;
				intermediateRelation.SetAliases(string.Empty, "CurrentTrackedOrderDetails_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory))), intermediateRelation,
					(int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, GetRelationsForField("OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails"), null, "OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Order' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrder
		{
			get
			{
				// This is a many-to-one path, so a non-generic collection is enough to hold the
				// single parent per entity.
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))),
					(IEntityRelation)GetRelationsForField("Order")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, null, null, "Order", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDetail' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			get
			{
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))),
					(IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'OrderDetailStatus' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatus
		{
			get
			{
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))),
					(IEntityRelation)GetRelationsForField("OrderDetailStatus")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, null, null, "OrderDetailStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Portal' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPortal
		{
			get
			{
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))),
					(IEntityRelation)GetRelationsForField("Portal")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, null, null, "Portal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'User' for this entity. Add the object returned by this property to an existing PrefetchPath2 instance.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathUser
		{
			get
			{
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))),
					(IEntityRelation)GetRelationsForField("User")[0], (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, null, null, "User", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary> The TrackingId property of the Entity JobTicketTracking</summary>
		public virtual System.Guid TrackingId
		{
			// Non-nullable value types cast the stored value directly. Reading a field whose value
			// is a null reference would throw NullReferenceException during the unboxing cast.
			get { return (System.Guid)GetValue((int)JobTicketTrackingFieldIndex.TrackingId, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.TrackingId, value); }
		}

		/// <summary> The OrderDetailId property of the Entity JobTicketTracking</summary>
		public virtual System.Guid OrderDetailId
		{
			get { return (System.Guid)GetValue((int)JobTicketTrackingFieldIndex.OrderDetailId, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.OrderDetailId, value); }
		}

		/// <summary> The DateChanged property of the Entity JobTicketTracking</summary>
		public virtual System.DateTime DateChanged
		{
			get { return (System.DateTime)GetValue((int)JobTicketTrackingFieldIndex.DateChanged, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.DateChanged, value); }
		}

		/// <summary> The OrderDetailStatusId property of the Entity JobTicketTracking</summary>
		public virtual System.Guid OrderDetailStatusId
		{
			get { return (System.Guid)GetValue((int)JobTicketTrackingFieldIndex.OrderDetailStatusId, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.OrderDetailStatusId, value); }
		}

		/// <summary> The UserId property of the Entity JobTicketTracking</summary>
		public virtual Nullable<System.Guid> UserId
		{
			// UserId is nullable, so a job with no user is allowed, and its getter passes false
			// where the non-nullable keys pass true.
			get { return (Nullable<System.Guid>)GetValue((int)JobTicketTrackingFieldIndex.UserId, false); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.UserId, value); }
		}

		/// <summary> The PortalId property of the Entity JobTicketTracking</summary>
		public virtual System.Guid PortalId
		{
			get { return (System.Guid)GetValue((int)JobTicketTrackingFieldIndex.PortalId, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.PortalId, value); }
		}

		/// <summary> The OrderId property of the Entity JobTicketTracking</summary>
		public virtual System.Guid OrderId
		{
			get { return (System.Guid)GetValue((int)JobTicketTrackingFieldIndex.OrderId, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.OrderId, value); }
		}

		/// <summary> The PdfName property of the Entity JobTicketTracking</summary>
		public virtual System.String PdfName
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.PdfName, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.PdfName, value); }
		}

		/// <summary> The DocumentName property of the Entity JobTicketTracking</summary>
		public virtual System.String DocumentName
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.DocumentName, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.DocumentName, value); }
		}

		/// <summary> The DescriptiveName property of the Entity JobTicketTracking</summary>
		public virtual System.String DescriptiveName
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.DescriptiveName, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.DescriptiveName, value); }
		}

		/// <summary> The NumberOfPages property of the Entity JobTicketTracking</summary>
		public virtual Nullable<System.Int32> NumberOfPages
		{
			get { return (Nullable<System.Int32>)GetValue((int)JobTicketTrackingFieldIndex.NumberOfPages, false); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.NumberOfPages, value); }
		}

		/// <summary> The DocumentQuantity property of the Entity JobTicketTracking</summary>
		public virtual Nullable<System.Int32> DocumentQuantity
		{
			get { return (Nullable<System.Int32>)GetValue((int)JobTicketTrackingFieldIndex.DocumentQuantity, false); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.DocumentQuantity, value); }
		}

		/// <summary> The DateRequired property of the Entity JobTicketTracking</summary>
		public virtual Nullable<System.DateTime> DateRequired
		{
			get { return (Nullable<System.DateTime>)GetValue((int)JobTicketTrackingFieldIndex.DateRequired, false); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.DateRequired, value); }
		}

		/// <summary> The HoleType property of the Entity JobTicketTracking</summary>
		public virtual System.String HoleType
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.HoleType, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.HoleType, value); }
		}

		/// <summary> The Scaling property of the Entity JobTicketTracking</summary>
		public virtual System.String Scaling
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.Scaling, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.Scaling, value); }
		}

		/// <summary> The BindingType property of the Entity JobTicketTracking</summary>
		public virtual System.String BindingType
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BindingType, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BindingType, value); }
		}

		/// <summary> The BindingSide property of the Entity JobTicketTracking</summary>
		public virtual System.String BindingSide
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BindingSide, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BindingSide, value); }
		}

		/// <summary> The BindingSaddleStitchStaples property of the Entity JobTicketTracking</summary>
		public virtual System.String BindingSaddleStitchStaples
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BindingSaddleStitchStaples, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BindingSaddleStitchStaples, value); }
		}

		/// <summary> The BindingSideStitchStaples property of the Entity JobTicketTracking</summary>
		public virtual System.String BindingSideStitchStaples
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BindingSideStitchStaples, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BindingSideStitchStaples, value); }
		}

		/// <summary> The BindingHoleType property of the Entity JobTicketTracking</summary>
		public virtual System.String BindingHoleType
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BindingHoleType, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BindingHoleType, value); }
		}

		/// <summary> The Folding property of the Entity JobTicketTracking</summary>
		public virtual System.String Folding
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.Folding, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.Folding, value); }
		}

		/// <summary> The Stapling property of the Entity JobTicketTracking</summary>
		public virtual System.String Stapling
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.Stapling, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.Stapling, value); }
		}

		/// <summary> The HolePunch property of the Entity JobTicketTracking</summary>
		public virtual System.String HolePunch
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.HolePunch, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.HolePunch, value); }
		}

		/// <summary> The ServiceLevel property of the Entity JobTicketTracking</summary>
		public virtual System.String ServiceLevel
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.ServiceLevel, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.ServiceLevel, value); }
		}

		/// <summary> The DeliveryMethod property of the Entity JobTicketTracking</summary>
		public virtual System.String DeliveryMethod
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.DeliveryMethod, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.DeliveryMethod, value); }
		}

		/// <summary> The BillingCode property of the Entity JobTicketTracking</summary>
		public virtual System.String BillingCode
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BillingCode, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BillingCode, value); }
		}

		/// <summary> The BillingCodeName property of the Entity JobTicketTracking</summary>
		public virtual System.String BillingCodeName
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BillingCodeName, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BillingCodeName, value); }
		}

		/// <summary> The BillingCodeDescription property of the Entity JobTicketTracking</summary>
		public virtual System.String BillingCodeDescription
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.BillingCodeDescription, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.BillingCodeDescription, value); }
		}

		/// <summary> The CustomerCompanyName property of the Entity JobTicketTracking</summary>
		public virtual System.String CustomerCompanyName
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.CustomerCompanyName, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.CustomerCompanyName, value); }
		}

		/// <summary> The DocumentUserNotes property of the Entity JobTicketTracking</summary>
		public virtual System.String DocumentUserNotes
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.DocumentUserNotes, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.DocumentUserNotes, value); }
		}

		/// <summary> The ChangeNotes property of the Entity JobTicketTracking</summary>
		public virtual System.String ChangeNotes
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.ChangeNotes, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.ChangeNotes, value); }
		}

		/// <summary> The Street property of the Entity JobTicketTracking</summary>
		public virtual System.String Street
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.Street, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.Street, value); }
		}

		/// <summary> The City property of the Entity JobTicketTracking</summary>
		public virtual System.String City
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.City, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.City, value); }
		}

		/// <summary> The Region property of the Entity JobTicketTracking</summary>
		public virtual System.String Region
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.Region, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.Region, value); }
		}

		/// <summary> The PostCode property of the Entity JobTicketTracking</summary>
		public virtual System.String PostCode
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.PostCode, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.PostCode, value); }
		}

		/// <summary> The Price property of the Entity JobTicketTracking</summary>
		public virtual Nullable<System.Decimal> Price
		{
			get { return (Nullable<System.Decimal>)GetValue((int)JobTicketTrackingFieldIndex.Price, false); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.Price, value); }
		}

		/// <summary> The CustomerPrefix property of the Entity JobTicketTracking</summary>
		public virtual System.String CustomerPrefix
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.CustomerPrefix, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.CustomerPrefix, value); }
		}

		/// <summary> The CustomerFirstName property of the Entity JobTicketTracking</summary>
		public virtual System.String CustomerFirstName
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.CustomerFirstName, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.CustomerFirstName, value); }
		}

		/// <summary> The CustomerFamilyName property of the Entity JobTicketTracking</summary>
		public virtual System.String CustomerFamilyName
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.CustomerFamilyName, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.CustomerFamilyName, value); }
		}

		/// <summary> The CustomerPhone property of the Entity JobTicketTracking</summary>
		public virtual System.String CustomerPhone
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.CustomerPhone, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.CustomerPhone, value); }
		}

		/// <summary> The CustomerEmail property of the Entity JobTicketTracking</summary>
		public virtual System.String CustomerEmail
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.CustomerEmail, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.CustomerEmail, value); }
		}

		/// <summary> The RoleNames property of the Entity JobTicketTracking</summary>
		public virtual System.String RoleNames
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.RoleNames, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.RoleNames, value); }
		}

		/// <summary> The RoleDescriptions property of the Entity JobTicketTracking</summary>
		public virtual System.String RoleDescriptions
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.RoleDescriptions, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.RoleDescriptions, value); }
		}

		/// <summary> The EquitracPaperSizeDetails property of the Entity JobTicketTracking</summary>
		public virtual System.String EquitracPaperSizeDetails
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.EquitracPaperSizeDetails, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.EquitracPaperSizeDetails, value); }
		}

		/// <summary> The EquitracFinishingDetails property of the Entity JobTicketTracking</summary>
		public virtual System.String EquitracFinishingDetails
		{
			get { return (System.String)GetValue((int)JobTicketTrackingFieldIndex.EquitracFinishingDetails, true); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.EquitracFinishingDetails, value); }
		}

		/// <summary> The TotalPages property of the Entity JobTicketTracking</summary>
		public virtual Nullable<System.Int32> TotalPages
		{
			get { return (Nullable<System.Int32>)GetValue((int)JobTicketTrackingFieldIndex.TotalPages, false); }
			set	{ SetValue((int)JobTicketTrackingFieldIndex.TotalPages, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CurrentTrackedOrderDetailsEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(CurrentTrackedOrderDetailsEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity> CurrentTrackedOrderDetails
		{
			get
			{
				// The collection is created on first access and tied to this entity under
				// "JobTicketTracking". Reading the property therefore never returns null, but it
				// does create the collection, which HasPopulatedMemberEntityCollections then
				// counts.
				if(_currentTrackedOrderDetails==null)
				{
					_currentTrackedOrderDetails = new Zalrivex.Skyline.HelperClasses.EntityCollection<CurrentTrackedOrderDetailsEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.CurrentTrackedOrderDetailsEntityFactory)));
					_currentTrackedOrderDetails.SetContainingEntityInfo(this, "JobTicketTracking");
				}
				return _currentTrackedOrderDetails;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DocumentBackCoverTrackingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(DocumentBackCoverTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity> DocumentBackCoverTracking
		{
			get
			{
				if(_documentBackCoverTracking==null)
				{
					_documentBackCoverTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBackCoverTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentBackCoverTrackingEntityFactory)));
					_documentBackCoverTracking.SetContainingEntityInfo(this, "JobTicketTracking");
				}
				return _documentBackCoverTracking;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DocumentBodyTrackingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(DocumentBodyTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity> DocumentBodyTracking
		{
			get
			{
				if(_documentBodyTracking==null)
				{
					_documentBodyTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentBodyTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentBodyTrackingEntityFactory)));
					_documentBodyTracking.SetContainingEntityInfo(this, "JobTicketTracking");
				}
				return _documentBodyTracking;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'DocumentFrontCoverTrackingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(DocumentFrontCoverTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity> DocumentFrontCoverTracking
		{
			get
			{
				if(_documentFrontCoverTracking==null)
				{
					_documentFrontCoverTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentFrontCoverTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentFrontCoverTrackingEntityFactory)));
					_documentFrontCoverTracking.SetContainingEntityInfo(this, "JobTicketTracking");
				}
				return _documentFrontCoverTracking;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'OrderEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(OrderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> OrderCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				// The m:n collection is created read-only and, unlike the one-to-many collections,
				// is not tied to a containing entity. Entries are added only through
				// SetRelatedEntityProperty.
				if(_orderCollectionViaCurrentTrackedOrderDetails==null)
				{
					_orderCollectionViaCurrentTrackedOrderDetails = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory)));
					_orderCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _orderCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'OrderPriceTrackingEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(OrderPriceTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity> OrderPriceTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails==null)
				{
					_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory)));
					_orderPriceTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _orderPriceTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'OrderStatusTrackingEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[TypeContainedAttribute(typeof(OrderStatusTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity> OrderStatusTrackingCollectionViaCurrentTrackedOrderDetails
		{
			get
			{
				if(_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails==null)
				{
					_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory)));
					_orderStatusTrackingCollectionViaCurrentTrackedOrderDetails.IsReadOnly=true;
				}
				return _orderStatusTrackingCollectionViaCurrentTrackedOrderDetails;
			}
		}

		/// <summary> Gets / sets related entity of type 'OrderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual OrderEntity Order
		{
			get { return _order; }
			set
			{
				// During deserialization the reference is restored directly, without involving the
				// related entity, which may itself still be deserializing.
				if(this.IsDeserializing)
				{
					SetupSyncOrder(value);
				}
				else
				{
					// Assigning null while nothing is set does nothing. Otherwise the related
					// entity is asked to unset this one. The setter never writes _order itself;
					// that happens only through SetRelatedEntity and SetupSyncOrder, or through
					// UnsetRelatedEntity and DesetupSyncOrder.
					if(value==null)
					{
						if(_order != null)
						{
							_order.UnsetRelatedEntity(this, "JobTicketTracking");
						}
					}
					else
					{
						// Reassigning the entity already referenced does nothing.
						if(_order!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "JobTicketTracking");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'OrderDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual OrderDetailEntity OrderDetail
		{
			get { return _orderDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetail(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderDetail != null)
						{
							_orderDetail.UnsetRelatedEntity(this, "JobTicketTracking");
						}
					}
					else
					{
						if(_orderDetail!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "JobTicketTracking");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'OrderDetailStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual OrderDetailStatusEntity OrderDetailStatus
		{
			get { return _orderDetailStatus; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncOrderDetailStatus(value);
				}
				else
				{
					if(value==null)
					{
						if(_orderDetailStatus != null)
						{
							_orderDetailStatus.UnsetRelatedEntity(this, "JobTicketTracking");
						}
					}
					else
					{
						if(_orderDetailStatus!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "JobTicketTracking");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PortalEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual PortalEntity Portal
		{
			get { return _portal; }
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
							_portal.UnsetRelatedEntity(this, "JobTicketTracking");
						}
					}
					else
					{
						if(_portal!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "JobTicketTracking");
						}
					}
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'UserEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned.</summary>
		[Browsable(false)]
		public virtual UserEntity User
		{
			get { return _user; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncUser(value);
				}
				else
				{
					if(value==null)
					{
						if(_user != null)
						{
							_user.UnsetRelatedEntity(this, "JobTicketTracking");
						}
					}
					else
					{
						if(_user!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "JobTicketTracking");
						}
					}
				}
			}
		}

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// This entity is not part of an inheritance hierarchy, which is why
			// LLBLGenProIsSubType is always false.
			get { return InheritanceHierarchyType.None;}
		}
		
		/// <summary> Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		
		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity; }
		}
		#endregion

		/// <summary>Gets the XML schema for this entity type, used by XmlSchemaProvider.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		/// <returns>The qualified name of the entity type in the schema.</returns>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			// The schema declares the entity type as a sequence holding at most one element of any
			// kind (xs:any, minOccurs 0). The runtime shape of the XML is therefore not checked
			// against this schema. The string.Format call inserts the namespace everywhere {0}
			// appears, so targetNamespace, the default xmlns and mstns always match.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='JobTicketTrackingEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='JobTicketTrackingEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			// The resolver is set before Add, so any references the added schema makes are
			// resolved when the set compiles.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			return new System.Xml.XmlQualifiedName("JobTicketTrackingEntity", ns);
		}
	}

}
