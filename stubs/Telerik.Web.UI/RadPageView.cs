// Stands in for Telerik.Web.UI.RadPageView (Telerik UI for ASP.NET AJAX): one page of a RadMultiPage;
// drawn as a plain div around its child controls.
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadPageView : WebControl
    {
        public RadPageView() : base(HtmlTextWriterTag.Div) { }
    }
}
