using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Portal'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
    public partial class PortalEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// One collection per directly related entity type. The deserialization constructor
		/// restores each of them under a string key spelled like the field's name, so adding a
		/// collection field here also means adding a matching read there.
		/// </summary>
		private Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity> _basket;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity> _configuration;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity> _deliveryTemplate;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<EmailTemplateEntity> _emailTemplate;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity> _externalAccount;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity> _jobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity> _language;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<LocalisationEntity> _localisation;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> _order;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> _orderDetailStatus;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTemplateEntity> _portalDeliveryTemplate;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTypeEntity> _portalDeliveryType;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalExternalAccountEntity> _portalExternalAccount;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity> _portalMenu;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity> _portalPaymentProvider;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity> _portalPricePart;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalProductEntity> _portalProduct;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalThemeEntity> _portalTheme;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity> _portalWatermark;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity> _pricePart;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity> _printStationPortal;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity> _printStationStaffPortal;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> _product;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity> _productControlItem;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementEntity> _productElement;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ReportQueryEntity> _reportQuery;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity> _securityGroup;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity> _templateLibrary;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<WebsiteEntity> _website;
		/// <summary>
		/// The ...CollectionVia... fields are separate from the direct collections even where the
		/// element type matches. For example, _deliveryTemplate and
		/// _deliveryTemplateCollectionViaPortalDeliveryTemplate both hold DeliveryTemplateEntity,
		/// and two distinct fields below both hold UserEntity.
		/// </summary>
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationDataTypeEntity> _configurationDataTypeCollectionViaConfiguration;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity> _deliveryTemplateCollectionViaPortalDeliveryTemplate;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTypeEntity> _deliveryTypeCollectionViaPortalDeliveryType;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity> _externalAccountCollectionViaPortalExternalAccount;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity> _languageCollectionViaLocalisation;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<MenuEntity> _menuCollectionViaPortalMenu;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity> _orderCollectionViaJobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity> _orderDetailCollectionViaJobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaJobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PaymentProviderEntity> _paymentProviderCollectionViaPortalPaymentProvider;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity> _pricePartCollectionViaPortalPricePart;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PriceSectionEntity> _priceSectionCollectionViaPricePart;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity> _printstationCollectionViaPrintStationPortal;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity> _productCollectionViaPortalProduct;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupNameEntity> _securityGroupNameCollectionViaSecurityGroup;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> _userCollectionViaPrintStationStaffPortal;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity> _userCollectionViaJobTicketTracking;
		private Zalrivex.Skyline.HelperClasses.EntityCollection<WatermarkEntity> _watermarkCollectionViaPortalWatermark;
		/// <summary>
		/// These are the only single-entity references. Unlike the collections, the deserialization
		/// constructor hooks OnEntityAfterSave onto each of them when it is present.
		/// </summary>
		private MembershipProviderEntity _membershipProvider;
		private OrderNumberEntity _orderNumber;

		/// <summary>
		/// Both dictionaries are static, so one pair is shared by every PortalEntity instance. The
		/// static constructor calls SetupCustomPropertyHashtables once, before the type is first
		/// used.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		#region Class Property Declarations
        /// <summary>
        /// Both conversion methods use this constant, so changing it changes both directions at
        /// once. Application names built with the old prefix would then no longer have that prefix
        /// stripped by ConvertApplicationNameToPortalName.
        /// </summary>
        private const string ApplicationNamePrefix = "skyline:";
        public string ApplicationName
        {
            get
            {
                // The value is computed from PortalName on every read rather than stored; a
                // PortalName of "Shop" yields "skyline:shop".
                return ConvertPortalNameToMembershipApplicationName(this.PortalName);
            }
        }

        /// <summary>
        /// Converts a portal name into the membership application name (prefixed and lower case).
        /// </summary>
        public static string ConvertPortalNameToMembershipApplicationName(string portalName)
        {
            // StartsWith is called directly on portalName, so a null portalName throws
            // NullReferenceException before any result is built.
            string inStorePortalName;
                 
            // Check if it contains the prefix
            if (!portalName.StartsWith(ApplicationNamePrefix))
            {
                // The prefix test is case-sensitive and runs before any lower-casing. A plain name
                // such as "Shop" fails the test and becomes "skyline:Shop" at this step.
                inStorePortalName = ApplicationNamePrefix + portalName;
            }
            else
            {
                // A name that already starts with the exact lower-case prefix, such as
                // "skyline:Shop", passes through unchanged, so the prefix is not doubled for that
                // input.
                inStorePortalName = portalName;
            }
            
            // Lower-casing uses the current culture and covers the whole string, prefix included,
            // so "skyline:Shop" becomes "skyline:shop" here.
            inStorePortalName = inStorePortalName.ToLower();
            // The returned name is always lower-case, whichever branch above was taken.
            return inStorePortalName;
        }

        /// <summary>
        /// Converts a membership application name back into the portal name.
        /// </summary>
        public static string ConvertApplicationNameToPortalName(string applicationName)
        {
            // Replace removes the prefix wherever it occurs in the string, not only at the start,
            // and the result is then lower-cased. So "skyline:shop" gives "shop", and the original
            // capitals of the portal name cannot be recovered. A null applicationName throws
            // NullReferenceException.
            return applicationName.Replace(ApplicationNamePrefix, "").ToLower();
        }
		#endregion
		
		#region Class Constructors
		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static PortalEntity()
		{
			// A static constructor runs once per type, before the first instance is created or any
			// static member is used, so the shared dictionaries are ready for every constructor
			// below.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PortalEntity"/> class.
		/// </summary>
		public PortalEntity() : base("PortalEntity")
		{
			// Builds a new fields object with CreateFields and passes no validator.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PortalEntity"/> class enclosing for the specified fields.
		/// </summary>
		/// <param name="fields">Fields object to enclose</param>
		public PortalEntity(IEntityFields2 fields) : base("PortalEntity")
		{
			// Encloses the caller's fields object instead of creating a new one, and no validator
			// is set.
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PortalEntity"/> class using a SelfServicing strategy
		/// </summary>
		/// <param name="validator">The validator object for this PortalEntity</param>
		public PortalEntity(IValidator validator) : base("PortalEntity")
		{
			// Creates fresh fields like the default constructor, but passes the supplied validator
			// to InitClassEmpty.
			InitClassEmpty(validator, CreateFields());
		}

		// __LLBLGENPRO_USER_CODE_REGION_START custom_ctor
		/// <summary>
		/// Initializes a new instance of the <see cref="PortalEntity"/> class for the specified portalId
		/// </summary>
		/// <param name="portalId">The value for portalId which the entity instance has to represent</param>
		public PortalEntity(System.Guid portalId) : base("PortalEntity")
		{
			// The fields are created and handed to InitClassEmpty first, because PortalId needs an
			// initialised entity to be written into.
			InitClassEmpty(null, CreateFields());
			// The Guid is assigned through the PortalId property after initialisation, so it lands
			// in the fields this instance now encloses.
			this.PortalId = portalId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PortalEntity"/> class for the specified portalId, using a SelfServicing strategy
		/// </summary>
		/// <param name="portalId">The value for portalId which the entity instance has to represent</param>
		/// <param name="validator">The validator object for this PortalEntity</param>
		public PortalEntity(System.Guid portalId, IValidator validator) : base("PortalEntity")
		{
			// Same order as the single-Guid constructor: initialise with the validator and fresh
			// fields first, then assign PortalId.
			InitClassEmpty(validator, CreateFields());
			this.PortalId = portalId;
		}
			
		/// <summary> Constructor which is used for data binding</summary>
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Serialization context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PortalEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// In fast mode the constructor returns right after the base constructor. No related
			// member below is read, no AfterSave handler is attached and FixupDeserialization is
			// not called from here.
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}
			// Each GetValue looks up an exact key and casts the result to the field's type.
			// SerializationInfo.GetValue throws SerializationException when the key is absent, so
			// these keys must match the names the data was written under.
			_basket = (Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity>)info.GetValue("_basket", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity>));
			_configuration = (Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity>)info.GetValue("_configuration", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity>));
			_deliveryTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>)info.GetValue("_deliveryTemplate", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>));
			_emailTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<EmailTemplateEntity>)info.GetValue("_emailTemplate", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<EmailTemplateEntity>));
			_externalAccount = (Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity>)info.GetValue("_externalAccount", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity>));
			_jobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>));
			_language = (Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity>)info.GetValue("_language", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity>));
			_localisation = (Zalrivex.Skyline.HelperClasses.EntityCollection<LocalisationEntity>)info.GetValue("_localisation", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<LocalisationEntity>));
			_order = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_order", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
			_orderDetailStatus = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatus", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>));
			_portalDeliveryTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTemplateEntity>)info.GetValue("_portalDeliveryTemplate", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTemplateEntity>));
			_portalDeliveryType = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTypeEntity>)info.GetValue("_portalDeliveryType", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTypeEntity>));
			_portalExternalAccount = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalExternalAccountEntity>)info.GetValue("_portalExternalAccount", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalExternalAccountEntity>));
			_portalMenu = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>)info.GetValue("_portalMenu", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>));
			_portalPaymentProvider = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>)info.GetValue("_portalPaymentProvider", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>));
			_portalPricePart = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity>)info.GetValue("_portalPricePart", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity>));
			_portalProduct = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalProductEntity>)info.GetValue("_portalProduct", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalProductEntity>));
			_portalTheme = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalThemeEntity>)info.GetValue("_portalTheme", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalThemeEntity>));
			_portalWatermark = (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>)info.GetValue("_portalWatermark", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>));
			_pricePart = (Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>)info.GetValue("_pricePart", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>));
			_printStationPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>)info.GetValue("_printStationPortal", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>));
			_printStationStaffPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity>)info.GetValue("_printStationStaffPortal", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity>));
			_product = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_product", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>));
			_productControlItem = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>)info.GetValue("_productControlItem", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>));
			_productElement = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementEntity>)info.GetValue("_productElement", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementEntity>));
			_reportQuery = (Zalrivex.Skyline.HelperClasses.EntityCollection<ReportQueryEntity>)info.GetValue("_reportQuery", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ReportQueryEntity>));
			_securityGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity>)info.GetValue("_securityGroup", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity>));
			_templateLibrary = (Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity>)info.GetValue("_templateLibrary", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity>));
			_website = (Zalrivex.Skyline.HelperClasses.EntityCollection<WebsiteEntity>)info.GetValue("_website", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<WebsiteEntity>));
			// The ...CollectionVia... collections are restored under their own keys, separately
			// from the direct collections that share an element type.
			_configurationDataTypeCollectionViaConfiguration = (Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationDataTypeEntity>)info.GetValue("_configurationDataTypeCollectionViaConfiguration", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationDataTypeEntity>));
			_deliveryTemplateCollectionViaPortalDeliveryTemplate = (Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>)info.GetValue("_deliveryTemplateCollectionViaPortalDeliveryTemplate", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>));
			_deliveryTypeCollectionViaPortalDeliveryType = (Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTypeEntity>)info.GetValue("_deliveryTypeCollectionViaPortalDeliveryType", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTypeEntity>));
			_externalAccountCollectionViaPortalExternalAccount = (Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity>)info.GetValue("_externalAccountCollectionViaPortalExternalAccount", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity>));
			_languageCollectionViaLocalisation = (Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity>)info.GetValue("_languageCollectionViaLocalisation", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity>));
			_menuCollectionViaPortalMenu = (Zalrivex.Skyline.HelperClasses.EntityCollection<MenuEntity>)info.GetValue("_menuCollectionViaPortalMenu", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<MenuEntity>));
			_orderCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>));
			_orderDetailCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>));
			_orderDetailStatusCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>));
			_paymentProviderCollectionViaPortalPaymentProvider = (Zalrivex.Skyline.HelperClasses.EntityCollection<PaymentProviderEntity>)info.GetValue("_paymentProviderCollectionViaPortalPaymentProvider", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PaymentProviderEntity>));
			_pricePartCollectionViaPortalPricePart = (Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>)info.GetValue("_pricePartCollectionViaPortalPricePart", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>));
			_priceSectionCollectionViaPricePart = (Zalrivex.Skyline.HelperClasses.EntityCollection<PriceSectionEntity>)info.GetValue("_priceSectionCollectionViaPricePart", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PriceSectionEntity>));
			_printstationCollectionViaPrintStationPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>)info.GetValue("_printstationCollectionViaPrintStationPortal", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>));
			_productCollectionViaPortalProduct = (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaPortalProduct", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>));
			_securityGroupNameCollectionViaSecurityGroup = (Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupNameEntity>)info.GetValue("_securityGroupNameCollectionViaSecurityGroup", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupNameEntity>));
			_userCollectionViaPrintStationStaffPortal = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaPrintStationStaffPortal", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
			_userCollectionViaJobTicketTracking = (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)info.GetValue("_userCollectionViaJobTicketTracking", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>));
			_watermarkCollectionViaPortalWatermark = (Zalrivex.Skyline.HelperClasses.EntityCollection<WatermarkEntity>)info.GetValue("_watermarkCollectionViaPortalWatermark", typeof(Zalrivex.Skyline.HelperClasses.EntityCollection<WatermarkEntity>));
			// The single related entities can come back null. Because += on a null reference would
			// throw NullReferenceException, the handler is attached only when an entity was
			// stored.
			_membershipProvider = (MembershipProviderEntity)info.GetValue("_membershipProvider", typeof(MembershipProviderEntity));
			if(_membershipProvider!=null)
			{
				// OnEntityAfterSave is subscribed here, after the object has been read, so this
				// entity hears when the restored membership provider is saved.
				_membershipProvider.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}
			_orderNumber = (OrderNumberEntity)info.GetValue("_orderNumber", typeof(OrderNumberEntity));
			if(_orderNumber!=null)
			{
				// The same AfterSave subscription is made for the restored order number entity,
				// again only when it is not null.
				_orderNumber.AfterSave+=new System.EventHandler(OnEntityAfterSave);
			}

			// This call comes last, once every member above has been restored, and it is given the
			// project's field info provider singleton.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The cast from int to the enum does no range check, so an index not named in the
			// switch simply takes the default branch.
			PortalFieldIndex fieldIndexEnum = (PortalFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case PortalFieldIndex.MembershipProviderName:
					// MembershipProviderName is the only foreign-key field handled here. A change
					// to it calls DesetupSyncMembershipProvider with the arguments true and false.
					DesetupSyncMembershipProvider(true, false);
					break;
				default:
					// Every other field index is passed on unchanged to the base implementation.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Gets the inheritance info provider instance of the project this entity instance is located in.</summary>
		/// <returns>Inheritance info provider instance of the project this entity instance is located in</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			// Returns the shared singleton rather than a provider per entity, so every
			// PortalEntity instance sees the same inheritance info.
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		#endregion

	}
}
