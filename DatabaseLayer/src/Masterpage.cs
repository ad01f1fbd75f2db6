/*
 * Persistent record pairing a theme string with an HTML string under a Guid key; Telerik
 * OpenAccess stores the private fields, and each virtual property only reads or writes its field.
 */
using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.SPI;


namespace Zalrivex.Skyline.DatabaseLayer
{
	/// <summary>
	/// The identity is named by field string, so renaming _masterpageId requires changing this text
	/// too.
	/// </summary>
	[Persistent(IdentityField = "_masterpageId")]
	public class Masterpage
	{
		[FieldAlias("MasterpageId")]
		private Guid _masterpageId;

		/// <summary>
		/// OpenAccess needs a parameterless constructor to create instances.
		/// </summary>
		public Masterpage()
		{
		}

		public virtual Guid MasterpageId
		{
			get
			{
				return this._masterpageId;
			}
			set
			{
				this._masterpageId = value;
			}
		}

		[FieldAlias("Theme")]		
		private string _theme;

		public virtual string Theme
		{
			get
			{
				return this._theme;
			}
			set
			{
				this._theme = value;
			}
		}

		[FieldAlias("Html")]		
		private string _html;

		public virtual string Html
		{
			get
			{
				return this._html;
			}
			set
			{
				this._html = value;
			}
		}
	}
}
