using System;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Links a price part to a portal, with its position in that portal's list.
    /// </summary>
    public class PortalPricePart
    {
        public virtual Guid PortalId { get; set; }
        public virtual Guid PricePartId { get; set; }
        public virtual int Order { get; set; }
        public virtual Portal Portal { get; set; }
        public virtual PricePart PricePart { get; set; }
    }
}
