using System;
using System.Data.SqlClient;
using System.Linq;
using Zalrivex.Skyline.EntityFramework;

namespace Zalrivex.Skyline.DatabaseLayer.Helpers
{
    /// <summary>
    /// Price look-ups of the calculated pricing: the pricing settings of a product, the price of a
    /// chosen option (binding, stapling, delivery ...), banded custom option prices and the media
    /// price row for a paper, print method and quantity.
    /// </summary>
    public static class PricingHelper
    {
        /// <summary>The pricing settings of a product, or null when it has none.</summary>
        public static PricingProduct GetPricingProduct(SkylineDbContext dbContext, Guid productId)
        {
            return dbContext.PricingProducts.Where(p => p.ProductId == productId).FirstOrDefault();
        }

        /// <summary>The price the portal gives a value of an option (for example Binding = "Wire"); 0 when none.</summary>
        public static decimal GetOptionPrice(SkylineDbContext dbContext, string name, string value, Guid? portalId)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            return dbContext.PricingOptions.Where(o => o.Name == name && o.Value == value && o.PortalId == portalId)
                .Select(o => o.Price).FirstOrDefault();
        }

        /// <summary>The price the portal gives the option element with that id; 0 when none.</summary>
        public static decimal GetOptionPriceById(SkylineDbContext dbContext, string name, Guid elementId, Guid portalId)
        {
            return dbContext.PricingOptions.Where(o => o.Name == name && o.ElementId == elementId && o.PortalId == portalId)
                .Select(o => o.Price).FirstOrDefault();
        }

        /// <summary>
        /// The per-copy price of a custom document option value for a number of copies. Each band
        /// of the value is a pricing option row whose Order is the first copy count it applies
        /// from (none: from the first copy); the band with the highest start not above the copies
        /// gives the price. 0 when the value is empty or has no band.
        /// </summary>
        public static decimal GetBandedPrice(SkylineEntities context, string name, string value, int copies, Guid portalId)
        {
            if (string.IsNullOrEmpty(value)) return 0;
            return context.Database.SqlQuery<decimal>(
                    "SELECT TOP 1 [Price] FROM [dbo].[PricingOption] WHERE [Name] = @name AND [Value] = @value AND [PortalId] = @portalId " +
                    "AND ISNULL([Order], 0) <= @copies ORDER BY ISNULL([Order], 0) DESC",
                    new SqlParameter("@name", name), new SqlParameter("@value", value),
                    new SqlParameter("@portalId", portalId), new SqlParameter("@copies", copies))
                .FirstOrDefault();
        }

        /// <summary>
        /// The media price row of the paper (product control item) named mediaName for the print
        /// method (1 digital, 2 inkjet, 3 lithography) whose quantity band holds the number of
        /// sheets: the global row when global, else the portal's. Null when there is none.
        /// </summary>
        public static PricingMedium FindMedia(SkylineDbContext dbContext, string mediaName, Guid? portalId, int quantity, int printType, bool global)
        {
            if (string.IsNullOrEmpty(mediaName)) return null;
            var itemIds = dbContext.ProductControlItems.Where(i => i.Name == mediaName).Select(i => i.ControlItemId).ToList();
            Guid? pricePortal = global ? null : portalId;
            return dbContext.PricingMedia.Where(m => itemIds.Contains(m.ControlItemId) && m.PortalId == pricePortal && m.PrinterType == printType
                                                     && m.QtyFrom <= quantity && m.QtyTo >= quantity)
                .OrderBy(m => m.QtyFrom).FirstOrDefault();
        }
    }
}
