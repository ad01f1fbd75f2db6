namespace Zalrivex.Skyline.Library.PricingEnums
{
    /// <summary>
    /// Names of the values the pricing code works out itself (sheets, clicks, totals); written with
    /// the value into the price lists, in both spellings the pricing code uses.
    /// </summary>
    public enum StaticPriceItem
    {
        BackCoverClicks,
        BackCoverNonePrintedSheets,
        BackCoverSheets,
        BindingCost,
        DocumentBodyClicks,
        DocumentBodyNonePrintedSheets,
        DocumentBodySheets,
        FrontCoverClicks,
        FrontCoverNonePrintedSheets,
        FrontCoverSheets,
        TotalCoverCost,
        TotalDeliveryCost,
        TotalDocumentBodyCost,
        TotalPrintCost,
        backcoverclicks,
        backcovernoneprintedsheets,
        backcoversheets,
        documentbodyclicks,
        documentbodynoneprintedsheets,
        documentbodysheets,
        frontcoverclicks,
        frontcovernoneprintedsheets,
        frontcoversheets,
        totalbackcoversheets,
        totaldeliverycost,
        totaldocumentbodysheets,
        totalfrontcovercost,
        totalproductprice
    }
}
