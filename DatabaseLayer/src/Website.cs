/*
 * Maps Website rows (a website id, a portal id, a url and the linked Portal) as an OpenAccess
 * persistence-capable class. Each public property goes through a static Get or Set helper. When
 * the object has a state manager, the helper lets that manager load or record the value; otherwise
 * it reads or writes the backing field directly. The state manager addresses the four persistent
 * fields by slot numbers 0 to 3, which must match in the getters, setters, ReplaceField,
 * ProvideField and the registration table in the static constructor. The static constructor
 * registers this class and the list of persistent types of the assembly with the OpenAccess
 * runtime.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
namespace Zalrivex.Skyline.DatabaseLayer{
    /// <summary>
    /// OpenAccess persistence class Zalrivex.Skyline.DatabaseLayer.Website.
    /// </summary>
    public class Website : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable {
        
        /// <summary>
        /// This field is private static readonly and is not assigned in the static constructor, so
        /// it keeps the default 0. Every slot index below therefore equals its local number:
        /// _portal is 0, _portalId 1, _url 2 and _websiteId 3.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;
        
        /// <summary>
        /// This is the identity key. OpenAccessEnhancedCopyKeyFieldsFromObjectId fills it from a
        /// GuidIdentity, and OpenAccessEnhancedNewObjectIdInstance wraps it in one.
        /// </summary>
        private System.Guid _websiteId;
        
        /// <summary>
        /// This stays null while the object is transient. Every helper below checks it first and
        /// falls back to plain field access when it is null.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        
        /// <summary>
        /// OpenAccessEnhancedReplaceFlags sets these flags from the state manager. The portalId and
        /// url getters consult the manager only when the flags are above zero, and their setters
        /// only when the flags are non-zero.
        /// </summary>
        [System.NonSerialized]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;
        
        /// <summary>
        /// The static constructor sets this to 4, the number of persistent fields registered for
        /// this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
        
        /// <summary>
        /// The getter returns the field without asking the state manager, so reading the key never
        /// triggers a load.
        /// </summary>
        public virtual System.Guid WebsiteId {
            get {
                return Website.OpenAccessEnhancedGet_websiteId(this);
            }
            set {
                Website.OpenAccessEnhancedSet_websiteId(this, value);
            }
        }
        
        /// <summary>
        /// This is slot 1, registered under the name PortalId.
        /// </summary>
        private System.Guid _portalId;
        
        /// <summary>
        /// The getter is lazy: a manager that reports slot 1 as not loaded supplies the value
        /// through GetField. The setter routes through the manager only when both the flags and the
        /// manager are set.
        /// </summary>
        public virtual System.Guid PortalId {
            get {
                return Website.OpenAccessEnhancedGet_portalId(this);
            }
            set {
                Website.OpenAccessEnhancedSet_portalId(this, value);
            }
        }
        
        /// <summary>
        /// This is slot 2, registered under the name Url. It is read and written through the
        /// string-specific state manager calls.
        /// </summary>
        private string _url;
        
        public virtual string Url {
            get {
                return Website.OpenAccessEnhancedGet_url(this);
            }
            set {
                Website.OpenAccessEnhancedSet_url(this, value);
            }
        }
        
        /// <summary>
        /// This is slot 0, the reference to the owning Portal. Its getter and setter check only for
        /// a state manager and ignore the flags.
        /// </summary>
        private Portal _portal;
        
        public virtual Portal Portal {
            get {
                return Website.OpenAccessEnhancedGet_portal(this);
            }
            set {
                Website.OpenAccessEnhancedSet_portal(this, value);
            }
        }
        
        /// <summary>
        /// The parameterless constructor is needed by OpenAccessEnhancedCreateInstance and both
        /// OpenAccessEnhancedNewInstance overloads, which build blank objects before attaching a
        /// manager.
        /// </summary>
        public Website() {
        }
        
        /// <summary>
        /// The state queries below all answer false, and the accessors null, for a transient object
        /// that has no state manager. Otherwise they forward to the manager with this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }
        
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsNew(this);
        }
        
        /// <summary>
        /// The fieldName argument is passed unchanged to the manager. With no manager the method
        /// answers false for any name, even one that is not a persistent field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }
        
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return false;
            }
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }
        
        /// <summary>
        /// This marks a field as changed so that the manager includes it when saving. The call is
        /// ignored with no manager, because then there is nothing to track.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName) {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }
        
        /// <summary>
        /// This returns null for a transient object. Callers must expect null before the object is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        
        /// <summary>
        /// Like the persistence manager accessor, this gives null until a state manager is
        /// attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return null;
            }
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        
        /// <summary>
        /// This reads the Portal reference. A loaded slot or a missing manager returns the cached
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static Zalrivex.Skyline.DatabaseLayer.Portal OpenAccessEnhancedGet_portal(Zalrivex.Skyline.DatabaseLayer.Website owner) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                int index = (0 + OpenAccessEnhancedInheritedFieldCount);
                // When slot 0 is not loaded, GetObjectField returns the value to use, and the
                // cached _portal is handed to it as the current value. The field itself is not
                // written here.
                if ((sm.IsLoaded(owner, index) == false)) {
                    return ((Zalrivex.Skyline.DatabaseLayer.Portal)(sm.GetObjectField(owner, index, owner._portal)));
                }
            }
            return owner._portal;
        }
        
        /// <summary>
        /// With a manager, the old and new Portal both go to SetObjectField and the field is left
        /// for the manager to update. Without one, the field is assigned directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(Zalrivex.Skyline.DatabaseLayer.Website owner, Zalrivex.Skyline.DatabaseLayer.Portal value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetObjectField(owner, (0 + OpenAccessEnhancedInheritedFieldCount), owner._portal, value);
            }
            else {
                owner._portal = value;
            }
        }
        
        /// <summary>
        /// This follows the same pattern as the Portal getter but is gated by the flags. While
        /// OpenAccessEnhancedFlags is zero or negative, it returns _portalId directly even if a
        /// manager is attached.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_portalId(Zalrivex.Skyline.DatabaseLayer.Website owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (1 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetField<System.Guid>(owner, index, owner._portalId);
                    }
                }
            }
            return owner._portalId;
        }
        
        /// <summary>
        /// The gate here is "not zero" rather than "above zero" as in the getter. So negative flags
        /// send writes through the manager, while reads of the same field stay direct.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(Zalrivex.Skyline.DatabaseLayer.Website owner, System.Guid value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetField<System.Guid>(owner, (1 + OpenAccessEnhancedInheritedFieldCount), owner._portalId, value);
                    return;
                }
            }
            // This is reached when the flags are zero or no manager is attached. The value is then
            // stored without the manager seeing the change.
            owner._portalId = value;
        }
        
        /// <summary>
        /// This is the string counterpart of the portalId getter and uses slot 2. With flags above
        /// zero and slot 2 not loaded, the manager's GetStringField supplies the value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_url(Zalrivex.Skyline.DatabaseLayer.Website owner) {
            if ((owner.OpenAccessEnhancedFlags > 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    int index = (2 + OpenAccessEnhancedInheritedFieldCount);
                    if ((sm.IsLoaded(owner, index) == false)) {
                        return sm.GetStringField(owner, index, owner._url);
                    }
                }
            }
            return owner._url;
        }
        
        /// <summary>
        /// Writes of Url follow the same flag and manager test as writes of PortalId, using
        /// SetStringField on slot 2.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_url(Zalrivex.Skyline.DatabaseLayer.Website owner, string value) {
            if ((owner.OpenAccessEnhancedFlags != 0)) {
                Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null)) {
                    sm.SetStringField(owner, (2 + OpenAccessEnhancedInheritedFieldCount), owner._url, value);
                    return;
                }
            }
            owner._url = value;
        }
        
        /// <summary>
        /// This is the raw read used by the WebsiteId property. There is no load or flag check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_websiteId(Zalrivex.Skyline.DatabaseLayer.Website owner) {
            return owner._websiteId;
        }
        
        /// <summary>
        /// With a manager, the key change on slot 3 is passed to SetField and the field is not
        /// assigned here. Without one, _websiteId is set directly, for example on a new Website
        /// before it is added to a context.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_websiteId(Zalrivex.Skyline.DatabaseLayer.Website owner, System.Guid value) {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null)) {
                sm.SetField<System.Guid>(owner, (3 + OpenAccessEnhancedInheritedFieldCount), owner._websiteId, value);
            }
            else {
                owner._websiteId = value;
            }
        }
        
        /// <summary>
        /// An existing manager decides its successor through ReplacingStateManager, so it can
        /// accept or refuse the new one. Only a transient object, which has no manager, takes the
        /// argument directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            if ((OpenAccessEnhancedStateManager != null)) {
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            }
            else {
                OpenAccessEnhancedStateManager = stateManager;
            }
        }
        
        /// <summary>
        /// The manager calls this to push stored values into the fields, for example while loading.
        /// For fieldNumber 2 with no inherited fields, the switch selects case 2 and _url receives
        /// ReplacingStringField. Any number outside 0 to 3 throws MemberAccessException.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    this._portal = ((Zalrivex.Skyline.DatabaseLayer.Portal)(OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 1:
                    this._portalId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 2:
                    this._url = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    return;
                case 3:
                    this._websiteId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// This is the reverse of OpenAccessEnhancedReplaceField. It hands the current value of one
        /// field to the manager, using the same slot numbers, and throws the same way on an unknown
        /// slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber) {
            switch ((fieldNumber - OpenAccessEnhancedInheritedFieldCount)) {
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._portal);
                    return;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._portalId);
                    return;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._url);
                    return;
                case 3:
                    OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._websiteId);
                    return;
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        
        /// <summary>
        /// This gives an attached manager a chance to prepare the object before serialization. For
        /// a transient object it does nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }
        
        /// <summary>
        /// The flags come from the manager, which must already be attached. Without one the flags
        /// keep their value, which is 0 on a new instance, so the flag-gated getters and setters
        /// stay on their direct path.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags() {
            if ((OpenAccessEnhancedStateManager == null)) {
                return;
            }
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }
        
        /// <summary>
        /// The fields are replaced one at a time in array order. An empty array does nothing, and a
        /// null array throws NullReferenceException on its Length.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// This provides each listed slot in order through OpenAccessEnhancedProvideField. An
        /// unknown slot number throws partway through, after the earlier slots in the array have
        /// already been provided.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers) {
            for (int i = 0; (i < fieldNumbers.Length); i = (i + 1)) {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }
        
        /// <summary>
        /// This is the factory handed to the runtime as a CreateInstance delegate in the static
        /// constructor. It returns a transient Website with no manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() {
            return new Zalrivex.Skyline.DatabaseLayer.Website();
        }
        
        /// <summary>
        /// This runs once, before the first use of Website. It builds one registry entry per
        /// persistent field, then registers the class, and finally registers the whole list of
        /// persistent types.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        static Website() {
            OpenAccessEnhancedSlotCount = 4;
            // The array position of each entry is its slot number. So _portal must stay at 0,
            // _portalId at 1, _url at 2 and _websiteId at 3, matching the index arithmetic in the
            // accessors and the switch cases.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] openAccessEnhancedRegistryFieldInfos = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[4];
            // The fields are found by reflection as private instance fields by their exact names.
            // Renaming a field without changing its string here makes GetField return null.
            openAccessEnhancedRegistryFieldInfos[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Website).GetField("_portal", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, false, false, "Portal");
            openAccessEnhancedRegistryFieldInfos[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Website).GetField("_portalId", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "PortalId");
            openAccessEnhancedRegistryFieldInfos[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Website).GetField("_url", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), false, true, false, "Url");
            // This is the only entry whose first flag is true, and _websiteId is also the field
            // that feeds the GuidIdentity key in the CopyKeyFields and NewObjectIdInstance
            // methods.
            openAccessEnhancedRegistryFieldInfos[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(Zalrivex.Skyline.DatabaseLayer.Website).GetField("_websiteId", (System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)), true, false, false, "WebsiteId");
            System.Type parentTypeRegistrator = null;
            // Objects are identified by a single Guid. OpenAccessEnhancedNewObjectIdInstance
            // builds this identity, and OpenAccessEnhancedCopyKeyFieldsFromObjectId casts ids back
            // to it.
            System.Type openAccessEnhancedIdType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            // The null parent means Website has no persistent base class here. The delegate lets
            // the runtime create instances through OpenAccessEnhancedCreateInstance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(Zalrivex.Skyline.DatabaseLayer.Website), openAccessEnhancedIdType, openAccessEnhancedRegistryFieldInfos, parentTypeRegistrator, new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(Website.OpenAccessEnhancedCreateInstance));
            // The array size must equal the number of assigned entries. There are 97, indexes 0
            // through 96, and an unassigned slot would stay null in the list passed to
            // RegisterAssembly.
            System.Type[] types = new System.Type[97];
            types[0] = typeof(Zalrivex.Skyline.DatabaseLayer.Website);
            types[1] = typeof(Zalrivex.Skyline.DatabaseLayer.Watermark);
            types[2] = typeof(Zalrivex.Skyline.DatabaseLayer.UserTemplateLibrary);
            types[3] = typeof(Zalrivex.Skyline.DatabaseLayer.UserMediaTemplate);
            types[4] = typeof(Zalrivex.Skyline.DatabaseLayer.UserLibrary);
            types[5] = typeof(Zalrivex.Skyline.DatabaseLayer.UserGroupTracking);
            types[6] = typeof(Zalrivex.Skyline.DatabaseLayer.UserGoup);
            types[7] = typeof(Zalrivex.Skyline.DatabaseLayer.UserDefaultLibrary);
            types[8] = typeof(Zalrivex.Skyline.DatabaseLayer.User);
            types[9] = typeof(Zalrivex.Skyline.DatabaseLayer.TemplateLibrary);
            types[10] = typeof(Zalrivex.Skyline.DatabaseLayer.Tab);
            types[11] = typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroupName);
            types[12] = typeof(Zalrivex.Skyline.DatabaseLayer.SecurityGroup);
            types[13] = typeof(Zalrivex.Skyline.DatabaseLayer.Rule);
            types[14] = typeof(Zalrivex.Skyline.DatabaseLayer.RoleTemplateLibrary);
            types[15] = typeof(Zalrivex.Skyline.DatabaseLayer.RoleMediaTemplate);
            types[16] = typeof(Zalrivex.Skyline.DatabaseLayer.RoleLibrary);
            types[17] = typeof(Zalrivex.Skyline.DatabaseLayer.ReportQuery);
            types[18] = typeof(Zalrivex.Skyline.DatabaseLayer.ProductElementControlElement);
            types[19] = typeof(Zalrivex.Skyline.DatabaseLayer.ProductElementControl);
            types[20] = typeof(Zalrivex.Skyline.DatabaseLayer.ProductElement);
            types[21] = typeof(Zalrivex.Skyline.DatabaseLayer.ProductControlItemElement);
            types[22] = typeof(Zalrivex.Skyline.DatabaseLayer.ProductControlItem);
            types[23] = typeof(Zalrivex.Skyline.DatabaseLayer.ProductControlControlItem);
            types[24] = typeof(Zalrivex.Skyline.DatabaseLayer.ProductControl);
            types[25] = typeof(Zalrivex.Skyline.DatabaseLayer.Product);
            types[26] = typeof(Zalrivex.Skyline.DatabaseLayer.PrintStationStaffPortal);
            types[27] = typeof(Zalrivex.Skyline.DatabaseLayer.PrintStationPortal);
            types[28] = typeof(Zalrivex.Skyline.DatabaseLayer.Printstation);
            types[29] = typeof(Zalrivex.Skyline.DatabaseLayer.PrintLocation);
            types[30] = typeof(Zalrivex.Skyline.DatabaseLayer.PrintedTracking);
            types[31] = typeof(Zalrivex.Skyline.DatabaseLayer.PricingProduct);
            types[32] = typeof(Zalrivex.Skyline.DatabaseLayer.PricingOption);
            types[33] = typeof(Zalrivex.Skyline.DatabaseLayer.PricingMedium);
            types[34] = typeof(Zalrivex.Skyline.DatabaseLayer.PriceSection);
            types[35] = typeof(Zalrivex.Skyline.DatabaseLayer.PriceQuote);
            types[36] = typeof(Zalrivex.Skyline.DatabaseLayer.PricePart);
            types[37] = typeof(Zalrivex.Skyline.DatabaseLayer.PortalTheme);
            types[38] = typeof(Zalrivex.Skyline.DatabaseLayer.PortalProduct);
            types[39] = typeof(Zalrivex.Skyline.DatabaseLayer.PortalPricePart);
            types[40] = typeof(Zalrivex.Skyline.DatabaseLayer.PortalPaymentProvider);
            types[41] = typeof(Zalrivex.Skyline.DatabaseLayer.PortalMenu);
            types[42] = typeof(Zalrivex.Skyline.DatabaseLayer.Portal);
            types[43] = typeof(Zalrivex.Skyline.DatabaseLayer.PaymentProvider);
            types[44] = typeof(Zalrivex.Skyline.DatabaseLayer.OrderStatusTracking);
            types[45] = typeof(Zalrivex.Skyline.DatabaseLayer.OrderPriceTracking);
            types[46] = typeof(Zalrivex.Skyline.DatabaseLayer.OrderNumber);
            types[47] = typeof(Zalrivex.Skyline.DatabaseLayer.OrderItemPriceTracking);
            types[48] = typeof(Zalrivex.Skyline.DatabaseLayer.OrderDetailStatus);
            types[49] = typeof(Zalrivex.Skyline.DatabaseLayer.OrderDetail);
            types[50] = typeof(Zalrivex.Skyline.DatabaseLayer.OrderAdditionalPriceTracking);
            types[51] = typeof(Zalrivex.Skyline.DatabaseLayer.Order);
            types[52] = typeof(Zalrivex.Skyline.DatabaseLayer.Option);
            types[53] = typeof(Zalrivex.Skyline.DatabaseLayer.Namespace);
            types[54] = typeof(Zalrivex.Skyline.DatabaseLayer.Menu);
            types[55] = typeof(Zalrivex.Skyline.DatabaseLayer.MembershipProvider);
            types[56] = typeof(Zalrivex.Skyline.DatabaseLayer.MediaTemplate);
            types[57] = typeof(Zalrivex.Skyline.DatabaseLayer.Masterpage);
            types[58] = typeof(Zalrivex.Skyline.DatabaseLayer.Localisation);
            types[59] = typeof(Zalrivex.Skyline.DatabaseLayer.Library);
            types[60] = typeof(Zalrivex.Skyline.DatabaseLayer.Language);
            types[61] = typeof(Zalrivex.Skyline.DatabaseLayer.JobTicketTracking);
            types[62] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemType);
            types[63] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemPriceBand);
            types[64] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemPortal);
            types[65] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment);
            types[66] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemOrderAnswer);
            types[67] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemOrder);
            types[68] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemControlValue);
            types[69] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemControl);
            types[70] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemCategoryImageLibrary);
            types[71] = typeof(Zalrivex.Skyline.DatabaseLayer.ItemCategory);
            types[72] = typeof(Zalrivex.Skyline.DatabaseLayer.Item);
            types[73] = typeof(Zalrivex.Skyline.DatabaseLayer.ImageItemLibrary);
            types[74] = typeof(Zalrivex.Skyline.DatabaseLayer.Group);
            types[75] = typeof(Zalrivex.Skyline.DatabaseLayer.FileType);
            types[76] = typeof(Zalrivex.Skyline.DatabaseLayer.ExternalAccount);
            types[77] = typeof(Zalrivex.Skyline.DatabaseLayer.ErrorDetail);
            types[78] = typeof(Zalrivex.Skyline.DatabaseLayer.EmailTemplate);
            types[79] = typeof(Zalrivex.Skyline.DatabaseLayer.DocumentType);
            types[80] = typeof(Zalrivex.Skyline.DatabaseLayer.DocumentStatus);
            types[81] = typeof(Zalrivex.Skyline.DatabaseLayer.DocumentFrontCoverTracking);
            types[82] = typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBodyTracking);
            types[83] = typeof(Zalrivex.Skyline.DatabaseLayer.DocumentBackCoverTracking);
            types[84] = typeof(Zalrivex.Skyline.DatabaseLayer.Document);
            types[85] = typeof(Zalrivex.Skyline.DatabaseLayer.DeliveryType);
            types[86] = typeof(Zalrivex.Skyline.DatabaseLayer.DeliveryTemplate);
            types[87] = typeof(Zalrivex.Skyline.DatabaseLayer.CustomEmail);
            types[88] = typeof(Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail);
            types[89] = typeof(Zalrivex.Skyline.DatabaseLayer.ConfigurationDataType);
            types[90] = typeof(Zalrivex.Skyline.DatabaseLayer.Configuration);
            types[91] = typeof(Zalrivex.Skyline.DatabaseLayer.ChiliPortal);
            types[92] = typeof(Zalrivex.Skyline.DatabaseLayer.ChiliConfig);
            types[93] = typeof(Zalrivex.Skyline.DatabaseLayer.BasketItem);
            types[94] = typeof(Zalrivex.Skyline.DatabaseLayer.Basket);
            types[95] = typeof(Zalrivex.Skyline.DatabaseLayer.Account);
            types[96] = typeof(Zalrivex.Skyline.DatabaseLayer.__AccountPortal);
            // This registers every listed persistent type of the assembly in one call, this class
            // included at index 0.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterAssembly(types);
        }
        
        /// <summary>
        /// This is the own slot count (4) plus the inherited count (0), so 4.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount() {
            return (4 + OpenAccessEnhancedInheritedFieldCount);
        }
        
        /// <summary>
        /// This always throws. With a single-field GuidIdentity there is no separate key object for
        /// this class to copy its fields into.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id) {
            throw new System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }
        
        /// <summary>
        /// The id must be a GuidIdentity; any other IObjectId fails the cast with
        /// InvalidCastException. The key is written straight to the field, bypassing the
        /// manager-aware setter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id) {
            Telerik.OpenAccess.RT.OID.GuidIdentity types = ((Telerik.OpenAccess.RT.OID.GuidIdentity)(id));
            _websiteId = types.getKey();
        }
        
        /// <summary>
        /// The identity wraps the current _websiteId for this type. A Website whose id was never
        /// set therefore gets an identity built on Guid.Empty.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance() {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Website), this._websiteId);
        }
        
        /// <summary>
        /// This builds the identity from its string form for this type, without reading any field
        /// of this instance.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString) {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(Zalrivex.Skyline.DatabaseLayer.Website), idString);
        }
        
        /// <summary>
        /// The runtime uses this to make an instance for a known id. The order matters: the manager
        /// is attached first, so that OpenAccessEnhancedReplaceFlags does not return early, and
        /// then the key is copied in.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id) {
            Zalrivex.Skyline.DatabaseLayer.Website newObject = new Website();
            newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObject.OpenAccessEnhancedReplaceFlags();
            newObject.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return newObject;
        }
        
        /// <summary>
        /// This is the same as the overload above but without setting a key. The new instance keeps
        /// Guid.Empty as its key until a value is written.
        /// </summary>
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) {
            Zalrivex.Skyline.DatabaseLayer.Website newObject = new Website();
            newObject.OpenAccessEnhancedReplaceStateManager(stateManager);
            newObject.OpenAccessEnhancedReplaceFlags();
            return newObject;
        }
    }
}
