/*
 * Models a portal record for Telerik OpenAccess by sending each public property through a static
 * get and set method, which either uses a private backing field or hands the work to an attached
 * StateManager by slot number. A Portal made with new has no state manager and zero flags, so it
 * acts as a plain object whose lists start empty. OpenAccessEnhancedNewInstance attaches a state
 * manager, fetches flags and copies the key. After that, writes and reads of unloaded slots go to
 * the state manager, which pushes values in through OpenAccessEnhancedReplaceField and pulls them
 * out through OpenAccessEnhancedProvideField. The static constructor registers 45 slots, the
 * GuidIdentity key type and a factory with PersistentClassesRegistry, and its slot numbers must
 * match the accessors and both switches.
 */
using System;
using System.Collections.Generic;

using Telerik.OpenAccess.SPI.dataobjects;
using System.ComponentModel;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.RT.OID;


namespace Zalrivex.Skyline.DatabaseLayer {
	/// <summary>
	/// Persistent Portal record keyed by a Guid. All member access goes through static accessor
	/// pairs, so the mapping layer can load fields on first read and track writes.
	/// </summary>
	public class Portal : PersistenceCapable
	{
	
		/// <summary>
		/// The record's key. It is registered as slot 24 and is the only entry flagged as identity.
		/// It holds Guid.Empty on a new Portal until PortalId is set or
		/// OpenAccessEnhancedCopyKeyFieldsFromObjectId copies it from an id.
		/// </summary>
		private System.Guid _portalId;	    
		/// <summary>
		/// Slot 26. It moves in and out through the state manager's string calls rather than the
		/// object calls, and it is null on a new Portal.
		/// </summary>
		private System.String _portalName;	    
		/// <summary>
		/// Slot 5. This string is handled like _portalName, and the constructor fills in no value,
		/// so it starts as null.
		/// </summary>
		private System.String _culture;	    
		/// <summary>
		/// Slot 6. Because it is nullable, the stored value can be true, false or null, and each
		/// passes through the nullable state manager calls unchanged.
		/// </summary>
		private System.Nullable<global::System.Boolean> _default;	    
		/// <summary>
		/// Slot 21, another string slot. It is null until it is assigned or loaded.
		/// </summary>
		private System.String _membershipProviderName;	    
		/// <summary>
		/// Slot 12. This is a nullable DateTime, so an unset expiry is null rather than
		/// DateTime.MinValue.
		/// </summary>
		private System.Nullable<global::System.DateTime> _expiryDate;	    
		/// <summary>
		/// Slot 0, the first entry in the registry array. Like _expiryDate it is a nullable
		/// DateTime and starts as null.
		/// </summary>
		private System.Nullable<global::System.DateTime> _autoDeleteDate;	    
		/// <summary>
		/// Slot 1 and the only non-nullable bool. A new Portal therefore reads false, and the state
		/// manager is reached through the plain GetField and SetField calls rather than the
		/// nullable ones.
		/// </summary>
		private System.Boolean _awaitingUpdate;	    
		/// <summary>
		/// Slot 15. It is a nullable bool, so null, true and false are three separate stored
		/// states.
		/// </summary>
		private System.Nullable<global::System.Boolean> _hTTPS;	    
		/// <summary>
		/// Slot 22, a single related object rather than a list. Unlike the list fields it has no
		/// initializer, so it is null on a new Portal.
		/// </summary>
		private global::Zalrivex.Skyline.DatabaseLayer.OrderNumber _orderNumber;	    
		/// <summary>
		/// Offset added to each slot number to form the absolute field number that the state
		/// manager sees. Nothing in this class assigns it, so it keeps the default of zero, and
		/// slot 26 is field 26.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
    private static readonly int OpenAccessEnhancedInheritedFieldCount;
    	    /// <summary>
    	    /// Set only through OpenAccessEnhancedReplaceStateManager. While it is null the object
    	    /// is treated as transient, and every accessor reads and writes the plain backing
    	    /// field.
    	    /// </summary>
    	    [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Scalar getters only consult the state manager when this is positive. Scalar setters
        /// consult it when it is non-zero. A negative value therefore still routes writes through
        /// the state manager but serves reads from the backing field.
        /// </summary>
        [NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        /// <summary>
        /// Assigned 45 in the static constructor, before any instance exists.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
		private static readonly int OpenAccessEnhancedSlotCount;

		
		/// <summary>
		/// Reads skip the state manager and return _portalId. Writes reach the state manager as
		/// soon as one is attached, even while the flags are zero, so a key change on a managed
		/// Portal is reported.
		/// </summary>
		public virtual System.Guid PortalId {
		  get
		  {
		    return OpenAccessEnhancedGet_portalId(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_portalId(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 26. On a managed Portal with positive flags, an unloaded name is fetched through
		/// GetStringField. In every other case the getter returns _portalName directly.
		/// </summary>
		public virtual System.String PortalName {
		  get
		  {
		    return OpenAccessEnhancedGet_portalName(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_portalName(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 5. Setting Culture on a detached Portal only writes _culture. Nothing records the
		/// change, because no state manager is present to record it.
		/// </summary>
		public virtual System.String Culture {
		  get
		  {
		    return OpenAccessEnhancedGet_culture(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_culture(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 6. A caller that needs a plain bool must choose how to treat null. For example,
		/// Default.GetValueOrDefault() gives false when the value is null.
		/// </summary>
		public virtual System.Nullable<global::System.Boolean> Default {
		  get
		  {
		    return OpenAccessEnhancedGet_default(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_default(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 21. Reads and writes follow the same flags rules as the other two string
		/// properties, PortalName and Culture.
		/// </summary>
		public virtual System.String MembershipProviderName {
		  get
		  {
		    return OpenAccessEnhancedGet_membershipProviderName(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_membershipProviderName(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 12. A null ExpiryDate is stored and returned as null, and nothing on this path
		/// substitutes a default date.
		/// </summary>
		public virtual System.Nullable<global::System.DateTime> ExpiryDate {
		  get
		  {
		    return OpenAccessEnhancedGet_expiryDate(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_expiryDate(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 0. With zero flags, this reads and writes _autoDeleteDate directly even while a
		/// state manager is attached.
		/// </summary>
		public virtual System.Nullable<global::System.DateTime> AutoDeleteDate {
		  get
		  {
		    return OpenAccessEnhancedGet_autoDeleteDate(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_autoDeleteDate(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 1. A new Portal reads false, because bool fields default to false and no
		/// initializer sets _awaitingUpdate.
		/// </summary>
		public virtual System.Boolean AwaitingUpdate {
		  get
		  {
		    return OpenAccessEnhancedGet_awaitingUpdate(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_awaitingUpdate(this, value);
		  }
		}
		
		/// <summary>
		/// Slot 15. As with Default, null is a separate value from false and round-trips through
		/// the nullable state manager calls.
		/// </summary>
		public virtual System.Nullable<global::System.Boolean> HTTPS {
		  get
		  {
		    return OpenAccessEnhancedGet_hTTPS(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_hTTPS(this, value);
		  }
		}
		
		/// <summary>
		/// Collection properties expose no setter. Callers change membership through the returned
		/// list. A whole list can only be swapped through the static setter method.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Watermark> Watermarks {
		  // Slot 43. On a detached Portal this is the List from the field initializer, so Add and
		  // Remove change _watermarks itself.
		  get
		  {
		    return OpenAccessEnhancedGet_watermarks(this);
		  }
		}
		
		/// <summary>
		/// Slot 44, the highest slot. On a managed Portal, a read of the unloaded slot goes to
		/// GetObjectField. Once the slot counts as loaded, reads return _websites.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Website> Websites {
		  get
		  {
		    return OpenAccessEnhancedGet_websites(this);
		  }
		}
		
		/// <summary>
		/// Slot 42. The registry entry for this slot names the property UserGoups, so renaming the
		/// property means changing that string as well.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.UserGoup> UserGoups {
		  get
		  {
		    return OpenAccessEnhancedGet_userGoups(this);
		  }
		}
		
		/// <summary>
		/// Slot 41. A managed read casts the object returned by the state manager to
		/// IList&lt;TemplateLibrary&gt; before handing it back.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary> TemplateLibraries {
		  get
		  {
		    return OpenAccessEnhancedGet_templateLibraries(this);
		  }
		}
		
		/// <summary>
		/// Slot 40. The getter and OpenAccessEnhancedSet_securityGroups both use 40, which must
		/// match case 40 in both switches.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.SecurityGroup> SecurityGroups {
		  get
		  {
		    return OpenAccessEnhancedGet_securityGroups(this);
		  }
		}
		
		/// <summary>
		/// Slot 39. The list has no setter here, so a whole new list can only be installed through
		/// OpenAccessEnhancedSet_reportQueries.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ReportQuery> ReportQueries {
		  get
		  {
		    return OpenAccessEnhancedGet_reportQueries(this);
		  }
		}
		
		/// <summary>
		/// Slot 37. It sits between ProductControlItems at 36 and Products at 38 because slots
		/// follow the field names alphabetically.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElement> ProductElements {
		  get
		  {
		    return OpenAccessEnhancedGet_productElements(this);
		  }
		}
		
		/// <summary>
		/// Slot 36. It is the first of three slots whose field names start with _product.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItem> ProductControlItems {
		  get
		  {
		    return OpenAccessEnhancedGet_productControlItems(this);
		  }
		}
		
		/// <summary>
		/// Slot 38. The field _products sorts after _productElements, because its next character s
		/// comes after E.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Product> Products {
		  get
		  {
		    return OpenAccessEnhancedGet_products(this);
		  }
		}
		
		/// <summary>
		/// Slot 35. It follows PrintStationPortals at 34, since "Staff" sorts after "Portals" in
		/// the field names.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationStaffPortal> PrintStationStaffPortals {
		  get
		  {
		    return OpenAccessEnhancedGet_printStationStaffPortals(this);
		  }
		}
		
		/// <summary>
		/// Slot 34. On a detached Portal it returns the empty list created for
		/// _printStationPortals.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationPortal> PrintStationPortals {
		  get
		  {
		    return OpenAccessEnhancedGet_printStationPortals(this);
		  }
		}
		
		/// <summary>
		/// Slot 33. A managed read of an unloaded slot returns whatever GetObjectField supplies,
		/// cast to IList&lt;PricingOption&gt;.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption> PricingOptions {
		  get
		  {
		    return OpenAccessEnhancedGet_pricingOptions(this);
		  }
		}
		
		/// <summary>
		/// Slot 32. The property name PricingMedia matches the last argument of the registry entry
		/// at index 32.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PricingMedium> PricingMedia {
		  get
		  {
		    return OpenAccessEnhancedGet_pricingMedia(this);
		  }
		}
		
		/// <summary>
		/// Slot 31, read through the same collection getter shape as the other lists.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PricePart> PriceParts {
		  get
		  {
		    return OpenAccessEnhancedGet_priceParts(this);
		  }
		}
		
		/// <summary>
		/// Slot 30. This property and PortalProducts, PortalPriceParts and PortalPaymentProviders
		/// occupy the consecutive slots 27 to 30.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PortalTheme> PortalThemes {
		  get
		  {
		    return OpenAccessEnhancedGet_portalThemes(this);
		  }
		}
		
		/// <summary>
		/// Slot 29. On a detached Portal, items added here go straight into _portalProducts.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PortalProduct> PortalProducts {
		  get
		  {
		    return OpenAccessEnhancedGet_portalProducts(this);
		  }
		}
		
		/// <summary>
		/// Slot 28. The getter gives IsLoaded the absolute index, which is 28 while nothing is
		/// inherited.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPricePart> PortalPriceParts {
		  get
		  {
		    return OpenAccessEnhancedGet_portalPriceParts(this);
		  }
		}
		
		/// <summary>
		/// Slot 27, the first slot after _portalName in the alphabetical numbering.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPaymentProvider> PortalPaymentProviders {
		  get
		  {
		    return OpenAccessEnhancedGet_portalPaymentProviders(this);
		  }
		}
		
		/// <summary>
		/// Slot 25. It comes right after the key slot 24, because _portalMenus sorts after
		/// _portalId.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.PortalMenu> PortalMenus {
		  get
		  {
		    return OpenAccessEnhancedGet_portalMenus(this);
		  }
		}
		
		/// <summary>
		/// Slot 23. It sorts after _orderNumber at 22, because N comes before s.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Order> Orders {
		  get
		  {
		    return OpenAccessEnhancedGet_orders(this);
		  }
		}
		
		/// <summary>
		/// Slot 20. It returns the Localisations list without copying it, so callers share one
		/// instance.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Localisation> Localisations {
		  get
		  {
		    return OpenAccessEnhancedGet_localisations(this);
		  }
		}
		
		/// <summary>
		/// Slot 19. Reads on a detached Portal never return null unless null was assigned through
		/// the static setter.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Language> Languages {
		  get
		  {
		    return OpenAccessEnhancedGet_languages(this);
		  }
		}
		
		/// <summary>
		/// Slot 18. A JobTicketTracking list is also held by other records, but this one belongs to
		/// this Portal's slot only.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking> JobTicketTrackings {
		  get
		  {
		    return OpenAccessEnhancedGet_jobTicketTrackings(this);
		  }
		}
		
		/// <summary>
		/// Slot 17. It follows ItemOrders at 16 in the alphabetical numbering.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ItemPortal> ItemPortals {
		  get
		  {
		    return OpenAccessEnhancedGet_itemPortals(this);
		  }
		}
		
		/// <summary>
		/// Slot 16, the first of the two fields whose names begin with _item.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrder> ItemOrders {
		  get
		  {
		    return OpenAccessEnhancedGet_itemOrders(this);
		  }
		}
		
		/// <summary>
		/// Slot 13. This is a separate association from ExternalAccounts1 even though both hold
		/// ExternalAccount items.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> ExternalAccounts {
		  get
		  {
		    return OpenAccessEnhancedGet_externalAccounts(this);
		  }
		}
		
		/// <summary>
		/// Slot 11. On a managed Portal, an unloaded slot is filled through GetObjectField on first
		/// read.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.EmailTemplate> EmailTemplates {
		  get
		  {
		    return OpenAccessEnhancedGet_emailTemplates(this);
		  }
		}
		
		/// <summary>
		/// Slot 10. It is returned as the live list, so changes made through it affect
		/// _documentTypes directly on a detached Portal.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentType> DocumentTypes {
		  get
		  {
		    return OpenAccessEnhancedGet_documentTypes(this);
		  }
		}
		
		/// <summary>
		/// Slot 7. It holds the same element type as DeliveryTemplates1 at slot 8, and only the
		/// slot number keeps the two apart.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> DeliveryTemplates {
		  get
		  {
		    return OpenAccessEnhancedGet_deliveryTemplates(this);
		  }
		}
		
		/// <summary>
		/// Slot 4. On a detached Portal it gives back the empty list from the field initializer.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Configuration> Configurations {
		  get
		  {
		    return OpenAccessEnhancedGet_configurations(this);
		  }
		}
		
		/// <summary>
		/// Slot 3. It is read through GetObjectField when managed and the slot is not yet loaded.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ChiliPortal> ChiliPortals {
		  get
		  {
		    return OpenAccessEnhancedGet_chiliPortals(this);
		  }
		}
		
		/// <summary>
		/// Slot 2. Access follows the pattern described on OpenAccessEnhancedGet_baskets.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.Basket> Baskets {
		  get
		  {
		    return OpenAccessEnhancedGet_baskets(this);
		  }
		}
		
