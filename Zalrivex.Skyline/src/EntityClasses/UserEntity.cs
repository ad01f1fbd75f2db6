/*
 * Defines the persistent user record for an LLBLGen Pro data layer: links to related entities,
 * plus three helpers that read user data from the ASP.NET membership and role providers. Email and
 * Locked are not stored fields. They query Membership.Provider on every read, and IsMemberOf sets
 * the process-wide Roles.ApplicationName under a static lock before checking a role. The public
 * constructors build the field set through InitClassEmpty, and the key-taking ones assign UserId
 * afterwards. The deserialization constructor restores the related collections and entities by
 * name, re-attaches save handlers and then calls FixupDeserialization, but it does this only when
 * the serialization optimization is not Fast.
 */
using System;
using System.Collections.Generic;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Users'.<br/><br/></summary>
	[Serializable]
	[System.Xml.Serialization.XmlSchemaProvider("GetEntitySchema")]
	public partial class UserEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		#region Class Member Declarations
		/// <summary>
		/// Related-entity collections: the names ending in Via... hold entities reached through an
		/// intermediate table named after "Via". The deserialization constructor reads each one
		/// under a key equal to its field name, so renaming a field changes which stored value it
		/// receives.
		/// </summary>
		EntityCollection<DocumentEntity> _document;
		EntityCollection<JobTicketTrackingEntity> _jobTicketTracking;
		EntityCollection<LibraryEntity> _library;
		/// <summary>
		/// _order_ and _order both hold OrderEntity but are separate relations, read under the
		/// distinct keys "_order_" and "_order"; swapping them would mix up the two user-to-order
		/// links.
		/// </summary>
		EntityCollection<OrderEntity> _order_;
		EntityCollection<OrderEntity> _order;
		EntityCollection<OrderPriceTrackingEntity> _orderPriceTracking;
		EntityCollection<OrderStatusTrackingEntity> _orderStatusTracking;
		EntityCollection<PrintStationStaffPortalEntity> _printStationStaffPortal;
		EntityCollection<UserLibraryEntity> _userLibrary;
		EntityCollection<UserMediaTemplateEntity> _userMediaTemplate;
		EntityCollection<UserTemplateLibraryEntity> _userTemplateLibrary;
		EntityCollection<DocumentStatusEntity> _documentStatusCollectionViaDocument;
		EntityCollection<FileTypeEntity> _fileTypeCollectionViaDocument;
		EntityCollection<LibraryEntity> _libraryCollectionViaUserLibrary;
		EntityCollection<LibraryEntity> _libraryCollectionViaDocument;
		EntityCollection<MediaTemplateEntity> _mediaTemplateCollectionViaUserMediaTemplate;
		EntityCollection<OrderEntity> _orderCollectionViaOrderPriceTracking;
		EntityCollection<OrderEntity> _orderCollectionViaJobTicketTracking;
		EntityCollection<OrderDetailEntity> _orderDetailCollectionViaOrderStatusTracking;
		EntityCollection<OrderDetailEntity> _orderDetailCollectionViaJobTicketTracking;
		EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaJobTicketTracking;
		EntityCollection<OrderDetailStatusEntity> _orderDetailStatusCollectionViaOrderStatusTracking;
		EntityCollection<PortalEntity> _portalCollectionViaPrintStationStaffPortal;
		EntityCollection<PortalEntity> _portalCollectionViaOrder;
		EntityCollection<PortalEntity> _portalCollectionViaJobTicketTracking;
		/// <summary>
		/// Like _order_, this trailing underscore separates a second portal-via-order relation from
		/// _portalCollectionViaOrder.
		/// </summary>
		EntityCollection<PortalEntity> _portalCollectionViaOrder_;
		EntityCollection<PrintstationEntity> _printstationCollectionViaOrderStatusTracking;
		EntityCollection<ProductEntity> _productCollectionViaDocument;
		EntityCollection<TemplateLibraryEntity> _templateLibraryCollectionViaUserTemplateLibrary;
		/// <summary>
		/// Single related entities rather than collections; after deserialization each non-null one
		/// has OnEntityAfterSave attached to its AfterSave event.
		/// </summary>
		private DeliveryTemplateEntity _deliveryTemplate;
		private BasketEntity _basket;
		/// <summary>
		/// Static, so shared by every UserEntity instance; both dictionaries are filled once by
		/// SetupCustomPropertyHashtables from the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		
		#endregion

		/// <summary>The email address of the user, calculated dynamically</summary>
		public virtual string Email
		{
			// Each read makes a provider lookup by UserName, passing true for the online flag,
			// which also marks the user as active. When no membership user is found it returns an
			// empty string, so a missing user and a blank address look the same.
			get
			{
				var user = System.Web.Security.Membership.Provider.GetUser(UserName, true);
				return (user != null) ? user.Email : string.Empty;
			}
		}

		/// <summary>Check if the user is locked/disabled</summary>
		public virtual bool Locked
		{
			// Uses the same provider lookup as Email; an unknown user reports false rather than
			// throwing, so "not locked" can also mean "no membership record".
			get
			{
				var user = System.Web.Security.Membership.Provider.GetUser(UserName, true);
				return (user != null && user.IsLockedOut);
			}
		}

		/// <summary>Serializes setting the role application name and the role check that follows it.</summary>
		private static readonly object _roleCheckLock = new object();

		/// <summary>Checks if the user is a member of a role</summary>
		public static bool IsMemberOf(string userName, string role, string applicationName)
		{
			// Roles.ApplicationName is static and shared by the whole process. The lock keeps one
			// caller's name assignment and role check from interleaving with another caller's, but
			// it only guards callers that go through this method.
			lock (_roleCheckLock)
			{
				// Only an exactly empty string skips the assignment and checks against whatever
				// name is current. The name set here is not restored afterwards, so it remains in
				// effect for later role calls elsewhere.
				if (applicationName != string.Empty) System.Web.Security.Roles.ApplicationName = applicationName;
				return System.Web.Security.Roles.IsUserInRole(userName, role);
			}
		}

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static UserEntity()
		{
			// Runs once per type, before the first instance or derived instance is constructed, so
			// the shared custom-property dictionaries exist before any entity uses them.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public UserEntity() : base("UserEntity")
		{
			// A new, empty entity with no validator and a freshly created field set.
			InitClassEmpty(null, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fieldset object to set as the current Fieldset</param>
		public UserEntity(IEntityFields2 fields) : base("UserEntity")
		{
			// Uses the caller's field set as-is instead of creating one; no validator is attached.
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this UserEntity</param>
		public UserEntity(IValidator validator) : base("UserEntity")
		{
			InitClassEmpty(validator, CreateFields());
		}

		/// <summary> CTor</summary>
		/// <param name="userId">PK value for Users which data should be fetched into this Users object</param>
		public UserEntity(System.Guid userId) : base("UserEntity")
		{
			// Initialization comes first, and the key is then written into the newly created field
			// set; this constructor itself contains no fetch.
			InitClassEmpty(null, CreateFields());
			this.UserId = userId;
		}

		/// <summary> CTor</summary>
		/// <param name="userId">PK value for Users which data should be fetched into this Users object</param>
		/// <param name="validator">The custom validator object for this UserEntity</param>
		public UserEntity(System.Guid userId, IValidator validator) : base("UserEntity")
		{
			// Same order as the key-only constructor, with the caller's validator installed during
			// initialization.
			InitClassEmpty(validator, CreateFields());
			this.UserId = userId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected UserEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast optimization, none of the members below are read here, no AfterSave
			// handlers are attached and FixupDeserialization is not called from this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each value is read by its field-name key and cast to the field's type;
				// SerializationInfo.GetValue throws if a key is absent, so the stored data must
				// contain every key listed here.
				_document = (EntityCollection<DocumentEntity>)info.GetValue("_document", typeof(EntityCollection<DocumentEntity>));
				_jobTicketTracking = (EntityCollection<JobTicketTrackingEntity>)info.GetValue("_jobTicketTracking", typeof(EntityCollection<JobTicketTrackingEntity>));
				_library = (EntityCollection<LibraryEntity>)info.GetValue("_library", typeof(EntityCollection<LibraryEntity>));
				_order_ = (EntityCollection<OrderEntity>)info.GetValue("_order_", typeof(EntityCollection<OrderEntity>));
				_order = (EntityCollection<OrderEntity>)info.GetValue("_order", typeof(EntityCollection<OrderEntity>));
				_orderPriceTracking = (EntityCollection<OrderPriceTrackingEntity>)info.GetValue("_orderPriceTracking", typeof(EntityCollection<OrderPriceTrackingEntity>));
				_orderStatusTracking = (EntityCollection<OrderStatusTrackingEntity>)info.GetValue("_orderStatusTracking", typeof(EntityCollection<OrderStatusTrackingEntity>));
				_printStationStaffPortal = (EntityCollection<PrintStationStaffPortalEntity>)info.GetValue("_printStationStaffPortal", typeof(EntityCollection<PrintStationStaffPortalEntity>));
				_userLibrary = (EntityCollection<UserLibraryEntity>)info.GetValue("_userLibrary", typeof(EntityCollection<UserLibraryEntity>));
				_userMediaTemplate = (EntityCollection<UserMediaTemplateEntity>)info.GetValue("_userMediaTemplate", typeof(EntityCollection<UserMediaTemplateEntity>));
				_userTemplateLibrary = (EntityCollection<UserTemplateLibraryEntity>)info.GetValue("_userTemplateLibrary", typeof(EntityCollection<UserTemplateLibraryEntity>));
				_documentStatusCollectionViaDocument = (EntityCollection<DocumentStatusEntity>)info.GetValue("_documentStatusCollectionViaDocument", typeof(EntityCollection<DocumentStatusEntity>));
				_fileTypeCollectionViaDocument = (EntityCollection<FileTypeEntity>)info.GetValue("_fileTypeCollectionViaDocument", typeof(EntityCollection<FileTypeEntity>));
				_libraryCollectionViaUserLibrary = (EntityCollection<LibraryEntity>)info.GetValue("_libraryCollectionViaUserLibrary", typeof(EntityCollection<LibraryEntity>));
				_libraryCollectionViaDocument = (EntityCollection<LibraryEntity>)info.GetValue("_libraryCollectionViaDocument", typeof(EntityCollection<LibraryEntity>));
				_mediaTemplateCollectionViaUserMediaTemplate = (EntityCollection<MediaTemplateEntity>)info.GetValue("_mediaTemplateCollectionViaUserMediaTemplate", typeof(EntityCollection<MediaTemplateEntity>));
				_orderCollectionViaOrderPriceTracking = (EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaOrderPriceTracking", typeof(EntityCollection<OrderEntity>));
				_orderCollectionViaJobTicketTracking = (EntityCollection<OrderEntity>)info.GetValue("_orderCollectionViaJobTicketTracking", typeof(EntityCollection<OrderEntity>));
				_orderDetailCollectionViaOrderStatusTracking = (EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaOrderStatusTracking", typeof(EntityCollection<OrderDetailEntity>));
				_orderDetailCollectionViaJobTicketTracking = (EntityCollection<OrderDetailEntity>)info.GetValue("_orderDetailCollectionViaJobTicketTracking", typeof(EntityCollection<OrderDetailEntity>));
				_orderDetailStatusCollectionViaJobTicketTracking = (EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaJobTicketTracking", typeof(EntityCollection<OrderDetailStatusEntity>));
				_orderDetailStatusCollectionViaOrderStatusTracking = (EntityCollection<OrderDetailStatusEntity>)info.GetValue("_orderDetailStatusCollectionViaOrderStatusTracking", typeof(EntityCollection<OrderDetailStatusEntity>));
				_portalCollectionViaPrintStationStaffPortal = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaPrintStationStaffPortal", typeof(EntityCollection<PortalEntity>));
				_portalCollectionViaOrder = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaOrder", typeof(EntityCollection<PortalEntity>));
				_portalCollectionViaJobTicketTracking = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaJobTicketTracking", typeof(EntityCollection<PortalEntity>));
				_portalCollectionViaOrder_ = (EntityCollection<PortalEntity>)info.GetValue("_portalCollectionViaOrder_", typeof(EntityCollection<PortalEntity>));
				_printstationCollectionViaOrderStatusTracking = (EntityCollection<PrintstationEntity>)info.GetValue("_printstationCollectionViaOrderStatusTracking", typeof(EntityCollection<PrintstationEntity>));
				_productCollectionViaDocument = (EntityCollection<ProductEntity>)info.GetValue("_productCollectionViaDocument", typeof(EntityCollection<ProductEntity>));
				_templateLibraryCollectionViaUserTemplateLibrary = (EntityCollection<TemplateLibraryEntity>)info.GetValue("_templateLibraryCollectionViaUserTemplateLibrary", typeof(EntityCollection<TemplateLibraryEntity>));
				_deliveryTemplate = (DeliveryTemplateEntity)info.GetValue("_deliveryTemplate", typeof(DeliveryTemplateEntity));
				// Subscribing lets this entity's OnEntityAfterSave run when the related entity is
				// saved. A null related entity leaves nothing subscribed.
				if(_deliveryTemplate!=null)
				{
					_deliveryTemplate.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Restored the same way as _deliveryTemplate, including the null check before the
				// AfterSave subscription.
				_basket = (BasketEntity)info.GetValue("_basket", typeof(BasketEntity));
				if(_basket!=null)
				{
					_basket.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Runs last, after every member above has been restored, and passes the shared
				// field-info provider instance.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field has been set. For Partitioned purposes. </summary>
		/// <param name="fieldIndex">Index of the FK field which has been set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// The raw index is cast to UserFieldIndex so the switch can name the field;
			// DeliveryTemplateId is the only foreign key handled in this class.
			UserFieldIndex index = (UserFieldIndex)fieldIndex;
			switch(index)
			{
				case UserFieldIndex.DeliveryTemplateId:
					// A change to the delivery-template foreign key calls
					// DesetupSyncDeliveryTemplate with (true, false), so the held
					// _deliveryTemplate reference can be released to match the new key value.
					DesetupSyncDeliveryTemplate(true, false);
					break;
				default:
					// Every other field index is passed unchanged to the base implementation.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Returns a precompiled IInheritanceInfoProvider instance for the type(s) in the inheritance hierarchy this instance is in. If for this hierarchy no inheritor info provider is availalbe, it returns null.</summary>
		/// <returns>A precompiled IInheritanceInfoProvider instance or null if not available</returns>
		protected override IInheritanceInfoProvider GetInheritanceInfoProvider()
		{
			// Returns the shared instance from InheritanceInfoProviderSingleton instead of
			// building a provider for each entity.
			return InheritanceInfoProviderSingleton.GetInstance();
		}
		
	}
}
