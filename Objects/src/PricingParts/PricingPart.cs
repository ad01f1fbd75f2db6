/*
 * Holds the cost figures for one document priced as a product, as plain double properties with no
 * logic, so how the part costs, markup, tax and totals relate is set by the code that fills them
 * in.
 */
namespace Zalrivex.Skyline.Objects.PricingParts
{
    /// <summary>
    /// The price of a document printed as a product, part by part (covers, body, finishing,
    /// custom options), with the product's markup and tax and the totals.
    /// </summary>
    public class PricingPart
    {
        /// <summary>
        /// Each cover has its own media, printing and laminating cost and a separate total.
        /// </summary>
        public double FrontCoverMediaCost { get; set; }
        public double FrontCoverPrintingCost { get; set; }
        public double FrontCoverLaminatingCost { get; set; }
        public double FrontCoverTotalCost { get; set; }
        public double BackCoverMediaCost { get; set; }
        public double BackCoverPrintingCost { get; set; }
        public double BackCoverLaminatingCost { get; set; }
        public double BackCoverTotalCost { get; set; }
        public double DocumentBodyMediaCost { get; set; }
        public double DocumentBodyPrintingCost { get; set; }
        /// <summary>
        /// The body has colour and mono costs next to its printing cost.
        /// </summary>
        public double DocumentBodyColourCost { get; set; }
        public double DocumentBodyMonoCost { get; set; }
        public double DocumentBodyLaminatingCost { get; set; }
        public double DocumentBodyTotalCost { get; set; }
        public double BindingCost { get; set; }
        public double FoldingCost { get; set; }
        public double HolesCost { get; set; }
        public double StaplingCost { get; set; }
        public double ScalingCost { get; set; }
        /// <summary>
        /// There are six fixed slots for custom document option costs, numbered 1 to 6.
        /// </summary>
        public double CustomDocumentOptions1Cost { get; set; }
        public double CustomDocumentOptions2Cost { get; set; }
        public double CustomDocumentOptions3Cost { get; set; }
        public double CustomDocumentOptions4Cost { get; set; }
        public double CustomDocumentOptions5Cost { get; set; }
        public double CustomDocumentOptions6Cost { get; set; }
        /// <summary>
        /// These are double while BasketItems.Price is decimal, so copying a price there needs an
        /// explicit conversion.
        /// </summary>
        public double ProductPrice { get; set; }
        public double ProductMarkup { get; set; }
        public double ProductTaxRate { get; set; }
        public double TotalCost { get; set; }
        public double FinalPriceEach { get; set; }
    }
}
