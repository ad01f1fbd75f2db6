using System;

namespace Zalrivex.Skyline.DatabaseLayer.HelperClasses
{
    /// <summary>A product as listed for a portal: its details and its place in the portal's list.</summary>
    public class PortalProduct
    {
        public Guid ProductId { get; set; }
        public Guid? PortalId { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string Image { get; set; }
        public string ProductXml { get; set; }
        public bool TemplateProduct { get; set; }
        public int Order { get; set; }
        public int DisplayOrder { get; set; }
    }
}
