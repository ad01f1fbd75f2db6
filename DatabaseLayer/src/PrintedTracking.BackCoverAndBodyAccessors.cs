/*
 * Static read and write accessors for PrintedTracking's back cover, body, binding, city, collated
 * and customDelivery1 fields, routed through the Telerik OpenAccess StateManager when one is
 * attached. Each getter returns the backing field unless flags are positive, a state manager
 * exists and the field's slot is not yet loaded; in that case it asks the state manager, passing
 * the current field value. Each setter writes the field itself when flags are zero or no state
 * manager is attached, and otherwise hands the old and new values to the state manager. Slots are
 * fixed numbers 5 to 24, offset by OpenAccessEnhancedInheritedFieldCount, one per accessor pair.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    ///This is a OpenAccess generated Schema
    /// </summary>
    public partial class PrintedTracking : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {

        /// <summary>
        /// Reads _backCoverPaperColour. EditorBrowsableState.Never hides this member from
        /// IntelliSense, but it stays public and callable.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoverPaperColour(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            // A flags value of zero or below skips the state manager and falls straight through to
            // the plain field read at the end.
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // Flags can be set while no state manager is attached; the null check avoids a
                // null dereference and falls back to the field.
                if ((sm != null))
                {
                    // The slot is this field's own number plus the count of fields inherited from
                    // base types. For example, with 2 inherited fields this field is slot 7. The
                    // matching setter must use the same base number, 5.
                    int index = 5 + OpenAccessEnhancedInheritedFieldCount;
                    // Only an unloaded field goes through GetStringField. Once IsLoaded reports
                    // true, the method skips the state manager and drops to the plain field read
                    // below.
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._backCoverPaperColour);
                }
            }
            // Reached in three cases: flags not positive, no state manager, or the slot already
            // loaded.
            return owner._backCoverPaperColour;
        }

        /// <summary>
        /// Writes _backCoverPaperColour. When a state manager is attached and flags are non-zero,
        /// this method never assigns the field itself; the state manager receives the current value
        /// and the new one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverPaperColour(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._backCoverPaperColour = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // With flags set but no state manager, the write still goes to the field, so the
                // value is not dropped.
                if ((sm == null))
                    owner._backCoverPaperColour = value;
                else
                    sm.SetStringField(owner, 5 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverPaperColour, value);
            }
        }

        /// <summary>
        /// Reads _backCoverPaperName by the same path as the colour getter, at slot 6 plus the
        /// inherited count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoverPaperName(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Slot 6 is one past _backCoverPaperColour. Slots in this file run
                    // consecutively from 5 to 24, in the order the accessor pairs appear.
                    int index = 6 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._backCoverPaperName);
                }
            }
            return owner._backCoverPaperName;
        }

        /// <summary>
        /// Writes _backCoverPaperName. It passes 6 plus the inherited count to SetStringField, the
        /// same slot the getter checks with IsLoaded. If the two numbers differed, reads and writes
        /// would address different slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverPaperName(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._backCoverPaperName = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._backCoverPaperName = value;
                else
                    sm.SetStringField(owner, 6 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverPaperName, value);
            }
        }

        /// <summary>
        /// Reads _backCoverPaperSize through slot 7. A null in the field is returned unchanged,
        /// because no accessor here substitutes a default.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoverPaperSize(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 7 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._backCoverPaperSize);
                }
            }
            return owner._backCoverPaperSize;
        }

        /// <summary>
        /// Writes _backCoverPaperSize. A null or empty value passes through unchanged on every
        /// path; nothing is validated or trimmed before the write.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverPaperSize(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._backCoverPaperSize = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._backCoverPaperSize = value;
                else
                    sm.SetStringField(owner, 7 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverPaperSize, value);
            }
        }

        /// <summary>
        /// Reads _backCoverPaperType through slot 8, following the same loaded check as the other
        /// string getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoverPaperType(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Worked example: with OpenAccessEnhancedInheritedFieldCount at 0 the slot is
                    // 8; at 3 it is 11. The absolute slot therefore depends on the inherited
                    // count, while the 8 stays fixed.
                    int index = 8 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._backCoverPaperType);
                }
            }
            return owner._backCoverPaperType;
        }

        /// <summary>
        /// Writes _backCoverPaperType at slot 8 plus the inherited count, by the same branches as
        /// the other string setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverPaperType(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._backCoverPaperType = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._backCoverPaperType = value;
                else
                    sm.SetStringField(owner, 8 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverPaperType, value);
            }
        }

        /// <summary>
        /// Reads _backCoverPaperWeight through slot 9. The weight is held as a string, not a
        /// number, so callers that compare or compute with it must parse it themselves.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoverPaperWeight(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 9 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._backCoverPaperWeight);
                }
            }
            return owner._backCoverPaperWeight;
        }

        /// <summary>
        /// Writes _backCoverPaperWeight at slot 9. Any string is accepted, including one that is
        /// not numeric.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverPaperWeight(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._backCoverPaperWeight = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._backCoverPaperWeight = value;
                else
                    sm.SetStringField(owner, 9 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverPaperWeight, value);
            }
        }

        /// <summary>
        /// Reads _backCoverPrePunchedHoles through slot 10. It is stored as a string rather than a
        /// bool or a count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoverPrePunchedHoles(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 10 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._backCoverPrePunchedHoles);
                }
            }
            return owner._backCoverPrePunchedHoles;
        }

        /// <summary>
        /// Writes _backCoverPrePunchedHoles at slot 10; on the state manager path, the old field
        /// value goes along with the new one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverPrePunchedHoles(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._backCoverPrePunchedHoles = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._backCoverPrePunchedHoles = value;
                else
                    sm.SetStringField(owner, 10 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverPrePunchedHoles, value);
            }
        }

        /// <summary>
        /// Reads _backCoverPrintedSides through slot 11, the last of the back cover fields, which
        /// occupy slots 5 to 11.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_backCoverPrintedSides(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 11 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._backCoverPrintedSides);
                }
            }
            return owner._backCoverPrintedSides;
        }

        /// <summary>
        /// Writes _backCoverPrintedSides at slot 11. The field is assigned directly only on the
        /// zero-flags or null state manager branches.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_backCoverPrintedSides(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._backCoverPrintedSides = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._backCoverPrintedSides = value;
                else
                    sm.SetStringField(owner, 11 + OpenAccessEnhancedInheritedFieldCount, owner._backCoverPrintedSides, value);
            }
        }

        /// <summary>
        /// Reads _binding through slot 12. This slot sits between the back cover group (5 to 11)
        /// and the body group (13 to 21).
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_binding(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Example: with 4 inherited fields this getter checks slot 16.
                    int index = 12 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._binding);
                }
            }
            return owner._binding;
        }

        /// <summary>
        /// Writes _binding at slot 12 plus the inherited count, matching the getter's slot.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_binding(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._binding = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._binding = value;
                else
                    sm.SetStringField(owner, 12 + OpenAccessEnhancedInheritedFieldCount, owner._binding, value);
            }
        }

        /// <summary>
        /// Reads _bodyLaminated through slot 13. The value is a string, so laminated or not is
        /// whatever text the caller stored.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyLaminated(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 13 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyLaminated);
                }
            }
            return owner._bodyLaminated;
        }

        /// <summary>
        /// Writes _bodyLaminated at slot 13, with the same three-way branch on flags and state
        /// manager as the other setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyLaminated(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyLaminated = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyLaminated = value;
                else
                    sm.SetStringField(owner, 13 + OpenAccessEnhancedInheritedFieldCount, owner._bodyLaminated, value);
            }
        }

        /// <summary>
        /// Reads _bodyNumUp through slot 14. Although it reads like a count, it is held as a
        /// string, and callers must parse it before any arithmetic.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyNumUp(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 14 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyNumUp);
                }
            }
            return owner._bodyNumUp;
        }

        /// <summary>
        /// Writes _bodyNumUp at slot 14. No numeric check is made, so any string, including null,
        /// is stored or passed on.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyNumUp(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyNumUp = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyNumUp = value;
                else
                    sm.SetStringField(owner, 14 + OpenAccessEnhancedInheritedFieldCount, owner._bodyNumUp, value);
            }
        }

        /// <summary>
        /// Reads _bodyPaperColour through slot 15. The body paper fields at slots 15 to 21 follow
        /// the back cover fields at 5 to 11 in the same order, each ten slots higher: colour, name,
        /// size, type, weight, pre-punched holes, printed sides.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyPaperColour(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Example: the back cover colour is slot 5 and the body colour slot 15; both
                    // add the same inherited count.
                    int index = 15 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyPaperColour);
                }
            }
            return owner._bodyPaperColour;
        }

        /// <summary>
        /// Writes _bodyPaperColour at slot 15. Changing 15 here without changing the getter would
        /// split reads and writes across two slots.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyPaperColour(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyPaperColour = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyPaperColour = value;
                else
                    sm.SetStringField(owner, 15 + OpenAccessEnhancedInheritedFieldCount, owner._bodyPaperColour, value);
            }
        }

        /// <summary>
        /// Reads _bodyPaperName through slot 16, ten above _backCoverPaperName's slot 6.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyPaperName(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 16 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyPaperName);
                }
            }
            return owner._bodyPaperName;
        }

        /// <summary>
        /// Writes _bodyPaperName at slot 16, by the same three-way branch as the back cover name
        /// setter.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyPaperName(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyPaperName = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyPaperName = value;
                else
                    sm.SetStringField(owner, 16 + OpenAccessEnhancedInheritedFieldCount, owner._bodyPaperName, value);
            }
        }

        /// <summary>
        /// Reads _bodyPaperSize through slot 17, ten above _backCoverPaperSize at slot 7.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyPaperSize(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 17 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyPaperSize);
                }
            }
            return owner._bodyPaperSize;
        }

        /// <summary>
        /// Writes _bodyPaperSize at slot 17; null passes through unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyPaperSize(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyPaperSize = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyPaperSize = value;
                else
                    sm.SetStringField(owner, 17 + OpenAccessEnhancedInheritedFieldCount, owner._bodyPaperSize, value);
            }
        }

        /// <summary>
        /// Reads _bodyPaperType through slot 18, ten above _backCoverPaperType at slot 8.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyPaperType(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 18 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyPaperType);
                }
            }
            return owner._bodyPaperType;
        }

        /// <summary>
        /// Writes _bodyPaperType at slot 18 plus the inherited count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyPaperType(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyPaperType = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyPaperType = value;
                else
                    sm.SetStringField(owner, 18 + OpenAccessEnhancedInheritedFieldCount, owner._bodyPaperType, value);
            }
        }

        /// <summary>
        /// Reads _bodyPaperWeight through slot 19, held as a string like the back cover weight.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyPaperWeight(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 19 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyPaperWeight);
                }
            }
            return owner._bodyPaperWeight;
        }

        /// <summary>
        /// Writes _bodyPaperWeight at slot 19 without parsing or validating the value.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyPaperWeight(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyPaperWeight = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyPaperWeight = value;
                else
                    sm.SetStringField(owner, 19 + OpenAccessEnhancedInheritedFieldCount, owner._bodyPaperWeight, value);
            }
        }

        /// <summary>
        /// Reads _bodyPrePunchedHoles through slot 20, ten above the back cover slot 10.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyPrePunchedHoles(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 20 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyPrePunchedHoles);
                }
            }
            return owner._bodyPrePunchedHoles;
        }

        /// <summary>
        /// Writes _bodyPrePunchedHoles at slot 20, using the same branches as the other string
        /// setters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyPrePunchedHoles(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyPrePunchedHoles = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyPrePunchedHoles = value;
                else
                    sm.SetStringField(owner, 20 + OpenAccessEnhancedInheritedFieldCount, owner._bodyPrePunchedHoles, value);
            }
        }

        /// <summary>
        /// Reads _bodyPrintedSides through slot 21, the last slot of the body group.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_bodyPrintedSides(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 21 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._bodyPrintedSides);
                }
            }
            return owner._bodyPrintedSides;
        }

        /// <summary>
        /// Writes _bodyPrintedSides at slot 21. On the state manager path, the field keeps its old
        /// value here; only the state manager receives the new one.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_bodyPrintedSides(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._bodyPrintedSides = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._bodyPrintedSides = value;
                else
                    sm.SetStringField(owner, 21 + OpenAccessEnhancedInheritedFieldCount, owner._bodyPrintedSides, value);
            }
        }

        /// <summary>
        /// Reads _city through slot 22, the first slot after the body group.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_city(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 22 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._city);
                }
            }
            return owner._city;
        }

        /// <summary>
        /// Writes _city at slot 22 plus the inherited count.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_city(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, string value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._city = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm == null))
                    owner._city = value;
                else
                    sm.SetStringField(owner, 22 + OpenAccessEnhancedInheritedFieldCount, owner._city, value);
            }
        }

        /// <summary>
        /// Reads _collated, the one Nullable&lt;bool&gt; field in this set. It uses
        /// GetNullableField&lt;bool&gt; in place of GetStringField, so a caller sees true, false or
        /// null, and null is distinct from false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static global::System.Nullable<bool> OpenAccessEnhancedGet_collated(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    int index = 23 + OpenAccessEnhancedInheritedFieldCount;
                    // The current nullable value is passed to the state manager, just as the
                    // string getters pass their current string.
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetNullableField<bool>(owner, index, owner._collated);
                }
            }
            // Reached when the state manager is not consulted; a null here is returned as null,
            // not converted to false.
            return owner._collated;
        }

        /// <summary>
        /// Writes _collated at slot 23 through SetNullableField&lt;bool&gt;. Passing null stores or
        /// forwards null rather than false.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSet_collated(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner, global::System.Nullable<bool> value)
        {
            if (owner.OpenAccessEnhancedFlags == 0)
            {
                owner._collated = value;
            }
            else
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                // Without a state manager, the nullable value goes straight into the field, null
                // included.
                if ((sm == null))
                    owner._collated = value;
                else
                    sm.SetNullableField<bool>(owner, 23 + OpenAccessEnhancedInheritedFieldCount, owner._collated, value);
            }
        }

        /// <summary>
        /// Reads _customDelivery1 through slot 24, the highest slot in this set.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public static string OpenAccessEnhancedGet_customDelivery1(Zalrivex.Skyline.DatabaseLayer.PrintedTracking owner)
        {
            if (owner.OpenAccessEnhancedFlags > 0)
            {
                global::Telerik.OpenAccess.SPI.dataobjects.StateManager sm = owner.OpenAccessEnhancedStateManager;
                if ((sm != null))
                {
                    // Example: with 2 inherited fields this getter checks slot 26.
                    int index = 24 + OpenAccessEnhancedInheritedFieldCount;
                    if (!sm.IsLoaded(owner, index))
                        return sm.GetStringField(owner, index, owner._customDelivery1);
                }
            }
            // Returns the backing field when flags are not positive, no state manager is attached,
            // or slot 24 is already loaded.
            return owner._customDelivery1;
        }

    }
}
