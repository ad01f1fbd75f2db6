// Stands in for Telerik.Web.UI.RadMultiPage (Telerik UI for ASP.NET AJAX): the container of the pages
// a RadTabStrip switches between; drawn as a plain div around its child controls.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadMultiPage : WebControl
    {
        public RadMultiPage() : base(HtmlTextWriterTag.Div) { }
    }
}
