/*
 * Records one link between a portal and a menu as the two Guid keys, an integer Order, and the
 * linked Menu and Portal objects, each in its own field.
 */
using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public class PortalMenu
	{
		private Guid _portalId;
		private Guid _menuId;
		private int _order;
		private Menu _menu;
		private Portal _portal;

		public virtual Guid PortalId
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

		public virtual Guid MenuId
		{
			get
			{
				return this._menuId;
			}
			set
			{
				this._menuId = value;
			}
		}

		public virtual int Order
		{
			get
			{
				return this._order;
			}
			set
			{
				this._order = value;
			}
		}

		/// <summary>
		/// Setting Menu does not change MenuId, and setting Portal does not change PortalId, so the
		/// keys and objects can disagree unless both are set.
		/// </summary>
		public virtual Menu Menu
		{
			get
			{
				return this._menu;
			}
			set
			{
				this._menu = value;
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
	}
}
