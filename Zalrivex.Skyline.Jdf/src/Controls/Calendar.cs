/*
 * A date-picking form control. It gets its date from a node's value attribute, from serialized
 * data or from posted form fields, shows it through a Telerik RadDatePicker child, and writes it
 * back out as a control element. The node constructors set the control type and parse the date
 * before EnsureChildControls, so AddChildControls sees that date when it builds the picker. On
 * postback, the registration in OnInit makes the page call LoadPostData, which passes matching
 * fields to SetDate. GetJobTicketXml and ToXml then emit the date in the DateFormat pattern.
 */
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Collections.Specialized;
using Telerik.Web.UI;
using System.Drawing;
using System.Text;
using Telerik.Web.UI.Calendar;
using System;
using System.Runtime.Serialization;
using System.Resources;

namespace Zalrivex.Skyline.Jdf.Controls
{
	[Serializable]
	public class Calendar : Control, ISerializable, INamingContainer, IPostBackDataHandler
	{
		#region GetObjectData
		public Calendar(SerializationInfo info, StreamingContext context, bool makeControlsVisible):
			base(info, context, makeControlsVisible)
		{
			// The short-date string written by GetObjectData goes through the same parsing path as
			// posted values, so the time of day does not survive the round trip.
			SetDate(info.GetString("calendar"));
			this.EnsureChildControls();
		}

        public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			// ToShortDateString follows the current culture, and SetDate reads it back with
			// DateTime.TryParse under the current culture, so both ends must run under the same
			// culture.
			info.AddValue("calendar", date.ToShortDateString());
		}
		#endregion
		

		public Calendar()
		{
			this.Type = ControlType.jdf_calendar;
		}

        public Calendar(XmlNode node):
            base(node)
		{
			this.Type = ControlType.jdf_calendar;
			// SetDate must run before EnsureChildControls, because AddChildControls reads
			// this.date to decide the picker's SelectedDate.
			this.SetDate(node);
            this.EnsureChildControls();
        }

        public Calendar(XmlNode node, string culture):
            base(node, culture)
		{
			this.Type = ControlType.jdf_calendar;
			this.SetDate(node);
            this.EnsureChildControls();
        }

        public Calendar(XmlNode node, bool readOnly, bool makeControlsVisible):
            base(node, readOnly, makeControlsVisible)
		{
			this.Type = ControlType.jdf_calendar;
			this.SetDate(node);
			this.EnsureChildControls();
		}

		public Calendar(XmlNode node, string culture, bool readOnly, bool makeControlsVisible):
            base(node, culture, readOnly, makeControlsVisible)
		{
			this.Type = ControlType.jdf_calendar;
			this.SetDate(node);
            this.EnsureChildControls();
        }

        #region Datum
        #region SetDate
        private void SetDate(XmlNode node)
		{
			// An unparsable value leaves date at DateTime.MinValue, since TryParse assigns
			// default(DateTime) to its out argument on failure.
			DateTime.TryParse(XmlHelper.GetAttributeValue(node,"value"), out date);
		}

		private void SetDate(string dateString)
		{
			// Every occurrence of -00-00-00 is removed, so a date followed by that suffix parses
			// as the date alone.
			dateString = dateString.Replace("-00-00-00", "");
			// On failure TryParse leaves parsed at DateTime.MinValue, so an empty field stores
			// MinValue. AddChildControls treats that as a past date and preselects nothing.
			DateTime parsed;
			// A field that does not parse is skipped, so the picker's other fields keep the date;
			// an empty value clears it.
			if (DateTime.TryParse(dateString, out parsed) || dateString.Length == 0)
				this.date = parsed;
		}
        #endregion

        private DateTime date;

		public DateTime Date
		{
			get
			{
				return this.date;
			}
			set
			{
				this.date = value;
			}
		}
		#endregion

		#region DateFormat
		/// <summary>
		/// Both XML writers format the date with this pattern: four-digit year, two-digit month and
		/// two-digit day, joined by hyphens.
		/// </summary>
		private string DateFormat = "yyyy-MM-dd";
		#endregion

		#region IPostBackDataHandler Members

		/// <summary>
		/// Scans every posted key that begins with postDataKey. Removing postDataKey.Length + 1
		/// characters drops the prefix and one separator character: for a prefix P, a key made of
		/// P, one separator and calendarX leaves calendarX. Each remainder that starts with
		/// calendar goes to SetDate in collection order, so a later parsable field overwrites an
		/// earlier one. The result is true if any such field was seen, even if none parsed.
		/// </summary>
		bool  IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
		
		{
			bool returnValue = false;

			foreach (string key in postCollection.AllKeys)
			{
				if (key.StartsWith(postDataKey))
				{
					string newKey = key.Remove(0, postDataKey.Length + 1);

					if (newKey.Length > 0)
					{
						if (newKey.StartsWith("calendar"))
						{
							SetDate(postCollection[key]);
							returnValue = true;
						}
					}
				}
			}

			return returnValue;
		}