		/// <summary>
		/// Slot 14. Its name adds a trailing 1, so it sorts directly after ExternalAccounts at 13.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> ExternalAccounts1 {
		  get
		  {
		    return OpenAccessEnhancedGet_externalAccounts1(this);
		  }
		}
		
		/// <summary>
		/// Slot 9. It sorts after both delivery template slots because "Types" comes after
		/// "Templates".
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryType> DeliveryTypes {
		  get
		  {
		    return OpenAccessEnhancedGet_deliveryTypes(this);
		  }
		}
		
		/// <summary>
		/// Slot 8, the second DeliveryTemplate list, separate from DeliveryTemplates at slot 7.
		/// </summary>
		public virtual IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> DeliveryTemplates1 {
		  get
		  {
		    return OpenAccessEnhancedGet_deliveryTemplates1(this);
		  }
		}
		
		/// <summary>
		/// Slot 22. This is the only related single object with a public setter, and it is null on
		/// a new Portal until assigned or loaded.
		/// </summary>
		public virtual global::Zalrivex.Skyline.DatabaseLayer.OrderNumber OrderNumber {
		  get
		  {
		    return OpenAccessEnhancedGet_orderNumber(this);
		  }
		  set
		  {
		    OpenAccessEnhancedSet_orderNumber(this, value);
		  }
		}


