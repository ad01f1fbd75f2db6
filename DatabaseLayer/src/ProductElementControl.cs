/*
 * Holds one stored product element control record: a Guid key, caption, control type, element
 * type, name, an optional portal id, control XML and a list of ProductElementControlElement
 * children. Each public property goes through a static accessor method that checks for an attached
 * StateManager. With no manager attached, as on a plain new instance, the accessors read and write
 * the private backing fields directly. Once OpenAccessEnhancedReplaceStateManager and
 * OpenAccessEnhancedReplaceFlags have run, reads of fields the manager reports as unloaded and
 * most writes go through the manager. The manager pushes values in through
 * OpenAccessEnhancedReplaceField and pulls them out through OpenAccessEnhancedProvideField, both
 * keyed by the slot numbers 0 to 7 registered in the static constructor. The record's identity is
 * a GuidIdentity built from _elementControlId.
 */
using System;
using Telerik.OpenAccess;
using System.Collections.Generic;
using System.ComponentModel;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Represents a business entity Zalrivex.Skyline.DatabaseLayer.ProductElementControl which is persisted in the store.
    /// </summary>
    /// <remarks>
    /// <para>The persistent fields are <c>ElementControlId</c>, <c>Caption</c>, <c>ControlType</c>, <c>ElementType</c>, <c>Name</c>, <c>PortalId</c>, <c>ControlXML</c>.</para>
    /// </remarks>
    /// <seealso cref="Telerik.OpenAccess.IPersistent"/>
    /// <seealso cref="Telerik.OpenAccess.FetchOptimization"/>
    /// <seealso cref="Telerik.OpenAccess.IObjectScope"/>
    /// <seealso cref="Telerik.OpenAccess.ClassMapping"/>
    public partial class ProductElementControl : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Key field, registered as slot 3 and copied into and out of GuidIdentity objects. Its
        /// default value is Guid.Empty until it is assigned or filled from an object id.
        /// </summary>
        private System.Guid _elementControlId;

        private string _caption;

        private string _controlType;

        private string _elementType;

        private string _name;

        /// <summary>
        /// Nullable, so a record without a portal keeps null here; slot 6 uses the
        /// nullable-specific manager calls instead of the string ones.
        /// </summary>
        private System.Nullable<System.Guid> _portalId;

        private string _controlXML;

        #region Properties
        /// <summary>
        /// Unlike the other scalar properties, the getter never consults the state manager and
        /// always returns the backing field. The setter goes through the manager whenever one is
        /// attached, without checking the flags.
        /// </summary>
        public virtual System.Guid ElementControlId
        {
            get
            {
                return OpenAccessEnhancedGet_elementControlId(this);
            }
            set
            {
                OpenAccessEnhancedSet_elementControlId(this, value);
            }
        }

        public virtual string Caption
        {
            get
            {
                return OpenAccessEnhancedGet_caption(this);
            }
            
            set
            {
                OpenAccessEnhancedSet_caption(this, value);
            }

        }

        public virtual string ControlType
        {
            get
            {
                return OpenAccessEnhancedGet_controlType(this);
            }
            
            set
            {
                OpenAccessEnhancedSet_controlType(this, value);
            }

        }

        public virtual string ElementType
        {
            get
            {
                return OpenAccessEnhancedGet_elementType(this);
            }
            set
            {
                OpenAccessEnhancedSet_elementType(this, value);
            }
        }

        public virtual string Name
        {
            get
            {
                return OpenAccessEnhancedGet_name(this);
            }
            
            set
            {
                OpenAccessEnhancedSet_name(this, value);
            }

        }

        public virtual System.Nullable<System.Guid> PortalId
        {
            get
            {
                return OpenAccessEnhancedGet_portalId(this);
            }
            
            set
            {
                OpenAccessEnhancedSet_portalId(this, value);
            }

        }

        public virtual string ControlXML
        {
            get
            {
                return OpenAccessEnhancedGet_controlXML(this);
            }
            
            set
            {
                OpenAccessEnhancedSet_controlXML(this, value);
            }

        }

        /// <summary>
        /// Read-only at the property level; replacing the whole list is possible only through the
        /// public static OpenAccessEnhancedSet_productElementControlElements.
        /// </summary>
        public virtual IList<ProductElementControlElement> ProductElementControlElements
        {
            get
            {
                return OpenAccessEnhancedGet_productElementControlElements(this);
            }
        }
        #endregion
        
        /// <summary>
        /// The initializer runs before the constructor body, so a freshly constructed instance
        /// exposes an empty list rather than null until the manager replaces slot 7.
        /// </summary>
        private IList<ProductElementControlElement> _productElementControlElements = new List<ProductElementControlElement>();

        /// <summary>
        /// OnCreate is a static partial method; if no other part of the class implements it, the
        /// language drops this call entirely.
        /// </summary>
        public ProductElementControl()
        {
            OnCreate();
        }

        /// <summary>
        /// Determines whether this instance is persistent.
        /// </summary>
        /// <returns><c>true</c> if this instance is persistent, <c>false</c> otherwise.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            // This query and the other state queries below return false when no manager is
            // attached. A new object that was never handed to a manager therefore reports itself
            // as not persistent, not new, not dirty and not deleted.
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsPersistent(this);
        }
        
        /// <summary>
        /// Determines whether this instance is transactional.
        /// </summary>
        /// <returns><c>true</c> if this instance is transactional, <c>false</c> otherwise.</returns>
        /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.IsTransactional"/> 
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// Determines whether this instance is new.
        /// </summary>
        /// <returns><c>true</c> if this instance is new, <c>false</c> otherwise.</returns>
        /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.IsNew"/>
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// Determines whether the specified persistent field with the provided field name is dirty.
        /// </summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns><c>true</c> if the specified persistent field with the provided field name is dirty; otherwise, <c>false</c>.</returns>
        /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.IsDirty"/>
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Determines whether this instance is deleted.
        /// </summary>
        /// <returns><c>true</c> if this instance is deleted, <c>false</c> otherwise.</returns>
        /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.IsDeleted"/>
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            else
                return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Makes the specified persistent field with the provided field name as dirty.
        /// </summary>
        /// <param name="fieldName">Name of the dirty field.</param>
        /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.MakeDirty(Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable, string)"/>
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            // With no manager attached the request is silently ignored, so marking a field dirty
            // on a detached instance has no later effect.
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Gets the persistence manager of this persistence instance.
        /// </summary>
        /// <returns>A Telerik.OpenAccess.SPI.IPersistenceManager instace or <c>null</c>.</returns>
        /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.GetPersistenceManager"/>
        public Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            // Returns null for a detached instance, so callers must check the result before using
            // it.
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }
        /// <summary>
        /// Gets the Telerik.OpenAccess.IObjectId of this persistence instance.
        /// </summary>
        /// <returns>Returns null for transactional objects or Telerik.OpenAccess.IObjectId for persistent instances, <c>null</c> otherwise.</returns>
        /// <seealso cref="Telerik.OpenAccess.SPI.dataobjects.StateManager.GetObjectId"/>
        public Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            // Also null when no manager is attached, not only in the transactional case named in
            // the summary.
            if (OpenAccessEnhancedStateManager == null)
                return null;
            else
                return OpenAccessEnhancedStateManager.GetObjectId(this);
        }
        #region OpenAccess internal code

        /// <summary>
        /// Marked NonSerialized, so an instance restored by binary serialization has no manager.
        /// Every accessor then falls back to the plain backing fields.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;
        /// <summary>
        /// Also NonSerialized, so it comes back as zero after deserialization. Zero makes the
        /// string and portal accessors skip the manager even if one is later attached, until
        /// OpenAccessEnhancedReplaceFlags runs.
        /// </summary>
        [System.NonSerialized]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 8 in the static constructor, matching the eight slots 0 to 7 used by the switch
        /// statements below.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;

        /// <summary>
        /// Reads caption (slot 0). The manager is consulted only when the flags are positive, a
        /// manager is attached, and it reports slot 0 as not loaded. In that case the manager's
        /// GetStringField supplies the value, given the current field as a fallback; otherwise the
        /// backing field is returned as is.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_caption(
            ProductElementControl owner)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    // The slot passed is the local index plus
                    // OpenAccessEnhancedInheritedFieldCount. That count is never assigned, so it
                    // stays 0, and slot 0 here is exactly fields[0] in the static constructor.
                    if (stateManager != null && !stateManager.IsLoaded(owner, 0 + OpenAccessEnhancedInheritedFieldCount))
                        return stateManager.GetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._caption);
                }
            }
            return owner._caption; 
        }
        
        /// <summary>
        /// Writes caption. Writes are routed to the manager for any nonzero flags, while the getter
        /// requires positive flags. With negative flags, for example, a write goes through the
        /// manager but a read returns the raw field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_caption(
            ProductElementControl owner, string value)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        // The manager receives both the old and the new value and returns without
                        // touching _caption here. Storing the new value into the field is left to
                        // the manager, for example through OpenAccessEnhancedReplaceField.
                        stateManager.SetStringField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._caption, value);
                        return;
                    }
                }
                owner._caption = value;
            }
        }
        /// <summary>
        /// Same pattern as caption, for slot 1; the slot number must match fields[1] and case 1 in
        /// the replace and provide switches.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_controlType(
            ProductElementControl owner)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null && !stateManager.IsLoaded(owner, 1 + OpenAccessEnhancedInheritedFieldCount))
                        return stateManager.GetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._controlType);
                }
            }
            return owner._controlType; 
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controlType(
            ProductElementControl owner, string value)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        stateManager.SetStringField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._controlType, value);
                        return;
                    }
                }
                owner._controlType = value;
            }
        }
        /// <summary>
        /// Slot 2. The properties are declared in a different order, but the slots follow the
        /// registry order in the static constructor: caption, controlType, controlXML,
        /// elementControlId, elementType, name, portalId, then the child list.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_controlXML(
            ProductElementControl owner)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null && !stateManager.IsLoaded(owner, 2 + OpenAccessEnhancedInheritedFieldCount))
                        return stateManager.GetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._controlXML);
                }
            }
            return owner._controlXML; 
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_controlXML(
            ProductElementControl owner, string value)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        stateManager.SetStringField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._controlXML, value);
                        return;
                    }
                }
                owner._controlXML = value;
            }
        }
        
        /// <summary>
        /// The key getter has no manager check at all, so an unloaded key is never fetched through
        /// the manager. The key is instead filled by OpenAccessEnhancedCopyKeyFieldsFromObjectId
        /// when the instance is created for an id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_elementControlId(
            ProductElementControl owner)
        {
            unchecked
            {
            return owner._elementControlId;
            }
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_elementControlId(
            ProductElementControl owner, System.Guid value)
        {
            unchecked
            {
                // No flags check here, unlike the other setters: any attached manager receives the
                // write to slot 3, whatever the flags are.
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetField<System.Guid>(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._elementControlId, value);
                    return;
                }
                owner._elementControlId = value;
            }
        }
        /// <summary>
        /// Slot 4, same flags-gated read pattern as the other string fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_elementType(
            ProductElementControl owner)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null && !stateManager.IsLoaded(owner, 4 + OpenAccessEnhancedInheritedFieldCount))
                        return stateManager.GetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._elementType);
                }
            }
            return owner._elementType; 
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_elementType(
            ProductElementControl owner, string value)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        stateManager.SetStringField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._elementType, value);
                        return;
                    }
                }
                owner._elementType = value;
            }
        }
        /// <summary>
        /// Slot 5, same flags-gated read pattern as the other string fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_name(
            ProductElementControl owner)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null && !stateManager.IsLoaded(owner, 5 + OpenAccessEnhancedInheritedFieldCount))
                        return stateManager.GetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._name);
                }
            }
            return owner._name; 
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_name(
            ProductElementControl owner, string value)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        stateManager.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._name, value);
                        return;
                    }
                }
                owner._name = value;
            }
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static System.Nullable<System.Guid> OpenAccessEnhancedGet_portalId(
            ProductElementControl owner)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags > 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    // Uses the nullable Guid manager call, so a null portal id passes through as
                    // null rather than as Guid.Empty.
                    if (stateManager != null && !stateManager.IsLoaded(owner, 6 + OpenAccessEnhancedInheritedFieldCount))
                        return stateManager.GetNullableField<System.Guid>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._portalId);
                }
            }
            return owner._portalId; 
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(
            ProductElementControl owner, System.Nullable<System.Guid> value)
        {
            unchecked
            {
                if (owner.OpenAccessEnhancedFlags != 0)
                {
                    Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                    if (stateManager != null)
                    {
                        // Nullable counterpart of SetStringField; as with the strings, the backing
                        // field is left untouched when a manager takes the write.
                        stateManager.SetNullableField<System.Guid>(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
                        return;
                    }
                }
                owner._portalId = value;
            }
        }

        /// <summary>
        /// The child list (slot 7) ignores the flags. Whenever a manager is attached and reports
        /// the slot unloaded, the manager's object is cast to IList of
        /// ProductElementControlElement; otherwise the backing list, initially empty, is returned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IList<ProductElementControlElement> OpenAccessEnhancedGet_productElementControlElements(
            ProductElementControl owner)
        {
            unchecked
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null && !stateManager.IsLoaded(owner, 7 + OpenAccessEnhancedInheritedFieldCount))
                {
                    return (IList<ProductElementControlElement>) stateManager.GetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._productElementControlElements);
                }
            }
            return owner._productElementControlElements; 
        }
        
        /// <summary>
        /// Ignores the flags like the getter; with a manager attached, the new list is handed over
        /// and the backing field is not changed here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_productElementControlElements(
            ProductElementControl owner, IList<ProductElementControlElement> value)
        {
            unchecked
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager = owner.OpenAccessEnhancedStateManager;
                if (stateManager != null)
                {
                    stateManager.SetObjectField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._productElementControlElements, value);
                    return;
                }
                owner._productElementControlElements = value;
            }
        }
        /// <summary>
        /// On first attachment the manager is stored directly. If one is already attached, the
        /// current manager's ReplacingStateManager decides what the new reference becomes, so an
        /// existing manager takes part in any handover.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceStateManager(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        /// <summary>
        /// Must run after OpenAccessEnhancedReplaceStateManager. With no manager it returns early
        /// and the flags stay at their previous value, zero for a new instance, which keeps the
        /// accessors on the plain fields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        /// <summary>
        /// The manager calls this to push one value into the matching backing field, skipping the
        /// accessors and their flags checks. For example, fieldNumber 4 minus the inherited count
        /// of 0 selects case 4 and stores the manager's string into _elementType.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            unchecked
            {
                // Assumes a manager is attached; calling this on a detached instance dereferences
                // a null OpenAccessEnhancedStateManager.
                switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                {
                    case 0:
                        this._caption = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        return;
                    case 1:
                        this._controlType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        return;
                    case 2:
                        this._controlXML = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        return;
                    case 3:
                        this._elementControlId = OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                        return;
                    case 4:
                        this._elementType = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        return;
                    case 5:
                        this._name = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                        return;
                    case 6:
                        this._portalId = OpenAccessEnhancedStateManager.ReplacingNullableField<System.Guid>(this, fieldNumber);
                        return;
                    case 7:
                        this._productElementControlElements = (IList<ProductElementControlElement>) OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                        return;
                    // Any slot outside 0 to 7, such as 8 or a negative number, throws
                    // MemberAccessException and leaves all fields unchanged.
                    default:
                        throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
                }
            }
        }

        /// <summary>
        /// Mirror of OpenAccessEnhancedReplaceField. It hands the current raw value of one slot to
        /// the manager, so the case numbers in both switches and in the static constructor must
        /// stay aligned.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            unchecked
            {
                switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
                {
                    case 0:
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._caption);
                        return;
                    case 1:
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._controlType);
                        return;
                    case 2:
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._controlXML);
                        return;
                    case 3:
                        OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._elementControlId);
                        return;
                    case 4:
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._elementType);
                        return;
                    case 5:
                        OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._name);
                        return;
                    case 6:
                        OpenAccessEnhancedStateManager.ProvidedNullableField<System.Guid>(this, fieldNumber, this._portalId);
                        return;
                    case 7:
                        OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._productElementControlElements);
                        return;
                    default:
                        throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
                }
            }
        }

        /// <summary>
        /// Does nothing on a detached instance; otherwise it lets the manager act before
        /// serialization, while the manager reference and flags themselves are not serialized.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedPreSerialize()
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            else
                OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        /// <summary>
        /// Replaces slots in array order. If one number is invalid, the exception stops the loop,
        /// and the slots handled before it keep their new values. A null array throws before any
        /// slot is touched.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Provides slots in array order with the same partial-progress behavior on an invalid slot
        /// number as OpenAccessEnhancedReplaceFields.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        /// <summary>
        /// Factory handed to the registry in the static constructor; it runs the public
        /// constructor, so OnCreate and the empty child list apply here too.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            return new ProductElementControl();
        }

        /// <summary>
        /// Registers the class once per AppDomain, before first use. The registration describes the
        /// eight persistent fields in slot order, names GuidIdentity as the key type, and supplies
        /// the instance factory.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static ProductElementControl()
        {
            // Must equal both the array length below and the 8 in
            // OpenAccessEnhancedGetManagedFieldCount.
            OpenAccessEnhancedSlotCount = 8;
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] fields = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[8];
            // Fields are located by their private names through reflection, so renaming a backing
            // field without updating the string makes GetField return null for that entry.
            fields[0] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_caption", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Caption");
            fields[1] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_controlType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ControlType");
            fields[2] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_controlXML", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ControlXML");
            // The key field's entry differs in its flags from the string and nullable entries
            // around it, matching its use as the GuidIdentity key below.
            fields[3] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_elementControlId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), true, false, false, "ElementControlId");
            fields[4] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_elementType", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "ElementType");
            fields[5] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_name", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "Name");
            fields[6] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_portalId", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, true, false, "PortalId");
            // The child list's entry has all three flags false, unlike every scalar entry.
            fields[7] = new Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(ProductElementControl).GetField("_productElementControlElements", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic), false, false, false, "ProductElementControlElements");
            // No persistent base type is registered, which is consistent with
            // OpenAccessEnhancedInheritedFieldCount staying 0.
            Type baseType = null;
            Type keyType = typeof(Telerik.OpenAccess.RT.OID.GuidIdentity);
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(ProductElementControl), keyType, fields, baseType,
                new Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(ProductElementControl.OpenAccessEnhancedCreateInstance));
        }

        /// <summary>
        /// With the inherited count at 0 this returns 8: slots 0 to 7.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            return 8 + ProductElementControl.OpenAccessEnhancedInheritedFieldCount;
        }

        #region ReadAPI

        /// <summary>
        /// Never assigned, so it keeps the default value 0; every slot calculation in this class
        /// therefore uses the local index unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        #endregion ReadAPI
        #region IObjectId members

        /// <summary>
        /// Always throws. Copying key fields into an id object is not supported for this class's
        /// single-field Guid identity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(Telerik.OpenAccess.IObjectId id)
        {
            throw new MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id." );
        }

        /// <summary>
        /// The cast requires a GuidIdentity; any other IObjectId implementation raises
        /// InvalidCastException. The key is then unboxed from getKey into _elementControlId,
        /// bypassing the key setter and the manager.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(Telerik.OpenAccess.IObjectId id)
        {
            unchecked
            {
                Telerik.OpenAccess.RT.OID.GuidIdentity oid = (Telerik.OpenAccess.RT.OID.GuidIdentity)id;
                this._elementControlId = ((System.Guid)(oid.getKey()));
            }
        }

        /// <summary>
        /// Builds an id from the current backing key. On an instance whose key was never set, that
        /// key is Guid.Empty.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ProductElementControl), this._elementControlId);
        }

        /// <summary>
        /// Builds an id from its string form; parsing is left to GuidIdentity.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            return new Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(ProductElementControl), idString);
        }
        #endregion

        /// <summary>
        /// Static, so an implementation cannot reach the new instance's fields; it runs once per
        /// constructed object, including objects built by the factory and the NewInstance methods.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        static partial void OnCreate();

        /// <summary>
        /// Builds an instance bound to a manager and an existing id.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, Telerik.OpenAccess.IObjectId id)
        {
            ProductElementControl pc = new ProductElementControl();
            // The manager must be attached first, because the flags call that follows returns
            // early when none is attached.
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            // Loads the manager's flags, which from here on decide whether the string and portal
            // accessors consult the manager.
            pc.OpenAccessEnhancedReplaceFlags();
            // The key is copied last, straight into the field, so the manager's key setter path is
            // not triggered for an id it already knows.
            pc.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return pc;
        }

        /// <summary>
        /// Same as the overload above but leaves the key at Guid.Empty, for cases where no object
        /// id is supplied.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public virtual Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager) 
        {
            ProductElementControl pc = new ProductElementControl();
            pc.OpenAccessEnhancedReplaceStateManager(stateManager);
            pc.OpenAccessEnhancedReplaceFlags();
            return pc;

        }

        #endregion OpenAccess internal code
    }
}
