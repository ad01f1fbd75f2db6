/*
 * Defines an entity that Telerik OpenAccess persists, holding a name, an XML string, an optional
 * portal link and three child collections. Scalar values and the portal are read and written
 * through virtual properties. The collections are exposed as get-only lists that callers change in
 * place.
 */
namespace Zalrivex.Skyline.DatabaseLayer
{
	using System;
	using System.Collections.Generic;
	using Telerik.OpenAccess;
	
	/// <summary>
	/// OpenAccess uses the _controlItemId field as the object's identity, so ControlItemId must be
	/// unique among stored items.
	/// </summary>
	[Persistent(IdentityField = "_controlItemId")]
	public class ProductControlItem
	{
		private Guid _controlItemId;
		private string _name;
		private string _itemLocXML;
		/// <summary>
		/// PortalId and Portal have separate setters, and setting one does not update the other in
		/// this class.
		/// </summary>
		private Nullable<System.Guid> _portalId;
		private Portal _portal;
		/// <summary>
		/// These lists start empty rather than null, so items can be added right after
		/// construction. Their properties have no setter, so callers change the contents instead of
		/// replacing the list.
		/// </summary>
		private IList<ProductControlItemElement> _productControlItemElements = new List<ProductControlItemElement>();
		private IList<ProductControlControlItem> _productControlControlItems = new List<ProductControlControlItem>();
		private IList<PricingMedium> _pricingMedia = new List<PricingMedium>();
		
		public ProductControlItem()
		{
		}
		
		public virtual Guid ControlItemId
		{
			get
			{
				return this._controlItemId;
			}
			set
			{
				this._controlItemId = value;
			}
		}
		
		public virtual string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
			}
		}
		
		public virtual string ItemLocXML
		{
			get
			{
				return this._itemLocXML;
			}
			set
			{
				this._itemLocXML = value;
			}
		}

		public virtual Portal Portal
		{
			get
			{
				return this._portal;
			}
			set
			{
				this._portal = value;
			}
		}
		
		public virtual Nullable<System.Guid> PortalId
		{
			get
			{
				return this._portalId;
			}
			set
			{
				this._portalId = value;
			}
		}
		
		public virtual IList<PricingMedium> PricingMedia
		{
			get
			{
				return this._pricingMedia;
			}
		}
		
		public virtual IList<ProductControlControlItem> ProductControlControlItems
		{
			get
			{
				return this._productControlControlItems;
			}
		}
		
		public virtual IList<ProductControlItemElement> ProductControlItemElements
		{
			get
			{
				return this._productControlItemElements;
			}
		}
	}
}
