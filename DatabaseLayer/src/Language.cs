/*
 * Holds a language record tied to a portal: a default flag, a text value, an integer id, a list of
 * localisations, and both a portal reference and a nullable portal id. Every property reads and
 * writes through the static accessors in the other part of the class rather than touching its
 * backing fields.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
namespace Zalrivex.Skyline.DatabaseLayer
{
	public partial class Language
	{
		private bool _isDefault;
		private string _language1;
		private int _languageId;
		private IList<Localisation> _localisations = new List<Localisation>();
		private Portal _portal;
		private Nullable<Guid> _portalId;
		public virtual bool IsDefault
		{
			get
			{
				return OpenAccessEnhancedGet_isDefault(this);
			}
			set
			{
				OpenAccessEnhancedSet_isDefault(this, value);
			}
		}
		public virtual string Language1
		{
			get
			{
				return OpenAccessEnhancedGet_language1(this);
			}
			set
			{
				OpenAccessEnhancedSet_language1(this, value);
			}
		}
		public virtual Int32 LanguageId
		{
			get
			{
				return OpenAccessEnhancedGet_languageId(this);
			}
			set
			{
				OpenAccessEnhancedSet_languageId(this, value);
			}
		}
		/// <summary>
		/// The list has no setter, and a newly constructed object starts with an empty list rather
		/// than null.
		/// </summary>
		public virtual IList<Localisation> Localisations
		{
			get
			{
				return OpenAccessEnhancedGet_localisations(this);
			}
		}
		public virtual Portal Portal
		{
			get
			{
				return OpenAccessEnhancedGet_portal(this);
			}
			set
			{
				OpenAccessEnhancedSet_portal(this, value);
			}
		}
		public virtual Nullable<Guid> PortalId
		{
			get
			{
				return OpenAccessEnhancedGet_portalId(this);
			}
			set
			{
				OpenAccessEnhancedSet_portalId(this, value);
			}
		}
	}
}
