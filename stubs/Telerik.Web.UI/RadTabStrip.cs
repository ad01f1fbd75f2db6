// Stands in for Telerik.Web.UI.RadTabStrip (Telerik UI for ASP.NET AJAX): a row of tabs, each showing
// a page of the RadMultiPage named by MultiPageID; drawn as a plain list.
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadTabStrip : WebControl
    {
        private readonly List<RadTab> tabs = new List<RadTab>();

        public RadTabStrip() : base(HtmlTextWriterTag.Div) { }

        public List<RadTab> Tabs { get { return tabs; } }
        public string MultiPageID { get; set; }
        public bool ClickSelectedTab { get; set; }
        public int SelectedIndex { get; set; }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            writer.RenderBeginTag(HtmlTextWriterTag.Ul);
            foreach (RadTab tab in tabs)
            {
                writer.RenderBeginTag(HtmlTextWriterTag.Li);
                writer.WriteEncodedText(tab.Text);
                writer.RenderEndTag();
            }
            writer.RenderEndTag();
        }
    }

    /// <summary>Stands in for Telerik.Web.UI.RadTab: one tab of a RadTabStrip.</summary>
    public class RadTab
    {
        public RadTab() { }
        public RadTab(string text) { Text = text; }

        public string Text { get; set; } = string.Empty;
    }
}
