// Stands in for Telerik.Web.UI.RadCalendarDay (Telerik UI for ASP.NET AJAX): a calendar day given its
// own style, repeating as Repeatable says.
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadCalendarDay
    {
        private readonly TableItemStyle itemStyle = new TableItemStyle();

        public Calendar.RecurringEvents Repeatable { get; set; }
        public TableItemStyle ItemStyle { get { return itemStyle; } }
    }
}