		/// <summary>
		/// Collections start as empty lists, so a Portal built with new and never attached returns
		/// an empty list rather than null. Once attached, the state manager may substitute its own
		/// list instance.
		/// </summary>
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Watermark> _watermarks = new List<Watermark>();
		/// <summary>
		/// OpenAccessEnhancedCreateInstance and both NewInstance overloads build through the
		/// constructor, so their instances also start with these empty lists.
		/// </summary>
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Website> _websites = new List<Website>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.UserGoup> _userGoups = new List<UserGoup>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary> _templateLibraries = new List<TemplateLibrary>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.SecurityGroup> _securityGroups = new List<SecurityGroup>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ReportQuery> _reportQueries = new List<ReportQuery>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElement> _productElements = new List<ProductElement>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItem> _productControlItems = new List<ProductControlItem>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Product> _products = new List<Product>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationStaffPortal> _printStationStaffPortals = new List<PrintStationStaffPortal>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationPortal> _printStationPortals = new List<PrintStationPortal>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption> _pricingOptions = new List<PricingOption>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PricingMedium> _pricingMedia = new List<PricingMedium>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PricePart> _priceParts = new List<PricePart>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PortalTheme> _portalThemes = new List<PortalTheme>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PortalProduct> _portalProducts = new List<PortalProduct>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPricePart> _portalPriceParts = new List<PortalPricePart>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPaymentProvider> _portalPaymentProviders = new List<PortalPaymentProvider>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.PortalMenu> _portalMenus = new List<PortalMenu>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Order> _orders = new List<Order>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Localisation> _localisations = new List<Localisation>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Language> _languages = new List<Language>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking> _jobTicketTrackings = new List<JobTicketTracking>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ItemPortal> _itemPortals = new List<ItemPortal>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrder> _itemOrders = new List<ItemOrder>();
		/// <summary>
		/// _externalAccounts and _externalAccounts1 likewise occupy separate slots, 13 and 14.
		/// </summary>
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> _externalAccounts = new List<ExternalAccount>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.EmailTemplate> _emailTemplates = new List<EmailTemplate>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentType> _documentTypes = new List<DocumentType>();
		/// <summary>
		/// _deliveryTemplates and _deliveryTemplates1 hold the same element type in separate slots
		/// (7 and 8). They are distinct associations and must not be merged.
		/// </summary>
		private IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> _deliveryTemplates = new List<DeliveryTemplate>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Configuration> _configurations = new List<Configuration>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ChiliPortal> _chiliPortals = new List<ChiliPortal>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.Basket> _baskets = new List<Basket>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> _externalAccounts1 = new List<ExternalAccount>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryType> _deliveryTypes = new List<DeliveryType>();
		private IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> _deliveryTemplates1 = new List<DeliveryTemplate>();


        /// <summary>
        /// Only the field initializers run. The lists are created, scalars keep their defaults, the
        /// state manager is null and the flags are zero, so the new Portal is transient.
        /// </summary>
        public Portal()
        {
        }

