using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity UserDefaultLibraryEntity.
	/// </summary>
	[Serializable()]
	public class UserDefaultLibraryValidator: ValidatorBase
	{
		/// <summary>Validates a new value for a certain field with a fieldindex value</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value to validate</param>
		/// <returns>true if validation succeeded, false otherwise.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// No field of this entity is checked: any index and any value, null included, yield
			// true.
			return true;
		}
	}
}
