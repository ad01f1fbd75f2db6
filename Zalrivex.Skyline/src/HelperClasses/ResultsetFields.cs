using System;
using System.Collections;
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Class which is used to select fields from more than one entity.</summary>
	[Serializable]
	public class ResultsetFields : EntityFields2, ISerializable
	{
		/// <summary>CTor</summary>
		/// <param name="amountFields">Amount of fields in this resultset.</param>
		public ResultsetFields(int amountFields) : base(amountFields, InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
		}

		/// <summary>Protected CTor, for deserialization</summary>
		protected ResultsetFields(SerializationInfo info, StreamingContext context) : base(info.GetInt32("_amountFields"), InheritanceInfoProviderSingleton.GetInstance(), (Dictionary<string, int>)null)
		{
			// The keys "_amountFields" and "_fields" must match the names written in
			// GetObjectData, or deserialization fails on lookup.
			ArrayList toDeserialize = (ArrayList)info.GetValue("_fields", typeof(ArrayList));

			// Fields are restored by position, so index i here gets the field stored at index i;
			// the stored order is the resultset's column order.
			for(int i=0;i<toDeserialize.Count;i++)
			{
				this[i] = (IEntityField2)toDeserialize[i];
			}
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not need to be serialized as well.</summary>
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The count is written first because the deserializing constructor passes it to the
			// base constructor to size the field set before any field is assigned.
			info.AddValue("_amountFields", this.Count);

			ArrayList fieldsToSerialize = new ArrayList(this.Count);

			for(int i=0;i<this.Count;i++)
			{
				fieldsToSerialize.Add(this[i]);
			}

			// Only the field objects themselves are written, packed in an ArrayList, as the
			// summary above says.
			info.AddValue("_fields", fieldsToSerialize, typeof(ArrayList));

		}
	}
}
