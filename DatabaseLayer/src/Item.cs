/*
 * Holds one item's data as a plain record, with scalar and nullable values plus lists of related
 * price bands, portals, orders, controls and image libraries. Every member is virtual, so
 * subclasses can override it. No logic links the properties, so callers must keep related values
 * consistent.
 */
using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.DatabaseLayer
{
    public class Item
    {
        private System.Guid _itemId;
        public virtual System.Guid ItemId
        {
            get { return _itemId; }
            set { _itemId = value; }
        }

		private System.Nullable<int> _itemTypeId;
		public virtual System.Nullable<int> ItemTypeId
		{
			get { return _itemTypeId; }
			set { _itemTypeId = value; }
		}

		private string _name;
		public virtual string Name
		{
			get { return _name; }
			set { _name = value; }
		}

		private string _description;
		public virtual string Description
		{
			get { return _description; }
			set { _description = value; }
		}

		/// <summary>
		/// Setting this id does not change ItemCategory, and setting ItemCategory does not change
		/// this id; callers must keep the two in step.
		/// </summary>
		private System.Nullable<System.Guid> _itemCategoryId;
		public virtual System.Nullable<System.Guid> ItemCategoryId
		{
			get { return _itemCategoryId; }
			set { _itemCategoryId = value; }
		}

        /// <summary>
        /// PricingType and PricingDescription are stored whatever this flag holds, because nothing
        /// here checks one against the other.
        /// </summary>
        private bool _pricingEnabled;
        public virtual bool PricingEnabled
        {
            get { return _pricingEnabled; }
            set { _pricingEnabled = value; }
        }

        private System.Nullable<int> _pricingType;
        public virtual System.Nullable<int> PricingType
        {
            get { return _pricingType; }
            set { _pricingType = value; }
        }

        private string _priceDescription;
        public virtual string PriceDescription
        {
            get { return _priceDescription; }
            set { _priceDescription = value; }
        }

		private ItemCategory _itemCategory;
		public virtual ItemCategory ItemCategory
		{
			get { return _itemCategory; }
			set { _itemCategory = value; }
		}

        /// <summary>
        /// Starts as an empty list and has no setter, so the getter never returns null; callers add
        /// or remove entries in place rather than replacing the list.
        /// </summary>
        private System.Collections.Generic.IList<ItemPriceBand> _itemPriceBands = new System.Collections.Generic.List<ItemPriceBand>();
        public virtual System.Collections.Generic.IList<ItemPriceBand> ItemPriceBands
        {
            get { return _itemPriceBands; }
        }

		private System.Collections.Generic.IList<ItemPortal> _itemPortals = new System.Collections.Generic.List<ItemPortal>();
		public virtual System.Collections.Generic.IList<ItemPortal> ItemPortals
		{
			get { return _itemPortals; }
		}

		private System.Collections.Generic.IList<ItemOrder> _itemOrders = new System.Collections.Generic.List<ItemOrder>();
		public virtual System.Collections.Generic.IList<ItemOrder> ItemOrders
		{
			get { return _itemOrders; }
		}

		private System.Collections.Generic.IList<ItemControl> _itemControls = new System.Collections.Generic.List<ItemControl>();
		public virtual System.Collections.Generic.IList<ItemControl> ItemControls
		{
			get { return _itemControls; }
		}

		/// <summary>
		/// Follows the same pattern as the other lists: created empty with the object and only
		/// changed through the returned list.
		/// </summary>
		private System.Collections.Generic.IList<ImageItemLibrary> _imageItemLibraries = new System.Collections.Generic.List<ImageItemLibrary>();
		public virtual System.Collections.Generic.IList<ImageItemLibrary> ImageItemLibraries
		{
			get { return _imageItemLibraries; }
		}
	}
}
