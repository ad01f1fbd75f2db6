using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity PortalWatermarkEntity.
	/// </summary>
	[Serializable()]
	public class PortalWatermarkValidator: ValidatorBase
	{
		/// <summary>Validates a new value for a certain field with a fieldindex value</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value to validate</param>
		/// <returns>true if validation succeeded, false otherwise.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Always returns true, so any value for any field index passes; a subclass overriding
			// this method is the place to reject values.
			return true;
		}
	}
}
