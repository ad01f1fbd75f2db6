/*
 * Represents one persisted order line that links an item, a portal and a user, with a date, an
 * order number, a text quantity, the related Item and Portal objects and a list of attachments,
 * and plugs it into the OpenAccess runtime. Each public property delegates to a static getter and
 * setter pair. That pair routes the access through the attached StateManager when one exists, and
 * for value and string fields only when the flags allow it; otherwise it touches the backing field
 * directly. The state manager loads and saves values by slot number through ReplaceField and
 * ProvideField. Those methods share one ten-slot numbering with the accessors and with the field
 * table registered in the static constructor. New managed instances are built by attaching a
 * manager, reading flags and then copying the single Guid key, in that order.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
namespace Zalrivex.Skyline.DatabaseLayer
{
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1506", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1005", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214", Justification = "Required for OpenAccess")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1502", Justification = "Generated code.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Maintainability", "CA1500", Justification = "Generated code.")]
    public class ItemOrder : global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Slot 4 and the only key field. CopyKeyFieldsFromObjectId writes it and
        /// NewObjectIdInstance reads it without involving the state manager, so it holds the
        /// identity even on a detached object.
        /// </summary>
        private global::System.Guid _itemOrderId;
        /// <summary>
        /// Slot 2. It holds Guid.Empty until it is set or loaded.
        /// </summary>
        private global::System.Guid _itemId;
        /// <summary>
        /// Slot 7. It is stored next to the Portal reference in slot 6, but nothing in this class
        /// keeps the two in step.
        /// </summary>
        private global::System.Guid _portalId;
        /// <summary>
        /// Slot 9, the highest slot number, which is why the switches in ReplaceField and
        /// ProvideField end at case 9.
        /// </summary>
        private global::System.Guid _userId;
        /// <summary>
        /// Slot 0, the lowest slot number. It holds DateTime.MinValue until it is set or loaded.
        /// </summary>
        private global::System.DateTime _date;
        /// <summary>
        /// Starts as an empty list, so an object that no state manager has touched still returns a
        /// non-null, empty list from ItemOrderAttachments.
        /// </summary>
        private global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment> _itemOrderAttachments = new global::System.Collections.Generic.List<ItemOrderAttachment>();
        /// <summary>
        /// Slot 5. It defaults to 0 on a new instance.
        /// </summary>
        private int _orderId;
        /// <summary>
        /// Quantity is kept as text, not as a number. It passes through GetStringField and
        /// SetStringField rather than the generic field accessors.
        /// </summary>
        private string _quantity;
        /// <summary>
        /// Slot 1, a reference field. The getter and setter use the object variants of the state
        /// manager calls and skip the flag check.
        /// </summary>
        private global::Zalrivex.Skyline.DatabaseLayer.Item _item;
        /// <summary>
        /// Slot 6, a reference field handled like _item.
        /// </summary>
        private global::Zalrivex.Skyline.DatabaseLayer.Portal _portal;

        /// <summary>
        /// Key of the record. The getter reads the field directly because the key is written from
        /// the object id in OpenAccessEnhancedCopyKeyFieldsFromObjectId before any other field is
        /// read.
        /// </summary>
        public virtual global::System.Guid ItemOrderId
        {
            get
            {
                return OpenAccessEnhancedGet_itemOrderId(this);
            }
            set
            {
                OpenAccessEnhancedSet_itemOrderId(this, value);
            }
        }

        /// <summary>
        /// Backed by slot 2. While the flags are zero, both directions read and write _itemId
        /// directly.
        /// </summary>
        public virtual global::System.Guid ItemId
        {
            get
            {
                return OpenAccessEnhancedGet_itemId(this);
            }
            set
            {
                OpenAccessEnhancedSet_itemId(this, value);
            }
        }

        /// <summary>
        /// Backed by slot 7. It follows the same flag-gated path as ItemId.
        /// </summary>
        public virtual global::System.Guid PortalId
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

        /// <summary>
        /// Backed by slot 9. It follows the same flag-gated path as ItemId.
        /// </summary>
        public virtual global::System.Guid UserId
        {
            get
            {
                return OpenAccessEnhancedGet_userId(this);
            }
            set
            {
                OpenAccessEnhancedSet_userId(this, value);
            }
        }

        /// <summary>
        /// Backed by slot 0. A detached object returns whatever was last assigned, or
        /// DateTime.MinValue.
        /// </summary>
        public virtual global::System.DateTime Date
        {
            get
            {
                return OpenAccessEnhancedGet_date(this);
            }
            set
            {
                OpenAccessEnhancedSet_date(this, value);
            }
        }

        /// <summary>
        /// Read-only from outside. The list can still be replaced through
        /// OpenAccessEnhancedSet_itemOrderAttachments or by the state manager through slot 3.
        /// </summary>
        public virtual global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment> ItemOrderAttachments
        {
            get
            {
                return OpenAccessEnhancedGet_itemOrderAttachments(this);
            }
        }

        /// <summary>
        /// Backed by slot 5. It is an int, so a detached, never-set object reports 0.
        /// </summary>
        public virtual int OrderId
        {
            get
            {
                return OpenAccessEnhancedGet_orderId(this);
            }
            set
            {
                OpenAccessEnhancedSet_orderId(this, value);
            }
        }

        /// <summary>
        /// Backed by slot 8. Null is a valid stored value and passes through the getter and setter
        /// unchanged.
        /// </summary>
        public virtual string Quantity
        {
            get
            {
                return OpenAccessEnhancedGet_quantity(this);
            }
            set
            {
                OpenAccessEnhancedSet_quantity(this, value);
            }
        }

        /// <summary>
        /// Backed by slot 1. With a state manager attached, the first read of an unloaded slot goes
        /// to GetObjectField, which is where a lazy load of the related Item can happen.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.Item Item
        {
            get
            {
                return OpenAccessEnhancedGet_item(this);
            }
            set
            {
                OpenAccessEnhancedSet_item(this, value);
            }
        }

        /// <summary>
        /// Backed by slot 6. It goes through the same reference-field path as Item.
        /// </summary>
        public virtual global::Zalrivex.Skyline.DatabaseLayer.Portal Portal
        {
            get
            {
                return OpenAccessEnhancedGet_portal(this);
            }
            set
            {
                OpenAccessEnhancedSet_portal(this, value);
            }
        }

        /// <summary>
        /// The constructor body is empty. The attachment list comes from its field initializer,
        /// while the state manager and the flags keep their default values, so the new instance
        /// starts detached with flags at 0.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling", Justification = "Generated code.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "Generated code.")]
        public ItemOrder()
        {
        }
				
        /// <summary>
        /// Each state query below answers false or null when no state manager is attached. A plain
        /// constructed or deserialized object therefore reports itself as not persistent, not new
        /// and not dirty.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsPersistent()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsPersistent(this);
        }

        /// <summary>
        /// Answers false for a detached object. Otherwise it forwards the question unchanged to the
        /// attached state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsTransactional()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsTransactional(this);
        }

        /// <summary>
        /// Answers false for a detached object. A just-constructed instance is therefore not new
        /// until a state manager is attached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsNew()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsNew(this);
        }

        /// <summary>
        /// The fieldName string is passed straight to the state manager without any check. Without
        /// a manager the answer is false for any name, including null.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDirty(this, fieldName);
        }

        /// <summary>
        /// Answers false when detached. Otherwise the attached state manager decides.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public bool OpenAccessEnhancedIsDeleted()
        {
            if (OpenAccessEnhancedStateManager == null)
                return false;
            return OpenAccessEnhancedStateManager.IsDeleted(this);
        }

        /// <summary>
        /// Does nothing on a detached object, so calling it before a state manager is attached
        /// leaves no mark.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public void OpenAccessEnhancedMakeDirty(string fieldName)
        {
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.MakeDirty(this, fieldName);
        }

        /// <summary>
        /// Returns null when detached. Callers have to check for null before they use the result.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.SPI.IPersistenceManager OpenAccessEnhancedGetPersistenceManager()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetPersistenceManager(this);
        }

        /// <summary>
        /// Returns null when detached. NewObjectIdInstance can still build an id from _itemOrderId
        /// in that case, because it never asks the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedGetObjectId()
        {
            if (OpenAccessEnhancedStateManager == null)
                return null;
            return OpenAccessEnhancedStateManager.GetObjectId(this);
        }

        /// <summary>
        /// Value-typed and string fields ask the state manager only when the flags are positive and
        /// the slot is not yet loaded. Otherwise the backing field is returned as it is. With flags
        /// at zero, reads never reach the state manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.DateTime OpenAccessEnhancedGet_date(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // The read test is flags > 0, while the setters test flags != 0. Example: with flags
            // at −1, this getter returns _date directly, but OpenAccessEnhancedSet_date still
            // calls SetField.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Slot = position in this class plus the inherited count. That count is never
                    // assigned here, so it stays 0 and _date uses field number 0.
                    int slot = 0 + OpenAccessEnhancedInheritedFieldCount;
                    // IsLoaded returning true means the backing field already holds the current
                    // value. GetField receives that field value as its third argument and returns
                    // the value to use.
                    if (!sm.IsLoaded(owner, slot))
                        return sm.GetField(owner, slot, owner._date);
                }
            }
            // Reached when the flags are not positive, when no state manager is attached or when
            // the slot is already loaded.
            return owner._date;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_date(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::System.DateTime value)
        {
            // Setters on value fields go through the state manager only when the flags are
            // non-zero and a manager exists. The manager can then record the old and new value.
            // Otherwise the field is written directly and no change is tracked.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // The call passes the slot number, the old value and the new value. The method
                    // returns right after it and never writes _date itself.
                    sm.SetField(owner, 0 + OpenAccessEnhancedInheritedFieldCount, owner._date, value);
                    return;
                }
            }
            
            // Detached, or flags at zero: a plain assignment that no state manager sees.
            owner._date = value;
        }

        /// <summary>
        /// Reference fields, such as Item, Portal and the attachment list, skip the flag check.
        /// Whenever a state manager is attached, an unloaded slot is fetched through
        /// GetObjectField.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Item OpenAccessEnhancedGet_item(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // There is no flag check here. Any attached state manager is consulted whenever slot 1
            // is not loaded, even when the flags are 0.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int slot = 1 + OpenAccessEnhancedInheritedFieldCount;
                // The result of GetObjectField is cast to Item. A value of any other type throws
                // InvalidCastException here.
                if (!sm.IsLoaded(owner, slot))
                    return (global::Zalrivex.Skyline.DatabaseLayer.Item)sm.GetObjectField(owner, slot, owner._item);
            }
            // For a detached object, this returns the last assigned Item or null.
            return owner._item;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_item(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::Zalrivex.Skyline.DatabaseLayer.Item value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Passing both the current and the new value lets the state manager see the
                // change. This call returns before the field is written, so the manager is
                // responsible for storing it.
                sm.SetObjectField(owner, 1 + OpenAccessEnhancedInheritedFieldCount, owner._item, value);
                return;
            }
            // A detached object stores the reference as given, and null is accepted.
            owner._item = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_itemId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // Same flag-gated read as the date getter, for slot 2.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 2 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot))
                        return sm.GetField(owner, slot, owner._itemId);
                }
            }
            return owner._itemId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::System.Guid value)
        {
            // Writes to ItemId go through SetField only when the flags are non-zero and a state
            // manager exists. Otherwise _itemId is assigned directly.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 2 + OpenAccessEnhancedInheritedFieldCount, owner._itemId, value);
                    return;
                }
            }
            
            owner._itemId = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment> OpenAccessEnhancedGet_itemOrderAttachments(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // Without a state manager this returns the list created by the field initializer, or
            // whatever list was assigned later.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 3. The cast expects the state manager to hand back an IList of
                // ItemOrderAttachment. Any other type throws InvalidCastException.
                int slot = 3 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, slot))
                    return (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment>)sm.GetObjectField(owner, slot, owner._itemOrderAttachments);
            }
            // The caller receives the backing list itself, not a copy. Adding to or removing from
            // it changes the list this object holds.
            return owner._itemOrderAttachments;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrderAttachments(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment> value)
        {
            // The ItemOrderAttachments property has no setter, so this static method is the only
            // way in this class to replace the whole list from outside.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 3 + OpenAccessEnhancedInheritedFieldCount, owner._itemOrderAttachments, value);
                return;
            }
            // When detached the list is replaced as given, including with null, after which the
            // property getter returns null.
            owner._itemOrderAttachments = value;
        }

        /// <summary>
        /// Unlike the other getters, this one never consults the state manager. The key is taken to
        /// be always present in the field.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_itemOrderId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // This read never consults the state manager and never checks the flags. Even an
            // unloaded or detached object gives back the key value currently in the field.
            return owner._itemOrderId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_itemOrderId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::System.Guid value)
        {
            // Unlike the other value setters, there is no flag check here. Any attached state
            // manager receives the key change through SetField on slot 4.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                // Slot 4 is the key field, the only registry entry whose first flag is true.
                sm.SetField(owner, 4 + OpenAccessEnhancedInheritedFieldCount, owner._itemOrderId, value);
                return;
            }
            
            // Detached objects take the new key directly. NewObjectIdInstance will then build its
            // id from this value.
            owner._itemOrderId = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGet_orderId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    // Example: with an inherited count of 0, OrderId is field number 5. The
                    // switches below map 5 − 0 = 5 to _orderId.
                    int slot = 5 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot))
                        return sm.GetField(owner, slot, owner._orderId);
                }
            }
            return owner._orderId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, int value)
        {
            // Same pattern as the date setter, on slot 5.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._orderId, value);
                    return;
                }
            }
            
            owner._orderId = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::Zalrivex.Skyline.DatabaseLayer.Portal OpenAccessEnhancedGet_portal(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // Same reference-field read as the Item getter, on slot 6.
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                int slot = 6 + OpenAccessEnhancedInheritedFieldCount;
                if (!sm.IsLoaded(owner, slot))
                    return (global::Zalrivex.Skyline.DatabaseLayer.Portal)sm.GetObjectField(owner, slot, owner._portal);
            }
            return owner._portal;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portal(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::Zalrivex.Skyline.DatabaseLayer.Portal value)
        {
            global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if (sm != null)
            {
                sm.SetObjectField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._portal, value);
                return;
            }
            owner._portal = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_portalId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // Flag-gated read of slot 7. It returns _portalId directly when the flags are 0 or
            // less.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot))
                        return sm.GetField(owner, slot, owner._portalId);
                }
            }
            return owner._portalId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_portalId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::System.Guid value)
        {
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._portalId, value);
                    return;
                }
            }
            
            owner._portalId = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_quantity(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // Quantity uses the string variants, GetStringField here and SetStringField in the
            // setter, to match the ReplacingStringField and ProvidedStringField calls for slot 8
            // in the switches.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot))
                        return sm.GetStringField(owner, slot, owner._quantity);
                }
            }
            return owner._quantity;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_quantity(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, string value)
        {
            // With non-zero flags and a state manager attached, the old and new strings both go to
            // SetStringField. Otherwise _quantity is assigned directly, null included.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._quantity, value);
                    return;
                }
            }
            
            owner._quantity = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Guid OpenAccessEnhancedGet_userId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner)
        {
            // Flag-gated read of slot 9, the last slot.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    int slot = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, slot))
                        return sm.GetField(owner, slot, owner._userId);
                }
            }
            return owner._userId;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_userId(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder owner, global::System.Guid value)
        {
            // Same pattern as the other value setters, on slot 9.
            if (owner.OpenAccessEnhancedFlags != 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if (sm != null)
                {
                    sm.SetField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._userId, value);
                    return;
                }
            }
            
            owner._userId = value;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code.")]
        public virtual void OpenAccessEnhancedReplaceStateManager(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // If a manager is already attached, that manager's ReplacingStateManager decides what
            // is stored, given this object and the proposed manager. Only the first attachment
            // takes the argument as it is. Passing null to a detached object leaves it detached.
            if (OpenAccessEnhancedStateManager != null)
                OpenAccessEnhancedStateManager = OpenAccessEnhancedStateManager.ReplacingStateManager(this, stateManager);
            else
                OpenAccessEnhancedStateManager = stateManager;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code.")]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)
        {
            // Field numbers arrive offset by the inherited count, so they are shifted back to
            // local slots 0–9. Any number outside that range throws MemberAccessException instead
            // of being ignored.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                case 0:
                    // Each case writes the raw backing field. Going through the property setter
                    // here would call back into the state manager while it is supplying the value.
                    _date = OpenAccessEnhancedStateManager.ReplacingField<global::System.DateTime>(this, fieldNumber);
                    break;
                // The cast throws InvalidCastException if the state manager supplies anything
                // other than an Item or null.
                case 1:
                    _item = (global::Zalrivex.Skyline.DatabaseLayer.Item)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 2:
                    _itemId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                case 3:
                    // The list supplied by the state manager replaces the initializer's list
                    // outright. Any references callers kept to the old list no longer reflect the
                    // object.
                    _itemOrderAttachments = (global::System.Collections.Generic.IList<global::Zalrivex.Skyline.DatabaseLayer.ItemOrderAttachment>)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 4:
                    // The key is written raw here as well, so reloading the key does not go
                    // through OpenAccessEnhancedSet_itemOrderId.
                    _itemOrderId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                case 5:
                    _orderId = OpenAccessEnhancedStateManager.ReplacingField<int>(this, fieldNumber);
                    break;
                case 6:
                    _portal = (global::Zalrivex.Skyline.DatabaseLayer.Portal)OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber);
                    break;
                case 7:
                    _portalId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                case 8:
                    // Slot 8 uses the string-specific replacing call, matching the string
                    // accessors for Quantity.
                    _quantity = OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber);
                    break;
                case 9:
                    _userId = OpenAccessEnhancedStateManager.ReplacingField<global::System.Guid>(this, fieldNumber);
                    break;
                default:
                    // Reached when a field number does not match any of the ten slots. This
                    // usually means the numbering here and in the registry have drifted apart.
                    throw new global::System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code.")]
        public virtual void OpenAccessEnhancedProvideField(int fieldNumber)
        {
            // Mirror of OpenAccessEnhancedReplaceField. It hands the state manager the current raw
            // value of a slot, using the same numbering and the same string and object variants.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
            {
                // Example: with an inherited count of 0, field number 0 reaches this case and
                // hands over _date as it is, without checking whether it is loaded.
                case 0:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _date);
                    break;
                case 1:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _item);
                    break;
                case 2:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _itemId);
                    break;
                case 3:
                    // The list is handed over by reference, not copied.
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _itemOrderAttachments);
                    break;
                case 4:
                    // The current key is handed over from the raw field, so even Guid.Empty is
                    // passed through as it is.
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _itemOrderId);
                    break;
                case 5:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _orderId);
                    break;
                case 6:
                    OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, _portal);
                    break;
                case 7:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _portalId);
                    break;
                case 8:
                    OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, _quantity);
                    break;
                case 9:
                    OpenAccessEnhancedStateManager.ProvidedField(this, fieldNumber, _userId);
                    break;
                // Same slot range as ReplaceField. Any number that does not map to slots 0–9
                // throws instead of being ignored.
                default:
                    throw new global::System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
            }
        }
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code.")]
        public virtual void OpenAccessEnhancedPreSerialize() 
        {
            // Detached objects skip this step entirely. The state manager and the flags are marked
            // NonSerialized, so neither one is written out with the object.
            if (OpenAccessEnhancedStateManager == null)
                return;
            OpenAccessEnhancedStateManager.PreSerialize(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFlags()
        {
            // Without a manager the flags keep their current value, which is 0 for a new instance.
            // The getters and setters then work on the raw fields only.
            if (OpenAccessEnhancedStateManager == null)
                return;
            // The flags become whatever the state manager returns. From then on they decide
            // whether value and string accessors go through the manager.
            OpenAccessEnhancedFlags = OpenAccessEnhancedStateManager.ReplacingFlags(this);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceFields(int[] fieldNumbers)
        {
            // The field numbers are processed in array order. A null array throws
            // NullReferenceException, and an empty array does nothing.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                // Each number goes through the single-field method, so an invalid number stops the
                // loop partway. The slots before it have already been replaced by then.
                OpenAccessEnhancedReplaceField(fieldNumbers[i]);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedProvideFields(int[] fieldNumbers)
        {
            // As with ReplaceFields, a null array throws NullReferenceException, an empty array
            // does nothing, and an invalid number stops the loop after the earlier slots have been
            // provided.
            for (int i = 0; i < fieldNumbers.Length; i++)
            {
                OpenAccessEnhancedProvideField(fieldNumbers[i]);
            }
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance()
        {
            // This factory is handed to RegisterType in the static constructor. It returns a
            // detached instance with flags at 0.
            return new ItemOrder();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        static ItemOrder()
        {
            // 10 must equal the number of registry entries, the value in
            // OpenAccessEnhancedGetManagedFieldCount and the number of switch cases.
            OpenAccessEnhancedSlotCount = 10;
            // Array index equals slot number. The entries are sorted by backing field name, which
            // is the same order the accessors and both switches use for slots 0–9.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[] registryFields = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo[10];
            // Each entry is looked up by its private field name through reflection. Renaming a
            // backing field without updating the string here makes GetField return null for that
            // entry. The name at the end is the matching property name.
            registryFields[0] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_date", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Date");
            registryFields[1] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_item", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Item");
            registryFields[2] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_itemId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "ItemId");
            registryFields[3] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_itemOrderAttachments", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "ItemOrderAttachments");
            // The first flag is true only for this entry, which marks _itemOrderId as the key. The
            // second flag is true for value and string fields and false for the reference fields
            // Item, ItemOrderAttachments and Portal.
            registryFields[4] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_itemOrderId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), true, false, false, "ItemOrderId");
            // The third flag is false in every one of the ten entries.
            registryFields[5] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_orderId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "OrderId");
            registryFields[6] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_portal", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, false, false, "Portal");
            registryFields[7] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_portalId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "PortalId");
            registryFields[8] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_quantity", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "Quantity");
            registryFields[9] = new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegistryFieldInfo(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder).GetField("_userId", global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance), false, true, false, "UserId");

            // No persistent base class is registered. This matches the inherited field count
            // staying 0.
            global::System.Type baseType = null;
            // The identity is a single Guid, which ties the key to _itemOrderId alone.
            global::System.Type idType = typeof(global::Telerik.OpenAccess.RT.OID.GuidIdentity);

            // Registers the type, its identity type, its field table and a factory with the
            // runtime. Instances can then be created without calling the public constructor
            // through reflection.
            global::Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(
                typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder), idType, registryFields, baseType, new global::Telerik.OpenAccess.RT.PersistentClassesRegistry.CreateInstance(OpenAccessEnhancedCreateInstance));
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With the inherited count at 0 this returns 10 + 0 = 10, matching the ten registry
            // entries and switch cases.
            return 10 + OpenAccessEnhancedInheritedFieldCount;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedCopyKeyFieldsToObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The identity is a single Guid field, so this direction is not supported and always
            // throws.
            throw new global::System.MemberAccessException("Called CopyKeyFieldsToOjectId with Single Field Id.");
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code.")]
        public virtual void OpenAccessEnhancedCopyKeyFieldsFromObjectId(global::Telerik.OpenAccess.IObjectId id)
        {
            // The cast throws InvalidCastException if the id is not a GuidIdentity. A null id
            // throws NullReferenceException when getKey is called.
            global::Telerik.OpenAccess.RT.OID.GuidIdentity oid = (global::Telerik.OpenAccess.RT.OID.GuidIdentity)id;
            // Writes the raw key field, with no SetField call and no flag check.
            _itemOrderId = oid.getKey();
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance()
        {
            // Builds the id from the current key value. A new object that has not had a key
            // assigned yields an id over Guid.Empty.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder), this._itemOrderId);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public virtual global::Telerik.OpenAccess.IObjectId OpenAccessEnhancedNewObjectIdInstance(string idString)
        {
            // The id is built from text with this class as its type. Whether a given string is
            // accepted is decided by GuidIdentity.
            return new global::Telerik.OpenAccess.RT.OID.GuidIdentity(typeof(global::Zalrivex.Skyline.DatabaseLayer.ItemOrder), idString);
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code.")]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager, global::Telerik.OpenAccess.IObjectId id)
        {
            // Order matters here. First the state manager is attached. Then the flags are read
            // from it, since ReplaceFlags does nothing without a manager. Finally the key is
            // copied in, writing _itemOrderId directly so no change is tracked.
            global::Zalrivex.Skyline.DatabaseLayer.ItemOrder instance = new global::Zalrivex.Skyline.DatabaseLayer.ItemOrder();
            // Must run first, because ReplaceFlags returns without doing anything while no state
            // manager is attached.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            // Runs last. By this point the manager and the flags are in place, but the key is
            // still written straight into _itemOrderId.
            instance.OpenAccessEnhancedCopyKeyFieldsFromObjectId(id);
            return instance;
        }

        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", Justification = "Generated code.")]
        public virtual global::Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(global::Telerik.OpenAccess.SPI.dataobjects.StateManager stateManager)
        {
            // Same as the overload above but without a key. _itemOrderId stays Guid.Empty until it
            // is set or replaced.
            global::Zalrivex.Skyline.DatabaseLayer.ItemOrder instance = new global::Zalrivex.Skyline.DatabaseLayer.ItemOrder();
            // The manager is attached before the flags are read, for the same reason as in the
            // overload above.
            instance.OpenAccessEnhancedReplaceStateManager(stateManager);
            instance.OpenAccessEnhancedReplaceFlags();
            return instance;
        }

        /// <summary>
        /// Static readonly and never assigned, so it is 0. Every slot number in the accessors and
        /// switches adds it, so each local slot is also the field number.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Null means detached, and most methods check for null before using it. ReplaceField and
        /// ProvideField do not check, so calling them without a manager throws
        /// NullReferenceException. NonSerialized, so a deserialized copy starts detached.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerialized]
        protected global::Telerik.OpenAccess.SPI.dataobjects.StateManager OpenAccessEnhancedStateManager;

        /// <summary>
        /// Only OpenAccessEnhancedReplaceFlags assigns it. It is NonSerialized, so a deserialized
        /// copy starts at 0, and its value-field reads and writes then bypass any state manager
        /// until the flags are replaced.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.NonSerialized]
        protected short OpenAccessEnhancedFlags;

        /// <summary>
        /// Set to 10 in the static constructor.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        private static readonly int OpenAccessEnhancedSlotCount;
		
    }

}
