using System;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// OpenAccess - Persistent Class
	/// 
	/// Place content to be used to express an email body in here.
	/// TemplateHTML is the Actual content while all else are areas used
	///  to use the template easily with respective items IE - tokens.
	/// </summary>
	public class EmailTemplate
	{
		// backing fields
		private System.Nullable<Guid> _portalId;
		private string _templateHTML;
		private Guid _emailTemplateId;

		/// <summary>
		/// The PortalId value and this Portal reference are stored separately, so setting one never
		/// updates the other here.
		/// </summary>
		private Portal _portal;

		/// <summary>
		/// Null means the template has no owning portal.
		/// </summary>
		public virtual System.Nullable<Guid> PortalId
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

		/// <summary>
		/// Holds the actual e-mail body, stored as given with no checking.
		/// </summary>
		public virtual string TemplateHTML
		{
			get
			{
				return this._templateHTML;
			}

			set
			{
				this._templateHTML = value;
			}
		}

		public virtual Guid EmailTemplateId
		{
			get
			{
				return this._emailTemplateId;
			}

			set
			{
				this._emailTemplateId = value;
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
