/*
 * Hands the current value of one persistent field of a PrintedTracking instance to the attached
 * state manager, chosen by field number, and wraps that in the per-instance hooks the state
 * manager drives: bulk provide and replace over arrays of field numbers, a pre-serialization
 * callback, a flag refresh and a factory for blank instances. Field numbers are absolute, and each
 * lookup subtracts OpenAccessEnhancedInheritedFieldCount to get a local slot from 0 to 77. The
 * slot table here must stay in step with the one in OpenAccessEnhancedReplaceField, which writes
 * the same fields back. The bulk methods simply loop over the single-field methods, so they share
 * the same slot rules and exceptions.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Query;


namespace Zalrivex.Skyline.DatabaseLayer
{
    public partial class PrintedTracking : Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
		/// <summary>
		/// Method that provides the value stored in a field to the state manager.
		/// </summary>
		/// <param name="fieldNumber">The field to access.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideField(System.Int32 fieldNumber)
		{
			// Converts the absolute field number into this class's local slot; for example, if
			// OpenAccessEnhancedInheritedFieldCount were 2, field number 25 would give slot 23 and
			// provide _collated. A field number below the inherited count gives a negative slot
			// and falls to the default branch. The state manager is dereferenced without a null
			// check, so one must be attached before this is called.
			switch (fieldNumber - OpenAccessEnhancedInheritedFieldCount)
			{
				// Slots list the fields alphabetically by name, and OpenAccessEnhancedReplaceField
				// uses the identical numbering, so adding or removing a field means changing both
				// switches together at the same slot, or values will be read from and written to
				// the wrong field.
				case 0:
					// Each case passes this instance, the original absolute field number (not the
					// local slot) and the field's current value, which may be null, then returns
					// at once, so exactly one field is provided per call.
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._accountCode);
					return;
				case 1:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._accountCodeDescription);
					return;
				case 2:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._accountCodeName);
					return;
				case 3:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverLaminated);
					return;
				case 4:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverNumUp);
					return;
				case 5:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverPaperColour);
					return;
				case 6:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverPaperName);
					return;
				case 7:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverPaperSize);
					return;
				case 8:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverPaperType);
					return;
				case 9:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverPaperWeight);
					return;
				case 10:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverPrePunchedHoles);
					return;
				case 11:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._backCoverPrintedSides);
					return;
				case 12:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._binding);
					return;
				case 13:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyLaminated);
					return;
				case 14:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyNumUp);
					return;
				case 15:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyPaperColour);
					return;
				case 16:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyPaperName);
					return;
				case 17:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyPaperSize);
					return;
				case 18:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyPaperType);
					return;
				case 19:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyPaperWeight);
					return;
				case 20:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyPrePunchedHoles);
					return;
				case 21:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._bodyPrintedSides);
					return;
				case 22:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._city);
					return;
				case 23:
					// Nullable value fields such as this bool? go through ProvidedNullableField
					// with the underlying type as the type argument, so a null here is handed over
					// as null, not as false.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Boolean>(this, fieldNumber, this._collated);
					return;
				case 24:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDelivery1);
					return;
				case 25:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDelivery2);
					return;
				case 26:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDelivery3);
					return;
				case 27:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDelivery4);
					return;
				case 28:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDelivery5);
					return;
				case 29:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDocumentOption1);
					return;
				case 30:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDocumentOption2);
					return;
				case 31:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDocumentOption3);
					return;
				case 32:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDocumentOption4);
					return;
				case 33:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDocumentOption5);
					return;
				case 34:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._customDocumentOption6);
					return;
				case 35:
					// _datePrinted is a plain DateTime, so it goes through ProvidedField<DateTime>
					// and always has a value; _dateRequired in the next slot is nullable and uses
					// the nullable variant instead.
					this.OpenAccessEnhancedStateManager.ProvidedField<System.DateTime>(this, fieldNumber, this._datePrinted);
					return;
				case 36:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.DateTime>(this, fieldNumber, this._dateRequired);
					return;
				case 37:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._deliveryMethod);
					return;
				case 38:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._documentName);
					return;
				case 39:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._emailAddress);
					return;
				case 40:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._familyName);
					return;
				case 41:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._firstName);
					return;
				case 42:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._folding);
					return;
				case 43:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverLaminated);
					return;
				case 44:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverNumUp);
					return;
				case 45:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverPaperColour);
					return;
				case 46:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverPaperName);
					return;
				case 47:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverPaperSize);
					return;
				case 48:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverPaperType);
					return;
				case 49:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverPaperWeight);
					return;
				case 50:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverPrePunchedHoles);
					return;
				case 51:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._frontCoverPrintedSides);
					return;
				case 52:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._holePunchin);
					return;
				case 53:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._namePrefix);
					return;
				case 54:
					// The related OrderDetail reference is provided as an object through
					// ProvidedObjectField, separately from _orderDetailId in slot 55; providing
					// one does not provide the other, so a caller that needs both must ask for
					// both field numbers.
					this.OpenAccessEnhancedStateManager.ProvidedObjectField(this, fieldNumber, this._orderDetail);
					return;
				case 55:
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._orderDetailId);
					return;
				case 56:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._orderId);
					return;
				case 57:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._organisationName);
					return;
				case 58:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._phoneNumber);
					return;
				case 59:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._postCode);
					return;
				case 60:
					// The decimal price and the int counts for copies and pages are all nullable
					// and use ProvidedNullableField; only the Guid and DateTime fields use the
					// non-nullable ProvidedField.
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Decimal>(this, fieldNumber, this._price);
					return;
				case 61:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._printedCopies);
					return;
				case 62:
					// _printedId is a non-nullable Guid like _orderDetailId, so it always has a
					// value to provide, never null.
					this.OpenAccessEnhancedStateManager.ProvidedField<System.Guid>(this, fieldNumber, this._printedId);
					return;
				case 63:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._printedPages);
					return;
				case 64:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._printerName);
					return;
				case 65:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._printerPdl);
					return;
				case 66:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._printerType);
					return;
				case 67:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._priority);
					return;
				case 68:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._productName);
					return;
				case 69:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._region);
					return;
				case 70:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._requestedCopies);
					return;
				case 71:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._roleDescriptions);
					return;
				case 72:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._roleNames);
					return;
				case 73:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._scaling);
					return;
				case 74:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._stapling);
					return;
				case 75:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._street);
					return;
				case 76:
					this.OpenAccessEnhancedStateManager.ProvidedNullableField<System.Int32>(this, fieldNumber, this._totalPages);
					return;
				case 77:
					this.OpenAccessEnhancedStateManager.ProvidedStringField(this, fieldNumber, this._username);
					return;
				// Any slot outside 0 to 77, including the negative slots from field numbers below
				// the inherited count, ends here with a MemberAccessException and nothing is
				// provided; inside the bulk methods this aborts the loop after earlier entries
				// have already been handled.
				default:
					throw new System.MemberAccessException("Internal error: struct slot access (provideField_invalidSlotNumber, slot=-1)");
			}
		}

		/// <summary>
		/// Method that is invoked before the instance is serialized.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		
		public virtual void OpenAccessEnhancedPreSerialize()
		{
			// With no state manager attached the call does nothing, and serialization proceeds
			// with the field values the instance already holds.
			if (this.OpenAccessEnhancedStateManager == null) return;
			// Otherwise the state manager is handed this instance so it can do its own preparation
			// first.
			this.OpenAccessEnhancedStateManager.PreSerialize(this);
		}

		/// <summary>
		/// Method that refreshes the internal state flags from the state manager.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFlags()
		{
			// With no state manager the current OpenAccessEnhancedFlags value is kept unchanged.
			if (this.OpenAccessEnhancedStateManager == null) return;
			// The flags are overwritten wholesale with the state manager's value, not merged with
			// the old ones.
			this.OpenAccessEnhancedFlags = this.OpenAccessEnhancedStateManager.ReplacingFlags(this);
		}

		/// <summary>
		/// Method that replaces the values of the given fields in this instance.
		/// </summary>
		/// <param name="fieldNumbers">The field numbers that are to be replaced in this instance.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedReplaceFields(System.Int32[] fieldNumbers)
		{
			// Fields are replaced in array order, one OpenAccessEnhancedReplaceField call each; an
			// empty array does nothing, a null array throws at Length, a repeated number is
			// replaced twice, and an invalid number throws part-way, leaving the fields for
			// earlier entries already overwritten.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedReplaceField(fieldNumbers[i]);
			}

		}

		/// <summary>
		/// Method that provides the values of the given fields to the state manager.
		/// </summary>
		/// <param name="fieldNumbers">The field numbers that are to be provided.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public virtual void OpenAccessEnhancedProvideFields(System.Int32[] fieldNumbers)
		{
			// Same loop shape as OpenAccessEnhancedReplaceFields but reading fields out: each
			// number is provided in order, duplicates are provided again, and an invalid number
			// stops the loop with the MemberAccessException from the single-field method after
			// earlier fields were already provided.
			for (int i = 0; i < fieldNumbers.Length; i++)
			{
				this.OpenAccessEnhancedProvideField(fieldNumbers[i]);
			}

		}

		/// <summary>
		/// Method that is registered as a callback to create new instances.
		/// </summary>
		/// <returns>A new instance of the enhanced type.</returns>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		private static Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedCreateInstance() { return new Zalrivex.Skyline.DatabaseLayer.PrintedTracking(); }
    }
}
