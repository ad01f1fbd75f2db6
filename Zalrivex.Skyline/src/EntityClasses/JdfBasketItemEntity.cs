using System;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Basket item produced by JdfBasketItemEntityFactory; a BasketItemEntity like any other.
	/// </summary>
	[Serializable]
	public class JdfBasketItemEntity : BasketItemEntity
	{
		/// <summary> CTor</summary>
		public JdfBasketItemEntity() : base()
		{
		}

		/// <summary> Protected CTor for deserialization purposes.</summary>
		protected JdfBasketItemEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		}
	}
}
