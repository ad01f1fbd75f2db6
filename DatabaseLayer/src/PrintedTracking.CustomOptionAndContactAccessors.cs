/*
 * Routes reads and writes of a PrintedTracking entity's persistent fields through a Telerik
 * OpenAccess state manager when one is attached, and otherwise uses the plain backing fields. Each
 * field has a static getter and setter that take the owning instance. Both compute the field's
 * slot as a fixed per-field offset plus OpenAccessEnhancedInheritedFieldCount, and the getter and
 * setter of the same field here use the same offset. Getters consult the state manager only when
 * the flags are positive and the field is not loaded yet. Setters hand every write to the manager
 * whenever the flags are non-zero. The offsets rise by one per field in the order the accessors
 * appear, from 24 up to 43.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class PrintedTracking
    {
        /// <summary>
        /// Hidden from IntelliSense by the attribute. The write targets slot 24 plus the inherited
        /// field count when the entity is managed; otherwise it lands directly in _customDelivery1.
        /// A null owner throws on the first flag read, since nothing checks it.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDelivery1(PrintedTracking owner, string value)
        {
            // Any non-zero flag value selects the managed path, including a negative one. The
            // getters require a strictly positive value instead, so with negative flags writes go
            // to the manager while reads come straight from the backing fields.
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                // The manager is read into a local once, so the null test and the following call
                // both use the same reference.
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp4 = owner.OpenAccessEnhancedStateManager;
                if ((temp4 != null))
                {
                    // Both the current _customDelivery1 and the new value are passed, so the
                    // manager receives the old and new content for this slot. The early return
                    // means this method does not assign the backing field itself on this path.
                    temp4.SetStringField(owner, (24 + OpenAccessEnhancedInheritedFieldCount), owner._customDelivery1, value);
                    return;
                }
            }
            // Reached when the flags are zero or no manager is attached. This is a bare field
            // write, and no manager is told about the change.
            owner._customDelivery1 = value;
        }

        /// <summary>
        /// Reads customDelivery2 at slot 25 plus the inherited field count. The state manager is
        /// asked only when the field has not been loaded yet; every other case returns the backing
        /// field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDelivery2(PrintedTracking owner)
        {
            // Flags of zero or below skip the manager entirely and fall through to the plain
            // return at the end.
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp5 = owner.OpenAccessEnhancedStateManager;
                if ((temp5 != null))
                {
                    // Worked example: with an inherited count of 0 the slot is 25; with an
                    // inherited count of 3 it becomes 28. The setter below computes the identical
                    // value.
                    int temp6 = (25 + OpenAccessEnhancedInheritedFieldCount);
                    // When the field is already loaded, the in-memory _customDelivery2 is taken as
                    // current. The manager is then bypassed and control falls through to the plain
                    // return.
                    if ((temp5.IsLoaded(owner, temp6) == false))
                    {
                        // The backing value is passed along with the slot. The method returns
                        // whatever the manager gives back, which need not equal _customDelivery2.
                        return temp5.GetStringField(owner, temp6, owner._customDelivery2);
                    }
                }
            }
            // Covers three cases: the flags are not positive, no manager is attached, or the field
            // is already loaded.
            return owner._customDelivery2;
        }

        /// <summary>
        /// Counterpart of the getter above. It uses the same offset, 25, so that reads and writes
        /// of customDelivery2 address one slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDelivery2(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp7 = owner.OpenAccessEnhancedStateManager;
                if ((temp7 != null))
                {
                    // The offset 25 must stay equal to the getter's. Changing only one of them
                    // would make the pair refer to different slots.
                    temp7.SetStringField(owner, (25 + OpenAccessEnhancedInheritedFieldCount), owner._customDelivery2, value);
                    return;
                }
            }
            // Unmanaged fallback: the value goes straight into the backing field.
            owner._customDelivery2 = value;
        }

        /// <summary>
        /// Same read pattern as customDelivery2, but at offset 26, one past the previous field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDelivery3(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp8 = owner.OpenAccessEnhancedStateManager;
                if ((temp8 != null))
                {
                    // For example, an inherited count of 2 gives slot 28 here.
                    int temp9 = (26 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp8.IsLoaded(owner, temp9) == false))
                    {
                        // Only reached for an unloaded field on a managed instance with positive
                        // flags. The current _customDelivery3 travels with the request.
                        return temp8.GetStringField(owner, temp9, owner._customDelivery3);
                    }
                }
            }
            return owner._customDelivery3;
        }

        /// <summary>
        /// Writes customDelivery3 at offset 26, matching the getter above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDelivery3(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp10 = owner.OpenAccessEnhancedStateManager;
                if ((temp10 != null))
                {
                    // This method does no validation of its own; the value, including null or
                    // empty, is forwarded unchanged together with the old field content.
                    temp10.SetStringField(owner, (26 + OpenAccessEnhancedInheritedFieldCount), owner._customDelivery3, value);
                    return;
                }
            }
            // Plain assignment when the instance is unmanaged or has no state manager.
            owner._customDelivery3 = value;
        }

        /// <summary>
        /// Reads customDelivery4 at offset 27, using the same load check as the other text fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDelivery4(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp11 = owner.OpenAccessEnhancedStateManager;
                if ((temp11 != null))
                {
                    // Worked example: an inherited count of 5 gives slot 32, and the setter below
                    // arrives at the same number.
                    int temp12 = (27 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp11.IsLoaded(owner, temp12) == false))
                    {
                        return temp11.GetStringField(owner, temp12, owner._customDelivery4);
                    }
                }
            }
            // Returned when the manager is absent, the flags are not positive, or IsLoaded reports
            // the field as present.
            return owner._customDelivery4;
        }

        /// <summary>
        /// Writes customDelivery4 at offset 27. The flag test is non-zero, not positive, as in
        /// every setter in this file.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDelivery4(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp13 = owner.OpenAccessEnhancedStateManager;
                if ((temp13 != null))
                {
                    // After the manager receives the old and new values, the method returns
                    // without touching _customDelivery4.
                    temp13.SetStringField(owner, (27 + OpenAccessEnhancedInheritedFieldCount), owner._customDelivery4, value);
                    return;
                }
            }
            owner._customDelivery4 = value;
        }

        /// <summary>
        /// Reads customDelivery5 at offset 28, the last of the five delivery slots, which run from
        /// 24 to 28.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDelivery5(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp14 = owner.OpenAccessEnhancedStateManager;
                if ((temp14 != null))
                {
                    // An inherited count of 0 gives slot 28; with 10 it would be 38.
                    int temp15 = (28 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp14.IsLoaded(owner, temp15) == false))
                    {
                        return temp14.GetStringField(owner, temp15, owner._customDelivery5);
                    }
                }
            }
            return owner._customDelivery5;
        }

        /// <summary>
        /// Writes customDelivery5 at offset 28, mirroring the getter.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDelivery5(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp16 = owner.OpenAccessEnhancedStateManager;
                if ((temp16 != null))
                {
                    temp16.SetStringField(owner, (28 + OpenAccessEnhancedInheritedFieldCount), owner._customDelivery5, value);
                    return;
                }
            }
            // Unmanaged path: a direct store with no tracking call.
            owner._customDelivery5 = value;
        }

        /// <summary>
        /// The document option fields start at offset 29, directly after the delivery fields. This
        /// getter reads customDocumentOption1 the same way as the others.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDocumentOption1(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp17 = owner.OpenAccessEnhancedStateManager;
                if ((temp17 != null))
                {
                    int temp18 = (29 + OpenAccessEnhancedInheritedFieldCount);
                    // If the manager reports the field as loaded, the backing value is returned
                    // without a manager call.
                    if ((temp17.IsLoaded(owner, temp18) == false))
                    {
                        return temp17.GetStringField(owner, temp18, owner._customDocumentOption1);
                    }
                }
            }
            return owner._customDocumentOption1;
        }

        /// <summary>
        /// Writes customDocumentOption1 at offset 29. Its slot arithmetic matches the getter, so
        /// both touch the same managed field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDocumentOption1(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp19 = owner.OpenAccessEnhancedStateManager;
                if ((temp19 != null))
                {
                    temp19.SetStringField(owner, (29 + OpenAccessEnhancedInheritedFieldCount), owner._customDocumentOption1, value);
                    return;
                }
            }
            owner._customDocumentOption1 = value;
        }

        /// <summary>
        /// Reads customDocumentOption2 at offset 30.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDocumentOption2(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp20 = owner.OpenAccessEnhancedStateManager;
                if ((temp20 != null))
                {
                    // Worked example: an inherited count of 4 gives slot 34 for this field.
                    int temp21 = (30 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp20.IsLoaded(owner, temp21) == false))
                    {
                        return temp20.GetStringField(owner, temp21, owner._customDocumentOption2);
                    }
                }
            }
            return owner._customDocumentOption2;
        }

        /// <summary>
        /// Writes customDocumentOption2 at offset 30; a negative flag value still routes the write
        /// to the manager.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDocumentOption2(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp22 = owner.OpenAccessEnhancedStateManager;
                if ((temp22 != null))
                {
                    temp22.SetStringField(owner, (30 + OpenAccessEnhancedInheritedFieldCount), owner._customDocumentOption2, value);
                    return;
                }
            }
            owner._customDocumentOption2 = value;
        }

        /// <summary>
        /// Reads customDocumentOption3 at offset 31, using the same load-check pattern.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDocumentOption3(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp23 = owner.OpenAccessEnhancedStateManager;
                if ((temp23 != null))
                {
                    int temp24 = (31 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp23.IsLoaded(owner, temp24) == false))
                    {
                        // The manager's return value becomes the property value for an unloaded
                        // field, and the current _customDocumentOption3 is passed with the
                        // request.
                        return temp23.GetStringField(owner, temp24, owner._customDocumentOption3);
                    }
                }
            }
            return owner._customDocumentOption3;
        }

        /// <summary>
        /// Writes customDocumentOption3 at offset 31.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDocumentOption3(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp25 = owner.OpenAccessEnhancedStateManager;
                if ((temp25 != null))
                {
                    temp25.SetStringField(owner, (31 + OpenAccessEnhancedInheritedFieldCount), owner._customDocumentOption3, value);
                    return;
                }
            }
            owner._customDocumentOption3 = value;
        }

        /// <summary>
        /// Reads customDocumentOption4 at offset 32.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDocumentOption4(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp26 = owner.OpenAccessEnhancedStateManager;
                if ((temp26 != null))
                {
                    int temp27 = (32 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp26.IsLoaded(owner, temp27) == false))
                    {
                        return temp26.GetStringField(owner, temp27, owner._customDocumentOption4);
                    }
                }
            }
            return owner._customDocumentOption4;
        }

        /// <summary>
        /// Writes customDocumentOption4 at offset 32; without a manager the store is a plain
        /// assignment.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDocumentOption4(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp28 = owner.OpenAccessEnhancedStateManager;
                if ((temp28 != null))
                {
                    temp28.SetStringField(owner, (32 + OpenAccessEnhancedInheritedFieldCount), owner._customDocumentOption4, value);
                    return;
                }
            }
            owner._customDocumentOption4 = value;
        }

        /// <summary>
        /// Reads customDocumentOption5 at offset 33.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDocumentOption5(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp29 = owner.OpenAccessEnhancedStateManager;
                if ((temp29 != null))
                {
                    int temp30 = (33 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp29.IsLoaded(owner, temp30) == false))
                    {
                        return temp29.GetStringField(owner, temp30, owner._customDocumentOption5);
                    }
                }
            }
            return owner._customDocumentOption5;
        }

        /// <summary>
        /// Writes customDocumentOption5 at offset 33, the same slot the getter reads.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDocumentOption5(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp31 = owner.OpenAccessEnhancedStateManager;
                if ((temp31 != null))
                {
                    temp31.SetStringField(owner, (33 + OpenAccessEnhancedInheritedFieldCount), owner._customDocumentOption5, value);
                    return;
                }
            }
            owner._customDocumentOption5 = value;
        }

        /// <summary>
        /// Reads customDocumentOption6 at offset 34, the last of the six document option slots,
        /// which run from 29 to 34.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDocumentOption6(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp32 = owner.OpenAccessEnhancedStateManager;
                if ((temp32 != null))
                {
                    int temp33 = (34 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp32.IsLoaded(owner, temp33) == false))
                    {
                        return temp32.GetStringField(owner, temp33, owner._customDocumentOption6);
                    }
                }
            }
            return owner._customDocumentOption6;
        }

        /// <summary>
        /// Writes customDocumentOption6 at offset 34.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_customDocumentOption6(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp34 = owner.OpenAccessEnhancedStateManager;
                if ((temp34 != null))
                {
                    temp34.SetStringField(owner, (34 + OpenAccessEnhancedInheritedFieldCount), owner._customDocumentOption6, value);
                    return;
                }
            }
            owner._customDocumentOption6 = value;
        }

        /// <summary>
        /// Reads datePrinted at offset 35. It uses the generic GetField&lt;DateTime&gt; instead of
        /// the string variant, because the field is a non-nullable value type.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.DateTime OpenAccessEnhancedGet_datePrinted(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp35 = owner.OpenAccessEnhancedStateManager;
                if ((temp35 != null))
                {
                    int temp36 = (35 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp35.IsLoaded(owner, temp36) == false))
                    {
                        // DateTime is a struct, so the backing value is passed as a copy. The
                        // generic call is typed to return a DateTime directly.
                        return temp35.GetField<System.DateTime>(owner, temp36, owner._datePrinted);
                    }
                }
            }
            return owner._datePrinted;
        }

        /// <summary>
        /// Writes datePrinted at offset 35 through SetField&lt;DateTime&gt;. The old and new values
        /// are both plain DateTime structs.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_datePrinted(PrintedTracking owner, System.DateTime value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp37 = owner.OpenAccessEnhancedStateManager;
                if ((temp37 != null))
                {
                    temp37.SetField<System.DateTime>(owner, (35 + OpenAccessEnhancedInheritedFieldCount), owner._datePrinted, value);
                    return;
                }
            }
            owner._datePrinted = value;
        }

        /// <summary>
        /// Reads dateRequired at offset 36 through GetNullableField, so an absent date can be held
        /// as null rather than a default DateTime.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static System.Nullable<System.DateTime> OpenAccessEnhancedGet_dateRequired(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp38 = owner.OpenAccessEnhancedStateManager;
                if ((temp38 != null))
                {
                    int temp39 = (36 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp38.IsLoaded(owner, temp39) == false))
                    {
                        // The nullable backing value is passed as-is, whether or not it currently
                        // holds a date.
                        return temp38.GetNullableField<System.DateTime>(owner, temp39, owner._dateRequired);
                    }
                }
            }
            return owner._dateRequired;
        }

        /// <summary>
        /// Writes dateRequired at offset 36. A null value is accepted and, on the unmanaged path,
        /// simply leaves _dateRequired without a value.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_dateRequired(PrintedTracking owner, System.Nullable<System.DateTime> value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp40 = owner.OpenAccessEnhancedStateManager;
                if ((temp40 != null))
                {
                    // SetNullableField receives the old and new Nullable<DateTime> values, so
                    // either side may be null.
                    temp40.SetNullableField<System.DateTime>(owner, (36 + OpenAccessEnhancedInheritedFieldCount), owner._dateRequired, value);
                    return;
                }
            }
            owner._dateRequired = value;
        }

        /// <summary>
        /// Reads deliveryMethod at offset 37; the text fields resume after the two date slots at 35
        /// and 36.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_deliveryMethod(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp41 = owner.OpenAccessEnhancedStateManager;
                if ((temp41 != null))
                {
                    int temp42 = (37 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp41.IsLoaded(owner, temp42) == false))
                    {
                        return temp41.GetStringField(owner, temp42, owner._deliveryMethod);
                    }
                }
            }
            return owner._deliveryMethod;
        }

        /// <summary>
        /// Writes deliveryMethod at offset 37.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_deliveryMethod(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp43 = owner.OpenAccessEnhancedStateManager;
                if ((temp43 != null))
                {
                    temp43.SetStringField(owner, (37 + OpenAccessEnhancedInheritedFieldCount), owner._deliveryMethod, value);
                    return;
                }
            }
            owner._deliveryMethod = value;
        }

        /// <summary>
        /// Reads documentName at offset 38.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_documentName(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp44 = owner.OpenAccessEnhancedStateManager;
                if ((temp44 != null))
                {
                    // Worked example: an inherited count of 2 places this field at slot 40.
                    int temp45 = (38 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp44.IsLoaded(owner, temp45) == false))
                    {
                        return temp44.GetStringField(owner, temp45, owner._documentName);
                    }
                }
            }
            return owner._documentName;
        }

        /// <summary>
        /// Writes documentName at offset 38; the unmanaged fallback is a direct store.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_documentName(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp46 = owner.OpenAccessEnhancedStateManager;
                if ((temp46 != null))
                {
                    temp46.SetStringField(owner, (38 + OpenAccessEnhancedInheritedFieldCount), owner._documentName, value);
                    return;
                }
            }
            owner._documentName = value;
        }

        /// <summary>
        /// Reads emailAddress at offset 39, asking the manager only for an unloaded field.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_emailAddress(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp47 = owner.OpenAccessEnhancedStateManager;
                if ((temp47 != null))
                {
                    int temp48 = (39 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp47.IsLoaded(owner, temp48) == false))
                    {
                        return temp47.GetStringField(owner, temp48, owner._emailAddress);
                    }
                }
            }
            return owner._emailAddress;
        }

        /// <summary>
        /// Writes emailAddress at offset 39. The string is forwarded without any format check here.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_emailAddress(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp49 = owner.OpenAccessEnhancedStateManager;
                if ((temp49 != null))
                {
                    temp49.SetStringField(owner, (39 + OpenAccessEnhancedInheritedFieldCount), owner._emailAddress, value);
                    return;
                }
            }
            owner._emailAddress = value;
        }

        /// <summary>
        /// Reads familyName at offset 40.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_familyName(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp50 = owner.OpenAccessEnhancedStateManager;
                if ((temp50 != null))
                {
                    int temp51 = (40 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp50.IsLoaded(owner, temp51) == false))
                    {
                        return temp50.GetStringField(owner, temp51, owner._familyName);
                    }
                }
            }
            return owner._familyName;
        }

        /// <summary>
        /// Writes familyName at offset 40, matching the getter's slot.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_familyName(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp52 = owner.OpenAccessEnhancedStateManager;
                if ((temp52 != null))
                {
                    temp52.SetStringField(owner, (40 + OpenAccessEnhancedInheritedFieldCount), owner._familyName, value);
                    return;
                }
            }
            owner._familyName = value;
        }

        /// <summary>
        /// Reads firstName at offset 41.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_firstName(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp53 = owner.OpenAccessEnhancedStateManager;
                if ((temp53 != null))
                {
                    int temp54 = (41 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp53.IsLoaded(owner, temp54) == false))
                    {
                        return temp53.GetStringField(owner, temp54, owner._firstName);
                    }
                }
            }
            return owner._firstName;
        }

        /// <summary>
        /// Writes firstName at offset 41.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_firstName(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp55 = owner.OpenAccessEnhancedStateManager;
                if ((temp55 != null))
                {
                    temp55.SetStringField(owner, (41 + OpenAccessEnhancedInheritedFieldCount), owner._firstName, value);
                    return;
                }
            }
            owner._firstName = value;
        }

        /// <summary>
        /// Reads folding at offset 42; it is kept as a string like the other text fields.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_folding(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp56 = owner.OpenAccessEnhancedStateManager;
                if ((temp56 != null))
                {
                    int temp57 = (42 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp56.IsLoaded(owner, temp57) == false))
                    {
                        return temp56.GetStringField(owner, temp57, owner._folding);
                    }
                }
            }
            return owner._folding;
        }

        /// <summary>
        /// Writes folding at offset 42.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_folding(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp58 = owner.OpenAccessEnhancedStateManager;
                if ((temp58 != null))
                {
                    temp58.SetStringField(owner, (42 + OpenAccessEnhancedInheritedFieldCount), owner._folding, value);
                    return;
                }
            }
            owner._folding = value;
        }

        /// <summary>
        /// Reads frontCoverLaminated at offset 43, the highest offset in this partial. The value is
        /// typed as a string, not a bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_frontCoverLaminated(PrintedTracking owner)
        {
            if ((owner.OpenAccessEnhancedFlags > 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp59 = owner.OpenAccessEnhancedStateManager;
                if ((temp59 != null))
                {
                    // An inherited count of 0 gives slot 43; with 7 it becomes 50.
                    int temp60 = (43 + OpenAccessEnhancedInheritedFieldCount);
                    if ((temp59.IsLoaded(owner, temp60) == false))
                    {
                        return temp59.GetStringField(owner, temp60, owner._frontCoverLaminated);
                    }
                }
            }
            return owner._frontCoverLaminated;
        }

        /// <summary>
        /// Writes frontCoverLaminated at offset 43. It follows the same non-zero flag and manager
        /// null checks as every setter above.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_frontCoverLaminated(PrintedTracking owner, string value)
        {
            if ((owner.OpenAccessEnhancedFlags != 0))
            {
                Telerik.OpenAccess.SPI.dataobjects.StateManager temp61 = owner.OpenAccessEnhancedStateManager;
                if ((temp61 != null))
                {
                    temp61.SetStringField(owner, (43 + OpenAccessEnhancedInheritedFieldCount), owner._frontCoverLaminated, value);
                    return;
                }
            }
            // Unmanaged fallback: the value is assigned directly to _frontCoverLaminated.
            owner._frontCoverLaminated = value;
        }
    }
}
