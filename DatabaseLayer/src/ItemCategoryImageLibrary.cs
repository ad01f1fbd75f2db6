/*
 * Holds one image's raw bytes along with the item category it belongs to, through plain virtual
 * properties that do no checks.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class ItemCategoryImageLibrary
    {
        private System.Guid _itemCategoryImageLibraryId;
        private System.Guid _itemCategoryId;
        /// <summary>
        /// Stored and returned by reference, so caller changes to the array show through.
        /// </summary>
        private byte[] _image;
        private ItemCategory _itemCategory;

        public virtual System.Guid ItemCategoryImageLibraryId
        {
            get { return _itemCategoryImageLibraryId; }
            set { _itemCategoryImageLibraryId = value; }
        }

        public virtual System.Guid ItemCategoryId
        {
            get { return _itemCategoryId; }
            set { _itemCategoryId = value; }
        }

        public virtual byte[] Image
        {
            get { return _image; }
            set { _image = value; }
        }

        /// <summary>
        /// Setting this does not update ItemCategoryId, nor the reverse.
        /// </summary>
        public virtual ItemCategory ItemCategory
        {
            get { return _itemCategory; }
            set { _itemCategory = value; }
        }
    }
}
