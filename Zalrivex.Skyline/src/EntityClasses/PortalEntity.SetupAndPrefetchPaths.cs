using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Portal'.
	/// </summary>
	public partial class PortalEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		/// <summary>Initializes class members</summary>
		protected virtual void InitClassMembers()
		{
			// Every related reference and collection is nulled rather than emptied. Collections
			// are presumably created again on first use, so a reset entity holds no related data
			// from an earlier state.
			this._basket = null;
			this._configuration = null;
			this._deliveryTemplate = null;
			this._emailTemplate = null;
			this._externalAccount = null;
			this._jobTicketTracking = null;
			this._language = null;
			this._localisation = null;
			this._order = null;
			this._orderDetailStatus = null;
			this._portalDeliveryTemplate = null;
			this._portalDeliveryType = null;
			this._portalExternalAccount = null;
			this._portalMenu = null;
			this._portalPaymentProvider = null;
			this._portalPricePart = null;
			this._portalProduct = null;
			this._portalTheme = null;
			this._portalWatermark = null;
			this._pricePart = null;
			this._printStationPortal = null;
			this._printStationStaffPortal = null;
			this._product = null;
			this._productControlItem = null;
			this._productElement = null;
			this._reportQuery = null;
			this._securityGroup = null;
			this._templateLibrary = null;
			this._website = null;
			// Members ending in "Via" span a link entity, for example Configuration for
			// ConfigurationDataType. They are reset alongside the direct collections so the two
			// views cannot disagree.
			this._configurationDataTypeCollectionViaConfiguration = null;
			this._deliveryTemplateCollectionViaPortalDeliveryTemplate = null;
			this._deliveryTypeCollectionViaPortalDeliveryType = null;
			this._externalAccountCollectionViaPortalExternalAccount = null;
			this._languageCollectionViaLocalisation = null;
			this._menuCollectionViaPortalMenu = null;
			this._orderCollectionViaJobTicketTracking = null;
			this._orderDetailCollectionViaJobTicketTracking = null;
			this._orderDetailStatusCollectionViaJobTicketTracking = null;
			this._paymentProviderCollectionViaPortalPaymentProvider = null;
			this._pricePartCollectionViaPortalPricePart = null;
			this._priceSectionCollectionViaPricePart = null;
			this._printstationCollectionViaPrintStationPortal = null;
			this._productCollectionViaPortalProduct = null;
			this._securityGroupNameCollectionViaSecurityGroup = null;
			this._userCollectionViaPrintStationStaffPortal = null;
			this._userCollectionViaJobTicketTracking = null;
			this._watermarkCollectionViaPortalWatermark = null;
			// The two single-entity links are cleared without going through their teardown
			// methods. No handler is detached here, so this relies on nothing having been attached
			// yet, as during construction.
			this._membershipProvider = null;
			this._orderNumber = null;

			// Dependency injection and the completion hook run only after every member is null.
			// Injected or partial code therefore always starts from a fully reset state.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Method used to setup the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each call builds fresh dictionaries and replaces the previous ones. A second call
			// therefore discards any custom properties added at runtime.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Each field gets its own empty dictionary. The keys must match the entity's field
			// names exactly, or lookups by field name will miss. Calling Add twice with the same
			// name throws ArgumentException.
			_fieldsCustomProperties.Add("PortalId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("PortalName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Culture", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Default", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("MembershipProviderName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("ExpiryDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AutoDeleteDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			// Every field of the entity needs an entry here. A field added later without one has
			// no custom-property dictionary to look up.
			_fieldsCustomProperties.Add("AwaitingUpdate", fieldHashtable);
		}
		#endregion


		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static Zalrivex.Skyline.RelationClasses.PortalRelations Relations
		{
			// A new relations object is built on every access, so a caller can change the one it
			// gets without affecting other callers.
			get	{ return new Zalrivex.Skyline.RelationClasses.PortalRelations();}
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should not be cached.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			// This returns the single static dictionary itself, not a copy. Anything a caller adds
			// or removes is seen by every PortalEntity.
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'BasketEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathBasket
		{
			// A new prefetch element and collection are built on every access, so each query gets
			// its own path. Indexing with [0] assumes GetRelationsForField("Basket") returns at
			// least one relation. An empty result throws ArgumentOutOfRangeException. The field
			// name and the EntityType pair must agree with the factory type, or results are placed
			// under the wrong member.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.BasketEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.BasketEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Basket")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.BasketEntity, 0, null, null, null, null, "Basket", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ConfigurationEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathConfiguration
		{
			// The same pattern as Basket applies. Renaming the "Configuration" field without
			// updating both string literals breaks the relation lookup and the name given to the
			// path.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ConfigurationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ConfigurationEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Configuration")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ConfigurationEntity, 0, null, null, null, null, "Configuration", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'DeliveryTemplateEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathDeliveryTemplate
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.DeliveryTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.DeliveryTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("DeliveryTemplate")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.DeliveryTemplateEntity, 0, null, null, null, null, "DeliveryTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'EmailTemplateEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEmailTemplate
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.EmailTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.EmailTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EmailTemplate")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.EmailTemplateEntity, 0, null, null, null, null, "EmailTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'ExternalAccountEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathExternalAccount
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.ExternalAccountEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.ExternalAccountEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("ExternalAccount")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ExternalAccountEntity, 0, null, null, null, null, "ExternalAccount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'JobTicketTrackingEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathJobTicketTracking
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.JobTicketTrackingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.JobTicketTrackingEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("JobTicketTracking")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.JobTicketTrackingEntity, 0, null, null, null, null, "JobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LanguageEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathLanguage
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.LanguageEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LanguageEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Language")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.LanguageEntity, 0, null, null, null, null, "Language", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'LocalisationEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathLocalisation
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.LocalisationEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.LocalisationEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Localisation")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.LocalisationEntity, 0, null, null, null, null, "Localisation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'OrderEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrder
		{
			// The relation is built as OneToMany from Portal to Order. The trailing "Order" string
			// is the member that fetched rows are assigned to.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Order")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, null, null, "Order", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'OrderDetailStatusEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathOrderDetailStatus
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.OrderDetailStatusEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.OrderDetailStatusEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("OrderDetailStatus")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, null, null, "OrderDetailStatus", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalDeliveryTemplateEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalDeliveryTemplate
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalDeliveryTemplateEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalDeliveryTemplateEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalDeliveryTemplate")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalDeliveryTemplateEntity, 0, null, null, null, null, "PortalDeliveryTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalDeliveryTypeEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalDeliveryType
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalDeliveryTypeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalDeliveryTypeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalDeliveryType")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalDeliveryTypeEntity, 0, null, null, null, null, "PortalDeliveryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalExternalAccountEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalExternalAccount
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalExternalAccountEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalExternalAccountEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalExternalAccount")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalExternalAccountEntity, 0, null, null, null, null, "PortalExternalAccount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalMenuEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalMenu
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalMenuEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalMenuEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalMenu")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalMenuEntity, 0, null, null, null, null, "PortalMenu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalPaymentProviderEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalPaymentProvider
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalPaymentProviderEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPaymentProviderEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalPaymentProvider")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalPaymentProviderEntity, 0, null, null, null, null, "PortalPaymentProvider", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalPricePartEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalPricePart
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalPricePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalPricePartEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalPricePart")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalPricePartEntity, 0, null, null, null, null, "PortalPricePart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalProductEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalProduct
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalProductEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalProductEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalProduct")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalProductEntity, 0, null, null, null, null, "PortalProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalThemeEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalTheme
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalThemeEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalThemeEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalTheme")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalThemeEntity, 0, null, null, null, null, "PortalTheme", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PortalWatermarkEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPortalWatermark
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PortalWatermarkEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalWatermarkEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PortalWatermark")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PortalWatermarkEntity, 0, null, null, null, null, "PortalWatermark", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PricePartEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPricePart
		{
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PricePartEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PricePartEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PricePart")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PricePartEntity, 0, null, null, null, null, "PricePart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}

		/// <summary> Creates a new PrefetchPathElement object which contains all the information to prefetch the related entities of type 'PrintStationPortalEntity' for this entity.</summary>
		/// <remarks> Used with the llblgenpro produced Linq provider.</remarks>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPrintStationPortal
		{
			// This is the last prefetch path that builds on a single relation. The string passed
			// to GetRelationsForField and the element name must stay identical to the member name.
			get	{ return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new Zalrivex.Skyline.HelperClasses.EntityCollection<Zalrivex.Skyline.EntityClasses.PrintStationPortalEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PrintStationPortalEntityFactory))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("PrintStationPortal")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PrintStationPortalEntity, 0, null, null, null, null, "PrintStationPortal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		#endregion


		#region Special Methods
		/// <summary>Sets the sync logic for member _membershipProvider</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's OnSetRelatedEntity implementation (_membershipProvider) </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields poining to this entity</param>
		private void DesetupSyncMembershipProvider(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching runs before the field is cleared so the handler can still be removed from
			// the old instance. Passing resetFKFields as true clears MembershipProviderName, the
			// only field index listed here. With false, the foreign key keeps pointing at the old
			// provider's name even though the reference is gone.
			this.PerformDesetupSyncRelatedEntity( _membershipProvider, new System.ComponentModel.PropertyChangedEventHandler( OnMembershipProviderPropertyChanged ), "MembershipProvider", Relations.MembershipProviderEntityUsingMembershipProviderName, true, signalRelatedEntity, "Portal", resetFKFields, new int[] { (int)PortalFieldIndex.MembershipProviderName } );
			_membershipProvider = null;
		}

		/// <summary>Sets the sync logic for member _membershipProvider</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncMembershipProvider(IEntity2 relatedEntity)
		{
			// This is a reference comparison. Assigning the same instance again does nothing, so
			// the change handler is never attached twice. Assigning null to an already-null member
			// also does nothing.
			if(_membershipProvider!=relatedEntity)
			{
				// The old entity must be released before the new one is stored. Reversing these
				// two steps would leave the old entity's handler attached and skip signalling it.
				// It would also reset the foreign key after the new value had been taken.
				DesetupSyncMembershipProvider(true, true);
				_membershipProvider = (MembershipProviderEntity)relatedEntity;
				// The empty array means no field of this entity is copied from or bound to a named
				// field of the provider at setup time. The foreign-key link comes only from the
				// relation passed in.
				this.PerformSetupSyncRelatedEntity( _membershipProvider, new System.ComponentModel.PropertyChangedEventHandler( OnMembershipProviderPropertyChanged ), "MembershipProvider", Relations.MembershipProviderEntityUsingMembershipProviderName, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from an object of type entityName and conducts necessary actions</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnMembershipProviderPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// Every property name falls through to default, so no change on the related provider
			// triggers any action here. Cases added to this switch run on every property change of
			// the linked instance while it is set up.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Sets the sync logic for member _orderNumber</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's OnSetRelatedEntity implementation (_orderNumber) </param>
		/// <param name="resetFKFields">if true it will also reset the FK fields poining to this entity</param>
		private void DesetupSyncOrderNumber(bool signalRelatedEntity, bool resetFKFields)
		{
			// This mirrors the membership provider teardown but differs in two ways. The fifth
			// argument is false here rather than true. The resetFKFields argument is hard-coded to
			// false, so the caller's flag is ignored and PortalId is never cleared. PortalId is
			// the key this relation uses, so clearing it would cut the portal off from more than
			// its order number.
			this.PerformDesetupSyncRelatedEntity( _orderNumber, new System.ComponentModel.PropertyChangedEventHandler( OnOrderNumberPropertyChanged ), "OrderNumber", Relations.OrderNumberEntityUsingPortalId, false, signalRelatedEntity, "Portal", false, new int[] { (int)PortalFieldIndex.PortalId } );
			_orderNumber = null;
		}

		/// <summary>Sets the sync logic for member _orderNumber</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncOrderNumber(IEntity2 relatedEntity)
		{
			// This uses the same reference check as the membership provider. Re-setting the
			// current order number is a no-op, so its handler is not subscribed twice.
			if(_orderNumber!=relatedEntity)
			{
				// Although true is passed for resetFKFields, the teardown itself always passes
				// false, so PortalId survives the swap.
				DesetupSyncOrderNumber(true, true);
				_orderNumber = (OrderNumberEntity)relatedEntity;
				// As with the membership provider, no extra field names take part in the sync.
				this.PerformSetupSyncRelatedEntity( _orderNumber, new System.ComponentModel.PropertyChangedEventHandler( OnOrderNumberPropertyChanged ), "OrderNumber", Relations.OrderNumberEntityUsingPortalId, false, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications from an object of type entityName and conducts necessary actions</summary>
		/// <param name="sender">Sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance</param>
		private void OnOrderNumberPropertyChanged( object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			// No order-number property currently causes a reaction. Any case added here fires for
			// each change while the entity is linked.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it was a new Entity.</summary>
		/// <param name="validator">The validator object for this PortalEntity</param>
		/// <param name="fields">Fields of this entity</param>
		protected virtual void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			// The order here matters. Fields are assigned before IsNew and the validator, and
			// members are reset before OnInitialized. Handlers of OnInitialized therefore see a
			// new, empty entity with its validator already in place.
			OnInitializing();
			this.Fields = fields;
			// Marking the entity as new means saving it inserts a row rather than updating one.
			this.IsNew = true;
			this.Validator = validator;
			// Related members are reset only after the fields and validator are set, because the
			// hooks inside InitClassMembers may read them.
			InitClassMembers();
			OnInitialized();
		}
		#endregion
	}
}
