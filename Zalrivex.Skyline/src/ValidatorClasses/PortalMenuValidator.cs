using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.ValidatorClasses
{
	/// <summary>
	/// Validator class for entity PortalMenuEntity.
	/// </summary>
	[Serializable()]
	public class PortalMenuValidator: ValidatorBase
	{
		/// <summary>Validates a new value for a certain field with a fieldindex value</summary>
		/// <param name="fieldIndex">Index of the field to validate</param>
		/// <param name="value">Value to validate</param>
		/// <returns>true if validation succeeded, false otherwise.</returns>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Accepts every field index and value, null included; a stricter rule belongs in an
			// override of this method.
			return true;
		}
	}
}
