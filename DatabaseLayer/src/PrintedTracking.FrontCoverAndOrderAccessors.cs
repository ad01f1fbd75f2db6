/*
 * Static read and write accessors for twenty persisted fields of PrintedTracking. Each field is
 * tied to a slot of the Telerik OpenAccess StateManager, computed as a fixed offset plus
 * OpenAccessEnhancedInheritedFieldCount. A read goes to the manager only when the enhancement
 * flags are positive, a manager exists and the slot is not loaded. Otherwise a read returns the
 * backing field directly. A write goes to the manager with the slot, the old value and the new
 * value when the flags are non-zero and a manager exists, and otherwise assigns the backing field.
 * The orderDetail pair checks only for a manager and ignores the flags.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class PrintedTracking
    {
        // Offsets 44 (frontCoverNumUp) through 63 (printedPages), in the pattern of the accessors
        // in PrintedTracking.CustomOptionAndContactAccessors.cs: getters ask the state manager only for an unloaded field,
        // setters hand the change to it; without one the backing field is used.

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverNumUp(PrintedTracking owner)
        {
            // The manager is read once into a local. A null here sends the getter straight to the
            // backing field, so an instance without a manager behaves like a plain object.
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The flags must be strictly positive. Zero or a negative value skips the manager even
            // when one exists, so reads then see only the in-memory field.
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                // The slot is this field's fixed offset shifted by
                // OpenAccessEnhancedInheritedFieldCount. If that count were 3, frontCoverNumUp
                // would map to slot 47, and every other field in this file would shift by the same
                // 3.
                int slot = (44 + OpenAccessEnhancedInheritedFieldCount);
                // Only an unloaded slot involves the manager. Once the slot is loaded, the backing
                // field is taken as current and returned without any call.
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    // The current backing value is handed over with the slot. Whatever the manager
                    // returns is passed back unchanged, so it can differ from what
                    // _frontCoverNumUp holds.
                    return sm.GetStringField(owner, slot, owner._frontCoverNumUp);
                }
            }
            // Reached in three cases: the flags are not positive, there is no manager, or the slot
            // is already loaded.
            return owner._frontCoverNumUp;
        }

        /// <summary>
        /// Writes frontCoverNumUp through the manager or into the backing field. Unlike the getter,
        /// there is no loaded check, so every write made while a manager is active goes through the
        /// manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverNumUp(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The setter tests the flags for non-zero while the getter tests for positive. With a
            // negative flag value, writes go to the manager and reads of the same field use the
            // backing field.
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                // Both the old field value and the new one are passed. Offset 44 here must match
                // the getter's offset, or reads and writes would address different slots.
                sm.SetStringField(owner, (44 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverNumUp, value);
                // Returning here means this method does not assign _frontCoverNumUp on this path.
                // Any change to the backing field is left to the manager.
                return;
            }
            // A plain assignment, used when the flags are zero or there is no manager. No change
            // is reported anywhere on this path.
            owner._frontCoverNumUp = value;
        }

        /// <summary>
        /// Same read path as frontCoverNumUp, at offset 45. A null string from either the manager
        /// or the field is returned as is, with no substitution.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverPaperColour(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                // With an inherited count of 0, this is slot 45. Getter and setter both hard-code
                // 45 and must be changed together.
                int slot = (45 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._frontCoverPaperColour);
                }
            }
            return owner._frontCoverPaperColour;
        }

        /// <summary>
        /// A null value is accepted and is forwarded to the manager or stored in
        /// _frontCoverPaperColour without any check.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverPaperColour(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (45 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverPaperColour, value);
                return;
            }
            owner._frontCoverPaperColour = value;
        }

        /// <summary>
        /// Reads frontCoverPaperName at offset 46 under the same conditions: positive flags, a
        /// manager, and an unloaded slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverPaperName(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (46 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._frontCoverPaperName);
                }
            }
            return owner._frontCoverPaperName;
        }

        /// <summary>
        /// Writes frontCoverPaperName, using offset 46 for the manager call and the backing field
        /// only when no manager path applies.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverPaperName(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (46 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverPaperName, value);
                return;
            }
            owner._frontCoverPaperName = value;
        }

        /// <summary>
        /// Reads frontCoverPaperSize at offset 47. The value is a free string, and no format is
        /// checked here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverPaperSize(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (47 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._frontCoverPaperSize);
                }
            }
            return owner._frontCoverPaperSize;
        }

        /// <summary>
        /// Writes frontCoverPaperSize. The manager receives the previous _frontCoverPaperSize
        /// alongside the new value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverPaperSize(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (47 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverPaperSize, value);
                return;
            }
            owner._frontCoverPaperSize = value;
        }

        /// <summary>
        /// Reads frontCoverPaperType at offset 48, following the loaded-slot shortcut described for
        /// frontCoverNumUp.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverPaperType(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (48 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._frontCoverPaperType);
                }
            }
            return owner._frontCoverPaperType;
        }

        /// <summary>
        /// Writes frontCoverPaperType through slot 48 when the flags are non-zero and a manager
        /// exists.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverPaperType(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (48 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverPaperType, value);
                return;
            }
            owner._frontCoverPaperType = value;
        }

        /// <summary>
        /// Reads frontCoverPaperWeight at offset 49. The weight is held as a string, so no numeric
        /// range applies in this accessor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverPaperWeight(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (49 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._frontCoverPaperWeight);
                }
            }
            return owner._frontCoverPaperWeight;
        }

        /// <summary>
        /// Writes frontCoverPaperWeight. Any string, including null or empty, is passed on
        /// unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverPaperWeight(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (49 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverPaperWeight, value);
                return;
            }
            owner._frontCoverPaperWeight = value;
        }

        /// <summary>
        /// Reads frontCoverPrePunchedHoles at offset 50. This is a string field, distinct from
        /// holePunchin at offset 52.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverPrePunchedHoles(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (50 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._frontCoverPrePunchedHoles);
                }
            }
            return owner._frontCoverPrePunchedHoles;
        }

        /// <summary>
        /// Writes frontCoverPrePunchedHoles through slot 50, or assigns the field when the flags
        /// are zero or there is no manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverPrePunchedHoles(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (50 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverPrePunchedHoles, value);
                return;
            }
            owner._frontCoverPrePunchedHoles = value;
        }

        /// <summary>
        /// Reads frontCoverPrintedSides at offset 51, the last of the front-cover strings in this
        /// range.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverPrintedSides(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (51 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._frontCoverPrintedSides);
                }
            }
            return owner._frontCoverPrintedSides;
        }

        /// <summary>
        /// Writes frontCoverPrintedSides. As with the other setters, the managed path does not
        /// touch the backing field here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverPrintedSides(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (51 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverPrintedSides, value);
                return;
            }
            owner._frontCoverPrintedSides = value;
        }

        /// <summary>
        /// Reads holePunchin at offset 52 under the usual flags, manager and loaded-slot
        /// conditions.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_holePunchin(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (52 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._holePunchin);
                }
            }
            return owner._holePunchin;
        }

        /// <summary>
        /// Writes holePunchin through slot 52. This setter and frontCoverPrePunchedHoles write
        /// separate slots and do not affect each other.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_holePunchin(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (52 + OpenAccessEnhancedInheritedFieldCount), owner._holePunchin, value);
                return;
            }
            owner._holePunchin = value;
        }

        /// <summary>
        /// Reads namePrefix at offset 53, the slot just before the orderDetail reference.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_namePrefix(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (53 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._namePrefix);
                }
            }
            return owner._namePrefix;
        }

        /// <summary>
        /// Writes namePrefix. Offset 53 matches the getter's offset.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_namePrefix(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (53 + OpenAccessEnhancedInheritedFieldCount), owner._namePrefix, value);
                return;
            }
            owner._namePrefix = value;
        }

        /// <summary>
        /// Reads the related OrderDetail reference at offset 54. This getter, with its setter, is
        /// the only one in this file that does not consult the enhancement flags.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static Zalrivex.Skyline.DatabaseLayer.OrderDetail OpenAccessEnhancedGet_orderDetail(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            // The check is on the manager alone, so a manager whose flags are zero still supplies
            // an unloaded reference.
            if ((sm != null))
            {
                int slot = (54 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    // GetObjectField returns object, so the result is cast. A returned object of
                    // another type would throw InvalidCastException here.
                    return (Zalrivex.Skyline.DatabaseLayer.OrderDetail) sm.GetObjectField(owner, slot, owner._orderDetail);
                }
            }
            // Reached with no manager or a loaded slot. The stored reference, possibly null, is
            // returned.
            return owner._orderDetail;
        }

        /// <summary>
        /// Any non-null manager receives the change, whatever the flags. _orderDetail is assigned
        /// directly only when there is no manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderDetail(PrintedTracking owner, Zalrivex.Skyline.DatabaseLayer.OrderDetail value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((sm != null))
            {
                // Setting the reference through slot 54 does not touch _orderDetailId, which has
                // its own slot 55 and its own setter.
                sm.SetObjectField(owner, (54 + OpenAccessEnhancedInheritedFieldCount), owner._orderDetail, value);
                return;
            }
            owner._orderDetail = value;
        }

        /// <summary>
        /// Reads orderDetailId at offset 55. Guid is a value type, so the generic
        /// GetField&lt;Guid&gt; is used instead of the string variant.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_orderDetailId(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (55 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    // The current Guid is passed by value along with the slot. The manager's
                    // result replaces it only in the return value.
                    return sm.GetField<System.Guid>(owner, slot, owner._orderDetailId);
                }
            }
            return owner._orderDetailId;
        }

        /// <summary>
        /// Writes orderDetailId through SetField&lt;Guid&gt;. It is independent of the orderDetail
        /// reference setter, so the two can disagree unless both are set.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderDetailId(PrintedTracking owner, System.Guid value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetField<System.Guid>(owner, (55 + OpenAccessEnhancedInheritedFieldCount), owner._orderDetailId, value);
                return;
            }
            owner._orderDetailId = value;
        }

        /// <summary>
        /// Reads orderId at offset 56. It is a string, unlike the Guid-typed orderDetailId and
        /// printedId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_orderId(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (56 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._orderId);
                }
            }
            return owner._orderId;
        }

        /// <summary>
        /// Writes orderId through slot 56, or assigns _orderId when the flags are zero or there is
        /// no manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_orderId(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (56 + OpenAccessEnhancedInheritedFieldCount), owner._orderId, value);
                return;
            }
            owner._orderId = value;
        }

        /// <summary>
        /// Reads organisationName at offset 57 through the same flag and loaded-slot gate as the
        /// other strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_organisationName(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (57 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._organisationName);
                }
            }
            return owner._organisationName;
        }

        /// <summary>
        /// Writes organisationName, passing the old and new values to the manager at slot 57.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_organisationName(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (57 + OpenAccessEnhancedInheritedFieldCount), owner._organisationName, value);
                return;
            }
            owner._organisationName = value;
        }

        /// <summary>
        /// Reads phoneNumber at offset 58. It is stored as a string, so leading zeros or symbols
        /// are kept exactly as given.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_phoneNumber(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (58 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._phoneNumber);
                }
            }
            return owner._phoneNumber;
        }

        /// <summary>
        /// Writes phoneNumber. No normalisation or validation happens in this accessor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_phoneNumber(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (58 + OpenAccessEnhancedInheritedFieldCount), owner._phoneNumber, value);
                return;
            }
            owner._phoneNumber = value;
        }

        /// <summary>
        /// Reads postCode at offset 59, following the same path as the other string fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_postCode(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (59 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetStringField(owner, slot, owner._postCode);
                }
            }
            return owner._postCode;
        }

        /// <summary>
        /// Writes postCode through slot 59, or into _postCode when no manager path applies.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_postCode(PrintedTracking owner, string value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetStringField(owner, (59 + OpenAccessEnhancedInheritedFieldCount), owner._postCode, value);
                return;
            }
            owner._postCode = value;
        }

        /// <summary>
        /// Reads price at offset 60 as a nullable decimal. GetNullableField&lt;decimal&gt; lets a
        /// missing value come back as null rather than zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<decimal> OpenAccessEnhancedGet_price(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (60 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    // The nullable backing value is passed as the current value. A null result
                    // from the manager is returned without conversion.
                    return sm.GetNullableField<decimal>(owner, slot, owner._price);
                }
            }
            return owner._price;
        }

        /// <summary>
        /// Writes price. Passing null clears the value and is forwarded through
        /// SetNullableField&lt;decimal&gt;, or stored directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_price(PrintedTracking owner, System.Nullable<decimal> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetNullableField<decimal>(owner, (60 + OpenAccessEnhancedInheritedFieldCount), owner._price, value);
                return;
            }
            owner._price = value;
        }

        /// <summary>
        /// Reads printedCopies at offset 61 as a nullable int. No lower bound is applied, so a zero
        /// or negative count passes through.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_printedCopies(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (61 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetNullableField<int>(owner, slot, owner._printedCopies);
                }
            }
            return owner._printedCopies;
        }

        /// <summary>
        /// Writes printedCopies through SetNullableField&lt;int&gt; at slot 61. Null is accepted as
        /// meaning no count.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printedCopies(PrintedTracking owner, System.Nullable<int> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetNullableField<int>(owner, (61 + OpenAccessEnhancedInheritedFieldCount), owner._printedCopies, value);
                return;
            }
            owner._printedCopies = value;
        }

        /// <summary>
        /// Reads printedId at offset 62 with GetField&lt;Guid&gt;, in the same way as
        /// orderDetailId.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Guid OpenAccessEnhancedGet_printedId(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (62 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetField<System.Guid>(owner, slot, owner._printedId);
                }
            }
            return owner._printedId;
        }

        /// <summary>
        /// Writes printedId through slot 62. No uniqueness or emptiness check is made in this
        /// accessor.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printedId(PrintedTracking owner, System.Guid value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetField<System.Guid>(owner, (62 + OpenAccessEnhancedInheritedFieldCount), owner._printedId, value);
                return;
            }
            owner._printedId = value;
        }

        /// <summary>
        /// Reads printedPages at offset 63, the highest offset in this range, as a nullable int.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<int> OpenAccessEnhancedGet_printedPages(PrintedTracking owner)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags > 0) && (sm != null))
            {
                int slot = (63 + OpenAccessEnhancedInheritedFieldCount);
                if ((sm.IsLoaded(owner, slot) == false))
                {
                    return sm.GetNullableField<int>(owner, slot, owner._printedPages);
                }
            }
            return owner._printedPages;
        }

        /// <summary>
        /// Writes printedPages through slot 63. This setter shares the non-zero flag test used by
        /// every setter here except orderDetail's.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_printedPages(PrintedTracking owner, System.Nullable<int> value)
        {
            Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
            if ((owner.OpenAccessEnhancedFlags != 0) && (sm != null))
            {
                sm.SetNullableField<int>(owner, (63 + OpenAccessEnhancedInheritedFieldCount), owner._printedPages, value);
                return;
            }
            owner._printedPages = value;
        }
    }
}
