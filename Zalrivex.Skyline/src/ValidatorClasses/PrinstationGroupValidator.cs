using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity PrinstationGroupEntity.
	/// </summary>
	[Serializable()]
	public class PrinstationGroupValidator: ValidatorBase
	{
		/// <summary>Validates a new value for a certain field with a fieldindex value</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value to validate</param>
		/// <returns>true if validation succeeded, false otherwise.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every field index and value is accepted, so no field of this entity is ever rejected
			// here; any rule must be added in this method or an override.
			return true;
		}
	}
}
