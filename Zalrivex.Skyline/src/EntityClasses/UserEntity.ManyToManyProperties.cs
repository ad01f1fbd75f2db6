using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Entity class which represents the entity 'User'.<br/><br/></summary>
	public partial class UserEntity : CommonEntityBase, ISerializable
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		#region Nested type: MemberNames


		/// <summary>Member names as string literals grouped for use in relations and field names</summary>
		public static class MemberNames
		{
			/// <summary>Member name DeliveryTemplate</summary>
			public static readonly string DeliveryTemplate = "DeliveryTemplate";
			/// <summary>Member name Document</summary>
			public static readonly string Document = "Document";
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
			/// <summary>Member name Library</summary>
			public static readonly string Library = "Library";
			/// <summary>Member name Order_</summary>
			public static readonly string Order_ = "Order_";
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name OrderPriceTracking</summary>
			public static readonly string OrderPriceTracking = "OrderPriceTracking";
			/// <summary>Member name OrderStatusTracking</summary>
			public static readonly string OrderStatusTracking = "OrderStatusTracking";
			/// <summary>Member name PrintStationStaffPortal</summary>
			public static readonly string PrintStationStaffPortal = "PrintStationStaffPortal";
			/// <summary>Member name UserLibrary</summary>
			public static readonly string UserLibrary = "UserLibrary";
			/// <summary>Member name UserMediaTemplate</summary>
			public static readonly string UserMediaTemplate = "UserMediaTemplate";
			/// <summary>Member name UserTemplateLibrary</summary>
			public static readonly string UserTemplateLibrary = "UserTemplateLibrary";
			/// <summary>Member name DocumentStatusCollectionViaDocument</summary>
			public static readonly string DocumentStatusCollectionViaDocument = "DocumentStatusCollectionViaDocument";
			/// <summary>Member name FileTypeCollectionViaDocument</summary>
			public static readonly string FileTypeCollectionViaDocument = "FileTypeCollectionViaDocument";
			/// <summary>Member name LibraryCollectionViaUserLibrary</summary>
			public static readonly string LibraryCollectionViaUserLibrary = "LibraryCollectionViaUserLibrary";
			/// <summary>Member name LibraryCollectionViaDocument</summary>
			public static readonly string LibraryCollectionViaDocument = "LibraryCollectionViaDocument";
			/// <summary>Member name MediaTemplateCollectionViaUserMediaTemplate</summary>
			public static readonly string MediaTemplateCollectionViaUserMediaTemplate = "MediaTemplateCollectionViaUserMediaTemplate";
			/// <summary>Member name OrderCollectionViaOrderPriceTracking</summary>
			public static readonly string OrderCollectionViaOrderPriceTracking = "OrderCollectionViaOrderPriceTracking";
			/// <summary>Member name OrderCollectionViaJobTicketTracking</summary>
			public static readonly string OrderCollectionViaJobTicketTracking = "OrderCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailCollectionViaOrderStatusTracking</summary>
			public static readonly string OrderDetailCollectionViaOrderStatusTracking = "OrderDetailCollectionViaOrderStatusTracking";
			/// <summary>Member name OrderDetailCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailCollectionViaJobTicketTracking = "OrderDetailCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailStatusCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailStatusCollectionViaJobTicketTracking = "OrderDetailStatusCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailStatusCollectionViaOrderStatusTracking</summary>
			public static readonly string OrderDetailStatusCollectionViaOrderStatusTracking = "OrderDetailStatusCollectionViaOrderStatusTracking";
			/// <summary>Member name PortalCollectionViaPrintStationStaffPortal</summary>
			public static readonly string PortalCollectionViaPrintStationStaffPortal = "PortalCollectionViaPrintStationStaffPortal";
			/// <summary>Member name PortalCollectionViaOrder</summary>
			public static readonly string PortalCollectionViaOrder = "PortalCollectionViaOrder";
			/// <summary>Member name PortalCollectionViaJobTicketTracking</summary>
			public static readonly string PortalCollectionViaJobTicketTracking = "PortalCollectionViaJobTicketTracking";
			/// <summary>Member name PortalCollectionViaOrder_</summary>
			public static readonly string PortalCollectionViaOrder_ = "PortalCollectionViaOrder_";
			/// <summary>Member name PrintstationCollectionViaOrderStatusTracking</summary>
			public static readonly string PrintstationCollectionViaOrderStatusTracking = "PrintstationCollectionViaOrderStatusTracking";
			/// <summary>Member name ProductCollectionViaDocument</summary>
			public static readonly string ProductCollectionViaDocument = "ProductCollectionViaDocument";
			/// <summary>Member name TemplateLibraryCollectionViaUserTemplateLibrary</summary>
			public static readonly string TemplateLibraryCollectionViaUserTemplateLibrary = "TemplateLibraryCollectionViaUserTemplateLibrary";
			/// <summary>Member name Basket</summary>
			public static readonly string Basket = "Basket";

		}

		#endregion

		/// <summary>Overrides the inherited LLBLGenProIsInHierarchyOfType property so it returns None for the Entity which isn't part of a hierarchy or the Entity is at the root of the hierarchy.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}

		/// <summary>Overrides the inherited LLBLGenProIsSubType property so it returns false for the Entity which isn't part of hierarchy or the entity is a root element.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary>Returns the value of the PK Field which represents the entity type value.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		public override int LLBLGenProEntityTypeValue { get { return 74;} }

		#region Class Property Declarations
		/// <summary>Gets the EntityCollection with the related entities of type 'LibraryEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(LibraryEntity))]
		public virtual EntityCollection<LibraryEntity> LibraryCollectionViaDocument
		{
			get
			{
				// Each related collection is created lazily on first read and then cached, so
				// repeated reads return the same instance.
				if(_libraryCollectionViaDocument==null)
				{
					// The factory comes from the shared cache, so all collections of one entity
					// type reuse one factory instance.
					_libraryCollectionViaDocument = new EntityCollection<LibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LibraryEntityFactory)));
					// These m:n collections are read-only because entities reach them through an
					// intermediate entity. Items are changed through that intermediate relation,
					// not by adding here.
					_libraryCollectionViaDocument.IsReadOnly=true;
				}
				return _libraryCollectionViaDocument;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'MediaTemplateEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(MediaTemplateEntity))]
		public virtual EntityCollection<MediaTemplateEntity> MediaTemplateCollectionViaUserMediaTemplate
		{
			get
			{
				if(_mediaTemplateCollectionViaUserMediaTemplate==null)
				{
					_mediaTemplateCollectionViaUserMediaTemplate = new EntityCollection<MediaTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MediaTemplateEntityFactory)));
					_mediaTemplateCollectionViaUserMediaTemplate.IsReadOnly=true;
				}
				return _mediaTemplateCollectionViaUserMediaTemplate;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(OrderEntity))]
		public virtual EntityCollection<OrderEntity> OrderCollectionViaOrderPriceTracking
		{
			get
			{
				if(_orderCollectionViaOrderPriceTracking==null)
				{
					// OrderCollectionViaOrderPriceTracking and OrderCollectionViaJobTicketTracking
					// both hold OrderEntity items but are separate instances. An order reached
					// through both paths can appear in each.
					_orderCollectionViaOrderPriceTracking = new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory)));
					_orderCollectionViaOrderPriceTracking.IsReadOnly=true;
				}
				return _orderCollectionViaOrderPriceTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(OrderEntity))]
		public virtual EntityCollection<OrderEntity> OrderCollectionViaJobTicketTracking
		{
			get
			{
				if(_orderCollectionViaJobTicketTracking==null)
				{
					_orderCollectionViaJobTicketTracking = new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory)));
					_orderCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				return _orderCollectionViaJobTicketTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(OrderDetailEntity))]
		public virtual EntityCollection<OrderDetailEntity> OrderDetailCollectionViaOrderStatusTracking
		{
			get
			{
				if(_orderDetailCollectionViaOrderStatusTracking==null)
				{
					_orderDetailCollectionViaOrderStatusTracking = new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory)));
					_orderDetailCollectionViaOrderStatusTracking.IsReadOnly=true;
				}
				return _orderDetailCollectionViaOrderStatusTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(OrderDetailEntity))]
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

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailStatusEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(OrderDetailStatusEntity))]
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

		/// <summary>Gets the EntityCollection with the related entities of type 'OrderDetailStatusEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(OrderDetailStatusEntity))]
		public virtual EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaOrderStatusTracking
		{
			get
			{
				if(_orderDetailStatusCollectionViaOrderStatusTracking==null)
				{
					_orderDetailStatusCollectionViaOrderStatusTracking = new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory)));
					_orderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly=true;
				}
				return _orderDetailStatusCollectionViaOrderStatusTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PortalEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(PortalEntity))]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaPrintStationStaffPortal
		{
			get
			{
				if(_portalCollectionViaPrintStationStaffPortal==null)
				{
					// Four portal collections exist, each for a different intermediate path. Each
					// has its own backing field and is filled independently.
					_portalCollectionViaPrintStationStaffPortal = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					_portalCollectionViaPrintStationStaffPortal.IsReadOnly=true;
				}
				return _portalCollectionViaPrintStationStaffPortal;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PortalEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(PortalEntity))]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaOrder
		{
			get
			{
				if(_portalCollectionViaOrder==null)
				{
					_portalCollectionViaOrder = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					_portalCollectionViaOrder.IsReadOnly=true;
				}
				return _portalCollectionViaOrder;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PortalEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(PortalEntity))]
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

		/// <summary>Gets the EntityCollection with the related entities of type 'PortalEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(PortalEntity))]
		public virtual EntityCollection<PortalEntity> PortalCollectionViaOrder_
		{
			get
			{
				if(_portalCollectionViaOrder_==null)
				{
					_portalCollectionViaOrder_ = new EntityCollection<PortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalEntityFactory)));
					_portalCollectionViaOrder_.IsReadOnly=true;
				}
				return _portalCollectionViaOrder_;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'PrintstationEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(PrintstationEntity))]
		public virtual EntityCollection<PrintstationEntity> PrintstationCollectionViaOrderStatusTracking
		{
			get
			{
				if(_printstationCollectionViaOrderStatusTracking==null)
				{
					_printstationCollectionViaOrderStatusTracking = new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory)));
					_printstationCollectionViaOrderStatusTracking.IsReadOnly=true;
				}
				return _printstationCollectionViaOrderStatusTracking;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'ProductEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(ProductEntity))]
		public virtual EntityCollection<ProductEntity> ProductCollectionViaDocument
		{
			get
			{
				if(_productCollectionViaDocument==null)
				{
					_productCollectionViaDocument = new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory)));
					_productCollectionViaDocument.IsReadOnly=true;
				}
				return _productCollectionViaDocument;
			}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'TemplateLibraryEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[TypeContained(typeof(TemplateLibraryEntity))]
		public virtual EntityCollection<TemplateLibraryEntity> TemplateLibraryCollectionViaUserTemplateLibrary
		{
			get
			{
				if(_templateLibraryCollectionViaUserTemplateLibrary==null)
				{
					_templateLibraryCollectionViaUserTemplateLibrary = new EntityCollection<TemplateLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateLibraryEntityFactory)));
					_templateLibraryCollectionViaUserTemplateLibrary.IsReadOnly=true;
				}
				return _templateLibraryCollectionViaUserTemplateLibrary;
			}
		}

		/// <summary>Gets / sets related entity of type 'DeliveryTemplateEntity'. This property is optimized for deserialization scenario's</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual DeliveryTemplateEntity DeliveryTemplate
		{
			// Returns the cached reference only. Nothing is fetched here, so the value is null
			// until the template has been set or loaded with this user.
			get { return _deliveryTemplate; }
			set
			{
				// While deserializing, only the local reference and its event wiring are set up.
				// The related entity is not asked to link back, so a partly built graph is never
				// walked through SetRelatedEntity.
				if(this.IsDeserializing)
				{
					// The deserialization path sets the local reference without asking the
					// template to link back, unlike Basket in Fast mode.
					this.SetupSyncDeliveryTemplate(value);
				}
				else
				{
					// With a null value, a link that exists is undone from the template side.
					// Nothing is done here when there was no template to begin with.
					if(value==null)
					{
						if(_deliveryTemplate != null)
						{
							// Unsetting goes through the current template and the relation name
							// "User". That template is then expected to call back and clear
							// _deliveryTemplate, since this setter never assigns the field itself.
							_deliveryTemplate.UnsetRelatedEntity(this, "User");
						}
					}
					else
					{
						// A new, different template is linked by asking it to set this user as its
						// related entity. The local field is expected to be updated by that call,
						// not here, and reassigning the same instance does nothing.
						if(_deliveryTemplate!=value)
						{
							((IEntity2)value).SetRelatedEntity(this, "User");
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'BasketEntity'. This property is optimized for deserialization scenario's</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual BasketEntity Basket
		{
			// Returns the cached reference only. It is null until a basket has been set or loaded
			// with this user.
			get { return _basket; }
			set
			{
				if(this.IsDeserializing)
				{
					this.SetupSyncBasket(value);
					// Under Fast serialization optimization the back-reference from the basket to
					// this user is set here as well, so both ends point at each other once
					// deserialization ends. Other optimization modes rely on the sync setup alone.
					if(SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast
						&& value != null)
					{
						value.SetRelatedEntity(this, "User");
					}
				}
				else
				{
					if(value==null)
					{
						// Passing null clears the basket link. Both flags are passed as true to
						// this user's own desetup routine, whose meaning is defined there.
						this.DesetupSyncBasket(true, true);
					}
					else
					{
						// Assigning the basket already held is a no-op. This keeps the two sides
						// from calling back into each other over and over.
						if(_basket!=value)
						{
							IEntity2 relatedEntity = value as IEntity2;
							// The basket is told first that this user is its related entity under
							// the name "User". That name must match the relation name the basket
							// side uses, or the link is not made.
							relatedEntity.SetRelatedEntity(this, "User");
							// The local reference and its change-event wiring are set only after
							// the basket side accepts the link. A throw from SetRelatedEntity
							// therefore leaves _basket unchanged.
							this.SetupSyncBasket(value);
						}
					}
				}
			}
		}
		
		/// <summary>returns the xml schema for this entity type, used by serialization and deserialization function</summary>
		public static new System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string targetNamespace = "http://Zalrivex.Skyline/xml/serialization";
			// The schema is a complex type holding an optional sequence of any element. Its shape
			// is therefore not checked during serialization, and only the type name and namespace
			// are declared. {0} is filled with the target namespace in three places.
			string schema = "<xs:schema id='UserEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='UserEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>";
			var rs = new System.Xml.Schema.XmlSchema();
			// The instance created on the line above is replaced right away by the parsed schema.
			// No validation callback is passed, so a malformed schema string throws instead of
			// reporting.
			rs = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(System.String.Format(schema, targetNamespace)), null);
			// The resolver on the caller's schema set is replaced, which affects every later
			// schema the caller adds to it.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(rs);
			// The qualified name must match the complexType name and target namespace in the
			// schema text. Renaming either one without the other breaks serialization.
			return new System.Xml.XmlQualifiedName("UserEntity", targetNamespace);
		}
		#endregion
	}
}
