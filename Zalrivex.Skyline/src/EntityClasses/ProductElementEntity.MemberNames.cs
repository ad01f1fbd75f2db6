namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Member names class for the entity class 'ProductElementEntity'. Used for referencing members (properties) of entities without using a fixed string
	/// </summary>
	public partial class ProductElementEntity
	{
		/// <summary>
		/// Member names class which can be used for referring to members in this entity by name. It will also contain the member names of members of related entities.
		/// </summary>	
		public static class MemberNames
		{
			/// <summary>Member name Portal.</summary>
			public static readonly string Portal = "Portal";

			/// <summary>Member name ProductControlItemElement.</summary>
			public static readonly string ProductControlItemElement = "ProductControlItemElement";

			/// <summary>Member name ProductElementControlElement.</summary>
			public static readonly string ProductElementControlElement = "ProductElementControlElement";

			/// <summary>Member name ProductControlItemCollectionViaProductControlItemElement.</summary>
			public static readonly string ProductControlItemCollectionViaProductControlItemElement = "ProductControlItemCollectionViaProductControlItemElement";

			/// <summary>Member name ProductElementControlCollectionViaProductElementControlElement.</summary>
			public static readonly string ProductElementControlCollectionViaProductElementControlElement = "ProductElementControlCollectionViaProductElementControlElement";

		}
	}
}
