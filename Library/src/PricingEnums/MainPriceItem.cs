namespace Zalrivex.Skyline.Library.PricingEnums
{
    /// <summary>
    /// Names of the price items a portal's pricing formulas set; written with the item's value
    /// into the price lists, so the names are kept exactly as the pricing code spells them.
    /// </summary>
    public enum MainPriceItem
    {
        AdditionalBackCover,
        AdditionalBackCoverCost,
        AdditionalCharge,
        AdditionalDocumentBody,
        AdditionalDocumentBodyCost,
        AdditionalFrontCover,
        AdditionalFrontCoverCost,
        AdditionalFullDocument,
        AdditionalFullDocumentCost,
        AdditionalProductCost,
        BackCoverLabourCost,
        BackCoverLabourPrice,
        BackCoverLaminatingCost,
        BackCoverMediaCost,
        BackCoverPrintingCost,
        BackCoverTotal,
        BackCoverTotalLaminating,
        BindingCharge,
        BindingCost,
        BodyMediaPrice,
        BodyPriceLabour,
        BodyPriceLaminating,
        DeliveryCost,
        DeliveryTax,
        DeliveryTaxRate,
        DocumentBodyLabourCost,
        DocumentBodyLaminatingCost,
        DocumentBodyMediaCost,
        DocumentBodyPrintingCost,
        FrontCoverLabourCost,
        FrontCoverLabourPrice,
        FrontCoverLaminatingCost,
        FrontCoverMediaCost,
        FrontCoverPrintingCost,
        FrontCoverTotalLaminating,
        PriorityCost,
        ProductMarkup,
        ProductMediaCharge,
        ProductTaxRate,
        ScalingCost,
        TotalBackCoverPrice,
        TotalBodyPrice,
        TotalFrontCoverPrice,
        TotalScaling
    }
}
