/*
 * Holds large, medium and small image bytes for one item, tied to it both by ItemId and by the
 * Item reference.
 */
using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public class ImageItemLibrary
	{
		public virtual Guid ItemImageLibraryId { get; set; }

		public virtual Guid ItemId { get; set; }

		public virtual System.Byte[] ImageLarge { get; set; }

		public virtual System.Byte[] ImageMedium { get; set; }

		public virtual System.Byte[] ImageSmall { get; set; }

		public virtual Item Item { get; set; }
	}
}
