// Stands in for Telerik.Web.UI.RadComboBoxItem (Telerik UI for ASP.NET AJAX): one entry of a RadComboBox.
namespace Telerik.Web.UI
{
    public class RadComboBoxItem
    {
        public string Text { get; set; } = string.Empty;
        public string ImageUrl { get; set; }
        public bool Selected { get; set; }
    }
}
