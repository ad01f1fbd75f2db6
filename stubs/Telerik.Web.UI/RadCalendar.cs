// Stands in for Telerik.Web.UI.RadCalendar (Telerik UI for ASP.NET AJAX): the pop-up calendar of a
// RadDatePicker, holding its special days; the stand-in picker uses the browser's own calendar.
using System.Collections.Generic;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadCalendar : WebControl
    {
        private readonly List<RadCalendarDay> specialDays = new List<RadCalendarDay>();

        public List<RadCalendarDay> SpecialDays { get { return specialDays; } }
        public bool ShowRowHeaders { get; set; } = true;
    }
}
