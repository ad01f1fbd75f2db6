// Stands in for Telerik.Web.UI.Calendar.RecurringEvents (Telerik UI for ASP.NET AJAX): how a special
// calendar day repeats.
namespace Telerik.Web.UI.Calendar
{
    public enum RecurringEvents
    {
        None,
        Today
    }
}
