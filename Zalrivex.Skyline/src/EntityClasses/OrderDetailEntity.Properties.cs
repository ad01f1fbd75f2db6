namespace Zalrivex.Skyline.EntityClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Entity class which represents the entity 'OrderDetail'.<br/><br/>
	/// 
	/// </summary>
	public partial class OrderDetailEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		/// <summary>Creates the prefetch path element for navigator property Printstation.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstation { get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory))), (IEntityRelation)GetRelationsForField("Printstation")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, null, null, "Printstation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Creates the prefetch path element for navigator property Product.</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct { get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory))), (IEntityRelation)GetRelationsForField("Product")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }
		/// <summary>Creates the prefetch path element for navigator property CurrentTrackedOrderDetails.</summary>
		public static IPrefetchPathElement2 PrefetchPathCurrentTrackedOrderDetails { get { return new PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.CurrentTrackedOrderDetailsEntityFactory))), (IEntityRelation)GetRelationsForField("CurrentTrackedOrderDetails")[0], (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, (int)Zalrivex.Skyline.EntityType.CurrentTrackedOrderDetailsEntity, 0, null, null, null, null, "CurrentTrackedOrderDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		#region Custom Property Hashtable Setup
		/// <summary>Returns the custom properties hashtable per field which can store custom properties per entity field. 
		/// The returned hashtable contains per fieldname (enum.GetName() of the fields enum in the element namespace _FieldIndex enum) 
		/// a hashtable with custom properties.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			// This returns the shared static dictionary itself, so any change a caller makes
			// affects every OrderDetailEntity.
			get { return _fieldsCustomProperties; }
		}
		#endregion


		#region Class Property Declarations

		/// <summary>Returns the custom properties of the entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			// Per-type data: every instance returns the same static dictionary.
			get { return OrderDetailEntity.CustomProperties; }
		}
		/// <summary>Returns the custom properties per field of the entity type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			// Per-type data: every instance returns the same static dictionary.
			get { return OrderDetailEntity.FieldsCustomProperties; }
		}

		/// <summary>The OrderDetailId property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Guid OrderDetailId
		{
			// The value is unboxed to a non-nullable Guid, so a null stored in this field throws
			// here instead of returning a default.
			get { return (System.Guid)GetValue((int)OrderDetailFieldIndex.OrderDetailId, true); }
			set	{ SetValue((int)OrderDetailFieldIndex.OrderDetailId, value); }
		}

		/// <summary>The ShortOrderDetailId property of the Entity OrderDetail<br/><br/></summary>
		public virtual int ShortOrderDetailId
		{
			// Read-only property: the entity exposes no setter for this field.
			get { return (int)GetValue((int)OrderDetailFieldIndex.ShortOrderDetailId, true); }
		}

		/// <summary>The OrderId property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Guid OrderId
		{
			// The value is unboxed to a non-nullable Guid, so a null stored here throws on read.
			get { return (System.Guid)GetValue((int)OrderDetailFieldIndex.OrderId, true); }
			set	{ SetValue((int)OrderDetailFieldIndex.OrderId, value); }
		}

		/// <summary>The DocumentId property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Nullable<System.Guid> DocumentId
		{
			// Nullable property. An unset foreign key comes back as null, not Guid.Empty.
			get { return (System.Nullable<System.Guid>)GetValue((int)OrderDetailFieldIndex.DocumentId, false); }
			set	{ SetValue((int)OrderDetailFieldIndex.DocumentId, value); }
		}

		/// <summary>The OrderDetailStatusId property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Nullable<System.Guid> OrderDetailStatusId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)OrderDetailFieldIndex.OrderDetailStatusId, false); }
			set	{ SetValue((int)OrderDetailFieldIndex.OrderDetailStatusId, value); }
		}

		/// <summary>The JobticketId property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Nullable<System.Guid> JobticketId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)OrderDetailFieldIndex.JobticketId, false); }
			set	{ SetValue((int)OrderDetailFieldIndex.JobticketId, value); }
		}

		/// <summary>The Jdf property of the Entity OrderDetail<br/><br/></summary>
		public virtual string Jdf
		{
			// The string cast passes null through, so callers must allow a null job ticket text.
			get { return (string)GetValue((int)OrderDetailFieldIndex.Jdf, true); }
			set	{ SetValue((int)OrderDetailFieldIndex.Jdf, value); }
		}

		/// <summary>The Price property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Nullable<decimal> Price
		{
			// Nullable: "no price" is kept apart from a price of 0.
			get { return (System.Nullable<decimal>)GetValue((int)OrderDetailFieldIndex.Price, false); }
			set	{ SetValue((int)OrderDetailFieldIndex.Price, value); }
		}

		/// <summary>The ProductXml property of the Entity OrderDetail<br/><br/></summary>
		public virtual string ProductXml
		{
			// The string cast passes null through.
			get { return (string)GetValue((int)OrderDetailFieldIndex.ProductXml, true); }
			set	{ SetValue((int)OrderDetailFieldIndex.ProductXml, value); }
		}

		/// <summary>The PrintstationId property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Nullable<System.Guid> PrintstationId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)OrderDetailFieldIndex.PrintstationId, false); }
			set	{ SetValue((int)OrderDetailFieldIndex.PrintstationId, value); }
		}

		/// <summary>The PaperCopies property of the Entity OrderDetail<br/><br/></summary>
		public virtual bool PaperCopies
		{
			// The value is unboxed to bool, so a null stored here throws on read.
			get { return (bool)GetValue((int)OrderDetailFieldIndex.PaperCopies, true); }
			set	{ SetValue((int)OrderDetailFieldIndex.PaperCopies, value); }
		}

		/// <summary>The ProductId property of the Entity OrderDetail<br/><br/></summary>
		public virtual System.Nullable<System.Guid> ProductId
		{
			get { return (System.Nullable<System.Guid>)GetValue((int)OrderDetailFieldIndex.ProductId, false); }
			set	{ SetValue((int)OrderDetailFieldIndex.ProductId, value); }
		}

		/// <summary>The Cancellled property of the Entity OrderDetail<br/><br/></summary>
		public virtual bool Cancellled
		{
			// The value is unboxed to bool, so a null stored here throws on read.
			get { return (bool)GetValue((int)OrderDetailFieldIndex.Cancellled, true); }
			set	{ SetValue((int)OrderDetailFieldIndex.Cancellled, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'JobTicketTrackingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.JobTicketTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity> JobTicketTracking
		{
			get
			{
				// The collection is created on first read, so a freshly made entity holds no
				// collection objects until they are used. Every later read returns the same
				// instance.
				if(_jobTicketTracking==null)
				{
					_jobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.JobTicketTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory)));
					// Registering this entity as the container under the name "OrderDetail" is
					// what ties entities added to the collection back to this order line.
					_jobTicketTracking.SetContainingEntityInfo(this, "OrderDetail");
				}
				
				return _jobTicketTracking;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'OrderItemPriceTrackingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderItemPriceTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderItemPriceTrackingEntity> OrderItemPriceTracking
		{
			get
			{
				if(_orderItemPriceTracking==null)
				{
					_orderItemPriceTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderItemPriceTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderItemPriceTrackingEntityFactory)));
					// Registers this entity as the container under "OrderDetail", so added price
					// tracking rows are tied back to this order line.
					_orderItemPriceTracking.SetContainingEntityInfo(this, "OrderDetail");
				}
				
				return _orderItemPriceTracking;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'OrderStatusTrackingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderStatusTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderStatusTrackingEntity> OrderStatusTracking
		{
			get
			{
				if(_orderStatusTracking==null)
				{
					_orderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderStatusTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderStatusTrackingEntityFactory)));
					// Registers this entity as the container under "OrderDetail", so added status
					// tracking rows are tied back to this order line.
					_orderStatusTracking.SetContainingEntityInfo(this, "OrderDetail");
				}
				
				return _orderStatusTracking;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PriceQuoteEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PriceQuoteEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PriceQuoteEntity> PriceQuote
		{
			get
			{
				if(_priceQuote==null)
				{
					_priceQuote = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PriceQuoteEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PriceQuoteEntityFactory)));
					// Registers this entity as the container under "OrderDetail", so added quotes
					// are tied back to this order line.
					_priceQuote.SetContainingEntityInfo(this, "OrderDetail");
				}
				
				return _priceQuote;
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'PrintedTrackingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PrintedTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintedTrackingEntity> PrintedTracking
		{
			get
			{
				if(_printedTracking==null)
				{
					_printedTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PrintedTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintedTrackingEntityFactory)));
					// Registers this entity as the container under "OrderDetail", so added printed
					// tracking rows are tied back to this order line.
					_printedTracking.SetContainingEntityInfo(this, "OrderDetail");
				}
				
				return _printedTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'OrderEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> OrderCollectionViaJobTicketTracking
		{
			get
			{
				// Collections reached through an intermediate table are created on first read like
				// the direct ones, but they get no containing entity.
				if(_orderCollectionViaJobTicketTracking==null)
				{
					_orderCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory)));
					// Read-only because these rows are reached through JobTicketTracking. Links
					// are changed by editing the tracking rows, not by adding here.
					_orderCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				
				return _orderCollectionViaJobTicketTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'OrderDetailStatusEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderDetailStatusEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaOrderStatusTracking
		{
			get
			{
				if(_orderDetailStatusCollectionViaOrderStatusTracking==null)
				{
					_orderDetailStatusCollectionViaOrderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderDetailStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory)));
					// Read-only. Changes go through the OrderStatusTracking rows that connect the
					// statuses to this entity.
					_orderDetailStatusCollectionViaOrderStatusTracking.IsReadOnly=true;
				}
				
				return _orderDetailStatusCollectionViaOrderStatusTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'OrderDetailStatusEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderDetailStatusEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> OrderDetailStatusCollectionViaJobTicketTracking
		{
			get
			{
				if(_orderDetailStatusCollectionViaJobTicketTracking==null)
				{
					_orderDetailStatusCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderDetailStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory)));
					// Read-only. Changes go through the JobTicketTracking rows.
					_orderDetailStatusCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				
				return _orderDetailStatusCollectionViaJobTicketTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'OrderPriceTrackingEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderPriceTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderPriceTrackingEntity> OrderPriceTrackingCollectionViaOrderItemPriceTracking
		{
			get
			{
				if(_orderPriceTrackingCollectionViaOrderItemPriceTracking==null)
				{
					_orderPriceTrackingCollectionViaOrderItemPriceTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderPriceTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderPriceTrackingEntityFactory)));
					// Read-only. Changes go through the OrderItemPriceTracking rows.
					_orderPriceTrackingCollectionViaOrderItemPriceTracking.IsReadOnly=true;
				}
				
				return _orderPriceTrackingCollectionViaOrderItemPriceTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'PortalEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalEntity> PortalCollectionViaJobTicketTracking
		{
			get
			{
				if(_portalCollectionViaJobTicketTracking==null)
				{
					_portalCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory)));
					// Read-only. Changes go through the JobTicketTracking rows.
					_portalCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				
				return _portalCollectionViaJobTicketTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'PrintstationEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PrintstationEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity> PrintstationCollectionViaOrderStatusTracking
		{
			get
			{
				if(_printstationCollectionViaOrderStatusTracking==null)
				{
					_printstationCollectionViaOrderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PrintstationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintstationEntityFactory)));
					// Read-only. Changes go through the OrderStatusTracking rows.
					_printstationCollectionViaOrderStatusTracking.IsReadOnly=true;
				}
				
				return _printstationCollectionViaOrderStatusTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'UserEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.UserEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> UserCollectionViaOrderStatusTracking
		{
			get
			{
				if(_userCollectionViaOrderStatusTracking==null)
				{
					_userCollectionViaOrderStatusTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory)));
					// Read-only. Changes go through the OrderStatusTracking rows.
					_userCollectionViaOrderStatusTracking.IsReadOnly=true;
				}
				
				return _userCollectionViaOrderStatusTracking;
			}
		}

		/// <summary> Gets the read-only EntityCollection with the related entities of type 'UserEntity' which are related to this entity via a relation of type 'm:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.UserEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> UserCollectionViaJobTicketTracking
		{
			get
			{
				if(_userCollectionViaJobTicketTracking==null)
				{
					_userCollectionViaJobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory)));
					// Read-only. Changes go through the JobTicketTracking rows.
					_userCollectionViaJobTicketTracking.IsReadOnly=true;
				}
				
				return _userCollectionViaJobTicketTracking;
			}
		}

		/// <summary> Gets / sets related entity of type 'DocumentEntity' which has to be set using a fetch action earlier. If not set, NULL is returned.</summary>
		[System.ComponentModel.Browsable(false)]									
		public virtual DocumentEntity Document
		{ 
			get { return _document; }
			set 
			{
				// While deserializing, only the local reference is set up. The relation calls on
				// the other entity are skipped, so they do not run against a graph that is still
				// half built.
				if(base.IsDeserializing)
				{
					SetupSyncDocument(value);
				}
				else
				{
					// Setting null when no document is linked does nothing. When one is linked,
					// that document is asked to drop this entity.
					if(value==null)
					{
						if(_document != null)
						{
							_document.UnsetRelatedEntity(this, "OrderDetail");
						}
					}
					else
					{
						// This setter never assigns _document itself. The change reaches this side
						// only through the SetRelatedEntity call on the new value, and assigning
						// the same instance again is a no-op.
						if(_document !=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "OrderDetail");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'OrderEntity' which has to be set using a fetch action earlier. If not set, NULL is returned.</summary>
		[System.ComponentModel.Browsable(false)]									
		public virtual OrderEntity Order
		{ 
			get { return _order; }
			set 
			{
				// Same pattern as Document: a direct sync while deserializing, and otherwise the
				// change is routed through the related order.
				if(base.IsDeserializing)
				{
					SetupSyncOrder(value);
				}
				else
				{
					// Clearing an order that was never set does nothing. Otherwise the current
					// order is asked to drop this entity.
					if(value==null)
					{
						if(_order != null)
						{
							_order.UnsetRelatedEntity(this, "OrderDetail");
						}
					}
					else
					{
						// _order is not written here. The new order's SetRelatedEntity call is
						// what links it, and reassigning the same instance is skipped.
						if(_order !=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "OrderDetail");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'OrderDetailStatusEntity' which has to be set using a fetch action earlier. If not set, NULL is returned.</summary>
		[System.ComponentModel.Browsable(false)]									
		public virtual OrderDetailStatusEntity OrderDetailStatus
		{ 
			get { return _orderDetailStatus; }
			set 
			{
				// Same pattern as Document: a direct sync while deserializing, and otherwise the
				// change goes through the related status entity.
				if(base.IsDeserializing)
				{
					SetupSyncOrderDetailStatus(value);
				}
				else
				{
					// A null with no current status does nothing. Otherwise the old status entity
					// drops this entity.
					if(value==null)
					{
						if(_orderDetailStatus != null)
						{
							_orderDetailStatus.UnsetRelatedEntity(this, "OrderDetail");
						}
					}
					else
					{
						// The status is linked only through the new value's SetRelatedEntity call.
						// Assigning the same instance again changes nothing.
						if(_orderDetailStatus !=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "OrderDetail");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'PrintstationEntity' which has to be set using a fetch action earlier. If not set, NULL is returned.</summary>
		[System.ComponentModel.Browsable(false)]									
		public virtual PrintstationEntity Printstation
		{ 
			get { return _printstation; }
			set 
			{
				// Same pattern as Document: a direct sync while deserializing, and otherwise the
				// change goes through the related print station.
				if(base.IsDeserializing)
				{
					SetupSyncPrintstation(value);
				}
				else
				{
					// A null with no current print station does nothing. Otherwise the old station
					// drops this entity.
					if(value==null)
					{
						if(_printstation != null)
						{
							_printstation.UnsetRelatedEntity(this, "OrderDetail");
						}
					}
					else
					{
						// The print station is linked only through the new value's
						// SetRelatedEntity call. Reassigning the same instance is skipped.
						if(_printstation !=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "OrderDetail");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'ProductEntity' which has to be set using a fetch action earlier. If not set, NULL is returned.</summary>
		[System.ComponentModel.Browsable(false)]									
		public virtual ProductEntity Product
		{ 
			get { return _product; }
			set 
			{
				// Same pattern as Document: a direct sync while deserializing, and otherwise the
				// change goes through the related product.
				if(base.IsDeserializing)
				{
					SetupSyncProduct(value);
				}
				else
				{
					// A null with no current product does nothing. Otherwise the old product drops
					// this entity.
					if(value==null)
					{
						if(_product != null)
						{
							_product.UnsetRelatedEntity(this, "OrderDetail");
						}
					}
					else
					{
						// The product is linked only through the new value's SetRelatedEntity
						// call. Reassigning the same instance is skipped.
						if(_product !=value)
						{
							((SD.LLBLGen.Pro.ORMSupportClasses.IEntity2)value).SetRelatedEntity(this, "OrderDetail");
						}
					}
				}
			}
		}
		/// <summary> Gets / sets related entity of type 'CurrentTrackedOrderDetailsEntity' in a 'one to one' relationship, where this entity acts as the 'Parent' in the relationship.</summary>
		[System.ComponentModel.Browsable(false)]									
		public virtual CurrentTrackedOrderDetailsEntity CurrentTrackedOrderDetails
		{ 
			// In the one-to-one relation this entity is the parent, so this setter keeps both
			// sides in step itself rather than leaving it all to the other entity. Assigning the
			// same instance again does nothing.
			get { return _currentTrackedOrderDetails; }
			set
			{
				// During deserialization the relation is rebuilt from the stream, so the reference
				// is stored directly without the usual unset/set round trip.
				if(base.IsDeserializing)
				{
					SetupSyncCurrentTrackedOrderDetails(value);
					// With fast serialization, the back reference on the child is restored here.
					// Without this step the child would come back with no link to this entity.
					// Other optimization modes skip it.
					if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization == SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
					{
						if(value!=null)
						{
							value.SetRelatedEntity(this, "OrderDetail");
						}
					}
				}
				else
				{
					if(value==null)
					{
						// Setting null tears the link down through the desetup helper, passing
						// true for both of its flags, instead of calling UnsetRelatedEntity on the
						// old value as the many-to-one setters do.
						DesetupSyncCurrentTrackedOrderDetails(true, true);
					}
					else
					{
						if(_currentTrackedOrderDetails!=value)
						{
							// The child is told about this parent first and only then linked on
							// this side. Keep that order when changing the setter, because both
							// calls act on the same pair of entities.
							SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 relatedEntity = value;
							relatedEntity.SetRelatedEntity(this, "OrderDetail");
							SetupSyncCurrentTrackedOrderDetails(relatedEntity);
						}
					}
				}
			}
		}	

		/// <summary> Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			// No inheritance hierarchy, so fetches never need to resolve a subtype.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary> Gets a value indicating whether this entity is a subtype of another entity.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the Zalrivex.Skyline.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override int LLBLGenProEntityTypeValue
		{
			// This number must stay equal to the EntityType value the prefetch paths pass as their
			// source entity type.
			get { return (int)Zalrivex.Skyline.EntityType.OrderDetailEntity; }
		}

		#endregion

		/// <summary>Adds the schema of this entity to the given schema set and returns its qualified name.</summary>
		/// <param name="schemaSet">The schema set to add the schema to.</param>
		public static System.Xml.XmlQualifiedName GetEntitySchema(System.Xml.Schema.XmlSchemaSet schemaSet)
		{
			string ns = "http://Zalrivex.Skyline/xml/serialization";
			// The complex type holds a single optional xs:any element, so the schema checks only
			// the element name and namespace, not the fields inside it.
			System.Xml.Schema.XmlSchema schema = System.Xml.Schema.XmlSchema.Read(new System.IO.StringReader(String.Format("<xs:schema id='OrderDetailEntitySchema' targetNamespace='{0}' elementFormDefault='qualified' xmlns='{0}' xmlns:mstns='{0}' xmlns:xs='http://www.w3.org/2001/XMLSchema'><xs:complexType name='OrderDetailEntity'><xs:sequence><xs:any minOccurs='0'/></xs:sequence></xs:complexType></xs:schema>", ns)), null);
			// The resolver is assigned on the caller's schema set, so it also applies to every
			// other schema that set resolves from now on.
			schemaSet.XmlResolver = new System.Xml.XmlUrlResolver();
			schemaSet.Add(schema);
			// The name and namespace must match the complexType name and targetNamespace in the
			// schema text above, or the returned name points to no type.
			return new System.Xml.XmlQualifiedName("OrderDetailEntity", ns);
		}

		/// <summary>The names of the related members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name Document</summary>
			public static readonly string Document = "Document";
			/// <summary>Member name Order</summary>
			public static readonly string Order = "Order";
			/// <summary>Member name OrderDetailStatus</summary>
			public static readonly string OrderDetailStatus = "OrderDetailStatus";
			/// <summary>Member name Printstation</summary>
			public static readonly string Printstation = "Printstation";
			/// <summary>Member name Product</summary>
			public static readonly string Product = "Product";
			/// <summary>Member name JobTicketTracking</summary>
			public static readonly string JobTicketTracking = "JobTicketTracking";
			/// <summary>Member name OrderItemPriceTracking</summary>
			public static readonly string OrderItemPriceTracking = "OrderItemPriceTracking";
			/// <summary>Member name OrderStatusTracking</summary>
			public static readonly string OrderStatusTracking = "OrderStatusTracking";
			/// <summary>Member name PriceQuote</summary>
			public static readonly string PriceQuote = "PriceQuote";
			/// <summary>Member name PrintedTracking</summary>
			public static readonly string PrintedTracking = "PrintedTracking";
			/// <summary>Member name OrderCollectionViaJobTicketTracking</summary>
			public static readonly string OrderCollectionViaJobTicketTracking = "OrderCollectionViaJobTicketTracking";
			/// <summary>Member name OrderDetailStatusCollectionViaOrderStatusTracking</summary>
			public static readonly string OrderDetailStatusCollectionViaOrderStatusTracking = "OrderDetailStatusCollectionViaOrderStatusTracking";
			/// <summary>Member name OrderDetailStatusCollectionViaJobTicketTracking</summary>
			public static readonly string OrderDetailStatusCollectionViaJobTicketTracking = "OrderDetailStatusCollectionViaJobTicketTracking";
			/// <summary>Member name OrderPriceTrackingCollectionViaOrderItemPriceTracking</summary>
			public static readonly string OrderPriceTrackingCollectionViaOrderItemPriceTracking = "OrderPriceTrackingCollectionViaOrderItemPriceTracking";
			/// <summary>Member name PortalCollectionViaJobTicketTracking</summary>
			public static readonly string PortalCollectionViaJobTicketTracking = "PortalCollectionViaJobTicketTracking";
			/// <summary>Member name PrintstationCollectionViaOrderStatusTracking</summary>
			public static readonly string PrintstationCollectionViaOrderStatusTracking = "PrintstationCollectionViaOrderStatusTracking";
			/// <summary>Member name UserCollectionViaOrderStatusTracking</summary>
			public static readonly string UserCollectionViaOrderStatusTracking = "UserCollectionViaOrderStatusTracking";
			/// <summary>Member name UserCollectionViaJobTicketTracking</summary>
			public static readonly string UserCollectionViaJobTicketTracking = "UserCollectionViaJobTicketTracking";
			/// <summary>Member name CurrentTrackedOrderDetails</summary>
			public static readonly string CurrentTrackedOrderDetails = "CurrentTrackedOrderDetails";
		}
	}
}
