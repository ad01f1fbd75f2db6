using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Printstation'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public class PrintstationEntity : CommonEntityBase, ISerializable
	{
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> _orderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity> _orderStatusTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity> _prinstationGroup;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity> _printLocation;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity> _printStationPortal;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> _documentCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity> _groupCollectionViaPrinstationGroup;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> _orderCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> _orderDetailCollectionViaOrderStatusTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaOrderStatusTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> _portalCollectionViaPrintStationPortal;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> _productCollectionViaOrderDetail;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> _userCollectionViaOrderStatusTracking;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>All names of fields mapped onto a relation. Usable for SetRelatedEntity for example</summary>
		public static class MemberNames
		{
			/// <summary>Member name OrderDetail</summary>
			public static readonly string OrderDetail = "OrderDetail";
			/// <summary>Member name OrderStatusTracking</summary>
			public static readonly string OrderStatusTracking = "OrderStatusTracking";
			/// <summary>Member name PrinstationGroup</summary>
			public static readonly string PrinstationGroup = "PrinstationGroup";
			/// <summary>Member name PrintLocation</summary>
			public static readonly string PrintLocation = "PrintLocation";
			/// <summary>Member name PrintStationPortal</summary>
			public static readonly string PrintStationPortal = "PrintStationPortal";
			/// <summary>Member name DocumentCollectionViaOrderDetail</summary>
			public static readonly string DocumentCollectionViaOrderDetail = "DocumentCollectionViaOrderDetail";
			/// <summary>Member name GroupCollectionViaPrinstationGroup</summary>
			public static readonly string GroupCollectionViaPrinstationGroup = "GroupCollectionViaPrinstationGroup";
			/// <summary>Member name OrderCollectionViaOrderDetail</summary>
			public static readonly string OrderCollectionViaOrderDetail = "OrderCollectionViaOrderDetail";
			/// <summary>Member name OrderDetailCollectionViaOrderStatusTracking</summary>
			public static readonly string OrderDetailCollectionViaOrderStatusTracking = "OrderDetailCollectionViaOrderStatusTracking";
			/// <summary>Member name OrderDetailStatusCollectionViaOrderDetail</summary>
			public static readonly string OrderDetailStatusCollectionViaOrderDetail = "OrderDetailStatusCollectionViaOrderDetail";
			/// <summary>Member name OrderDetailStatusCollectionViaOrderStatusTracking</summary>
			public static readonly string OrderDetailStatusCollectionViaOrderStatusTracking = "OrderDetailStatusCollectionViaOrderStatusTracking";
			/// <summary>Member name PortalCollectionViaPrintStationPortal</summary>
			public static readonly string PortalCollectionViaPrintStationPortal = "PortalCollectionViaPrintStationPortal";
			/// <summary>Member name ProductCollectionViaOrderDetail</summary>
			public static readonly string ProductCollectionViaOrderDetail = "ProductCollectionViaOrderDetail";
			/// <summary>Member name UserCollectionViaOrderStatusTracking</summary>
			public static readonly string UserCollectionViaOrderStatusTracking = "UserCollectionViaOrderStatusTracking";
		}

		#region Static Class Constructor
	
		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static PrintstationEntity()
		{
			// Runs before the first instance or static member is used, so the custom-property
			// tables are never null when read.
			SetupCustomPropertyHashtables();
		}
		#endregion
		
		/// <summary> CTor</summary>
		public PrintstationEntity():base("PrintstationEntity")
		{
			// A new entity with an empty fields set and no validator.
			this.InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrintstationEntity(IEntityFields2 fields):base("PrintstationEntity")
		{
			// Framework path: the supplied fields object is used as it is, not created through
			// CreateFields.
			this.InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this PrintstationEntity</param>
		public PrintstationEntity(IValidator validator):base("PrintstationEntity")
		{
			this.InitClassEmpty(validator, CreateFields());
		}
		
		/// <summary> CTor</summary>
		/// <param name="printstationId">PK value for Printstation which data should be fetched into this Printstation object</param>
		public PrintstationEntity(System.Guid printstationId):base("PrintstationEntity")
		{
			this.InitClassEmpty(null, CreateFields());
			// Only the primary key field is set. The entity stays new, and no data is fetched by
			// this constructor.
			this.PrintstationId = printstationId;
		}

		/// <summary> CTor</summary>
		/// <param name="printstationId">PK value for Printstation which data should be fetched into this Printstation object</param>
		/// <param name="validator">The custom validator object for this PrintstationEntity</param>
		public PrintstationEntity(System.Guid printstationId, IValidator validator):base("PrintstationEntity")
		{
			this.InitClassEmpty(validator, CreateFields());
			// Same as the key-only constructor, but with a validator attached before the key is
			// assigned.
			this.PrintstationId = printstationId;
		}

		/// <summary> Private CTor, for (de)serialization </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrintstationEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Keys read here must match those written in GetObjectData. In Fast mode the
			// collections come back through GetFromMemberEntityCollectionsQueue instead.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The value may be null when the collection was empty or the entity was marked for
				// deletion at serialization time.
				_orderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>));
				_orderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>)info.GetValue("_orderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>));
				_prinstationGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity>)info.GetValue("_prinstationGroup", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity>));
				_printLocation = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity>)info.GetValue("_printLocation", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity>));
				_printStationPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>)info.GetValue("_printStationPortal", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>));
				_documentCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>)info.GetValue("_documentCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>));
				_groupCollectionViaPrinstationGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity>)info.GetValue("_groupCollectionViaPrinstationGroup", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity>));
				_orderCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
				_orderDetailCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>));
				_orderDetailStatusCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>));
				_orderDetailStatusCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>));
				_portalCollectionViaPrintStationPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPrintStationPortal", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>));
				_productCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaOrderDetail", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>));
				_userCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
				
				// Runs after every collection field has been assigned, so the fix-up sees the
				// restored related collections.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field is changed. </summary>
		/// <param name="fieldIndex">The fieldindex of the field which has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// No FK fields live on this entity, so nothing is added to the base behaviour.
			base.PerformDesyncSetupFKFieldChange(fieldIndex);
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in. </summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in corresponding with this entity.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			// The provider is a single shared instance for the whole project.
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			switch(propertyName)
			{
				case "OrderDetail":
					// The cast throws InvalidCastException if the prefetch path delivers an entity
					// of another type for this name.
					this.OrderDetail.Add((OrderDetailEntity)entity);
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking.Add((OrderStatusTrackingEntity)entity);
					break;
				case "PrinstationGroup":
					this.PrinstationGroup.Add((PrinstationGroupEntity)entity);
					break;
				case "PrintLocation":
					this.PrintLocation.Add((PrintLocationEntity)entity);
					break;
				case "PrintStationPortal":
					this.PrintStationPortal.Add((PrintStationPortalEntity)entity);
					break;
				case "DocumentCollectionViaOrderDetail":
					// The Via collections are kept read-only for callers. The flag is lifted only
					// while the prefetch logic adds a fetched entity and is set again straight
					// after, so user code cannot add to a derived m:n set.
					this.DocumentCollectionViaOrderDetail.IsReadOnly = false;
					this.DocumentCollectionViaOrderDetail.Add((DocumentEntity)entity);
					this.DocumentCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "GroupCollectionViaPrinstationGroup":
					this.GroupCollectionViaPrinstationGroup.IsReadOnly = false;
					this.GroupCollectionViaPrinstationGroup.Add((GroupEntity)entity);
					this.GroupCollectionViaPrinstationGroup.IsReadOnly = true;
					break;
				case "OrderCollectionViaOrderDetail":
					this.OrderCollectionViaOrderDetail.IsReadOnly = false;
					this.OrderCollectionViaOrderDetail.Add((OrderEntity)entity);
					this.OrderCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "OrderDetailCollectionViaOrderStatusTracking":
					this.OrderDetailCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.OrderDetailCollectionViaOrderStatusTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaOrderDetail":
					this.OrderDetailStatusCollectionViaOrderDetail.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaOrderDetail.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaOrderDetail.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaOrderStatusTracking":
					this.OrderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaOrderStatusTracking.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "PortalCollectionViaPrintStationPortal":
					this.PortalCollectionViaPrintStationPortal.IsReadOnly = false;
					this.PortalCollectionViaPrintStationPortal.Add((PortalEntity)entity);
					this.PortalCollectionViaPrintStationPortal.IsReadOnly = true;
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
				// Property names this entity does not know are ignored without error.
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity with a field of the type specified. It uses fieldName to determine the field in this entity to test. </summary>
		/// <param name="fieldName">Name of the field of this entity to test if it's mapped on a relation. The relation is then returned.</param>
		/// <returns>the mapped relations on a field with name fieldName, or null if the field with the name specified isn't mapped on a relation</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets the relations of this entity with a field of the type specified. It uses fieldName to determine the field in this entity to test. Static version.</summary>
		/// <param name="fieldName">Name of the field of this entity to test if it's mapped on a relation. The relation is then returned.</param>
		/// <returns>the mapped relations on a field with name fieldName, or null if the field with the name specified isn't mapped on a relation</returns>
		public static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, never null. Callers that index
			// [0], like the prefetch properties, expect one of the known names.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "OrderDetail":
					toReturn.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId);
					break;
				case "OrderStatusTracking":
					toReturn.Add(PrintstationEntity.Relations.OrderStatusTrackingEntityUsingPrinstationId);
					break;
				case "PrinstationGroup":
					toReturn.Add(PrintstationEntity.Relations.PrinstationGroupEntityUsingPrinstationId);
					break;
				case "PrintLocation":
					toReturn.Add(PrintstationEntity.Relations.PrintLocationEntityUsingPrintstationId);
					break;
				case "PrintStationPortal":
					toReturn.Add(PrintstationEntity.Relations.PrintStationPortalEntityUsingPrintStationId);
					break;
				case "DocumentCollectionViaOrderDetail":
					// The m:n path is built as two joins. This entity is aliased
					// "PrintstationEntity__" and the intermediate table "OrderDetail_". The
					// GetRelationInfo...Via... filters compare PrintstationId under the same
					// "PrintstationEntity__" alias, so renaming it here breaks those filters.
					toReturn.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId, "PrintstationEntity__", "OrderDetail_", JoinHint.None);
					// The second hop leaves the end alias empty, so the target Document entity is
					// queried without an alias and the fetched rows map straight onto
					// DocumentEntity.
					toReturn.Add(OrderDetailEntity.Relations.DocumentEntityUsingDocumentId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "GroupCollectionViaPrinstationGroup":
					// Same two-hop aliasing as the Document path, through the PrinstationGroup
					// table.
					toReturn.Add(PrintstationEntity.Relations.PrinstationGroupEntityUsingPrinstationId, "PrintstationEntity__", "PrinstationGroup_", JoinHint.None);
					toReturn.Add(PrinstationGroupEntity.Relations.GroupEntityUsingGroupId, "PrinstationGroup_", string.Empty, JoinHint.None);
					break;
				case "OrderCollectionViaOrderDetail":
					toReturn.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId, "PrintstationEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.OrderEntityUsingOrderId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaOrderStatusTracking":
					// Status-tracking paths join on the tracking row's PrinstationId column,
					// spelled as in the relation name.
					toReturn.Add(PrintstationEntity.Relations.OrderStatusTrackingEntityUsingPrinstationId, "PrintstationEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaOrderDetail":
					toReturn.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId, "PrintstationEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaOrderStatusTracking":
					toReturn.Add(PrintstationEntity.Relations.OrderStatusTrackingEntityUsingPrinstationId, "PrintstationEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				case "PortalCollectionViaPrintStationPortal":
					toReturn.Add(PrintstationEntity.Relations.PrintStationPortalEntityUsingPrintStationId, "PrintstationEntity__", "PrintStationPortal_", JoinHint.None);
					toReturn.Add(PrintStationPortalEntity.Relations.PortalEntityUsingPortalId, "PrintStationPortal_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaOrderDetail":
					toReturn.Add(PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId, "PrintstationEntity__", "OrderDetail_", JoinHint.None);
					toReturn.Add(OrderDetailEntity.Relations.ProductEntityUsingProductId, "OrderDetail_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaOrderStatusTracking":
					toReturn.Add(PrintstationEntity.Relations.OrderStatusTrackingEntityUsingPrinstationId, "PrintstationEntity__", "OrderStatusTracking_", JoinHint.None);
					toReturn.Add(OrderStatusTrackingEntity.Relations.UserEntityUsingUserId, "OrderStatusTracking_", string.Empty, JoinHint.None);
					break;
				// Names not mapped onto a relation fall through and return the empty collection.
				default:
					break;
			}
			return toReturn;
		}
		
		/// <summary>Returns true if the passed in propertyname is a property which represents a one-way relation (so without backreference), otherwise false.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays 0 and every answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection. This method looks
		/// up the field based on the relation number specified and will set the fields accordingly. Used by OR mapper logic.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				// Only the five 1:n collections are handled here. The m:n Via collections are not
				// set through this OR-mapper path.
				case "OrderDetail":
					this.OrderDetail.Add((OrderDetailEntity)relatedEntity);
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking.Add((OrderStatusTrackingEntity)relatedEntity);
					break;
				case "PrinstationGroup":
					this.PrinstationGroup.Add((PrinstationGroupEntity)relatedEntity);
					break;
				case "PrintLocation":
					this.PrintLocation.Add((PrintLocationEntity)relatedEntity);
					break;
				case "PrintStationPortal":
					this.PrintStationPortal.Add((PrintStationPortalEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property and clears the contents of the property. If the property is a collection, it will remove the entity specified from that collection, otherwise
		/// it will clear the contents of the collection. This method looks
		/// up the field based on the relation number specified and will set the fields accordingly. Used by OR mapper logic.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "OrderDetail":
					// Removal is handed to the base class. The flag tells it whether the removed
					// entity's own reference back to this entity should be signalled as well.
					base.PerformRelatedEntityRemoval(this.OrderDetail, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderStatusTracking":
					base.PerformRelatedEntityRemoval(this.OrderStatusTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrinstationGroup":
					base.PerformRelatedEntityRemoval(this.PrinstationGroup, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrintLocation":
					base.PerformRelatedEntityRemoval(this.PrintLocation, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrintStationPortal":
					base.PerformRelatedEntityRemoval(this.PrintStationPortal, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Gets a list of all entities this entity has pointers to, so directly related entities using RelationType.ManyToOne or RelationType.OneToOne</summary>
		/// <returns>List with all entities this entity has pointers to, empty list if there are none</returns>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Printstation has no m:1 or 1:1 relations of its own, so it points to no other entity
			// and the list is always empty.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which are depending on this entity, so entities which point to this entity using RelationType.ManyToOne or RelationType.OneToOne</summary>
		/// <returns>List with all entities which are depending on this entity, empty list if there are none</returns>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// No entity reaches this one through a 1:1 or m:1 relation declared here, so this list
			// is always empty too.
			var toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections that store related entities using a RelationType.OneToMany or RelationType.ManyToMany relation with this entity.</summary>
		/// <returns>List with all entity collections which store related entities to this entity.</returns>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the directly related 1:n collections are listed. Reading each property creates
			// an empty collection if none exists yet. The read-only m:n Via collections are left
			// out.
			var toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.OrderDetail);
			toReturn.Add(this.OrderStatusTracking);
			toReturn.Add(this.PrinstationGroup);
			toReturn.Add(this.PrintLocation);
			toReturn.Add(this.PrintStationPortal);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Fast optimization uses the queue-based methods below instead. This check must agree
			// with the one in the deserialization constructor, or the two sides read a different
			// set of keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it exists, holds at least one entity and this
				// entity is not marked for deletion. Otherwise null is stored, and the lazy getter
				// recreates an empty collection after deserialization.
				info.AddValue("_orderDetail", ((_orderDetail!=null) && (_orderDetail.Count>0) && !this.MarkedForDeletion)?_orderDetail:null);
				info.AddValue("_orderStatusTracking", ((_orderStatusTracking!=null) && (_orderStatusTracking.Count>0) && !this.MarkedForDeletion)?_orderStatusTracking:null);
				info.AddValue("_prinstationGroup", ((_prinstationGroup!=null) && (_prinstationGroup.Count>0) && !this.MarkedForDeletion)?_prinstationGroup:null);
				info.AddValue("_printLocation", ((_printLocation!=null) && (_printLocation.Count>0) && !this.MarkedForDeletion)?_printLocation:null);
				info.AddValue("_printStationPortal", ((_printStationPortal!=null) && (_printStationPortal.Count>0) && !this.MarkedForDeletion)?_printStationPortal:null);
				info.AddValue("_documentCollectionViaOrderDetail", ((_documentCollectionViaOrderDetail!=null) && (_documentCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_documentCollectionViaOrderDetail:null);
				info.AddValue("_groupCollectionViaPrinstationGroup", ((_groupCollectionViaPrinstationGroup!=null) && (_groupCollectionViaPrinstationGroup.Count>0) && !this.MarkedForDeletion)?_groupCollectionViaPrinstationGroup:null);
				info.AddValue("_orderCollectionViaOrderDetail", ((_orderCollectionViaOrderDetail!=null) && (_orderCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_orderCollectionViaOrderDetail:null);
				info.AddValue("_orderDetailCollectionViaOrderStatusTracking", ((_orderDetailCollectionViaOrderStatusTracking!=null) && (_orderDetailCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailCollectionViaOrderStatusTracking:null);
				info.AddValue("_orderDetailStatusCollectionViaOrderDetail", ((_orderDetailStatusCollectionViaOrderDetail!=null) && (_orderDetailStatusCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_orderDetailStatusCollectionViaOrderDetail:null);
				info.AddValue("_orderDetailStatusCollectionViaOrderStatusTracking", ((_orderDetailStatusCollectionViaOrderStatusTracking!=null) && (_orderDetailStatusCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailStatusCollectionViaOrderStatusTracking:null);
				info.AddValue("_portalCollectionViaPrintStationPortal", ((_portalCollectionViaPrintStationPortal!=null) && (_portalCollectionViaPrintStationPortal.Count>0) && !this.MarkedForDeletion)?_portalCollectionViaPrintStationPortal:null);
				info.AddValue("_productCollectionViaOrderDetail", ((_productCollectionViaOrderDetail!=null) && (_productCollectionViaOrderDetail.Count>0) && !this.MarkedForDeletion)?_productCollectionViaOrderDetail:null);
				info.AddValue("_userCollectionViaOrderStatusTracking", ((_userCollectionViaOrderStatusTracking!=null) && (_userCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion)?_userCollectionViaOrderStatusTracking:null);
			}
			// Base field data is written after the collections whatever the optimization mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Adds the member collections of this entity to the queue specified</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first. The order of the fourteen Enqueue calls here must
			// match the Dequeue order in GetFromMemberEntityCollectionsQueue and the slot order in
			// CreateMemberEntityCollectionsQueue.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Null collections are enqueued as null, so every slot position stays fixed.
			collectionsQueue.Enqueue(_orderDetail);
			collectionsQueue.Enqueue(_orderStatusTracking);
			collectionsQueue.Enqueue(_prinstationGroup);
			collectionsQueue.Enqueue(_printLocation);
			collectionsQueue.Enqueue(_printStationPortal);
			collectionsQueue.Enqueue(_documentCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_groupCollectionViaPrinstationGroup);
			collectionsQueue.Enqueue(_orderCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_orderDetailCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaOrderStatusTracking);
			collectionsQueue.Enqueue(_portalCollectionViaPrintStationPortal);
			collectionsQueue.Enqueue(_productCollectionViaOrderDetail);
			collectionsQueue.Enqueue(_userCollectionViaOrderStatusTracking);
		}

		/// <summary>Dequeues the member collections from the queue specified</summary>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue)
		{
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue exactly. Swapping two lines
			// assigns a collection to the wrong field, or fails the cast when the element types
			// differ.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// A dequeued null leaves the field null, and the lazy getter creates an empty
			// collection on first access.
			_orderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>) collectionsQueue.Dequeue();
			_orderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>) collectionsQueue.Dequeue();
			_prinstationGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity>) collectionsQueue.Dequeue();
			_printLocation = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity>) collectionsQueue.Dequeue();
			_printStationPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>) collectionsQueue.Dequeue();
			_documentCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>) collectionsQueue.Dequeue();
			_groupCollectionViaPrinstationGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity>) collectionsQueue.Dequeue();
			_orderCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>) collectionsQueue.Dequeue();
			_orderDetailCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>) collectionsQueue.Dequeue();
			_orderDetailStatusCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>) collectionsQueue.Dequeue();
			_orderDetailStatusCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>) collectionsQueue.Dequeue();
			_portalCollectionViaPrintStationPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>) collectionsQueue.Dequeue();
			_productCollectionViaOrderDetail = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>) collectionsQueue.Dequeue();
			_userCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Any collection that has been created counts as populated, even when it holds no
			// entities.
			if (_orderDetail != null)
			{
				return true;
			}
			if (_orderStatusTracking != null)
			{
				return true;
			}
			if (_prinstationGroup != null)
			{
				return true;
			}
			if (_printLocation != null)
			{
				return true;
			}
			if (_printStationPortal != null)
			{
				return true;
			}
			if (_documentCollectionViaOrderDetail != null)
			{
				return true;
			}
			if (_groupCollectionViaPrinstationGroup != null)
			{
				return true;
			}
			if (_orderCollectionViaOrderDetail != null)
			{
				return true;
			}
			if (_orderDetailCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if (_orderDetailStatusCollectionViaOrderDetail != null)
			{
				return true;
			}
			if (_orderDetailStatusCollectionViaOrderStatusTracking != null)
			{
				return true;
			}
			if (_portalCollectionViaPrintStationPortal != null)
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
			// Reached only when all fourteen collections are still null.
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			// requiredQueue holds one flag per collection slot, in the same order as the Enqueue
			// calls below, after the base class has consumed its own flags.
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// A false flag puts null in the slot, so that collection stays uncreated.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrinstationGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintLocationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintStationPortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.GroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))) : null);
			// This slot and the first one both hold OrderDetailEntity collections. They differ
			// only by position: the first is the direct 1:n set, this one is the set reached
			// through OrderStatusTracking.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))) : null);
			// Two consecutive OrderDetailStatus slots. This one is the path through OrderDetail,
			// the next the path through OrderStatusTracking.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		public override Dictionary<string, object> GetRelatedData()
		{
			// Every name is added even when its collection is null. Consumers get the value null,
			// never a missing key.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("OrderDetail", _orderDetail);
			toReturn.Add("OrderStatusTracking", _orderStatusTracking);
			toReturn.Add("PrinstationGroup", _prinstationGroup);
			toReturn.Add("PrintLocation", _printLocation);
			toReturn.Add("PrintStationPortal", _printStationPortal);
			toReturn.Add("DocumentCollectionViaOrderDetail", _documentCollectionViaOrderDetail);
			toReturn.Add("GroupCollectionViaPrinstationGroup", _groupCollectionViaPrinstationGroup);
			toReturn.Add("OrderCollectionViaOrderDetail", _orderCollectionViaOrderDetail);
			toReturn.Add("OrderDetailCollectionViaOrderStatusTracking", _orderDetailCollectionViaOrderStatusTracking);
			toReturn.Add("OrderDetailStatusCollectionViaOrderDetail", _orderDetailStatusCollectionViaOrderDetail);
			toReturn.Add("OrderDetailStatusCollectionViaOrderStatusTracking", _orderDetailStatusCollectionViaOrderStatusTracking);
			toReturn.Add("PortalCollectionViaPrintStationPortal", _portalCollectionViaPrintStationPortal);
			toReturn.Add("ProductCollectionViaOrderDetail", _productCollectionViaOrderDetail);
			toReturn.Add("UserCollectionViaOrderStatusTracking", _userCollectionViaOrderStatusTracking);
			return toReturn;
		}

		/// <summary> Adds the internals to the active context. </summary>
		protected override void AddInternalsToContext()
		{
			// Collections not yet created are skipped. One created later by a getter is not joined
			// to the context by this call.
			if(_orderDetail!=null)
			{
				_orderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderStatusTracking!=null)
			{
				_orderStatusTracking.ActiveContext = this.ActiveContext;
			}
			if(_prinstationGroup!=null)
			{
				_prinstationGroup.ActiveContext = this.ActiveContext;
			}
			if(_printLocation!=null)
			{
				_printLocation.ActiveContext = this.ActiveContext;
			}
			if(_printStationPortal!=null)
			{
				_printStationPortal.ActiveContext = this.ActiveContext;
			}
			if(_documentCollectionViaOrderDetail!=null)
			{
				_documentCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_groupCollectionViaPrinstationGroup!=null)
			{
				_groupCollectionViaPrinstationGroup.ActiveContext = this.ActiveContext;
			}
			if(_orderCollectionViaOrderDetail!=null)
			{
				_orderCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderDetailCollectionViaOrderStatusTracking!=null)
			{
				_orderDetailCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaOrderDetail!=null)
			{
				_orderDetailStatusCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaOrderStatusTracking!=null)
			{
				_orderDetailStatusCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}
			if(_portalCollectionViaPrintStationPortal!=null)
			{
				_portalCollectionViaPrintStationPortal.ActiveContext = this.ActiveContext;
			}
			if(_productCollectionViaOrderDetail!=null)
			{
				_productCollectionViaOrderDetail.ActiveContext = this.ActiveContext;
			}
			if(_userCollectionViaOrderStatusTracking!=null)
			{
				_userCollectionViaOrderStatusTracking.ActiveContext = this.ActiveContext;
			}
		}

		/// <summary> Determines whether the entity is in an inheritance hierarchy, and of which type.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use IPredicateExpression</returns>
		/// <remarks>The returned IPredicateExpression doesn't contain any information about this entity by itself, you'll have to add this entity's
		/// relations manually to make it into a usable expression. </remarks>
		public IPredicateExpression ConstructFilterForUCServerName()
		{
			var toReturn = new PredicateExpression();
			// This predicate form takes no explicit value, so it compares the ServerName field
			// with the current value held in this entity's ServerName field. Set ServerName before
			// calling.
			toReturn.Add(new FieldCompareValuePredicate(this.Fields[(int)PrintstationFieldIndex.ServerName], null, ComparisonOperator.Equal));
			return toReturn;
		}
		
		/// <summary> Returns true if the original value for the field with the fieldindex passed in is NULL </summary>
		/// <param name="fieldIndex">Index of the field to test if its original value is NULL</param>
		/// <returns>true if the field's original value is NULL, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PrintstationFieldIndex fieldIndex)
		{
			// Reads the IsNull flag of the field object itself, through the IEntityFieldCore
			// interface.
			return ((IEntityFieldCore)this.Fields[(int)fieldIndex]).IsNull;
		}
		
		/// <summary> Returns true if the current value for the field with the fieldindex passed in is NULL </summary>
		/// <param name="fieldIndex">Index of the field to test if its current value is NULL</param>
		/// <returns>true if the field's current value is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PrintstationFieldIndex fieldIndex)
		{
			// Checks the value currently held for the field, which may differ from the value that
			// was fetched.
			return this.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
		/// <summary>Gets all relations of the PrintstationEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			return new Zalrivex.Skyline.RelationClasses.PrintstationRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection OrderDetail</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters OrderDetail rows on their PrintstationId column equal to this entity's key.
			// The filter is built from the value at call time, so later key changes are not
			// reflected.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection OrderStatusTracking</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderStatusTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The OrderStatusTracking side names its column PrinstationId. It is compared with
			// this entity's PrintstationId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderStatusTrackingFields.PrinstationId, null, ComparisonOperator.Equal, this.PrintstationId));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection PrinstationGroup</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrinstationGroup()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrinstationGroupFields.PrinstationId, null, ComparisonOperator.Equal, this.PrintstationId));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection PrintLocation</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintLocation()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintLocationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection PrintStationPortal</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintStationPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// PrintStationPortal spells its key column PrintStationId. It is matched against this
			// entity's PrintstationId.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintStationPortalFields.PrintStationId, null, ComparisonOperator.Equal, this.PrintstationId));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection DocumentCollectionViaOrderDetail</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDocumentCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter alone is not enough for m:n paths. Both joins are added first, so the
			// predicate below can refer to the aliased Printstation table.
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("DocumentCollectionViaOrderDetail"));
			// The alias "PrintstationEntity__" must match the start alias from
			// GetRelationsForField. Without it the predicate names a table the query does not
			// contain.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection GroupCollectionViaPrinstationGroup</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoGroupCollectionViaPrinstationGroup()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("GroupCollectionViaPrinstationGroup"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection OrderCollectionViaOrderDetail</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection OrderDetailCollectionViaOrderStatusTracking</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaOrderStatusTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderDetailCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection OrderDetailStatusCollectionViaOrderDetail</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderDetailStatusCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection OrderDetailStatusCollectionViaOrderStatusTracking</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaOrderStatusTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("OrderDetailStatusCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection PortalCollectionViaPrintStationPortal</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalCollectionViaPrintStationPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("PortalCollectionViaPrintStationPortal"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection ProductCollectionViaOrderDetail</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaOrderDetail()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("ProductCollectionViaOrderDetail"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		
		/// <summary>Gets a predicate which can be used to filter the entities in the related collection UserCollectionViaOrderStatusTracking</summary>
		/// <returns>IRelationPredicateBucket with predicates based on fields in this entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaOrderStatusTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(this.GetRelationsForFieldOfType("UserCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintstationFields.PrintstationId, null, ComparisonOperator.Equal, this.PrintstationId, "PrintstationEntity__"));
			return bucket;
		}
		

		/// <summary>Creates the IEntityFields2 object this Entity type uses to get information about fields. The inheritances set in the designer
		/// are passed through to the fields object.</summary>
		/// <returns>Already created fields collection.</returns>
		protected virtual IEntityFields2 CreateFields()
		{
			// Builds a fresh fields object per entity, so no field values are shared between
			// instances.
			return EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.PrintstationEntity);
		}


		/// <summary>Creates a new ITypeDefaultValue instance which is used by this entity to produce default values for fields. If none is set, a new instance of TypeDefaultValue is produced.</summary>
		/// <returns>ITypeDefaultValue implementation.</returns>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// Supplies the defaults used when a field read through GetValue is null.
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}
		
		/// <summary>Creates a new IEntityFactory2 instance which is used by the entity to create a new object of the correct type when deserializing. The factory is
		/// assigned to the BaseEntityFactory property of IEntity.</summary>
		/// <returns>IEntityFactory2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Used when deserializing to recreate this entity type. The factory comes from a
			// shared cache rather than being created each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory));
		}

		/// <summary>Initializes the class members. Called by all constructors.</summary>
		protected virtual void InitClassMembers()
		{
			// All collections start null and are created lazily by their getters. This keeps
			// unfetched relations cheap and lets HasPopulatedMemberEntityCollections report false.
			_orderDetail = null;
			_orderStatusTracking = null;
			_prinstationGroup = null;
			_printLocation = null;
			_printStationPortal = null;
			_documentCollectionViaOrderDetail = null;
			_groupCollectionViaPrinstationGroup = null;
			_orderCollectionViaOrderDetail = null;
			_orderDetailCollectionViaOrderStatusTracking = null;
			_orderDetailStatusCollectionViaOrderDetail = null;
			_orderDetailStatusCollectionViaOrderStatusTracking = null;
			_portalCollectionViaPrintStationPortal = null;
			_productCollectionViaOrderDetail = null;
			_userCollectionViaOrderStatusTracking = null;

			// Runs after the collection fields are reset, so anything injected is not overwritten
			// by the resets above.
			PerformDependencyInjection();

			// The hook runs last, once members and injection are complete.
			OnInitClassMembersComplete();
		}
		#region Custom Property Hashtable Setup
		/// <summary> Initializes all hashtables with custom field attributes </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The static tables are filled once per AppDomain, from the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			// Each of the four fields gets its own empty name-value table. Lookups by field name
			// therefore find a dictionary, not a missing key.
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrintstationId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("ServerName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Preferences", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Culture", fieldHashtable);
		}

		#endregion

		/// <summary>Initializes the class members</summary>
		protected virtual void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Order matters here. Fields must be assigned before IsNew and the validator are set,
			// and InitClassMembers runs only after Fields, Validator and IsNew are in place.
			OnInitializing();
			this.Fields = fields;
			// Every constructor path marks the entity as new, including those that set the primary
			// key. An entity built from a key still has to be fetched before it reflects stored
			// data.
			this.IsNew = true;

			Validator = validator;
			InitClassMembers();


			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>
		/// The relations object holding all relations of this entity with other entity classes.
		/// </summary>
		public static Zalrivex.Skyline.RelationClasses.PrintstationRelations Relations
		{
			// A new relations object is returned on each read. This is what keeps the SetAliases
			// calls in the prefetch properties from leaking into other queries.
			get	{ return new Zalrivex.Skyline.RelationClasses.PrintstationRelations(); }
		}
		/// <summary>Gets the custom properties for this entity type.</summary>
		/// <remarks>Runtime only property</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// The dictionary is shared by all instances and not copied, so changes made through it
			// are seen everywhere.
			get { return _customProperties;}
		}


		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'OrderDetail'.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetail
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this 1:n
			// name. The element uses a fresh, empty collection with the OrderDetail factory.
			get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))), (IEntityRelation)GetRelationsForField("OrderDetail")[0], (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, null, null, "OrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'OrderStatusTracking'.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderStatusTracking
		{
			get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("OrderStatusTracking")[0], (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.OrderStatusTrackingEntity, 0, null, null, null, null, "OrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'PrinstationGroup'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrinstationGroup
		{
			get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrinstationGroupEntityFactory))), (IEntityRelation)GetRelationsForField("PrinstationGroup")[0], (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.PrinstationGroupEntity, 0, null, null, null, null, "PrinstationGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'PrintLocation'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintLocation
		{
			get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintLocationEntityFactory))), (IEntityRelation)GetRelationsForField("PrintLocation")[0], (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.PrintLocationEntity, 0, null, null, null, null, "PrintLocation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'PrintStationPortal'.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintStationPortal
		{
			get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintStationPortalEntityFactory))), (IEntityRelation)GetRelationsForField("PrintStationPortal")[0], (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.PrintStationPortalEntity, 0, null, null, null, null, "PrintStationPortal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'Document' via OrderDetail.</summary>
		public static IPrefetchPathElement2 PrefetchPathDocumentCollectionViaOrderDetail
		{
			get
			{
				// The Relations property builds a new PrintstationRelations on every call.
				// SetAliases on the next line therefore changes only this relation object and no
				// shared instance.
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId;
				// The end alias "OrderDetail_" must equal the start alias of the second relation
				// returned by GetRelationsForField("DocumentCollectionViaOrderDetail"). Otherwise
				// the prefetch query joins the intermediate table under two different names.
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				// For m:n prefetching, the intermediate relation goes in the relation slot, and
				// the full two-hop relation set from GetRelationsForField goes in the
				// extra-relations argument. The element is flagged ManyToMany so the fetched
				// Documents are merged through the OrderDetail rows.
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.DocumentEntity, 0, null, null, GetRelationsForField("DocumentCollectionViaOrderDetail"), null, "DocumentCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'Group' via PrinstationGroup.</summary>
		public static IPrefetchPathElement2 PrefetchPathGroupCollectionViaPrinstationGroup
		{
			get
			{
				// A fresh relation object is used here too, so the alias set below affects only
				// this prefetch element.
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.PrinstationGroupEntityUsingPrinstationId;
				// "PrinstationGroup_" has to match the alias that GetRelationsForField gives the
				// PrinstationGroup hop for this m:n path.
				intermediateRelation.SetAliases(string.Empty, "PrinstationGroup_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.GroupEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.GroupEntity, 0, null, null, GetRelationsForField("GroupCollectionViaPrinstationGroup"), null, "GroupCollectionViaPrinstationGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'Order' via OrderDetail.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId;
				// Same alias contract as the Document path: "OrderDetail_" ties this intermediate
				// relation to the OrderDetail-to-Order relation.
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaOrderDetail"), null, "OrderCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'OrderDetail' via OrderStatusTracking.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailCollectionViaOrderStatusTracking
		{
			get
			{
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.OrderStatusTrackingEntityUsingPrinstationId;
				// "OrderStatusTracking_" must match the alias used for the intermediate table in
				// GetRelationsForField("OrderDetailCollectionViaOrderStatusTracking").
				intermediateRelation.SetAliases(string.Empty, "OrderStatusTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, GetRelationsForField("OrderDetailCollectionViaOrderStatusTracking"), null, "OrderDetailCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'OrderDetailStatus' via OrderDetail.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId;
				// The alias must match the OrderDetail hop of the OrderDetailStatus path in
				// GetRelationsForField.
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaOrderDetail"), null, "OrderDetailStatusCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'OrderDetailStatus' via OrderStatusTracking.</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaOrderStatusTracking
		{
			get
			{
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.OrderStatusTrackingEntityUsingPrinstationId;
				// The alias must match the OrderStatusTracking hop of the OrderDetailStatus path.
				intermediateRelation.SetAliases(string.Empty, "OrderStatusTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaOrderStatusTracking"), null, "OrderDetailStatusCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'Portal' via PrintStationPortal.</summary>
		public static IPrefetchPathElement2 PrefetchPathPortalCollectionViaPrintStationPortal
		{
			get
			{
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.PrintStationPortalEntityUsingPrintStationId;
				// "PrintStationPortal_" must match the alias in
				// GetRelationsForField("PortalCollectionViaPrintStationPortal").
				intermediateRelation.SetAliases(string.Empty, "PrintStationPortal_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.PortalEntity, 0, null, null, GetRelationsForField("PortalCollectionViaPrintStationPortal"), null, "PortalCollectionViaPrintStationPortal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'Product' via OrderDetail.</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaOrderDetail
		{
			get
			{
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.OrderDetailEntityUsingPrintstationId;
				// The alias must match the OrderDetail hop of the Product path.
				intermediateRelation.SetAliases(string.Empty, "OrderDetail_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaOrderDetail"), null, "ProductCollectionViaOrderDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}
		/// <summary>Creates a new PrefetchPathElement2 object for prefetching the related entities of type 'User' via OrderStatusTracking.</summary>
		public static IPrefetchPathElement2 PrefetchPathUserCollectionViaOrderStatusTracking
		{
			get
			{
				IEntityRelation intermediateRelation = PrintstationEntity.Relations.OrderStatusTrackingEntityUsingPrinstationId;
				// The alias must match the OrderStatusTracking hop of the User path.
				intermediateRelation.SetAliases(string.Empty, "OrderStatusTracking_");
				return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaOrderStatusTracking"), null, "UserCollectionViaOrderStatusTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Read-only property</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, string> CustomPropertiesOfType
		{
			// Instance access to the shared static table. No per-instance copy is made.
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Read-only property</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>Read-only property</remarks>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Instance access to the shared static per-field tables, keyed by field name.
			get { return FieldsCustomProperties;}
		}
		/// <summary>Gets or sets the PrintstationId field.</summary>
	public virtual System.Guid PrintstationId
		{
			// The second argument makes GetValue return the type default for a null field. The
			// cast to Guid therefore needs a non-null value or that default.
			get { return (System.Guid)GetValue((int)PrintstationFieldIndex.PrintstationId, true); }
			set	{ SetValue((int)PrintstationFieldIndex.PrintstationId, value); }
		}
		/// <summary>Gets or sets the ServerName field.</summary>
	public virtual System.String ServerName
		{
			// The string fields may read as null when the stored value is null.
			get { return (System.String)GetValue((int)PrintstationFieldIndex.ServerName, true); }
			set	{ SetValue((int)PrintstationFieldIndex.ServerName, value); }
		}
		/// <summary>Gets or sets the Preferences field.</summary>
	public virtual System.String Preferences
		{
			get { return (System.String)GetValue((int)PrintstationFieldIndex.Preferences, true); }
			set	{ SetValue((int)PrintstationFieldIndex.Preferences, value); }
		}
		/// <summary>Gets or sets the Culture field.</summary>
	public virtual System.String Culture
		{
			get { return (System.String)GetValue((int)PrintstationFieldIndex.Culture, true); }
			set	{ SetValue((int)PrintstationFieldIndex.Culture, value); }
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> OrderDetail
		{
			get
			{
				// Created on first read. After that the same instance is returned until
				// serialization or the queue methods replace it.
				if(_orderDetail==null)
				{
					_orderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailEntityFactory)));
					// Registers this entity as the owner under the name "Printstation", so
					// entities added to the collection are linked back to this station.
					_orderDetail.SetContainingEntityInfo(this, "Printstation");
				}
				return _orderDetail;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderStatusTrackingEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderStatusTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity> OrderStatusTracking
		{
			get
			{
				if(_orderStatusTracking==null)
				{
					_orderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory)));
					_orderStatusTracking.SetContainingEntityInfo(this, "Printstation");
				}
				return _orderStatusTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrinstationGroupEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrinstationGroupEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity> PrinstationGroup
		{
			get
			{
				if(_prinstationGroup==null)
				{
					_prinstationGroup = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrinstationGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrinstationGroupEntityFactory)));
					_prinstationGroup.SetContainingEntityInfo(this, "Printstation");
				}
				return _prinstationGroup;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrintLocationEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrintLocationEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity> PrintLocation
		{
			get
			{
				if(_printLocation==null)
				{
					_printLocation = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintLocationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintLocationEntityFactory)));
					_printLocation.SetContainingEntityInfo(this, "Printstation");
				}
				return _printLocation;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrintStationPortalEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PrintStationPortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity> PrintStationPortal
		{
			get
			{
				if(_printStationPortal==null)
				{
					_printStationPortal = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintStationPortalEntityFactory)));
					_printStationPortal.SetContainingEntityInfo(this, "Printstation");
				}
				return _printStationPortal;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'DocumentEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(DocumentEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity> DocumentCollectionViaOrderDetail
		{
			get
			{
				if(_documentCollectionViaOrderDetail==null)
				{
					_documentCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<DocumentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DocumentEntityFactory)));
					// Through-collections are read-only because their contents come from the
					// intermediate table. Only the prefetch logic lifts the flag, briefly, to add
					// entities.
					_documentCollectionViaOrderDetail.IsReadOnly = true;
				}
				return _documentCollectionViaOrderDetail;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'GroupEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(GroupEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity> GroupCollectionViaPrinstationGroup
		{
			get
			{
				if(_groupCollectionViaPrinstationGroup==null)
				{
					_groupCollectionViaPrinstationGroup = new Zalrivex.Skyline.HelperClasses.EntityCollection<GroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.GroupEntityFactory)));
					_groupCollectionViaPrinstationGroup.IsReadOnly = true;
				}
				return _groupCollectionViaPrinstationGroup;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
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

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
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

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailStatusEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailStatusEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaOrderDetail
		{
			get
			{
				if(_orderDetailStatusCollectionViaOrderDetail==null)
				{
					_orderDetailStatusCollectionViaOrderDetail = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory)));
					_orderDetailStatusCollectionViaOrderDetail.IsReadOnly = true;
				}
				return _orderDetailStatusCollectionViaOrderDetail;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailStatusEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(OrderDetailStatusEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaOrderStatusTracking
		{
			get
			{
				if(_orderDetailStatusCollectionViaOrderStatusTracking==null)
				{
					_orderDetailStatusCollectionViaOrderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory)));
					_orderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly = true;
				}
				return _orderDetailStatusCollectionViaOrderStatusTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PortalEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(PortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> PortalCollectionViaPrintStationPortal
		{
			get
			{
				if(_portalCollectionViaPrintStationPortal==null)
				{
					_portalCollectionViaPrintStationPortal = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory)));
					_portalCollectionViaPrintStationPortal.IsReadOnly = true;
				}
				return _portalCollectionViaPrintStationPortal;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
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

		/// <summary>Gets the EntityCollection with the related entities of type 'UserEntity' which are related to this entity via a relation of type 'm:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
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




	
		/// <summary> Determines whether the entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			// Printstation is in no inheritance hierarchy, in line with
			// LLBLGenProIsInHierarchyOfType returning None.
			get { return false;}
		}

		/// <summary>Gets the entity type value of this entity.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// The integer value must match the EntityType used in the prefetch elements and in
			// CreateFields.
			get { return (int)Zalrivex.Skyline.EntityType.PrintstationEntity; }
		}
		#endregion

		
		#region Custom Entity code
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			// The XML namespace shared by the schema's targetNamespace, its default xmlns and the
			// qualified name returned. Keep all three in step.
			const string Namespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema declares the PrintstationEntity complex type as one optional xs:any
			// element. Any child content therefore validates, and the entity's own XML writer
			// decides what is written. If the type name or target namespace here changes, the
			// qualified name returned below must change with it, or XML serializers will refer to
			// a type that is not in the schema set.
			System.Xml.Schema.XmlSchema s1 = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(string.Format("<xs:schema id='PrintstationEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='PrintstationEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", Namespace)), null);
			// A resolver is set on the schema set before the schema is added, so that the
			// reference to the standard XML Schema namespace can be handled while the set is
			// compiled.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(s1);
			// This name and namespace must equal the complexType name and targetNamespace in the
			// schema string above. XmlSchemaProvider looks the type up by this pair.
			System.Xml.XmlQualifiedName complexTypeName = new System.Xml.XmlQualifiedName("PrintstationEntity", Namespace);
			return complexTypeName;
		}

		#endregion
	}
}