		/// <summary>
		/// Left empty, so a true result from LoadPostData raises no change event.
		/// </summary>
		void IPostBackDataHandler.RaisePostDataChangedEvent()
		{}
        
		#endregion

		protected override void OnInit(EventArgs e)
		{
			base.OnInit (e);

			// RegisterRequiresPostBack makes the page call LoadPostData on each postback even
			// though the picker's fields are posted under longer keys, not exactly under this
			// control's key.
			if (this.Page != null)
				this.Page.RegisterRequiresPostBack(this);

			this.CssClass = this.Type.ToString();
		}

		#region Render
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // A blank or whitespace-only Name makes the wrapper id fall back to the control type
            // name.
            string id = (this.Name.Trim().Length > 0) ? "calendar" + this.Name : this.Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
            writer.AddAttribute(HtmlTextWriterAttribute.Class, "calendar");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }
        #endregion


        #region AddChildControls
        protected override void AddChildControls()
		{
			Telerik.Web.UI.RadDatePicker cal = new Telerik.Web.UI.RadDatePicker();
			
			// A recurring Today special day styled rcToday marks the current day in the popup
			// calendar.
			Telerik.Web.UI.RadCalendarDay day = new Telerik.Web.UI.RadCalendarDay();
			day.Repeatable = Telerik.Web.UI.Calendar.RecurringEvents.Today;
			day.ItemStyle.CssClass = "rcToday";
			cal.Calendar.SpecialDays.Add(day);

			cal.Calendar.ShowRowHeaders = false;

			// LoadPostData looks for the calendar prefix of this ID in posted keys, so the two
			// must change together.
			cal.ID = "calendar" + this.Name;
			cal.CssClass = this.Type.ToString();
			
			cal.Visible = this.isVisible;
			cal.FocusedDate = DateTime.Now;
			cal.MinDate = DateTime.Now;

			// Only dates not earlier than the current moment are preselected, matching the MinDate
			// bound set just above. A MinValue date from an empty or failed parse leaves the
			// picker unselected.
			if (this.date >= DateTime.Now)
				cal.SelectedDate = this.date;
			
			cal.Enabled = !(this.ReadOnly);
			
			base.Controls.Add(cal);

			// Validation is attached only for mandatory controls, and it targets the picker
			// itself.
			if (this.Mandatory)
				this.AddValidationControl(cal);
		}
		#endregion
		
		protected override void PostAddChildControls()
		{
			base.PostAddChildControls(); 

			// The break follows the picker only when it is visible, whereas CheckBox writes one
			// every time.
			if (this.isVisible)
				this.WriteBreak();
		}

		#region Generate Jobticket xml
		/// <summary>
		/// Job ticket form: name and caption are escaped with SecurityElement.Escape and a visible
		/// flag is included. Localisation and JDF blocks are appended only when non-empty.
		/// </summary>
		public override string GetJobTicketXml()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<control ");
			sb.Append(" type=\"calendar\"");
			sb.Append(" name=\"" + System.Security.SecurityElement.Escape(this.Name) + "\"");
			sb.Append(" caption=\"" + System.Security.SecurityElement.Escape(this.Caption) + "\"");
			sb.Append(" optional=\"" + ((ShowInDisplay == true) ? "1" : "0") + " \"");
			sb.Append(" value=\"" + this.date.ToString(DateFormat) + "\"");
			sb.Append(" icon=\"" + this.Icon + "\"");
			sb.Append(" mandatory=\"" + ((this.Mandatory) ? "1" : "0") + "\"");
			sb.Append(" visible=\"" + (this.isVisible ? "1" : "0") + "\""); 
			sb.Append(">");

			if (this.Localisation.Count > 0)
			{
				sb.Append(this.Localisation.ToXml());
			}

			if (this.JDF.Count > 0)
			{
				sb.Append(this.JDF.ToXml());
			}
			
			sb.Append("</control>");
 
			return sb.ToString();
		}
		#endregion

		#region H37 ToXml
		/// <summary>
		/// Writes the same element as GetJobTicketXml, but name and caption go in unescaped and no
		/// visible attribute is written.
		/// </summary>
		public override string ToXml()
		{
			StringBuilder sb = new StringBuilder();

			sb.Append("<control ");
			sb.Append(" type=\"calendar\"");
			sb.Append(" name=\"" + this.Name + "\" ");
			sb.Append(" caption=\"" + this.Caption + "\" ");
			sb.Append(" optional=\"" + ((this.ShowInDisplay == true) ? "1" : "0") + " \" ");
			sb.Append(" value=\"" + this.date.ToString(DateFormat) + "\" ");
			sb.Append(" icon=\"" + this.Icon + "\" ");
			sb.Append(" mandatory=\"" + ((this.Mandatory) ? "1" : "0") + "\"");
			sb.Append(">");

			if (this.Localisation.Count > 0)
			{
				sb.Append(this.Localisation.ToXml());
			}

			if (this.JDF.Count > 0)
			{
				sb.Append(this.JDF.ToXml());
			}
			
			sb.Append("</control>");

			return sb.ToString();
		}
		#endregion
	}
}