        /// <summary>
        /// State queries report false when no state manager is attached, so a transient Portal is
        /// never persistent, new, dirty or deleted.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            // The state manager is asked about this instance, so the answer comes from its records
            // rather than from any field on Portal.
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// A transient Portal answers false through the same null check used by
        /// OpenAccessEnhancedIsPersistent.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// This is true only when a state manager is attached and reports the object as new. A
        /// Portal built with new and never attached answers false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The field name is passed to the state manager unchanged. Without a state manager the
        /// result is false for any name, including an unknown one.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Deletion is known only to the state manager, so without one this is false whatever has
        /// happened to the object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Without a state manager there is nothing to track, so the call does nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            // This marks a field as changed without writing it through a setter. The name is
            // passed unchanged, as in OpenAccessEnhancedIsDirty.
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null for a transient object. Callers must check before use.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            // The persistence manager is looked up through the state manager for this instance
            // rather than kept in a field on Portal.
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null for a transient object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Scalar getter pattern. The backing field is returned directly when there is no state
        /// manager, when flags are not positive, or when the slot is already loaded. Otherwise the
        /// state manager supplies the value and may fetch it from the store.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_autoDeleteDate(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			// Zero flags skip the state manager even when one is attached. A Portal that is
			// attached but has not had OpenAccessEnhancedReplaceFlags called therefore serves this
			// read from _autoDeleteDate.
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 0. Must match case 0 in both switches and __SlotFieldInfo[0].
				    int index = 0 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    // The current backing value is passed to GetNullableField together with the
				    // absolute index.
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetNullableField<System.DateTime>(owner, index, owner._autoDeleteDate);
			    }		
			}
			return owner._autoDeleteDate;
        }

        /// <summary>
        /// Scalar setter pattern. While managed, the state manager receives both the old and the
        /// new value and is responsible for storing the new one. The early return stops the backing
        /// field from also being written directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_autoDeleteDate(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot 0, the same as the getter. A mismatch would mark the wrong field dirty.
                    sm. SetNullableField<System.DateTime>(owner, 0 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._autoDeleteDate, value);
                    return;
                }
            }
            // Reached on a detached Portal or with zero flags. The new date replaces the field
            // directly and no change is recorded anywhere.
            owner._autoDeleteDate = value;
        }

        /// <summary>
        /// Reads slot 1, which is absolute index 1 while the inherited count is zero. A detached or
        /// loaded read returns _awaitingUpdate as it stands, false on a new Portal.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Boolean OpenAccessEnhancedGet_awaitingUpdate(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 1. AwaitingUpdate is a non-nullable bool, so it uses GetField rather
				    // than GetNullableField.
				    int index = 1 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetField<System.Boolean> (owner, index, owner._awaitingUpdate);
			    }		
			}
			return owner._awaitingUpdate;
		}

        /// <summary>
        /// Slot 1 through SetField&lt;bool&gt;. Setting true on a detached Portal simply writes
        /// true, with no change tracking.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_awaitingUpdate(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, System.Boolean value)
		{
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField<System.Boolean> (owner, 1 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._awaitingUpdate, value);
                    return ;
                }
            }
            owner._awaitingUpdate = value;
		}	
        /// <summary>
        /// Collection getter pattern. There is no flags check, only a check for an attached state
        /// manager and whether the slot is loaded. The state manager's result is cast back to the
        /// list type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Basket> OpenAccessEnhancedGet_baskets(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 2. Must match case 2 in both switches and __SlotFieldInfo[2].
				int index = 2 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Basket>)sm.GetObjectField(owner, index, owner._baskets);
			}
			// On a detached Portal this is the List from the field initializer unless the setter
			// below has replaced it.
			return owner._baskets;
		}

        /// <summary>
        /// Collection setter pattern. When managed, the assignment is handed to the state manager
        /// together with the old list. When not managed, the field is replaced directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_baskets(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Basket> value)
		{
			// On a detached Portal a null value is stored as is, after which Baskets returns null
			// instead of an empty list.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 2 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._baskets, value);
			else
				owner._baskets = value;
		}	
        /// <summary>
        /// Slot 3. If GetObjectField returns something that is not an IList&lt;ChiliPortal&gt;, the
        /// explicit cast throws InvalidCastException rather than yielding null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ChiliPortal> OpenAccessEnhancedGet_chiliPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 3 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ChiliPortal>)sm.GetObjectField(owner, index, owner._chiliPortals);
			}
			return owner._chiliPortals;
		}

        /// <summary>
        /// Slot 3, the same number as the getter above. A mismatch would record the assignment
        /// against a different association.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_chiliPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ChiliPortal> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 3 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._chiliPortals, value);
			else
				owner._chiliPortals = value;
		}	
        /// <summary>
        /// Slot 4, which is absolute index 4 + 0 = 4 with the inherited count at zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Configuration> OpenAccessEnhancedGet_configurations(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 4 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Configuration>)sm.GetObjectField(owner, index, owner._configurations);
			}
			return owner._configurations;
		}

        /// <summary>
        /// Slot 4. On a detached Portal the list passed in becomes _configurations itself, so later
        /// changes the caller makes to that list show through Configurations.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_configurations(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Configuration> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 4 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._configurations, value);
			else
				owner._configurations = value;
		}	
        /// <summary>
        /// Slot 5. No default is applied, so a null _culture comes back as null to the caller.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_culture(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 5. String fields use the dedicated string calls rather than the object
				    // calls.
				    int index = 5 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetStringField (owner, index, owner._culture);
			    }		
			}
			return owner._culture;
		}

        /// <summary>
        /// Slot 5 through SetStringField. A detached Portal, or one with zero flags, stores the
        /// string directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_culture(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, System.String value)
		{
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField (owner, 5 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._culture, value);
                    return ;
                }
            }
            owner._culture = value;
		}	

        /// <summary>
        /// Slot 6. With positive flags and an unloaded slot, the state manager supplies the value,
        /// which may itself be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Boolean> OpenAccessEnhancedGet_default(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 6. A null Default is a distinct stored value, separate from false.
				    int index = 6 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetNullableField<System.Boolean>(owner, index, owner._default);
			    }		
			}
			return owner._default;
        }

        /// <summary>
        /// Slot 6. Passing null clears the value through the same path as true or false.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_default(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, Nullable<System.Boolean> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm. SetNullableField<System.Boolean>(owner, 6 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._default, value);
                    return;
                }
            }
            owner._default = value;
        }
        /// <summary>
        /// Slot 7. Because it shares its element type with slot 8, only the slot number decides
        /// which association a load fills.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> OpenAccessEnhancedGet_deliveryTemplates(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 7, the first delivery template list.
				int index = 7 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate>)sm.GetObjectField(owner, index, owner._deliveryTemplates);
			}
			return owner._deliveryTemplates;
		}

        /// <summary>
        /// Slot 7. The setter for the second delivery template list uses 8.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deliveryTemplates(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 7 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._deliveryTemplates, value);
			else
				owner._deliveryTemplates = value;
		}	
        /// <summary>
        /// Slot 8. It sorts just after _deliveryTemplates because the name only adds a trailing 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> OpenAccessEnhancedGet_deliveryTemplates1(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 8, the second delivery template list.
				int index = 8 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate>)sm.GetObjectField(owner, index, owner._deliveryTemplates1);
			}
			return owner._deliveryTemplates1;
		}

        /// <summary>
        /// Slot 8. Passing the same list instance to both delivery template setters on a detached
        /// Portal makes the two properties share one list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deliveryTemplates1(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 8 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._deliveryTemplates1, value);
			else
				owner._deliveryTemplates1 = value;
		}	
        /// <summary>
        /// Slot 9, placed after both delivery template slots in the alphabetical numbering.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryType> OpenAccessEnhancedGet_deliveryTypes(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 9 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryType>)sm.GetObjectField(owner, index, owner._deliveryTypes);
			}
			return owner._deliveryTypes;
		}

        /// <summary>
        /// Slot 9. On a detached Portal a null value is stored, and DeliveryTypes then returns null
        /// instead of an empty list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deliveryTypes(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryType> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 9 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._deliveryTypes, value);
			else
				owner._deliveryTypes = value;
		}	
        /// <summary>
        /// Slot 10. A detached read returns the field without a check, so a list assigned through
        /// the setter comes back unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentType> OpenAccessEnhancedGet_documentTypes(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 10 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentType>)sm.GetObjectField(owner, index, owner._documentTypes);
			}
			return owner._documentTypes;
		}

        /// <summary>
        /// Slot 10. Like the other list setters it ignores the flags, and it goes to SetObjectField
        /// whenever a state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documentTypes(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentType> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 10 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._documentTypes, value);
			else
				owner._documentTypes = value;
		}	
        /// <summary>
        /// Slot 11. It gives IsLoaded the absolute index, which is 11 while nothing is inherited.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.EmailTemplate> OpenAccessEnhancedGet_emailTemplates(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 11 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.EmailTemplate>)sm.GetObjectField(owner, index, owner._emailTemplates);
			}
			return owner._emailTemplates;
		}

        /// <summary>
        /// Slot 11. With a state manager attached, this method does not assign _emailTemplates at
        /// all.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_emailTemplates(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.EmailTemplate> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 11 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._emailTemplates, value);
			else
				owner._emailTemplates = value;
		}	
        /// <summary>
        /// Slot 12. With positive flags and an unloaded slot, the state manager supplies the date,
        /// which may be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.DateTime> OpenAccessEnhancedGet_expiryDate(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 12. ExpiryDate may be null.
				    int index = 12 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetNullableField<System.DateTime>(owner, index, owner._expiryDate);
			    }		
			}
			return owner._expiryDate;
        }

        /// <summary>
        /// Slot 12. Clearing the expiry means passing null, which takes the same path as any other
        /// date.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_expiryDate(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, Nullable<System.DateTime> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm. SetNullableField<System.DateTime>(owner, 12 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._expiryDate, value);
                    return;
                }
            }
            owner._expiryDate = value;
        }
        /// <summary>
        /// Reads _externalAccounts only. The ExternalAccounts1 property goes through the separate
        /// getter below and never sees this list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> OpenAccessEnhancedGet_externalAccounts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 13, the first external account list.
				int index = 13 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount>)sm.GetObjectField(owner, index, owner._externalAccounts);
			}
			return owner._externalAccounts;
		}

        /// <summary>
        /// Slot 13. A list meant for ExternalAccounts1 must go to
        /// OpenAccessEnhancedSet_externalAccounts1, because the element types match and the
        /// compiler cannot tell the two apart.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_externalAccounts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 13 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._externalAccounts, value);
			else
				owner._externalAccounts = value;
		}	
        /// <summary>
        /// Reads _externalAccounts1 through slot 14, which follows slot 13 because the field name
        /// adds a trailing 1.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> OpenAccessEnhancedGet_externalAccounts1(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 14, the second external account list.
				int index = 14 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount>)sm.GetObjectField(owner, index, owner._externalAccounts1);
			}
			return owner._externalAccounts1;
		}

        /// <summary>
        /// Slot 14, the second and last of the two ExternalAccount slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_externalAccounts1(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 14 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._externalAccounts1, value);
			else
				owner._externalAccounts1 = value;
		}	
        /// <summary>
        /// Slot 15. A detached Portal returns null here until HTTPS is set.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static Nullable<System.Boolean> OpenAccessEnhancedGet_hTTPS(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 15. HTTPS is nullable, so null is kept apart from false.
				    int index = 15 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetNullableField<System.Boolean>(owner, index, owner._hTTPS);
			    }		
			}
			return owner._hTTPS;
        }

        /// <summary>
        /// Slot 15. Setting null on a managed Portal with non-zero flags goes to SetNullableField
        /// like any other value.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_hTTPS(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, Nullable<System.Boolean> value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm. SetNullableField<System.Boolean>(owner, 15 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._hTTPS, value);
                    return;
                }
            }
            owner._hTTPS = value;
        }
        /// <summary>
        /// Slot 16, the first slot whose field name begins with _item. _itemPortals follows at 17.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrder> OpenAccessEnhancedGet_itemOrders(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 16 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrder>)sm.GetObjectField(owner, index, owner._itemOrders);
			}
			return owner._itemOrders;
		}

        /// <summary>
        /// Slot 16. Assigning replaces the whole list reference, whereas single items are added
        /// through the list that ItemOrders returns.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrders(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrder> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 16 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._itemOrders, value);
			else
				owner._itemOrders = value;
		}	
        /// <summary>
        /// Slot 17. On a managed Portal, the first read of the unloaded slot goes through
        /// GetObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ItemPortal> OpenAccessEnhancedGet_itemPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 17 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ItemPortal>)sm.GetObjectField(owner, index, owner._itemPortals);
			}
			return owner._itemPortals;
		}

        /// <summary>
        /// Slot 17. On a detached Portal the new list simply replaces _itemPortals.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ItemPortal> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 17 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._itemPortals, value);
			else
				owner._itemPortals = value;
		}	
        /// <summary>
        /// Slot 18. The cast back to IList&lt;JobTicketTracking&gt; is the only conversion applied
        /// to the state manager's result.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking> OpenAccessEnhancedGet_jobTicketTrackings(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 18 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking>)sm.GetObjectField(owner, index, owner._jobTicketTrackings);
			}
			return owner._jobTicketTrackings;
		}

        /// <summary>
        /// Slot 18. It hands both the current and the new list to SetObjectField when managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_jobTicketTrackings(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 18 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._jobTicketTrackings, value);
			else
				owner._jobTicketTrackings = value;
		}	
        /// <summary>
        /// Slot 19. This is absolute index 19 with the inherited count at zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Language> OpenAccessEnhancedGet_languages(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 19 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Language>)sm.GetObjectField(owner, index, owner._languages);
			}
			return owner._languages;
		}

        /// <summary>
        /// Slot 19. A replacement list on a detached Portal is used as is, and nothing copies or
        /// checks its items.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_languages(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Language> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 19 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._languages, value);
			else
				owner._languages = value;
		}	
        /// <summary>
        /// Slot 20. On a detached Portal it returns the list created by the field initializer, or
        /// the last one assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Localisation> OpenAccessEnhancedGet_localisations(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 20 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Localisation>)sm.GetObjectField(owner, index, owner._localisations);
			}
			return owner._localisations;
		}

        /// <summary>
        /// Slot 20. While a state manager is attached, _localisations is left for the state manager
        /// to update.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_localisations(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Localisation> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 20 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._localisations, value);
			else
				owner._localisations = value;
		}	
        /// <summary>
        /// Slot 21. Like the other string getters, it consults the state manager only with positive
        /// flags and an unloaded slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_membershipProviderName(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 21.
				    int index = 21 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetStringField (owner, index, owner._membershipProviderName);
			    }		
			}
			return owner._membershipProviderName;
		}

        /// <summary>
        /// Slot 21 through SetStringField. An empty string and null are passed along unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_membershipProviderName(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, System.String value)
		{
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField (owner, 21 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._membershipProviderName, value);
                    return ;
                }
            }
            owner._membershipProviderName = value;
		}	
        /// <summary>
        /// OrderNumber is a single related object rather than a list, but it goes through the same
        /// object field calls.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.OrderNumber OpenAccessEnhancedGet_orderNumber(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			// _orderNumber has no initializer, so a detached Portal returns null here until a
			// value is set.
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 22.
				int index = 22 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (global::Zalrivex.Skyline.DatabaseLayer.OrderNumber)sm.GetObjectField(owner, index, owner._orderNumber);
			}
			return owner._orderNumber;
		}

        /// <summary>
        /// Slot 22. Assigning null on a detached Portal clears the reference. While attached, the
        /// old reference and the new one both go to SetObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderNumber(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, global::Zalrivex.Skyline.DatabaseLayer.OrderNumber value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 22 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._orderNumber, value);
			else
				owner._orderNumber = value;
		}	
        /// <summary>
        /// Slot 23. It sorts after _orderNumber because N comes before s.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Order> OpenAccessEnhancedGet_orders(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 23.
				int index = 23 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Order>)sm.GetObjectField(owner, index, owner._orders);
			}
			return owner._orders;
		}

        /// <summary>
        /// Slot 23. The list setter skips the flags check, so it reaches the state manager whenever
        /// one is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orders(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Order> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 23 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._orders, value);
			else
				owner._orders = value;
		}	

        /// <summary>
        /// Unlike the other scalar getters, this one never asks the state manager to load the key.
        /// The id is expected to be filled from the object id, by
        /// OpenAccessEnhancedCopyKeyFieldsFromObjectId, when the instance is created.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_portalId(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
            // With no load step, a managed Portal whose key was never copied in returns
            // Guid.Empty.
            return owner._portalId;
        }

        /// <summary>
        /// This setter skips the flags check used by the other scalar setters. Whenever a state
        /// manager is attached, a change to the key is reported to it.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, System.Guid value)
        {
            // Slot 24 here matches case 24 in both switches. On a detached Portal the key is
            // written straight into _portalId.
            StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
                sm.SetField<System.Guid>(owner, 24 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
            else
                owner._portalId = value;
        }
        /// <summary>
        /// Slot 25. It follows the key slot because _portalMenus sorts after _portalId.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PortalMenu> OpenAccessEnhancedGet_portalMenus(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 25 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalMenu>)sm.GetObjectField(owner, index, owner._portalMenus);
			}
			return owner._portalMenus;
		}

        /// <summary>
        /// Slot 25. A null value on a detached Portal is stored as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalMenus(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PortalMenu> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 25 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._portalMenus, value);
			else
				owner._portalMenus = value;
		}	
        /// <summary>
        /// Slot 26. A detached Portal returns _portalName, which is null until assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.String OpenAccessEnhancedGet_portalName(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			if (owner.OpenAccessEnhancedFlags > 0)
			{
			    StateManager sm = owner.OpenAccessEnhancedStateManager;
			    if (sm != null)
			    {
				    // Slot 26.
				    int index = 26 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				    if (!sm.IsLoaded(owner, index))
				        return sm.GetStringField (owner, index, owner._portalName);
			    }		
			}
			return owner._portalName;
		}

        /// <summary>
        /// Slot 26. With zero flags the name is written straight into the field even while a state
        /// manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalName(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, System.String value)
		{
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField (owner, 26 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._portalName, value);
                    return ;
                }
            }
            owner._portalName = value;
		}	
        /// <summary>
        /// Slot 27, the first of the four consecutive slots whose field names begin with _portalP
        /// or _portalT.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPaymentProvider> OpenAccessEnhancedGet_portalPaymentProviders(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 27 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPaymentProvider>)sm.GetObjectField(owner, index, owner._portalPaymentProviders);
			}
			return owner._portalPaymentProviders;
		}

        /// <summary>
        /// Slot 27. On a detached Portal the list passed in becomes the field itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalPaymentProviders(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPaymentProvider> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 27 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._portalPaymentProviders, value);
			else
				owner._portalPaymentProviders = value;
		}	
        /// <summary>
        /// Slot 28. It is read through GetObjectField when managed and the slot is not yet loaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPricePart> OpenAccessEnhancedGet_portalPriceParts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 28 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPricePart>)sm.GetObjectField(owner, index, owner._portalPriceParts);
			}
			return owner._portalPriceParts;
		}

        /// <summary>
        /// Slot 28. The old list is passed as well as the new one when a state manager is attached.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalPriceParts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPricePart> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 28 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._portalPriceParts, value);
			else
				owner._portalPriceParts = value;
		}	
        /// <summary>
        /// Slot 29. This is absolute index 29 with nothing inherited.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PortalProduct> OpenAccessEnhancedGet_portalProducts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 29 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalProduct>)sm.GetObjectField(owner, index, owner._portalProducts);
			}
			return owner._portalProducts;
		}

        /// <summary>
        /// Slot 29. It replaces the whole list, and per-item changes go through the PortalProducts
        /// list instead.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalProducts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PortalProduct> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 29 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._portalProducts, value);
			else
				owner._portalProducts = value;
		}	
        /// <summary>
        /// Slot 30, the last of the _portal slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PortalTheme> OpenAccessEnhancedGet_portalThemes(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 30 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalTheme>)sm.GetObjectField(owner, index, owner._portalThemes);
			}
			return owner._portalThemes;
		}

        /// <summary>
        /// Slot 30. On a detached Portal a null value makes PortalThemes return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalThemes(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PortalTheme> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 30 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._portalThemes, value);
			else
				owner._portalThemes = value;
		}	
        /// <summary>
        /// Slot 31. It sorts before _pricingMedia because e comes before i after "_pric".
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PricePart> OpenAccessEnhancedGet_priceParts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 31 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PricePart>)sm.GetObjectField(owner, index, owner._priceParts);
			}
			return owner._priceParts;
		}

        /// <summary>
        /// Slot 31. It is routed to SetObjectField whenever a state manager is attached, whatever
        /// the flags are.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_priceParts(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PricePart> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 31 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._priceParts, value);
			else
				owner._priceParts = value;
		}	
        /// <summary>
        /// Slot 32. The cast to IList&lt;PricingMedium&gt; throws InvalidCastException if the state
        /// manager supplies another type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PricingMedium> OpenAccessEnhancedGet_pricingMedia(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 32 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PricingMedium>)sm.GetObjectField(owner, index, owner._pricingMedia);
			}
			return owner._pricingMedia;
		}

        /// <summary>
        /// Slot 32. On a detached Portal this overwrites _pricingMedia directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pricingMedia(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PricingMedium> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 32 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._pricingMedia, value);
			else
				owner._pricingMedia = value;
		}	
        /// <summary>
        /// Slot 33. This is absolute index 33 while the inherited count is zero.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption> OpenAccessEnhancedGet_pricingOptions(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 33 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption>)sm.GetObjectField(owner, index, owner._pricingOptions);
			}
			return owner._pricingOptions;
		}

        /// <summary>
        /// Slot 33. With a state manager attached, this method does not assign the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_pricingOptions(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 33 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._pricingOptions, value);
			else
				owner._pricingOptions = value;
		}	
        /// <summary>
        /// Slot 34. It sorts before _printStationStaffPortals because P comes before S.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationPortal> OpenAccessEnhancedGet_printStationPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 34 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationPortal>)sm.GetObjectField(owner, index, owner._printStationPortals);
			}
			return owner._printStationPortals;
		}

        /// <summary>
        /// Slot 34. It hands the old and new lists to the state manager when managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printStationPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationPortal> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 34 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._printStationPortals, value);
			else
				owner._printStationPortals = value;
		}	
        /// <summary>
        /// Slot 35. On a detached Portal it returns the list from the field initializer or the last
        /// one assigned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationStaffPortal> OpenAccessEnhancedGet_printStationStaffPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 35 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationStaffPortal>)sm.GetObjectField(owner, index, owner._printStationStaffPortals);
			}
			return owner._printStationStaffPortals;
		}

        /// <summary>
        /// Slot 35. A replacement list on a detached Portal is used as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printStationStaffPortals(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationStaffPortal> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 35 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._printStationStaffPortals, value);
			else
				owner._printStationStaffPortals = value;
		}	
        /// <summary>
        /// Slot 36, the first of the three _product slots, in the order C, E, then s.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItem> OpenAccessEnhancedGet_productControlItems(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 36 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItem>)sm.GetObjectField(owner, index, owner._productControlItems);
			}
			return owner._productControlItems;
		}

        /// <summary>
        /// Slot 36. It replaces the whole list reference rather than merging items.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productControlItems(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItem> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 36 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._productControlItems, value);
			else
				owner._productControlItems = value;
		}	
        /// <summary>
        /// Slot 37. It is fetched through GetObjectField only while managed and unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElement> OpenAccessEnhancedGet_productElements(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 37 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElement>)sm.GetObjectField(owner, index, owner._productElements);
			}
			return owner._productElements;
		}

        /// <summary>
        /// Slot 37. On a detached Portal the assignment goes straight into _productElements.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productElements(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElement> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 37 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._productElements, value);
			else
				owner._productElements = value;
		}	
        /// <summary>
        /// Slot 38, the last of the three _product slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Product> OpenAccessEnhancedGet_products(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 38 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Product>)sm.GetObjectField(owner, index, owner._products);
			}
			return owner._products;
		}

        /// <summary>
        /// Slot 38. The old list is passed to SetObjectField along with the new one when managed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_products(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Product> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 38 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._products, value);
			else
				owner._products = value;
		}	
        /// <summary>
        /// Slot 39. This is absolute index 39 with nothing inherited.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.ReportQuery> OpenAccessEnhancedGet_reportQueries(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 39 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.ReportQuery>)sm.GetObjectField(owner, index, owner._reportQueries);
			}
			return owner._reportQueries;
		}

        /// <summary>
        /// Slot 39. A null value on a detached Portal makes ReportQueries return null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_reportQueries(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.ReportQuery> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 39 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._reportQueries, value);
			else
				owner._reportQueries = value;
		}	
        /// <summary>
        /// Slot 40. The result is cast back to IList&lt;SecurityGroup&gt; when it comes from the
        /// state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.SecurityGroup> OpenAccessEnhancedGet_securityGroups(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 40 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.SecurityGroup>)sm.GetObjectField(owner, index, owner._securityGroups);
			}
			return owner._securityGroups;
		}

        /// <summary>
        /// Slot 40. It must use the same number as its getter and as case 40 in both switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_securityGroups(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.SecurityGroup> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 40 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._securityGroups, value);
			else
				owner._securityGroups = value;
		}	
        /// <summary>
        /// Slot 41. On a detached Portal it returns _templateLibraries without any load step.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary> OpenAccessEnhancedGet_templateLibraries(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 41 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary>)sm.GetObjectField(owner, index, owner._templateLibraries);
			}
			return owner._templateLibraries;
		}

        /// <summary>
        /// Slot 41. Whenever a state manager is attached, this method leaves the field to that
        /// state manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_templateLibraries(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 41 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._templateLibraries, value);
			else
				owner._templateLibraries = value;
		}	
        /// <summary>
        /// Slot 42. The registry names the property UserGoups for this slot.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.UserGoup> OpenAccessEnhancedGet_userGoups(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				int index = 42 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.UserGoup>)sm.GetObjectField(owner, index, owner._userGoups);
			}
			return owner._userGoups;
		}

        /// <summary>
        /// Slot 42. On a detached Portal the list passed in becomes _userGoups itself.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userGoups(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.UserGoup> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 42 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._userGoups, value);
			else
				owner._userGoups = value;
		}	
        /// <summary>
        /// Slot 43. On a managed Portal, the first read of the unloaded slot goes through
        /// GetObjectField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Watermark> OpenAccessEnhancedGet_watermarks(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 43.
				int index = 43 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Watermark>)sm.GetObjectField(owner, index, owner._watermarks);
			}
			return owner._watermarks;
		}

        /// <summary>
        /// Slot 43. It replaces the list as a whole, and the items in the old list are not moved
        /// across.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_watermarks(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Watermark> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 43 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._watermarks, value);
			else
				owner._watermarks = value;
		}	
        /// <summary>
        /// Slot 44. A detached read returns the field as it stands.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<global::Zalrivex.Skyline.DatabaseLayer.Website> OpenAccessEnhancedGet_websites(global::Zalrivex.Skyline.DatabaseLayer.Portal owner)
        {
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
			{
				// Slot 44, the last slot. It must stay below OpenAccessEnhancedSlotCount.
				int index = 44 + global::Zalrivex.Skyline.DatabaseLayer.Portal.OpenAccessEnhancedInheritedFieldCount;
				if (!sm.IsLoaded(owner, index))
					return (IList<global::Zalrivex.Skyline.DatabaseLayer.Website>)sm.GetObjectField(owner, index, owner._websites);
			}
			return owner._websites;
		}

        /// <summary>
        /// Slot 44, the highest valid slot. Case 44 in both switches handles the same field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_websites(global::Zalrivex.Skyline.DatabaseLayer.Portal owner, IList<global::Zalrivex.Skyline.DatabaseLayer.Website> value)
		{
			StateManager sm = owner.OpenAccessEnhancedStateManager;
			if (sm != null)
				sm.SetObjectField(owner, 44 + Portal.OpenAccessEnhancedInheritedFieldCount, owner._websites, value);
			else
				owner._websites = value;
		}	

        /// <summary>
        /// When a state manager is already attached, it decides what replaces it, and may return
        /// itself. Only a detached object accepts the new one directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(StateManager stateManager)
        {
            // Passing null to a detached Portal leaves it detached. Passing null to an attached
            // one still goes through ReplacingStateManager, and whatever that returns is stored.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else 
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Writes a value supplied by the state manager into the slot's backing field. fieldNumber
        /// is absolute, so the inherited count is subtracted first. With a count of 0, field 26
        /// lands on _portalName.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Example: with an inherited count of zero, fieldNumber 12 selects case 12 and stores
            // a nullable date in _expiryDate, while 45 or -1 reaches the default case. Each case
            // from 0 to 44 calls the state manager without a null check, so one must be attached
            // first.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0: 
                    // Each case must read with the call that matches the field's kind: nullable,
                    // plain value, string or object.
                    this._autoDeleteDate = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 1: 
                    // A plain bool cannot be null, so ReplacingField is used here instead of the
                    // nullable variant used in case 0.
                    this._awaitingUpdate = OpenAccessEnhancedStateManager.ReplacingField<System.Boolean>(this, fieldNumber);
                    return;
                case 2: 
                    // The cast throws InvalidCastException if the state manager supplies an object
                    // that is not an IList<Basket>, and in that case _baskets is left unchanged.
                    this._baskets = (IList<global::Zalrivex.Skyline.DatabaseLayer.Basket>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 3: 
                    this._chiliPortals = (IList<global::Zalrivex.Skyline.DatabaseLayer.ChiliPortal>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 4: 
                    this._configurations = (IList<global::Zalrivex.Skyline.DatabaseLayer.Configuration>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 5: 
                    // Strings use ReplacingStringField, matching the GetStringField and
                    // SetStringField calls in the Culture accessors.
                    this._culture = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 6: 
                    this._default = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Boolean>(this, fieldNumber);
                    return;
                case 7: 
                    this._deliveryTemplates = (IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 8: 
                    // The second delivery template list has its own case, so a value for field 8
                    // never lands in _deliveryTemplates.
                    this._deliveryTemplates1 = (IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 9: 
                    this._deliveryTypes = (IList<global::Zalrivex.Skyline.DatabaseLayer.DeliveryType>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 10: 
                    this._documentTypes = (IList<global::Zalrivex.Skyline.DatabaseLayer.DocumentType>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 11: 
                    this._emailTemplates = (IList<global::Zalrivex.Skyline.DatabaseLayer.EmailTemplate>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 12: 
                    this._expiryDate = OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber);
                    return;
                case 13: 
                    this._externalAccounts = (IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 14: 
                    this._externalAccounts1 = (IList<global::Zalrivex.Skyline.DatabaseLayer.ExternalAccount>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 15: 
                    this._hTTPS = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Boolean>(this, fieldNumber);
                    return;
                case 16: 
                    this._itemOrders = (IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrder>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 17: 
                    this._itemPortals = (IList<global::Zalrivex.Skyline.DatabaseLayer.ItemPortal>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 18: 
                    this._jobTicketTrackings = (IList<global::Zalrivex.Skyline.DatabaseLayer.JobTicketTracking>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 19: 
                    this._languages = (IList<global::Zalrivex.Skyline.DatabaseLayer.Language>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 20: 
                    this._localisations = (IList<global::Zalrivex.Skyline.DatabaseLayer.Localisation>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 21: 
                    this._membershipProviderName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 22: 
                    // OrderNumber is a single reference, so the cast is to the class itself rather
                    // than to a list type.
                    this._orderNumber = (global::Zalrivex.Skyline.DatabaseLayer.OrderNumber)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 23: 
                    this._orders = (IList<global::Zalrivex.Skyline.DatabaseLayer.Order>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 24: 
                    // The key is written directly into the field here, as in
                    // OpenAccessEnhancedCopyKeyFieldsFromObjectId, so
                    // OpenAccessEnhancedSet_portalId is not involved.
                    this._portalId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 25: 
                    this._portalMenus = (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalMenu>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 26: 
                    // Field 26 with nothing inherited lands here, in _portalName, as in the worked
                    // example in the method summary.
                    this._portalName = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 27: 
                    this._portalPaymentProviders = (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPaymentProvider>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 28: 
                    this._portalPriceParts = (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalPricePart>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 29: 
                    this._portalProducts = (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalProduct>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 30: 
                    this._portalThemes = (IList<global::Zalrivex.Skyline.DatabaseLayer.PortalTheme>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 31: 
                    this._priceParts = (IList<global::Zalrivex.Skyline.DatabaseLayer.PricePart>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 32: 
                    this._pricingMedia = (IList<global::Zalrivex.Skyline.DatabaseLayer.PricingMedium>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 33: 
                    this._pricingOptions = (IList<global::Zalrivex.Skyline.DatabaseLayer.PricingOption>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 34: 
                    this._printStationPortals = (IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationPortal>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 35: 
                    this._printStationStaffPortals = (IList<global::Zalrivex.Skyline.DatabaseLayer.PrintStationStaffPortal>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 36: 
                    this._productControlItems = (IList<global::Zalrivex.Skyline.DatabaseLayer.ProductControlItem>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 37: 
                    this._productElements = (IList<global::Zalrivex.Skyline.DatabaseLayer.ProductElement>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 38: 
                    this._products = (IList<global::Zalrivex.Skyline.DatabaseLayer.Product>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 39: 
                    this._reportQueries = (IList<global::Zalrivex.Skyline.DatabaseLayer.ReportQuery>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 40: 
                    this._securityGroups = (IList<global::Zalrivex.Skyline.DatabaseLayer.SecurityGroup>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 41: 
                    this._templateLibraries = (IList<global::Zalrivex.Skyline.DatabaseLayer.TemplateLibrary>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 42: 
                    this._userGoups = (IList<global::Zalrivex.Skyline.DatabaseLayer.UserGoup>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 43: 
                    this._watermarks = (IList<global::Zalrivex.Skyline.DatabaseLayer.Watermark>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                case 44: 
                    // Case 44 is the highest valid slot and matches OpenAccessEnhancedSlotCount
                    // minus one.
                    this._websites = (IList<global::Zalrivex.Skyline.DatabaseLayer.Website>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    return;
                // Any number outside 0 to 44 after the subtraction throws MemberAccessException,
                // and no field is changed.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// The reverse of OpenAccessEnhancedReplaceField. It hands the current backing value to the
        /// state manager without loading anything.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Each case from 0 to 44 calls the state manager without a null check, so on a
            // detached Portal a valid number ends in NullReferenceException. Example: fieldNumber
            // 26 hands over _portalName through ProvidedStringField.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._autoDeleteDate);
                    return;
                case 1:
                    // The bool is provided with the plain call, mirroring ReplacingField<bool> in
                    // case 1 of the replace switch.
                    OpenAccessEnhancedStateManager.ProvidedField<System.Boolean>(this, fieldNumber, this._awaitingUpdate);
                    return;
                case 2:
                    // Lists and the OrderNumber reference are passed as object.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._baskets);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._chiliPortals);
                    return;
                case 4:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._configurations);
                    return;
                case 5:
                    // Strings go through ProvidedStringField, so the kind used here must match the
                    // one in the replace switch for the same slot.
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._culture);
                    return;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.Boolean>(this, fieldNumber, this._default);
                    return;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._deliveryTemplates);
                    return;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._deliveryTemplates1);
                    return;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._deliveryTypes);
                    return;
                case 10:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._documentTypes);
                    return;
                case 11:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._emailTemplates);
                    return;
                case 12:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._expiryDate);
                    return;
                case 13:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._externalAccounts);
                    return;
                case 14:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._externalAccounts1);
                    return;
                case 15:
                    OpenAccessEnhancedStateManager.ProvidedNullableField<System.Boolean>(this, fieldNumber, this._hTTPS);
                    return;
                case 16:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._itemOrders);
                    return;
                case 17:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._itemPortals);
                    return;
                case 18:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._jobTicketTrackings);
                    return;
                case 19:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._languages);
                    return;
                case 20:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._localisations);
                    return;
                case 21:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._membershipProviderName);
                    return;
                case 22:
                    // The OrderNumber reference is passed as it stands, which is null on a Portal
                    // that never had one set or loaded.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._orderNumber);
                    return;
                case 23:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._orders);
                    return;
                case 24:
                    // The key goes out through ProvidedField<Guid>, the counterpart of
                    // ReplacingField<Guid> in case 24 of the replace switch.
                    OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._portalId);
                    return;
                case 25:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._portalMenus);
                    return;
                case 26:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._portalName);
                    return;
                case 27:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._portalPaymentProviders);
                    return;
                case 28:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._portalPriceParts);
                    return;
                case 29:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._portalProducts);
                    return;
                case 30:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._portalThemes);
                    return;
                case 31:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._priceParts);
                    return;
                case 32:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._pricingMedia);
                    return;
                case 33:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._pricingOptions);
                    return;
                case 34:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._printStationPortals);
                    return;
                case 35:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._printStationStaffPortals);
                    return;
                case 36:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._productControlItems);
                    return;
                case 37:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._productElements);
                    return;
                case 38:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._products);
                    return;
                case 39:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._reportQueries);
                    return;
                case 40:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._securityGroups);
                    return;
                case 41:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._templateLibraries);
                    return;
                case 42:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._userGoups);
                    return;
                case 43:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._watermarks);
                    return;
                case 44:
                    // Case 44 is the last slot. Anything past it reaches the default case and
                    // throws.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, (object)this._websites);
                    return;
                // An unknown slot number throws MemberAccessException, and nothing is provided.
                default:
                    throw new MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }

        /// <summary>
        /// Lets the state manager prepare the object for serialization. A transient object is left
        /// as it is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (this.OpenAccessEnhancedStateManager == null)
                return;
            // The whole instance is passed, not a slot number, so the state manager decides which
            // fields to prepare.
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Flags come only from the state manager. With none attached, they keep their current
        /// value, which is zero for a new instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            // The flags returned here decide whether scalar accessors consult the state manager.
            // Until this runs on an attached Portal they stay at zero, and scalar reads and writes
            // use the fields directly.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// Replaces the fields in array order. An empty array does nothing. A bad number throws
        /// part way through, leaving the earlier fields already replaced.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // A null array throws NullReferenceException at Length before any field changes.
            // Example: {26, 5} sets _portalName and then _culture, while {26, 99} sets _portalName
            // and then throws.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides the fields in array order, with the same partial effect on a bad number.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // Walks the array from index 0 upward. A null array throws before anything is
            // provided.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry in the static constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static PersistenceCapable OpenAccessEnhancedCreateInstance() { return new global::Zalrivex.Skyline.DatabaseLayer.Portal(); }

        /// <summary>
        /// Registers the 45 persistent slots with the mapping layer before any Portal is used. Each
        /// array position is a slot number. The same number must be used by the matching getter and
        /// setter, and by the case labels in OpenAccessEnhancedReplaceField and
        /// OpenAccessEnhancedProvideField. Reordering or inserting a field here without renumbering
        /// all four places binds values to the wrong members.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static Portal()
        {
            // Must equal the number of entries filled below (0 to 44) and the number of switch
            // cases. OpenAccessEnhancedGetManagedFieldCount reports this value plus the inherited
            // count.
            OpenAccessEnhancedSlotCount = 45;
			// Each index from 0 to 44 is filled below, so no entry in the array is left null.
			PersistentClassesRegistry.RegistryFieldInfo[] __SlotFieldInfo = new PersistentClassesRegistry.RegistryFieldInfo[OpenAccessEnhancedSlotCount];
			// Slots are numbered in alphabetical order of the field names, not in declaration
			// order. For example, _autoDeleteDate is slot 0 and _websites is slot 44.
			__SlotFieldInfo[0] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_autoDeleteDate", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "AutoDeleteDate");
			// The second flag is true only for the eight non-key scalar fields, slots 0, 1, 5, 6,
			// 12, 15, 21 and 26. The third flag is false in every entry.
			__SlotFieldInfo[1] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_awaitingUpdate", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "AwaitingUpdate");
			// Lists and OrderNumber pass false for all three flags. The last argument is the
			// public property name that belongs to the slot.
			__SlotFieldInfo[2] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_baskets", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Baskets");
			__SlotFieldInfo[3] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_chiliPortals", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ChiliPortals");
			__SlotFieldInfo[4] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_configurations", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Configurations");
			// GetField looks the field up by its exact private name, so renaming a backing field
			// without updating this string makes GetField return null for the slot.
			__SlotFieldInfo[5] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_culture", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Culture");
			__SlotFieldInfo[6] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_default", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "Default");
			__SlotFieldInfo[7] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_deliveryTemplates", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "DeliveryTemplates");
			// The field _deliveryTemplates1 sorts after _deliveryTemplates, a prefix of it, and
			// before _deliveryTypes, because e comes before y. That places it at slot 8.
			__SlotFieldInfo[8] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_deliveryTemplates1", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "DeliveryTemplates1");
			__SlotFieldInfo[9] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_deliveryTypes", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "DeliveryTypes");
			__SlotFieldInfo[10] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_documentTypes", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "DocumentTypes");
			__SlotFieldInfo[11] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_emailTemplates", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "EmailTemplates");
			__SlotFieldInfo[12] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_expiryDate", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "ExpiryDate");
			__SlotFieldInfo[13] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_externalAccounts", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ExternalAccounts");
			// The field _externalAccounts1 extends _externalAccounts, so it takes the next number,
			// 14.
			__SlotFieldInfo[14] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_externalAccounts1", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ExternalAccounts1");
			// The field _hTTPS sorts between _externalAccounts1 and _itemOrders on its first
			// letter after the underscore, which gives it slot 15.
			__SlotFieldInfo[15] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_hTTPS", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "HTTPS");
			__SlotFieldInfo[16] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_itemOrders", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ItemOrders");
			__SlotFieldInfo[17] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_itemPortals", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ItemPortals");
			__SlotFieldInfo[18] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_jobTicketTrackings", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "JobTicketTrackings");
			__SlotFieldInfo[19] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_languages", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Languages");
			__SlotFieldInfo[20] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_localisations", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Localisations");
			__SlotFieldInfo[21] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_membershipProviderName", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "MembershipProviderName");
			// The field _orderNumber precedes _orders because N sorts before s, which is why it is
			// slot 22 and the orders list is slot 23.
			__SlotFieldInfo[22] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_orderNumber", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "OrderNumber");
			__SlotFieldInfo[23] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_orders", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Orders");
			// PortalId is the only entry whose first flag is true. It is the identity slot that
			// matches the GuidIdentity key type registered below.
			__SlotFieldInfo[24] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_portalId", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), true, false, false, "PortalId");
			__SlotFieldInfo[25] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_portalMenus", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PortalMenus");
			// The field _portalName falls between _portalMenus and _portalPaymentProviders,
			// because M comes before N and N before P.
			__SlotFieldInfo[26] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_portalName", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, true, false, "PortalName");
			__SlotFieldInfo[27] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_portalPaymentProviders", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PortalPaymentProviders");
			__SlotFieldInfo[28] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_portalPriceParts", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PortalPriceParts");
			__SlotFieldInfo[29] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_portalProducts", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PortalProducts");
			__SlotFieldInfo[30] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_portalThemes", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PortalThemes");
			__SlotFieldInfo[31] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_priceParts", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PriceParts");
			__SlotFieldInfo[32] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_pricingMedia", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PricingMedia");
			__SlotFieldInfo[33] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_pricingOptions", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PricingOptions");
			__SlotFieldInfo[34] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_printStationPortals", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PrintStationPortals");
			__SlotFieldInfo[35] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_printStationStaffPortals", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "PrintStationStaffPortals");
			__SlotFieldInfo[36] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_productControlItems", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ProductControlItems");
			__SlotFieldInfo[37] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_productElements", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ProductElements");
			__SlotFieldInfo[38] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_products", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Products");
			__SlotFieldInfo[39] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_reportQueries", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "ReportQueries");
			__SlotFieldInfo[40] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_securityGroups", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "SecurityGroups");
			__SlotFieldInfo[41] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_templateLibraries", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "TemplateLibraries");
			// The registry records the property name UserGoups here, matching the public property.
			__SlotFieldInfo[42] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_userGoups", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "UserGoups");
			__SlotFieldInfo[43] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_watermarks", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Watermarks");
			// The final entry at index 44 fills the last position of the 45-element array.
			__SlotFieldInfo[44] = new PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Portal).GetField("_websites", System.Reflection.BindingFlags.NonPublic|System.Reflection.BindingFlags.Instance), false, false, false, "Websites");
			// A null persistence-capable superclass type registers Portal as a root class. This
			// matches the inherited field count staying at zero.
			Type pctype = null;
			// The key type must agree with the GuidIdentity casts and constructors in the object
			// id methods further down.
			Type keytype = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
			// The factory delegate lets the mapping layer create empty Portal instances without
			// reflection on the constructor.
			PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.Portal), keytype, __SlotFieldInfo, pctype, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Portal.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// With the inherited count at 0, this returns 45 + 0 = 45.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return OpenAccessEnhancedSlotCount + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// Portal uses a single Guid identity field, so this direction is rejected outright.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        /// <summary>
        /// Called last by the first OpenAccessEnhancedNewInstance overload. A null id passes the
        /// cast as null, and getKey then throws NullReferenceException, leaving _portalId
        /// unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(IObjectId id)
        {
			// The id must be a GuidIdentity. Any other IObjectId throws InvalidCastException
			// before _portalId changes.
			Telerik.OpenAccess.RT.OID.GuidIdentity __typedId = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
			// Writes the key straight into the field, bypassing the setter, so loading an id is
			// not recorded as a change.
			this._portalId = __typedId.getKey();
       }

        /// <summary>
        /// Example: a fresh detached Portal yields a GuidIdentity holding Guid.Empty. After
        /// PortalId is set on a detached Portal, the next call reflects the new key.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
			// Builds an id from the current _portalId. On a new instance that is still Guid.Empty
			// until the key is set.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Portal), _portalId);
        }

        /// <summary>
        /// This leaves _portalId untouched. The id is built from the Portal type and the string
        /// alone.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
			// Parses the key from its string form. The parsing rules belong to GuidIdentity.
			return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Portal), idString);
		}

        /// <summary>
        /// The order matters. The state manager is attached first, so ReplaceFlags can ask it for
        /// flags. The key is copied last, directly into the field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager, IObjectId id)
        {
            global::Zalrivex.Skyline.DatabaseLayer.Portal result = new global::Zalrivex.Skyline.DatabaseLayer.Portal();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Without this step the flags stay at zero, and the scalar accessors would keep
            // bypassing the state manager that was just attached.
            result.OpenAccessEnhancedReplaceFlags();
            result.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return result;
        }

        /// <summary>
        /// Same as the overload above, but the key is left unset for the caller or state manager to
        /// fill.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual PersistenceCapable OpenAccessEnhancedNewInstance(StateManager stateManager)
        {
            // _portalId is left at Guid.Empty, the default for a new Portal.
            global::Zalrivex.Skyline.DatabaseLayer.Portal result = new global::Zalrivex.Skyline.DatabaseLayer.Portal();
            result.OpenAccessEnhancedReplaceStateManager(stateManager);
            result.OpenAccessEnhancedReplaceFlags();
            return result;
        }
	}
}
