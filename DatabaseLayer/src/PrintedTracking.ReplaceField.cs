/*
 * Writes values supplied by the state manager into the persistent fields of a PrintedTracking
 * instance, one field per call, selected by absolute field number. It mirrors
 * OpenAccessEnhancedProvideField: the same subtraction of OpenAccessEnhancedInheritedFieldCount
 * yields a local slot from 0 to 77, and each slot names the same field in both switches, so a
 * value read out under one number comes back into the same field. OpenAccessEnhancedReplaceFields
 * drives this method in a loop, so its exceptions surface there too.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class PrintedTracking : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        /// <summary>
        /// Hidden from editor code completion; the method assigns the private fields directly, so
        /// any property setters are bypassed when values are loaded.
        /// </summary>
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public virtual void OpenAccessEnhancedReplaceField(int fieldNumber)  {
            // Example: if OpenAccessEnhancedInheritedFieldCount were 0, field number 62 would give
            // slot 62 and set _printedId; if it were 10, the state manager would pass 72 for the
            // same field. A field number below the inherited count produces a negative slot and
            // lands in the default branch. The state manager is used without a null check, so one
            // must be attached before this is called.
            switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount) {
                // Each case asks the state manager for the value of the original absolute field
                // number, assigns it to exactly one field and returns, leaving every other field
                // untouched.
                case 0:
                    // String fields come from ReplacingStringField and are cast to string; the
                    // returned value, including null, replaces whatever the field held before.
                    this._accountCode = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 1:
                    this._accountCodeDescription = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 2:
                    this._accountCodeName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 3:
                    this._backCoverLaminated = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 4:
                    this._backCoverNumUp = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 5:
                    this._backCoverPaperColour = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 6:
                    this._backCoverPaperName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 7:
                    this._backCoverPaperSize = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 8:
                    this._backCoverPaperType = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 9:
                    this._backCoverPaperWeight = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 10:
                    this._backCoverPrePunchedHoles = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 11:
                    this._backCoverPrintedSides = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 12:
                    this._binding = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 13:
                    this._bodyLaminated = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 14:
                    this._bodyNumUp = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 15:
                    this._bodyPaperColour = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 16:
                    this._bodyPaperName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 17:
                    this._bodyPaperSize = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 18:
                    this._bodyPaperType = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 19:
                    this._bodyPaperWeight = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 20:
                    this._bodyPrePunchedHoles = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 21:
                    this._bodyPrintedSides = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 22:
                    this._city = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 23:
                    // Nullable value fields call ReplacingNullableField with the underlying type
                    // and cast the result to the nullable type, so a null result leaves _collated
                    // null rather than false.
                    this._collated = ((bool?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<bool>(this, fieldNumber)));
                    return;
                case 24:
                    this._customDelivery1 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 25:
                    this._customDelivery2 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 26:
                    this._customDelivery3 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 27:
                    this._customDelivery4 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 28:
                    this._customDelivery5 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 29:
                    this._customDocumentOption1 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 30:
                    this._customDocumentOption2 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 31:
                    this._customDocumentOption3 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 32:
                    this._customDocumentOption4 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 33:
                    this._customDocumentOption5 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 34:
                    this._customDocumentOption6 = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 35:
                    // _datePrinted is a non-nullable DateTime, so it uses ReplacingField<DateTime>
                    // with no cast and always receives a concrete date.
                    this._datePrinted = this.OpenAccessEnhancedStateManager.ReplacingField<System.DateTime>(this, fieldNumber);
                    return;
                case 36:
                    // _dateRequired is the nullable counterpart, read through
                    // ReplacingNullableField<DateTime> and cast to DateTime?, so it can be written
                    // back as null.
                    this._dateRequired = ((System.DateTime?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<System.DateTime>(this, fieldNumber)));
                    return;
                case 37:
                    this._deliveryMethod = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 38:
                    this._documentName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 39:
                    this._emailAddress = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 40:
                    this._familyName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 41:
                    this._firstName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 42:
                    this._folding = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 43:
                    this._frontCoverLaminated = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 44:
                    this._frontCoverNumUp = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 45:
                    this._frontCoverPaperColour = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 46:
                    this._frontCoverPaperName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 47:
                    this._frontCoverPaperSize = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 48:
                    this._frontCoverPaperType = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 49:
                    this._frontCoverPaperWeight = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 50:
                    this._frontCoverPrePunchedHoles = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 51:
                    this._frontCoverPrintedSides = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 52:
                    this._holePunchin = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 53:
                    this._namePrefix = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 54:
                    // The related OrderDetail arrives from ReplacingObjectField and is cast to
                    // OrderDetail; an object of any other type throws InvalidCastException before
                    // the assignment, leaving _orderDetail as it was.
                    this._orderDetail = ((OrderDetail)(this.OpenAccessEnhancedStateManager.ReplacingObjectField(this, fieldNumber)));
                    return;
                case 55:
                    // _orderDetailId is a plain Guid taken through ReplacingField<Guid>; it and
                    // _orderDetail in slot 54 are independent slots, and both are refreshed only
                    // when both numbers are passed.
                    this._orderDetailId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 56:
                    this._orderId = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 57:
                    this._organisationName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 58:
                    this._phoneNumber = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 59:
                    this._postCode = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 60:
                    // _price is decimal? and is read through the nullable variant, so it can be
                    // stored as null instead of being forced to zero.
                    this._price = ((decimal?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<decimal>(this, fieldNumber)));
                    return;
                case 61:
                    this._printedCopies = ((int?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
                    return;
                case 62:
                    // _printedId is a non-nullable Guid read with ReplacingField<Guid>, the same
                    // path as _orderDetailId in slot 55.
                    this._printedId = this.OpenAccessEnhancedStateManager.ReplacingField<System.Guid>(this, fieldNumber);
                    return;
                case 63:
                    this._printedPages = ((int?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
                    return;
                case 64:
                    this._printerName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 65:
                    this._printerPdl = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 66:
                    this._printerType = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 67:
                    this._priority = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 68:
                    this._productName = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 69:
                    this._region = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 70:
                    // _requestedCopies uses the same nullable int path as _printedCopies, so the
                    // two counts are loaded independently and one may be null while the other
                    // holds a number.
                    this._requestedCopies = ((int?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
                    return;
                case 71:
                    this._roleDescriptions = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 72:
                    this._roleNames = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 73:
                    this._scaling = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 74:
                    this._stapling = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 75:
                    this._street = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                case 76:
                    this._totalPages = ((int?)(this.OpenAccessEnhancedStateManager.ReplacingNullableField<int>(this, fieldNumber)));
                    return;
                case 77:
                    // Slot 77 is the highest handled, giving 78 local slots in all; field numbers
                    // for this class must stay within that range above the inherited count, or
                    // they reach the default branch.
                    this._username = ((string)(this.OpenAccessEnhancedStateManager.ReplacingStringField(this, fieldNumber)));
                    return;
                // Out-of-range slots throw MemberAccessException before any field is written, so
                // an invalid number changes no field; when reached from
                // OpenAccessEnhancedReplaceFields, fields for earlier numbers in the array have
                // already been overwritten and later ones are skipped.
                default:
                    throw new System.MemberAccessException("Internal error: struct slot access (replaceField_invalidSlotNumber, slot=-1)");
            }
        }
    }
}
