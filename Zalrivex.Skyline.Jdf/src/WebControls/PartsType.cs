namespace Zalrivex.Skyline.Jdf.WebControls
{
	/// <summary>
	/// Source of the parts shown
	/// </summary>
	public enum PartsType
	{
		/// <summary>
		/// Zero is Unknown, so an unset value reads as Unknown.
		/// </summary>
		Unknown = 0,
		Product = 1,
		Order = 2,
		Mix = 3
	}
}
