namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Portal'.<br/><br/></summary>
	public partial class PortalEntity : CommonEntityBase
		, System.Runtime.Serialization.ISerializable
	{

		/// <summary> Gets the prefetch path element for the navigator 'UserCollectionViaPrintStationStaffPortal' which can be used for fetching the related element(s) in an fetch, including the fetch result in the query, using an Adapter based fetch.</summary>
		/// <returns>Prefetch path element, based on this entity plus any subsequent elements (when using the fluent API)</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserCollectionViaPrintStationStaffPortal
		{
			get
			{
				// For an m:n prefetch, the intermediate (link) entity is joined between Portal and
				// User. This relation describes the Portal-to-link step of that join.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.PrintStationStaffPortalEntityUsingPortalId;
				// The start side keeps an empty alias so it binds to the unaliased Portal set. The
				// link side gets the "PrintStationStaffPortal_" alias, which keeps its join apart
				// from any other join on the same table in one query. Changing the alias here
				// alone can break filters that refer to it.
				intermediateRelation.SetAliases(string.Empty, "PrintStationStaffPortal_");
				// This creates a new element on every read, so each prefetch path gets its own
				// instance and no state is shared between queries. The m:n type and the navigator
				// name "UserCollectionViaPrintStationStaffPortal" must match the entry
				// GetRelationsForField returns for that name. If they drift apart, the prefetch
				// cannot merge the fetched users into the right collection.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))) , intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaPrintStationStaffPortal"), null, "UserCollectionViaPrintStationStaffPortal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator 'UserCollectionViaJobTicketTracking' which can be used for fetching the related element(s) in an fetch, including the fetch result in the query, using an Adapter based fetch.</summary>
		/// <returns>Prefetch path element, based on this entity plus any subsequent elements (when using the fluent API)</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathUserCollectionViaJobTicketTracking
		{
			get
			{
				// This works the same way as the staff-portal path, but the users are reached
				// through the JobTicketTracking link entity. The same User type can therefore be
				// prefetched through two different link tables.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.JobTicketTrackingEntityUsingPortalId;
				// The "JobTicketTracking_" alias keeps this link join separate from the
				// PrintStationStaffPortal join. This matters when both user paths are used in one
				// fetch.
				intermediateRelation.SetAliases(string.Empty, "JobTicketTracking_");
				// This is a many-to-many element keyed on the name
				// "UserCollectionViaJobTicketTracking". That name must stay equal to the field
				// name passed to GetRelationsForField.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory))) , intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.UserEntity, 0, null, null, GetRelationsForField("UserCollectionViaJobTicketTracking"), null, "UserCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator 'WatermarkCollectionViaPortalWatermark' which can be used for fetching the related element(s) in an fetch, including the fetch result in the query, using an Adapter based fetch.</summary>
		/// <returns>Prefetch path element, based on this entity plus any subsequent elements (when using the fluent API)</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathWatermarkCollectionViaPortalWatermark
		{
			get
			{
				// The watermarks are reached through the PortalWatermark link entity, starting
				// from the Portal side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation intermediateRelation = Relations.PortalWatermarkEntityUsingPortalId;
				// The "PortalWatermark_" alias names the link table in the generated join. Without
				// it, a second join on the same table in the query could clash.
				intermediateRelation.SetAliases(string.Empty, "PortalWatermark_");
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<WatermarkEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.WatermarkEntityFactory))) , intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.WatermarkEntity, 0, null, null, GetRelationsForField("WatermarkCollectionViaPortalWatermark"), null, "WatermarkCollectionViaPortalWatermark", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator 'MembershipProvider' which can be used for fetching the related element(s) in an fetch, including the fetch result in the query, using an Adapter based fetch.</summary>
		/// <returns>Prefetch path element, based on this entity plus any subsequent elements (when using the fluent API)</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathMembershipProvider
		{
			get
			{
				// Only the first relation GetRelationsForField returns is used, so this relies on
				// "MembershipProvider" mapping to a single relation. The many-to-one type means at
				// most one provider is loaded for each portal.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.MembershipProviderEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("MembershipProvider")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.MembershipProviderEntity, 0, null, null, null, null, "MembershipProvider", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Gets the prefetch path element for the navigator 'OrderNumber' which can be used for fetching the related element(s) in an fetch, including the fetch result in the query, using an Adapter based fetch.</summary>
		/// <returns>Prefetch path element, based on this entity plus any subsequent elements (when using the fluent API)</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrderNumber
		{
			get
			{
				// Only element [0] is taken, as for MembershipProvider. The one-to-one type means
				// at most one OrderNumber entity is attached to each portal.
				return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderNumberEntityFactory))) , (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("OrderNumber")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.OrderNumberEntity, 0, null, null, null, null, "OrderNumber", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);
			}
		}

		/// <summary>CustomProperties of the entity. Read-only.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}
		/// <summary>FieldsCustomProperties of the entity's fields. Read-only.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		/// <summary>FieldsCustomProperties of this instance's fields. Read-only.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		public override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}
		/// <summary> The PortalId property of the Entity Portal<br/><br/></summary>
		public virtual System.Guid PortalId
		{
			// Passing true asks the runtime for the type's default in place of null. Without it, a
			// null field would make the unboxing cast to Guid throw.
			get { return (System.Guid)GetValue((int)PortalFieldIndex.PortalId, true); }
			set	{ SetValue((int)PortalFieldIndex.PortalId, value); }
		}

		/// <summary> The PortalName property of the Entity Portal<br/><br/></summary>
		public virtual System.String PortalName
		{
			// Passing true here means a null name comes back as the runtime's default for a string
			// field, not as a cast failure.
			get { return (System.String)GetValue((int)PortalFieldIndex.PortalName, true); }
			set	{ SetValue((int)PortalFieldIndex.PortalName, value); }
		}

		/// <summary> The Culture property of the Entity Portal<br/><br/></summary>
		public virtual System.String Culture
		{
			// A null culture is read with the same return-default flag as PortalName.
			get { return (System.String)GetValue((int)PortalFieldIndex.Culture, true); }
			set	{ SetValue((int)PortalFieldIndex.Culture, value); }
		}

		/// <summary> The Default property of the Entity Portal<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> Default
		{
			// Passing false lets a null field value come back as null, which the Nullable<bool>
			// cast accepts. So "not set" stays distinct from false.
			get { return (System.Nullable<System.Boolean>)GetValue((int)PortalFieldIndex.Default, false); }
			set	{ SetValue((int)PortalFieldIndex.Default, value); }
		}

		/// <summary> The MembershipProviderName property of the Entity Portal<br/><br/></summary>
		public virtual System.String MembershipProviderName
		{
			// The MembershipProviderName value is read with the default flag set. Setting it goes
			// through SetValue, so change tracking and validation in the base class apply.
			get { return (System.String)GetValue((int)PortalFieldIndex.MembershipProviderName, true); }
			set	{ SetValue((int)PortalFieldIndex.MembershipProviderName, value); }
		}

		/// <summary> The ExpiryDate property of the Entity Portal<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> ExpiryDate
		{
			// This passes false for the same reason as Default. A missing expiry is returned as
			// null, not as a default DateTime.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PortalFieldIndex.ExpiryDate, false); }
			set	{ SetValue((int)PortalFieldIndex.ExpiryDate, value); }
		}

		/// <summary> The AutoDeleteDate property of the Entity Portal<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> AutoDeleteDate
		{
			// A missing auto-delete date comes back as null, not as a default DateTime, so callers
			// must test HasValue.
			get { return (System.Nullable<System.DateTime>)GetValue((int)PortalFieldIndex.AutoDeleteDate, false); }
			set	{ SetValue((int)PortalFieldIndex.AutoDeleteDate, value); }
		}

		/// <summary> The AwaitingUpdate property of the Entity Portal<br/><br/></summary>
		public virtual System.Boolean AwaitingUpdate
		{
			// This is a non-nullable bool. Passing true turns a null field into false rather than
			// letting the cast throw.
			get { return (System.Boolean)GetValue((int)PortalFieldIndex.AwaitingUpdate, true); }
			set	{ SetValue((int)PortalFieldIndex.AwaitingUpdate, value); }
		}

		/// <summary> Gets the related entities of type 'BasketEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.BasketEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity> Basket
		{
			get
			{
				// The collection is created on first access and reused after that, so every later
				// read sees the same instance. The check-then-assign is not guarded by a lock, so
				// concurrent first reads on one entity may each create a collection.
				if(_basket==null)
				{
					_basket = new Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.BasketEntityFactory)));
					// The "Portal" name tells the collection which navigator on BasketEntity
					// points back here. Entities added to it are then tied to this portal. The
					// string must match that navigator's name, or the back-reference is not set.
					_basket.SetContainingEntityInfo(this, "Portal");
				}
				return _basket;
			}
		}

		/// <summary> Gets the related entities of type 'ConfigurationEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.ConfigurationEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity> Configuration
		{
			get
			{
				if(_configuration==null)
				{
					_configuration = new Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ConfigurationEntityFactory)));
					// As with Basket, "Portal" must name the navigator on ConfigurationEntity that
					// refers back to this entity.
					_configuration.SetContainingEntityInfo(this, "Portal");
				}
				return _configuration;
			}
		}

		/// <summary> Gets the related entities of type 'DeliveryTemplateEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.DeliveryTemplateEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity> DeliveryTemplate
		{
			get
			{
				if(_deliveryTemplate==null)
				{
					_deliveryTemplate = new Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DeliveryTemplateEntityFactory)));
					// "Portal" links added DeliveryTemplateEntity items back to this portal
					// through their Portal navigator.
					_deliveryTemplate.SetContainingEntityInfo(this, "Portal");
				}
				return _deliveryTemplate;
			}
		}

		/// <summary> Gets the related entities of type 'EmailTemplateEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.EmailTemplateEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<EmailTemplateEntity> EmailTemplate
		{
			get
			{
				if(_emailTemplate==null)
				{
					_emailTemplate = new Zalrivex.Skyline.HelperClasses.EntityCollection<EmailTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.EmailTemplateEntityFactory)));
					// This ties added EmailTemplateEntity items to this portal by the "Portal"
					// navigator name.
					_emailTemplate.SetContainingEntityInfo(this, "Portal");
				}
				return _emailTemplate;
			}
		}

		/// <summary> Gets the related entities of type 'ExternalAccountEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.ExternalAccountEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity> ExternalAccount
		{
			get
			{
				if(_externalAccount==null)
				{
					_externalAccount = new Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ExternalAccountEntityFactory)));
					// Added ExternalAccountEntity items are linked back through their "Portal"
					// navigator.
					_externalAccount.SetContainingEntityInfo(this, "Portal");
				}
				return _externalAccount;
			}
		}

		/// <summary> Gets the related entities of type 'JobTicketTrackingEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.JobTicketTrackingEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity> JobTicketTracking
		{
			get
			{
				if(_jobTicketTracking==null)
				{
					_jobTicketTracking = new Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory)));
					// The JobTicketTracking rows held here are the same link entity that the
					// UserCollectionViaJobTicketTracking prefetch path joins through.
					_jobTicketTracking.SetContainingEntityInfo(this, "Portal");
				}
				return _jobTicketTracking;
			}
		}

		/// <summary> Gets the related entities of type 'LanguageEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.LanguageEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity> Language
		{
			get
			{
				if(_language==null)
				{
					_language = new Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LanguageEntityFactory)));
					// This links added LanguageEntity items back to this portal.
					_language.SetContainingEntityInfo(this, "Portal");
				}
				return _language;
			}
		}

		/// <summary> Gets the related entities of type 'LocalisationEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.LocalisationEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<LocalisationEntity> Localisation
		{
			get
			{
				if(_localisation==null)
				{
					_localisation = new Zalrivex.Skyline.HelperClasses.EntityCollection<LocalisationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LocalisationEntityFactory)));
					// This links added LocalisationEntity items back to this portal.
					_localisation.SetContainingEntityInfo(this, "Portal");
				}
				return _localisation;
			}
		}

		/// <summary> Gets the related entities of type 'OrderEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> Order
		{
			get
			{
				if(_order==null)
				{
					_order = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory)));
					// Orders added here get their Portal navigator set to this entity.
					_order.SetContainingEntityInfo(this, "Portal");
				}
				return _order;
			}
		}

		/// <summary> Gets the related entities of type 'OrderDetailStatusEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.OrderDetailStatusEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> OrderDetailStatus
		{
			get
			{
				if(_orderDetailStatus==null)
				{
					_orderDetailStatus = new Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory)));
					// This links added OrderDetailStatusEntity items back by the "Portal"
					// navigator.
					_orderDetailStatus.SetContainingEntityInfo(this, "Portal");
				}
				return _orderDetailStatus;
			}
		}

		/// <summary> Gets the related entities of type 'PortalDeliveryTemplateEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalDeliveryTemplateEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTemplateEntity> PortalDeliveryTemplate
		{
			get
			{
				if(_portalDeliveryTemplate==null)
				{
					_portalDeliveryTemplate = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalDeliveryTemplateEntityFactory)));
					// This links PortalDeliveryTemplateEntity link rows back to this portal.
					_portalDeliveryTemplate.SetContainingEntityInfo(this, "Portal");
				}
				return _portalDeliveryTemplate;
			}
		}

		/// <summary> Gets the related entities of type 'PortalDeliveryTypeEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalDeliveryTypeEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTypeEntity> PortalDeliveryType
		{
			get
			{
				if(_portalDeliveryType==null)
				{
					_portalDeliveryType = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalDeliveryTypeEntityFactory)));
					// This links PortalDeliveryTypeEntity rows back to this portal.
					_portalDeliveryType.SetContainingEntityInfo(this, "Portal");
				}
				return _portalDeliveryType;
			}
		}

		/// <summary> Gets the related entities of type 'PortalExternalAccountEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalExternalAccountEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalExternalAccountEntity> PortalExternalAccount
		{
			get
			{
				if(_portalExternalAccount==null)
				{
					_portalExternalAccount = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalExternalAccountEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalExternalAccountEntityFactory)));
					// This links PortalExternalAccountEntity rows back to this portal.
					_portalExternalAccount.SetContainingEntityInfo(this, "Portal");
				}
				return _portalExternalAccount;
			}
		}

		/// <summary> Gets the related entities of type 'PortalMenuEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalMenuEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity> PortalMenu
		{
			get
			{
				if(_portalMenu==null)
				{
					_portalMenu = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalMenuEntityFactory)));
					// This links PortalMenuEntity rows back to this portal.
					_portalMenu.SetContainingEntityInfo(this, "Portal");
				}
				return _portalMenu;
			}
		}

		/// <summary> Gets the related entities of type 'PortalPaymentProviderEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalPaymentProviderEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity> PortalPaymentProvider
		{
			get
			{
				if(_portalPaymentProvider==null)
				{
					_portalPaymentProvider = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPaymentProviderEntityFactory)));
					// This links PortalPaymentProviderEntity rows back to this portal.
					_portalPaymentProvider.SetContainingEntityInfo(this, "Portal");
				}
				return _portalPaymentProvider;
			}
		}

		/// <summary> Gets the related entities of type 'PortalPricePartEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalPricePartEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity> PortalPricePart
		{
			get
			{
				if(_portalPricePart==null)
				{
					_portalPricePart = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPricePartEntityFactory)));
					// This links PortalPricePartEntity rows back to this portal.
					_portalPricePart.SetContainingEntityInfo(this, "Portal");
				}
				return _portalPricePart;
			}
		}

		/// <summary> Gets the related entities of type 'PortalProductEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalProductEntity> PortalProduct
		{
			get
			{
				if(_portalProduct==null)
				{
					_portalProduct = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalProductEntityFactory)));
					// This links PortalProductEntity rows back to this portal.
					_portalProduct.SetContainingEntityInfo(this, "Portal");
				}
				return _portalProduct;
			}
		}

		/// <summary> Gets the related entities of type 'PortalThemeEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalThemeEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalThemeEntity> PortalTheme
		{
			get
			{
				if(_portalTheme==null)
				{
					_portalTheme = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalThemeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalThemeEntityFactory)));
					// This links PortalThemeEntity rows back to this portal.
					_portalTheme.SetContainingEntityInfo(this, "Portal");
				}
				return _portalTheme;
			}
		}

		/// <summary> Gets the related entities of type 'PortalWatermarkEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PortalWatermarkEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity> PortalWatermark
		{
			get
			{
				if(_portalWatermark==null)
				{
					_portalWatermark = new Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalWatermarkEntityFactory)));
					// The PortalWatermark rows held here are the link entities that the
					// WatermarkCollectionViaPortalWatermark prefetch path joins through.
					_portalWatermark.SetContainingEntityInfo(this, "Portal");
				}
				return _portalWatermark;
			}
		}

		/// <summary> Gets the related entities of type 'PricePartEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PricePartEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity> PricePart
		{
			get
			{
				if(_pricePart==null)
				{
					_pricePart = new Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PricePartEntityFactory)));
					// This links added PricePartEntity items back to this portal.
					_pricePart.SetContainingEntityInfo(this, "Portal");
				}
				return _pricePart;
			}
		}

		/// <summary> Gets the related entities of type 'PrintStationPortalEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PrintStationPortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity> PrintStationPortal
		{
			get
			{
				if(_printStationPortal==null)
				{
					_printStationPortal = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintStationPortalEntityFactory)));
					// This links PrintStationPortalEntity rows back to this portal.
					_printStationPortal.SetContainingEntityInfo(this, "Portal");
				}
				return _printStationPortal;
			}
		}

		/// <summary> Gets the related entities of type 'PrintStationStaffPortalEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.PrintStationStaffPortalEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity> PrintStationStaffPortal
		{
			get
			{
				if(_printStationStaffPortal==null)
				{
					_printStationStaffPortal = new Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintStationStaffPortalEntityFactory)));
					// The PrintStationStaffPortal rows held here are the link entities behind the
					// UserCollectionViaPrintStationStaffPortal prefetch path.
					_printStationStaffPortal.SetContainingEntityInfo(this, "Portal");
				}
				return _printStationStaffPortal;
			}
		}

		/// <summary> Gets the related entities of type 'ProductEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.ProductEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> Product
		{
			get
			{
				if(_product==null)
				{
					_product = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductEntityFactory)));
					// This links added ProductEntity items back to this portal.
					_product.SetContainingEntityInfo(this, "Portal");
				}
				return _product;
			}
		}

		/// <summary> Gets the related entities of type 'ProductControlItemEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.ProductControlItemEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity> ProductControlItem
		{
			get
			{
				if(_productControlItem==null)
				{
					_productControlItem = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductControlItemEntityFactory)));
					// This links added ProductControlItemEntity items back to this portal.
					_productControlItem.SetContainingEntityInfo(this, "Portal");
				}
				return _productControlItem;
			}
		}

		/// <summary> Gets the related entities of type 'ProductElementEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.ProductElementEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementEntity> ProductElement
		{
			get
			{
				if(_productElement==null)
				{
					_productElement = new Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ProductElementEntityFactory)));
					// This links added ProductElementEntity items back to this portal.
					_productElement.SetContainingEntityInfo(this, "Portal");
				}
				return _productElement;
			}
		}

		/// <summary> Gets the related entities of type 'ReportQueryEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.ReportQueryEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ReportQueryEntity> ReportQuery
		{
			get
			{
				if(_reportQuery==null)
				{
					_reportQuery = new Zalrivex.Skyline.HelperClasses.EntityCollection<ReportQueryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ReportQueryEntityFactory)));
					// This links added ReportQueryEntity items back to this portal.
					_reportQuery.SetContainingEntityInfo(this, "Portal");
				}
				return _reportQuery;
			}
		}

		/// <summary> Gets the related entities of type 'SecurityGroupEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.SecurityGroupEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity> SecurityGroup
		{
			get
			{
				if(_securityGroup==null)
				{
					_securityGroup = new Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.SecurityGroupEntityFactory)));
					// This links added SecurityGroupEntity items back to this portal.
					_securityGroup.SetContainingEntityInfo(this, "Portal");
				}
				return _securityGroup;
			}
		}

		/// <summary> Gets the related entities of type 'TemplateLibraryEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.TemplateLibraryEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity> TemplateLibrary
		{
			get
			{
				if(_templateLibrary==null)
				{
					_templateLibrary = new Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.TemplateLibraryEntityFactory)));
					// This links added TemplateLibraryEntity items back to this portal.
					_templateLibrary.SetContainingEntityInfo(this, "Portal");
				}
				return _templateLibrary;
			}
		}

		/// <summary> Gets the related entities of type 'WebsiteEntity' which have a 1:n relation with this entity.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.WebsiteEntity))]
		public virtual Zalrivex.Skyline.HelperClasses.EntityCollection<WebsiteEntity> Website
		{
			get
			{
				if(_website==null)
				{
					_website = new Zalrivex.Skyline.HelperClasses.EntityCollection<WebsiteEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.WebsiteEntityFactory)));
					// This links added WebsiteEntity items back to this portal.
					_website.SetContainingEntityInfo(this, "Portal");
				}
				return _website;
			}
		}

		/// <summary> Retrieves or Creates (if none created yet) the data holder which contains the containment collection with the entity type(s) which are contained by this entity via m:n relation(s)</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(Zalrivex.Skyline.EntityClasses.ConfigurationDataTypeEntity))]
		public  virtual Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationDataTypeEntity> ConfigurationDataTypeCollectionViaConfiguration
		{
			get
			{
				// This is created lazily like the 1:n collections. Unlike them, it is given no
				// containing-entity info, because its items are reached through Configuration rows
				// and have no direct navigator back to Portal.
				if(_configurationDataTypeCollectionViaConfiguration == null)
				{
					_configurationDataTypeCollectionViaConfiguration = new Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationDataTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ConfigurationDataTypeEntityFactory)));
					// This is read-only because the m:n set is derived from the Configuration link
					// rows. Membership changes must be made by adding or removing
					// ConfigurationEntity items, not by editing this collection.
					_configurationDataTypeCollectionViaConfiguration.IsReadOnly=true;

				}
				return _configurationDataTypeCollectionViaConfiguration;
			}
		}
	}
}
