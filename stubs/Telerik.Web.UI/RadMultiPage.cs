// Stands in for Telerik.Web.UI.RadMultiPage (Telerik UI for ASP.NET AJAX): the container of the pages
// a RadTabStrip switches between; drawn as a plain div around its page views.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadMultiPage : WebControl
    {
        public RadMultiPage() : base(HtmlTextWriterTag.Div) { }

        public ControlCollection PageViews { get { return Controls; } }
        public int SelectedIndex { get; set; }
    }
}
