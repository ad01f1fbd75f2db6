using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline.EntityClasses; 

namespace Zalrivex.Skyline.ValidatorClasses
{
	/// <summary>Validator for fields of the WebsiteEntity class.</summary>
	[Serializable()]
	public class WebsiteValidator : ValidatorBase
	{
		/// <summary>ValidateValue implementation</summary>
		/// <param name="fieldIndex">Index of the field to check</param>
		/// <param name="value">value to check</param>
		protected virtual bool OriginalValidate(int fieldIndex, object value)
		{
			// Every value for every field of WebsiteEntity is accepted here; this override adds no
			// per-field rule of its own.
			return true;
		}
	}
}
