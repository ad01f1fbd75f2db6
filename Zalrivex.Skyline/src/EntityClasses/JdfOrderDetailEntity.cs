using System;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Order detail produced by JdfOrderDetailEntityFactory; an OrderDetailEntity like any other.
	/// </summary>
	[Serializable]
	public class JdfOrderDetailEntity : OrderDetailEntity
	{
		/// <summary> CTor</summary>
		public JdfOrderDetailEntity() : base()
		{
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		protected JdfOrderDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
