/*
 * Extends the OrderDetail entity with string properties that read and write single values inside
 * the entity's JDF text, kept in Jdf, with the location of each value given by an Xpath key. Each
 * property caches its value in a backing member, and each setter writes the new value back into
 * Jdf. The JdfGroups attribute on each property lets GetPropertiesInGroup select properties by
 * reflection. The rest of the class builds the entity: constructors start from empty fields, and a
 * deserialization constructor restores related collections and entities and re-subscribes to their
 * AfterSave events. Overrides route foreign-key changes, related-entity assignment by name and
 * relation lookup.
 */
namespace Zalrivex.Skyline.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	using System.Reflection;
	using Zalrivex.Skyline.Library;
	using Zalrivex.Skyline.Library.Enums;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Zalrivex.Skyline.HelperClasses;
	using Zalrivex.Skyline;
	using Zalrivex.Skyline.EntityLayer;

	/// <summary>Entity class which represents the entity 'OrderDetail'.<br/><br/></summary>
	public partial class OrderDetailEntity : CommonEntityBase, ISerializable
	{
		#region Custom Properties

		#region FrontCoverLaminated

		/// <summary>
		/// Every Jdf property below works the same way: the getter reads from Jdf only while its
		/// backing value is null or empty, and the setter updates both the backing value and Jdf.
		/// XmlIgnore keeps these derived values out of XML serialization, since Jdf already holds
		/// them.
		/// </summary>
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Xjdf)]
		public string JdfFrontCoverLaminated
		{
			get
			{
				// Once a non-empty value is cached, later changes made straight to Jdf are not
				// seen here. For example, if frontcoverlaminated is empty and Jdf holds "X" at
				// this path, the first read stores and returns "X", and later reads return "X"
				// without looking at Jdf again.
				if (string.IsNullOrEmpty(frontcoverlaminated))
				{
					frontcoverlaminated = JdfHelper.GetJdfValue(Xpath.FrontCoverLaminated, Jdf);
				}
				return frontcoverlaminated;
			}
			set
			{
				frontcoverlaminated = value;
				// UpdateJdf returns the rewritten document and the result replaces Jdf. Without
				// this assignment the cached value and the JDF text would disagree, and the change
				// would not reach anything that reads Jdf.
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverLaminated);
			}
		}

		#endregion

		#region JdfTimeStamp

		/// <summary>
		/// Belongs to the General group, so GetPropertiesInGroup(JdfGroup.General) returns it
		/// together with JdfPriority and JdfDeliveryMethod.
		/// </summary>
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.General)]
		public string JdfTimeStamp
		{
			get
			{
				if (string.IsNullOrEmpty(jdftimestamp))
				{
					jdftimestamp = JdfHelper.GetJdfValue(Xpath.TimeStamp, Jdf);
				}
				return jdftimestamp;
			}
			set
			{
				jdftimestamp = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.TimeStamp);
			}
		}

		#endregion

		#region JdfPriority

		/// <summary>
		/// The JdfPriority name is backed by jdfservicelevel and the ServiceLevel path, so reading
		/// or writing the priority reads or writes the service-level value in Jdf.
		/// </summary>
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.General)]
		public string JdfPriority
		{
			get
			{
				if (string.IsNullOrEmpty(jdfservicelevel))
				{
					jdfservicelevel = JdfHelper.GetJdfValue(Xpath.ServiceLevel, Jdf);
				}
				return jdfservicelevel;
			}
			set
			{
				jdfservicelevel = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.ServiceLevel);
			}
		}

		#endregion

		#region JdfDeliveryMethod

		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.General)]
		public string JdfDeliveryMethod
		{
			get
			{
				if (string.IsNullOrEmpty(jdfdeliverymethod))
				{
					jdfdeliverymethod = JdfHelper.GetJdfValue(Xpath.DeliveryMethod, Jdf);
				}
				return jdfdeliverymethod;
			}
			set
			{
				jdfdeliverymethod = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DeliveryMethod);
			}
		}

		#endregion

		#region JdfHoleType
		/// <summary>
		/// From here on, several properties cache into named members such as HoleType rather than
		/// lower-case fields. A read can therefore assign to that member when it is empty, so
		/// reading the Jdf property can change the member.
		/// </summary>
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Handling)]
		public string JdfHoleType
		{
			get
			{
				if (string.IsNullOrEmpty(HoleType))
				{
					// A missing or empty JDF value leaves HoleType empty, so every later read
					// queries Jdf again until a non-empty value is found.
					HoleType = JdfHelper.GetJdfValue(Xpath.HoleType, Jdf);
				}
				return HoleType;
			}
			set
			{
				HoleType = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.HoleType);
			}
		}
		#endregion

		#region JdfDocumentBodyPrinterType
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Handling)]
		public string JdfDocumentBodyPrinterType
		{
			get
			{
				if (string.IsNullOrEmpty(documentbodyprintertype))
				{
					documentbodyprintertype = JdfHelper.GetJdfValue(Xpath.DocumentBodyPrinterType, Jdf);
				}
				return documentbodyprintertype;
			}
			set
			{
				documentbodyprintertype = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.DocumentBodyPrinterType);
			}
		}
		#endregion

		#region JdfFrontCoverFrontCoating
		/// <summary>
		/// FrontCover properties are tagged Xjdf rather than a front-cover group, so they are
		/// selected together with JdfFrontCoverLaminated under JdfGroup.Xjdf.
		/// </summary>
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Xjdf)]
		public string JdfFrontCoverFrontCoating
		{
			get
			{
				if (string.IsNullOrEmpty(FrontCoverFrontCoating))
				{
					FrontCoverFrontCoating = JdfHelper.GetJdfValue(Xpath.FrontCoverFrontCoating, Jdf);
				}
				return FrontCoverFrontCoating;
			}
			set
			{
				FrontCoverFrontCoating = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverFrontCoating);
			}
		}
		#endregion

		#region JdfFrontCoverBackCoating
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Xjdf)]
		public string JdfFrontCoverBackCoating
		{
			get
			{
				if (string.IsNullOrEmpty(FrontCoverBackCoating))
				{
					FrontCoverBackCoating = JdfHelper.GetJdfValue(Xpath.FrontCoverBackCoating, Jdf);
				}
				return FrontCoverBackCoating;
			}
			set
			{
				FrontCoverBackCoating = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverBackCoating);
			}
		}
		#endregion

		#region JdfFrontCoverPrintedSides
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Xjdf)]
		public string JdfFrontCoverPrintedSides
		{
			get
			{
				if (string.IsNullOrEmpty(FrontCoverPrintedSides))
				{
					FrontCoverPrintedSides = JdfHelper.GetJdfValue(Xpath.FrontCoverPrintedSides, Jdf);
				}
				return FrontCoverPrintedSides;
			}
			set
			{
				FrontCoverPrintedSides = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverPrintedSides);
			}
		}
		#endregion

		#region JdfFrontCoverPrinterType
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Xjdf)]
		public string JdfFrontCoverPrinterType
		{
			get
			{
				if (string.IsNullOrEmpty(FrontCoverPrinterType))
				{
					FrontCoverPrinterType = JdfHelper.GetJdfValue(Xpath.FrontCoverPrinterType, Jdf);
				}
				return FrontCoverPrinterType;
			}
			set
			{
				FrontCoverPrinterType = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverPrinterType);
			}
		}
		#endregion

		#region JdfBackCoverFrontCoating
		/// <summary>
		/// Among the properties here, the five BackCover ones (front coating, back coating, printed
		/// sides, printer type, number up) are the only ones tagged BackCover.
		/// </summary>
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.BackCover)]
		public string JdfBackCoverFrontCoating
		{
			get
			{
				if (string.IsNullOrEmpty(BackCoverFrontCoating))
				{
					BackCoverFrontCoating = JdfHelper.GetJdfValue(Xpath.BackCoverFrontCoating, Jdf);
				}
				return BackCoverFrontCoating;
			}
			set
			{
				BackCoverFrontCoating = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.BackCoverFrontCoating);
			}
		}
		#endregion

		#region JdfBackCoverBackCoating
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.BackCover)]
		public string JdfBackCoverBackCoating
		{
			get
			{
				if (string.IsNullOrEmpty(BackCoverBackCoating))
				{
					BackCoverBackCoating = JdfHelper.GetJdfValue(Xpath.BackCoverBackCoating, Jdf);
				}
				return BackCoverBackCoating;
			}
			set
			{
				BackCoverBackCoating = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.BackCoverBackCoating);
			}
		}
		#endregion

		#region JdfBackCoverPrintedSides
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.BackCover)]
		public string JdfBackCoverPrintedSides
		{
			get
			{
				if (string.IsNullOrEmpty(BackCoverPrintedSides))
				{
					BackCoverPrintedSides = JdfHelper.GetJdfValue(Xpath.BackCoverPrintedSides, Jdf);
				}
				return BackCoverPrintedSides;
			}
			set
			{
				BackCoverPrintedSides = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.BackCoverPrintedSides);
			}
		}
		#endregion

		#region JdfBackCoverPrinterType
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.BackCover)]
		public string JdfBackCoverPrinterType
		{
			get
			{
				if (string.IsNullOrEmpty(BackCoverPrinterType))
				{
					BackCoverPrinterType = JdfHelper.GetJdfValue(Xpath.BackCoverPrinterType, Jdf);
				}
				return BackCoverPrinterType;
			}
			set
			{
				BackCoverPrinterType = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.BackCoverPrinterType);
			}
		}
		#endregion

		#region JdfBackCoverNumUp
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.BackCover)]
		public string JdfBackCoverNumUp
		{
			get
			{
				if (string.IsNullOrEmpty(BackCoverNumUp))
				{
					BackCoverNumUp = JdfHelper.GetJdfValue(Xpath.BackCoverNumUp, Jdf);
				}
				return BackCoverNumUp;
			}
			set
			{
				BackCoverNumUp = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.BackCoverNumUp);
			}
		}
		#endregion

		#region JdfFrontCoverNumUp
		/// <summary>
		/// Grouped with the other front-cover values under Xjdf, unlike its back-cover counterpart,
		/// which is under BackCover.
		/// </summary>
		[XmlIgnore]
		[JdfGroups(Zalrivex.Skyline.Library.Enums.JdfGroup.Xjdf)]
		public string JdfFrontCoverNumUp
		{
			get
			{
				if (string.IsNullOrEmpty(FrontCoverNumUp))
				{
					FrontCoverNumUp = JdfHelper.GetJdfValue(Xpath.FrontCoverNumUp, Jdf);
				}
				return FrontCoverNumUp;
			}
			set
			{
				FrontCoverNumUp = value;
				Jdf = JdfHelper.UpdateJdf(value, Jdf, Xpath.FrontCoverNumUp);
			}
		}
		#endregion

		/// <summary>
		/// Runs once member initialization has finished and makes sure an xpath configuration
		/// object exists before the base class completes its own setup.
		/// </summary>
		protected override void OnInitClassMembersComplete()
		{
			// An xpath object that is already set is kept, so only an entity without one gets a
			// new configuration instance.
			if (xpath == null)
				xpath = new Zalrivex.Skyline.EntityLayer.Configuration.Xpath();
			base.OnInitClassMembersComplete();
		}

		#endregion

		#region Custom Methods



		/// <summary>
		/// Returns the properties whose JdfGroups group name equals groupName.ToString(). For
		/// example, JdfGroup.General gives "General", which matches JdfTimeStamp, JdfPriority and
		/// JdfDeliveryMethod. The result is a deferred LINQ query, so the filtering runs when the
		/// caller enumerates it.
		/// </summary>
		public static IEnumerable<PropertyInfo> GetPropertiesInGroup(JdfGroup groupName)
		{
			// Building an instance runs the full constructor only to obtain the runtime type for
			// reflection.
			var entity = new OrderDetailEntity();

			// Names are compared in lower case, so any property starting with "Jdf" in any casing
			// is included, while the raw Jdf property itself is excluded. Each remaining property
			// must carry a JdfGroups attribute, because index 0 of an empty attribute array throws
			// during enumeration.
			return entity.GetType().GetProperties().Where(property => property.Name.ToLower().StartsWith("jdf")
						   && property.Name.ToLower() != "jdf"
						   && ((JdfGroupsAttribute)property.GetCustomAttributes(typeof(JdfGroupsAttribute), true)[0]).GroupName == groupName.ToString());
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static OrderDetailEntity()
		{
			// Runs once per type before first use, so the custom property tables are built before
			// any instance or static member reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		public OrderDetailEntity() : base("OrderDetailEntity")
		{
			// Creates fresh fields through CreateFields and uses no custom validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="fields">Fields object to use for this entity. Use this overload if you want to provide your own field creation logic, e.g. for custom field mapping</param>
		public OrderDetailEntity(IEntityFields2 fields) : base("OrderDetailEntity")
		{
			// The caller supplies the fields object, which replaces the one CreateFields would
			// otherwise build.
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The custom validator object for this OrderDetailEntity</param>
		public OrderDetailEntity(IValidator validator) : base("OrderDetailEntity")
		{
			// Same as the default constructor, but the given validator is attached during
			// initialization.
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> Initializes the class, using the passed in Primary Key value.</summary>
		/// <param name="orderDetailId">PK value for OrderDetail which data should be fetched into this OrderDetail object</param>
		public OrderDetailEntity(System.Guid orderDetailId) : base("OrderDetailEntity")
		{
			InitClassEmpty(null, CreateFields());
			// The key can only be assigned after InitClassEmpty, because the fields collection
			// must already exist when OrderDetailId is written.
			this.OrderDetailId = orderDetailId;

		}

		/// <summary> Initializes the class, using the passed in Primary Key value.</summary>
		/// <param name="orderDetailId">PK value for OrderDetail which data should be fetched into this OrderDetail object</param>
		/// <param name="validator">The custom validator object for this OrderDetailEntity</param>
		public OrderDetailEntity(System.Guid orderDetailId, IValidator validator) : base("OrderDetailEntity")
		{
			InitClassEmpty(validator, CreateFields());
			// As in the single-argument overload, the validator and fields are set up first and
			// the primary key is written afterwards.
			this.OrderDetailId = orderDetailId;

		}

		/// <summary> Protected CTor for deserialization.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected OrderDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// With Fast optimization this constructor reads nothing itself, and restoring state is
			// left to the base constructor. In every other mode each member is read back by name,
			// so these keys must match the names used when the entity was serialized.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each cast fixes the stored type, so a stored value of a different type makes the
				// constructor throw an InvalidCastException.
				this._jobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>));
				this._orderItemPriceTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderItemPriceTrackingEntity>)info.GetValue("_orderItemPriceTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderItemPriceTrackingEntity>));
				this._orderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>)info.GetValue("_orderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity>));
				this._priceQuote = (Zalrivex.Skyline.HelperClasses.EntityCollection<PriceQuoteEntity>)info.GetValue("_priceQuote", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PriceQuoteEntity>));
				this._printedTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintedTrackingEntity>)info.GetValue("_printedTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintedTrackingEntity>));
				this._orderCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
				this._orderDetailStatusCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>));
				this._orderDetailStatusCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>));
				this._orderPriceTrackingCollectionViaOrderItemPriceTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>)info.GetValue("_orderPriceTrackingCollectionViaOrderItemPriceTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity>));
				this._portalCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity>));
				this._printstationCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>)info.GetValue("_printstationCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>));
				this._userCollectionViaOrderStatusTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaOrderStatusTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
				this._userCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
				// Single related entities may be null. Only non-null ones are subscribed to, so
				// this entity's OnEntityAfterSave runs when that related entity is saved.
				this._document = (DocumentEntity)info.GetValue("_document", typeof(DocumentEntity));
				if(this._document!=null)
				{
					this._document.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._order = (OrderEntity)info.GetValue("_order", typeof(OrderEntity));
				if(this._order!=null)
				{
					this._order.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._orderDetailStatus = (OrderDetailStatusEntity)info.GetValue("_orderDetailStatus", typeof(OrderDetailStatusEntity));
				if(this._orderDetailStatus!=null)
				{
					this._orderDetailStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._printstation = (PrintstationEntity)info.GetValue("_printstation", typeof(PrintstationEntity));
				if(this._printstation!=null)
				{
					this._printstation.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._product = (ProductEntity)info.GetValue("_product", typeof(ProductEntity));
				if(this._product!=null)
				{
					this._product.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._currentTrackedOrderDetails = (CurrentTrackedOrderDetailsEntity)info.GetValue("_currentTrackedOrderDetails", typeof(CurrentTrackedOrderDetailsEntity));
				if(this._currentTrackedOrderDetails!=null)
				{
					this._currentTrackedOrderDetails.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs after all related members are restored, so the fixup works on the complete
				// object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed.</summary>
		/// <param name="fieldIndex">The FK field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When a foreign-key field changes, the matching related entity is detached so that it
			// no longer disagrees with the new key value.
			switch((OrderDetailFieldIndex)fieldIndex)
			{
				case OrderDetailFieldIndex.OrderId:
					DesetupSyncOrder(true, false);
					break;
				case OrderDetailFieldIndex.DocumentId:
					DesetupSyncDocument(true, false);
					break;
				case OrderDetailFieldIndex.OrderDetailStatusId:
					DesetupSyncOrderDetailStatus(true, false);
					break;
				case OrderDetailFieldIndex.PrintstationId:
					DesetupSyncPrintstation(true, false);
					break;
				case OrderDetailFieldIndex.ProductId:
					DesetupSyncProduct(true, false);
					break;
				// Any other field index, including non-FK fields, is handed to the base
				// implementation.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets an instance of the InheritanceInfoProvider singleton.</summary>
		/// <returns>An instance of the InheritanceInfoProvider singleton.</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary>Sets the related entity property to the specified value.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity to set.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, IEntity2 entity)
		{
			// Single-valued relations are assigned through their properties, and one-to-many
			// relations get the entity added to their collection. A property name that matches no
			// case is ignored without error, while an entity of the wrong type throws an
			// InvalidCastException at the cast.
			switch(propertyName)
			{
				case "Document":
					this.Document = (DocumentEntity)entity;
					break;
				case "Order":
					this.Order = (OrderEntity)entity;
					break;
				case "OrderDetailStatus":
					this.OrderDetailStatus = (OrderDetailStatusEntity)entity;
					break;
				case "Printstation":
					this.Printstation = (PrintstationEntity)entity;
					break;
				case "Product":
					this.Product = (ProductEntity)entity;
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)entity);
					break;
				case "OrderItemPriceTracking":
					this.OrderItemPriceTracking.Add((OrderItemPriceTrackingEntity)entity);
					break;
				case "OrderStatusTracking":
					this.OrderStatusTracking.Add((OrderStatusTrackingEntity)entity);
					break;
				case "PriceQuote":
					this.PriceQuote.Add((PriceQuoteEntity)entity);
					break;
				case "PrintedTracking":
					this.PrintedTracking.Add((PrintedTrackingEntity)entity);
					break;
				case "OrderCollectionViaJobTicketTracking":
					// The "Via" collections are read-only, so each one is briefly made writable
					// for the Add and then locked again. If the order is changed so that
					// IsReadOnly is reset before Add, the add is refused.
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderCollectionViaJobTicketTracking.Add((OrderEntity)entity);
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaOrderStatusTracking":
					this.OrderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaOrderStatusTracking.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaJobTicketTracking.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderPriceTrackingCollectionViaOrderItemPriceTracking":
					this.OrderPriceTrackingCollectionViaOrderItemPriceTracking.IsReadOnly = false;
					this.OrderPriceTrackingCollectionViaOrderItemPriceTracking.Add((OrderPriceTrackingEntity)entity);
					this.OrderPriceTrackingCollectionViaOrderItemPriceTracking.IsReadOnly = true;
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
				// CurrentTrackedOrderDetails is assigned like the single-valued relations at the
				// top of the switch, replacing any entity already set.
				case "CurrentTrackedOrderDetails":
					this.CurrentTrackedOrderDetails = (CurrentTrackedOrderDetailsEntity)entity;
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the relations collection for the property with the passed in name. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations collection for the passed in property</returns>
		public override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to GetRelationsForField, so this override and that method always return
			// the same relations for a given name.
			return GetRelationsForField(fieldName);
		}
		#endregion
	}
}
