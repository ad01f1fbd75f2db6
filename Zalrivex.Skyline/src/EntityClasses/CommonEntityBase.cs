using System;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Base class for the all entities, except the elements in a typed collection.</summary>
	[Serializable]
	public abstract class CommonEntityBase : SD.LLBLGen.Pro.ORMSupportClasses.EntityBase2
	{
		/// <summary>CTor</summary>
		public CommonEntityBase() : base() { }

		/// <summary>CTor</summary>
		/// <param name="name">Class name of the concrete type</param>
		public CommonEntityBase(string name)
			: base(name)
		{
		}

		/// <summary> Protected CTor for deserialization</summary>
		/// <remarks>In conjunction with the deserializationhelper class, these constructors makes sure that no constructor of anyone in the inheritance hierarchy is called
		/// during deserialization.</remarks>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected CommonEntityBase(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context) { }

	}
}
