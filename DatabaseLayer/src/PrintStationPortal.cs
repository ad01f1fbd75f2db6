/*
 * Links one print station to one portal. It keeps both raw Guid keys and the Portal and
 * Printstation object references, plus its own PrintStationPortalId. Every property reads or
 * writes its own field directly.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.Metadata;
using Telerik.OpenAccess.Data.Common;
using Telerik.OpenAccess.Metadata.Fluent;
using Telerik.OpenAccess.Metadata.Fluent.Advanced;

namespace Zalrivex.Skyline.DatabaseLayer
{
	public class PrintStationPortal
	{
		#region Fields

		private System.Guid _portalId;

		private System.Guid _printStationId;

		private System.Guid _printStationPortalId;

		private Portal _portal;

		private Printstation _printstation;

		#endregion

		#region Properties

		public virtual System.Guid PrintStationId
		{
			get
			{
				return this._printStationId;
			}
			set
			{
				this._printStationId = value;
			}
		}

 		public virtual System.Guid PortalId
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

 		public virtual System.Guid PrintStationPortalId
		{
			get
			{
				return this._printStationPortalId;
			}
			set
			{
				this._printStationPortalId = value;
			}
		}

 		/// <summary>
 		/// Setting Portal leaves PortalId untouched, and the reverse; nothing in this class keeps a
 		/// reference and its key in agreement, so callers must set both.
 		/// </summary>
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

 		public virtual Printstation Printstation
		{
			get
			{
				return this._printstation;
			}
			set
			{
				this._printstation = value;
			}
		}

 	
		#endregion
	}

}
