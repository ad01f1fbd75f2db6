using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity SecurityGroupNameEntity.
	/// </summary>
	[Serializable()]
	public class SecurityGroupNameValidator: ValidatorBase
	{
		/// <summary>Validates a new value for a certain field with a fieldindex value</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value to validate</param>
		/// <returns>true if validation succeeded, false otherwise.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// No check is made on the index or the value, null included, so every assignment to
			// this entity's fields is accepted.
			return true;
		}
	}
}
