// Stands in for Telerik.Web.UI.RadComboBox (Telerik UI for ASP.NET AJAX, not served by NuGet):
// a drop-down list drawn as a plain <select>; the chosen item's text is what the form posts.
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    [ValidationProperty("Text")]
    public class RadComboBox : WebControl, IPostBackDataHandler
    {
        private readonly List<RadComboBoxItem> items = new List<RadComboBoxItem>();

        public RadComboBox() : base(HtmlTextWriterTag.Select) { }

        public List<RadComboBoxItem> Items { get { return items; } }

        /// <summary>The text of the chosen item; a browser shows the first item when none is chosen.</summary>
        public string Text
        {
            get
            {
                foreach (RadComboBoxItem item in items)
                    if (item.Selected) return item.Text;
                return items.Count > 0 ? items[0].Text : string.Empty;
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (RadComboBoxItem item in items)
            {
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Text);
                if (item.Selected) writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                if (!string.IsNullOrEmpty(item.ImageUrl))
                    writer.AddStyleAttribute(HtmlTextWriterStyle.BackgroundImage, "url(" + ResolveClientUrl(item.ImageUrl) + ")");
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(item.Text);
                writer.RenderEndTag();
            }
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string text = postCollection[postDataKey];
            if (text == null) return false;
            foreach (RadComboBoxItem item in items)
                item.Selected = item.Text == text;
            return false;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
