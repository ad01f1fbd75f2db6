using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity BasketEntity.
	/// </summary>
	[Serializable()]
	public class BasketValidator: ValidatorBase
	{
		/// <summary>Validates a new value for a certain field with a fieldindex value</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value to validate</param>
		/// <returns>true if validation succeeded, false otherwise.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Always returns true, so basket fields pass this validator unchecked whatever index
			// or value is given.
			return true;
		}
	}
}
