using System;

namespace Zalrivex.Skyline.Jdf.Parts
{
	/// <summary>
	/// Kinds of parts in a job ticket
	/// </summary>
	[Serializable]
	public enum PartType
	{
		/// <summary>
		/// These start at zero, so an unset field reads as frontcover.
		/// </summary>
		frontcover = 0,
		backcover = 1,
		body = 2,
		delivery = 3,
		deliverytype = 4,
		binding = 5,
		notes = 6,
		otherBody = 7
	}
}
