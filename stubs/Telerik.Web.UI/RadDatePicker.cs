// Stands in for Telerik.Web.UI.RadDatePicker (Telerik UI for ASP.NET AJAX): a date field drawn as a
// browser date input; the form posts the chosen date under the picker's name as yyyy-MM-dd-00-00-00.
using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ValidationProperty("SelectedDate")]
    public class RadDatePicker : WebControl, IPostBackDataHandler
    {
        private const string PostFormat = "yyyy-MM-dd-HH-mm-ss";
        private readonly RadCalendar calendar = new RadCalendar();

        public RadDatePicker() : base(HtmlTextWriterTag.Span) { }

        public RadCalendar Calendar { get { return calendar; } }
        public DateTime FocusedDate { get; set; }
        public DateTime MinDate { get; set; }
        public DateTime? SelectedDate { get; set; }

        /// <summary>
        /// Calendar, its special days and FocusedDate are never rendered. The browser's date input
        /// shows its own calendar instead of the RadCalendar pop-up.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            string posted = SelectedDate.HasValue ? SelectedDate.Value.Date.ToString(PostFormat, CultureInfo.InvariantCulture) : string.Empty;
            if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Span);

            writer.AddAttribute(HtmlTextWriterAttribute.Type, "hidden");
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Value, posted);
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();

            writer.AddAttribute(HtmlTextWriterAttribute.Type, "date");
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID + "_dateInput");
            writer.AddAttribute("min", MinDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            if (SelectedDate.HasValue)
                writer.AddAttribute(HtmlTextWriterAttribute.Value, SelectedDate.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture));
            if (!Enabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
            writer.AddAttribute("onchange", "document.getElementById('" + ClientID + "').value = this.value ? this.value + '-00-00-00' : '';");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();

            writer.RenderEndTag();
        }

        /// <summary>
        /// This returns false whatever was posted, so no date-changed notification follows a
        /// postback. RadDatePicker would raise SelectedDateChanged. An empty or malformed value
        /// clears SelectedDate.
        /// </summary>
        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null) return false;
            DateTime date;
            if (DateTime.TryParseExact(posted, PostFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date))
                SelectedDate = date;
            else
                SelectedDate = null;
            return false;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
