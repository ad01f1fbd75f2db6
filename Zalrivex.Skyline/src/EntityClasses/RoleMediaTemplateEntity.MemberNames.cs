namespace Zalrivex.Skyline.EntityClasses
{
	public partial class RoleMediaTemplateEntity
	{
		/// <summary>Container for member names (property names) of Entity RoleMediaTemplate. </summary>
		public static partial class MemberNames
		{
			/// <summary>Member name MediaTemplate</summary>
			public static readonly string MediaTemplate = "MediaTemplate";
		}
	}
}
