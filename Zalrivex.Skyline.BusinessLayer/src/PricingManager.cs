/*
 * Prices a print job, described by a JDF XML string, for one product and returns a PricingPart
 * holding the total and its itemised parts. GetSimplePrice loads the product first. It then reads
 * the custom option values, either from the document's product XML or from the basket item, and
 * reads the colour-analysis page counts when that setting is on. A fixed-price product is priced
 * from its stored figures and the copy count. A calculated-price product is built up from front
 * cover, back cover, body printing and media, finishing options, six banded custom options and,
 * when configured, the additional field prices from GetAdditionalFieldsPrices; that per-copy sum
 * then gets tax, is multiplied by the copy count and has the product markup added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalrivex.Skyline.Objects;

using Zalrivex.Skyline.Library.Debugging;

using System.Xml;
using System.Xml.Linq;

using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.Library;
using System.Xml.XPath;
using System.Data;
using System.Data.SqlClient;

using Zalrivex.Skyline.Translations;
using Zalrivex.Skyline.Objects.PricingParts;
using Zalrivex.Skyline.DatabaseLayer.Helpers;
using Zalrivex.Skyline.EntityFramework;
using System.Configuration;

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class PricingManager
    {
        /// <summary>
        /// Returns an empty PricingPart when the product is not found, or when it is neither fixed-
        /// nor calculated-price; otherwise it fills the breakdown fields and TotalCost. dbContext
        /// serves the config and pricing helpers, while separate SkylineEntities contexts are
        /// opened for the document, basket and banded-price reads.
        /// </summary>
        public static PricingPart GetSimplePrice(Guid documentId, string jdf, Guid productId, SkylineDbContext dbContext, Guid portalId, bool global, Guid basketItemId)
        {

            Logging.DebugLog("PricingManager", "GetSimplePrice", "");

            Logging.DebugLog("documentId = " + documentId);
            Logging.DebugLog("productId = " + productId);
            Logging.DebugLog("portalId = " + portalId);
            Logging.DebugLog("global = " + global);
            Logging.DebugLog("basketItemId = " + basketItemId);

            // Kept apart from portalId because the calculated branch blanks it for global pricing,
            // while config reads and the cover and media lookups keep using the real portal id.
            var buyerPortalId = portalId;

            PricingPart pricingPart = new PricingPart();

            PricingProduct product = PricingHelper.GetPricingProduct(dbContext, productId);

            if (product != null)
            {

                var xDoc = new XmlDocument();
                // The JDF is parsed before the product type is checked, so XmlDocument.LoadXml
                // throws on malformed XML even for a fixed-price product.
                xDoc.LoadXml(jdf);

                int numPages;
                int numCopies;
                // The page counts and the colour flag stay at zero and false unless colour
                // analysis runs below, which keeps the per-page colour split switched off later
                // on.
                int colorPageCount = 0;
                int monoPageCount = 0;
                bool documentIsColour = false;
                bool colourAnalysis = false;

                string customOption1 = string.Empty;
                string customOption2 = string.Empty;
                string customOption3 = string.Empty;
                string customOption4 = string.Empty;
                string customOption5 = string.Empty;
                string customOption6 = string.Empty;

                // Colour analysis is on only when the portal setting equals "true" in any letter
                // case.
                colourAnalysis = ConfigHelper.GetConfigString("Library.ColourAnalysis", portalId, dbContext).ToLower() == "true";


                using (var context = new SkylineEntities())
                {
                    // Without a basket item, the six custom option values come from the saved
                    // document's product XML; with one, they are copied from the basket item's
                    // stored fields, and if that item is not found they stay empty.
                    if (basketItemId == Guid.Empty)
                    {
                        var productXml = context.Documents.Where(d => d.DocumentId == documentId).Select(d => d.ProductXml).FirstOrDefault();
                        if (!string.IsNullOrEmpty(productXml))
                        {
                            XDocument project = XDocument.Parse(productXml);
                            // i runs from 1 to 6, one pass per custom option control.
                            for (var i = 1; i < 7; i++)
                            {
                                var elementName = "CustomDocumentOptions" + i;
                                // Finds the option marked selected='True' inside the control whose
                                // element attribute names this custom option; the attribute test
                                // is exact, so other casings of True are not matched.
                                var path = "//control[@element='" + elementName + "']/options/option[@selected='True']";
                                var element = project.XPathSelectElement(path);
                                if (element != null)
                                {
                                    // A selected option without a value2 attribute yields null,
                                    // not an empty string, for that custom option.
                                    var value = element.Attribute("value2")?.Value;
                                    switch (i)
                                    {
                                        case 1:
                                            customOption1 = value;
                                            break;
                                        case 2:
                                            customOption2 = value;
                                            break;
                                        case 3:
                                            customOption3 = value;
                                            break;
                                        case 4:
                                            customOption4 = value;
                                            break;
                                        case 5:
                                            customOption5 = value;
                                            break;
                                        case 6:
                                            customOption6 = value;
                                            break;
                                    }

                                }
                            }
                        }
                    }
                    else
                    {
                        var basketItem = context.BasketItems.Where(bi => bi.ItemId == basketItemId).FirstOrDefault();
                        if(basketItem != null)
                        {
                            customOption1 = basketItem.CustomDocumentOption1;
                            customOption2 = basketItem.CustomDocumentOption2;
                            customOption3 = basketItem.CustomDocumentOption3;
                            customOption4 = basketItem.CustomDocumentOption4;
                            customOption5 = basketItem.CustomDocumentOption5;
                            customOption6 = basketItem.CustomDocumentOption6;
                        }
                    }

                    // Per-page counts are read only when analysis is enabled and a document id is
                    // given; the nullable columns fall back to false and zero.
                    if (colourAnalysis && documentId != Guid.Empty)
                    {
                        var document = context.Documents.Where(d => d.DocumentId == documentId).FirstOrDefault();
                        documentIsColour = (document.ColourAnalysed ?? false);
                        colorPageCount = document.ColourPages ?? 0;
                        monoPageCount = document.MonoPages ?? 0;
                    }
                }

                

                // int.TryParse sets numPages or numCopies to 0 when the attribute is missing or
                // not a whole number, so a missing Amount prices zero copies.
                int.TryParse(GetNodeAttribute(xDoc, "/JDF/ResourcePool/Component/@ReaderPageCount"), out numPages);
                int.TryParse(GetNodeAttribute(xDoc, "/JDF/ResourceLinkPool/ComponentLink/@Amount"), out numCopies);

                // On the fixed-price path the total depends on the JDF only through numCopies;
                // media, covers and finishing are not read.
                if (product.FixedPrice == true)
                {
                    double markUp = Convert.ToDouble(product.PriceEach);
                    double fee = Convert.ToDouble(product.Markup);
                    double tax2 = Convert.ToDouble(product.TaxRate);
                    // Tax is applied to the unit price, the result is multiplied by the copies and
                    // Markup is added once; PriceEach 2, TaxRate 20, Markup 5 and 10 copies give
                    // (2 + 0.4) * 10 + 5 = 29.
                    double total = ((markUp + (tax2 / 100 * markUp)) * numCopies) + fee;

                    pricingPart.TotalCost = total;
                    pricingPart.ProductPrice = markUp;
                    pricingPart.ProductMarkup = fee;
                    pricingPart.ProductTaxRate = tax2;

                    return pricingPart;
                }
                else if (product.CalculatedPrice == true)
                {

                    // impositionsPerSheet, sidesPrinted and printIndex are shared by the front
                    // cover, back cover and body sections and are reset between them.
                    int impositionsPerSheet = 1;
                    double numSheets = 0;

                    //Setting initial Print method
                    int printIndex = 1;

                    //Setting initial Sides printed on
                    int sidesPrinted = 0;

                    // Front cover page count, later taken off the document's pages when body
                    // sheets are counted.
                    int coverPages = 0;

                    bool cIsDoubleSided = false;

                    bool fcIsColour = false;
                    bool coverIsLaminated = false;


                    decimal fcMedia = 0;

                    // The front cover is priced only when a media name is present and is not the
                    // Common.None marker; otherwise coverPages stays 0 and no front cover cost is
                    // added.
                    string frontCoverMedia = GetNodeAttribute(xDoc, "//MediaIntent[@ID='id_215000']/@DescriptiveName");
                    if (!string.IsNullOrEmpty(frontCoverMedia) && frontCoverMedia != Common.None)
                    {
                        string sides = GetNodeAttribute(xDoc, "//LayoutIntent[@ID='id_213000']/@Sides");
                        if (!string.IsNullOrEmpty(sides))
                        {
                            // "one" is tested first, so a Sides value containing both words counts
                            // as one-sided; a value with neither word leaves sidesPrinted at 0,
                            // which makes coverPages 0.
                            if(sides.ToLower().Contains("one"))
                            {
                                sidesPrinted = 1;
                            }
                            else if(sides.ToLower().Contains("two"))
                            {
                                sidesPrinted = 2;
                            }
                            else
                            {
                                sidesPrinted = 0;
                            }

                            if (sidesPrinted == 2)
                            {
                                cIsDoubleSided = true;
                            }
                        }

                        string frontCoverPagePerSheet = GetNodeAttribute(xDoc, "//LayoutIntent[@ID='id_213000']/@NumberUp");
                        if (!string.IsNullOrEmpty(frontCoverPagePerSheet))
                        {
                            // NumberUp is read as two space-separated integers whose product is
                            // pages per sheet. "2 1" gives 2, and "0 3" is forced back to 1. A
                            // single token, or a part that is not numeric, leaves the value at 1
                            // because the FormatException is swallowed before the assignment.
                            string[] f = frontCoverPagePerSheet.Split(' ');
                            if (f.Length == 2)
                            {
                                try
                                {
                                    impositionsPerSheet = Convert.ToInt32(f[0]) * Convert.ToInt32(f[1]);
                                    if (impositionsPerSheet == 0) impositionsPerSheet = 1;
                                }
                                catch (Exception)
                                {

                                }
                            }
                        }

                        // Cover pages are pages per sheet times printed sides, so NumberUp "2 1"
                        // printed on two sides gives 4.
                        coverPages = impositionsPerSheet * sidesPrinted;

                        string printType = GetNodeAttribute(xDoc, "//ProductionIntent[@ID='id_217000']/PrintPreference/@Preferred");
                        // Print method index: Inkjet maps to 2 and Lithography to 3, and any other
                        // value, including a missing one, falls back to 1.
                        switch (printType)
                        {
                            case ("Inkjet"):
                                printIndex = 2;
                                break;
                            case ("Lithography"):
                                printIndex = 3;
                                break;
                            default:
                                printIndex = 1;
                                break;
                        }

                        // Only the exact string CMYK marks the front cover as colour.
                        if (GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_200000']/ResourcePool/ColorIntent/ColorStandard/@Preferred") == "CMYK")
                        {
                            fcIsColour = true;
                        }

                        // Lamination is taken as on when the attribute equals "true" in any letter
                        // case.
                        if (GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_200000']/ResourcePool/LaminatingIntent/Laminated/@Preferred").ToLower() == "true")
                        {
                            coverIsLaminated = true;
                        }

                        // The returned decimal is kept as fcMedia for the final sum and is also
                        // stored as FrontCoverTotalCost.
                        fcMedia = GetCoverMediaCost(dbContext, frontCoverMedia, portalId, 1, coverPages > 0, cIsDoubleSided, fcIsColour, printIndex, coverIsLaminated, pricingPart, "front", global);
                        pricingPart.FrontCoverTotalCost = Convert.ToDouble(fcMedia);
                    }


                    // Resetting here stops the back cover from inheriting front cover settings;
                    // without it, a back cover with no Sides attribute would reuse the front
                    // cover's sidesPrinted and inflate backCoverPages.
                    impositionsPerSheet = 1;
                    sidesPrinted = 0;
                    printIndex = 1;


                    cIsDoubleSided = false;

                    int backCoverPages = 0;
                    bool bcIsColour = false;
                    bool backCoverIsLaminated = false;


                    decimal bcMedia = 0;

                    // The back cover follows the same steps as the front cover, but reads nodes
                    // with its own IDs and feeds backCoverPages and bcMedia.
                    string backCoverMedia = GetNodeAttribute(xDoc, "//MediaIntent[@ID='id_315000']/@DescriptiveName");
                    if (!string.IsNullOrEmpty(backCoverMedia) && backCoverMedia != Common.None)
                    {
                        string sides = GetNodeAttribute(xDoc, "//LayoutIntent[@ID='id_313000']/@Sides");
                        if (!string.IsNullOrEmpty(sides))
                        {
                            if (sides.ToLower().Contains("one"))
                            {
                                sidesPrinted = 1;
                            }
                            else if (sides.ToLower().Contains("two"))
                            {
                                sidesPrinted = 2;
                            }
                            else
                            {
                                sidesPrinted = 0;
                            }

                            if (sidesPrinted == 2)
                            {
                                cIsDoubleSided = true;
                            }

                        }

                        string backCoverPagesPerSheet = GetNodeAttribute(xDoc, "//LayoutIntent[@ID='id_313000']/@NumberUp");
                        if (!string.IsNullOrEmpty(backCoverPagesPerSheet))
                        {
                            string[] f = backCoverPagesPerSheet.Split(' ');
                            if (f.Length == 2)
                            {
                                try
                                {
                                    impositionsPerSheet = Convert.ToInt32(f[0]) * Convert.ToInt32(f[1]);
                                    if (impositionsPerSheet == 0) impositionsPerSheet = 1;

                                }
                                catch (Exception)
                                { }
                            }
                        }

                        // Pages per sheet times printed sides, as for the front cover; it is
                        // subtracted from the body pages below.
                        backCoverPages = impositionsPerSheet * sidesPrinted;

                        var printType = GetNodeAttribute(xDoc, "//ProductionIntent[@ID='id_317000']/PrintPreference/@Preferred");
                        switch (printType)
                        {
                            case ("Inkjet"):
                                printIndex = 2;
                                break;
                            case ("Lithography"):
                                printIndex = 3;
                                break;
                            default:
                                printIndex = 1;
                                break;
                        }

                        // As for the front cover, only an exact CMYK makes the back cover colour.
                        if (GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_300000']/ResourcePool/ColorIntent/ColorStandard/@Preferred") == "CMYK")
                        {
                            bcIsColour = true;
                        }

                        if (GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_300000']/ResourcePool/LaminatingIntent/Laminated/@Preferred").ToLower() == "true")
                        {
                            backCoverIsLaminated = true;
                        }

                        // Passes "back" where the front cover passed "front"; the result becomes
                        // BackCoverTotalCost and part of the final sum.
                        bcMedia = GetCoverMediaCost(dbContext, backCoverMedia, portalId, 1, backCoverPages > 0, cIsDoubleSided, bcIsColour, printIndex, backCoverIsLaminated, pricingPart, "back", global);
                        pricingPart.BackCoverTotalCost = Convert.ToDouble(bcMedia);
                    }


					// The body starts again from one page per sheet before its own NumberUp is
					// parsed, using the same rules as the covers.
					impositionsPerSheet = 1;
                    string pagePerSheet = GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_100001']/ResourcePool/LayoutIntent/@NumberUp");
                    if (!string.IsNullOrEmpty(pagePerSheet))
                    {
                        string[] s = pagePerSheet.Split(' ');
                        if (s.Length == 2)
                        {
                            try
                            {
                                impositionsPerSheet = Convert.ToInt32(s[0]) * Convert.ToInt32(s[1]);
                                if (impositionsPerSheet == 0) impositionsPerSheet = 1;
                            }
                            catch (Exception)
                            {

                            }
                        }
                    }

                    double bodySides = 1;

                    // Body sheets are the pages left after both covers, divided by pages per sheet
                    // and rounded up; 20 pages with 4 front and 2 back cover pages at 2 up give
                    // ceil(14 / 2) = 7. The double conversion keeps the division from truncating.
                    numSheets = Math.Ceiling((numPages - coverPages - backCoverPages) / Convert.ToDouble(impositionsPerSheet));
                    // More cover pages than document pages gives a negative count, for example 3
                    // pages with 4 cover pages gives -1, which is clamped to 0.
                    if (numSheets < 0)
                    {
                        numSheets = 0;
                    }

                    string bodySidesValue = GetNodeAttribute(xDoc, "//JDF[@ID='id_100001']/ResourcePool/LayoutIntent/@Sides");
                    bool isDoubleSided = false;
                    // Any body Sides value containing "two" in any case makes the body
                    // double-sided and halves the sheet count below; anything else stays
                    // single-sided.
                    if (bodySidesValue.ToLower().Contains("two"))
                    {
                        isDoubleSided = true;
                        bodySides = 2;
                    }

                    // Physical sheets per copy: 7 body sheets printed two-sided give ceil(7 / 2) =
                    // 4, and single-sided keeps 7. This figure drives media, laminating and
                    // additional field pricing, while image cost uses numSheets.
                    double calculatedSheetsPerCopy = Math.Ceiling(numSheets / bodySides);


                    bool bodyIsColour = false;
                    int bodyPrintType = 1;


                    string bodyPrintTypeString = GetNodeAttribute(xDoc, "//ProductionIntent[@ID='id_117001']/PrintPreference/@Preferred");
                    switch (bodyPrintTypeString)
                    {
                        case ("Inkjet"):
                            bodyPrintType = 2;
                            break;
                        case ("Lithography"):
                            bodyPrintType = 3;
                            break;
                        default:
                            bodyPrintType = 1;
                            break;
                    }
                    string mediaName = GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_100001']/ResourcePool/MediaIntent/@DescriptiveName");
                    string colourAssignment = GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_100001']/ResourcePool/ColorIntent/ColorStandard/@Preferred");
                    // When bindingId is present it takes precedence over bindingType for the
                    // binding price lookup.
                    string bindingType = GetNodeAttribute(xDoc, "//BindingIntent[@ID='id_1']/BindingType/@Preferred");
                    string bindingId = GetNodeAttribute(xDoc, "//BindingIntent[@ID='id_1']/@ControlId");


                    string stapling = GetNodeAttribute(xDoc, "//BindingIntent[@ID='id_1']/StaplingType/@Preferred");
                    string holePunching = GetNodeAttribute(xDoc, "//BindingIntent[@ID='id_1']/HolePunchType/@Preferred");
                    string folding = GetNodeAttribute(xDoc, "//BindingIntent[@ID='id_1']/FoldingType/@Preferred");
                    string scaling = GetNodeAttribute(xDoc, "//SizePolicy/@Preferred");

                    string laminatedString = GetNodeAttribute(xDoc, "/JDF/JDF[@ID='id_100001']/ResourcePool/LaminatingIntent/Laminated/@Preferred");

                    // As with the covers, only an exact CMYK makes the body colour.
                    if (colourAssignment == "CMYK")
                    {
                        bodyIsColour = true;
                    }

                    decimal bodyImageCost = 0;
                    decimal totalBodyImageCost = 0;
                    decimal totalCostBodyMedia = 0;



                    decimal fullColourPrice = 0;
                    decimal monoPrice = 0;
                    decimal monoCost = 0;
                    decimal fullColourCost = 0;

                    decimal laminatedCost = 0;

                    decimal additionalFieldPrices = 0;

                    //Media
                    PricingMedium pricingMedium = GetMedia(dbContext, mediaName, portalId, numCopies * Convert.ToInt32(numSheets), isDoubleSided, bodyIsColour, bodyPrintType, global);

                    // The sided choice picks which pair of medium rates applies; both branches
                    // then follow the same costing rules.
                    if (isDoubleSided)
                    {
                        // bodyImageCost is the single rate matching the body's colour setting,
                        // while the separate colour and mono rates are kept for the per-page
                        // split.
                        bodyImageCost = bodyIsColour ? pricingMedium.ColourDoubleSided : pricingMedium.MonoDoubleSided;
                        fullColourPrice = pricingMedium.ColourDoubleSided;
                        monoPrice = pricingMedium.MonoDoubleSided;

                        // The per-page split applies only when the body is CMYK, colour analysis
                        // marked the document as colour and the body is printed one up; otherwise
                        // every sheet is charged at bodyImageCost.
                        if (bodyIsColour && documentIsColour && impositionsPerSheet == 1)
                        {
                            if (coverPages > 0)
                            {
                                if (fcIsColour)
                                {
                                    // Cover pages come off the colour or mono count that matches
                                    // the cover's own colour setting, and the count changes only
                                    // when the result is positive: 10 colour pages less 4 gives 6,
                                    // while 10 less 12 leaves 10.
                                    int newColourPages = colorPageCount - coverPages;
                                    if (newColourPages > 0)
                                    {
                                        colorPageCount = newColourPages;
                                    }
                                }
                                else
                                {
                                    int newMonoPages = monoPageCount - coverPages;
                                    if (newMonoPages > 0)
                                    {
                                        monoPageCount = newMonoPages;
                                    }
                                }
                            }

                            // The back cover pages come off the counts in the same way, after the
                            // front cover's adjustment.
                            if (backCoverPages > 0)
                            {
                                if (bcIsColour)
                                {
                                    int newColourPages = colorPageCount - backCoverPages;
                                    if (newColourPages > 0)
                                    {
                                        colorPageCount = newColourPages;
                                    }
                                }
                                else
                                {
                                    int newMonoPages = monoPageCount - backCoverPages;
                                    if (newMonoPages > 0)
                                    {
                                        monoPageCount = newMonoPages;
                                    }
                                }
                            }

                            // The body image is priced per analysed page; 6 colour pages at 0.10
                            // and 14 mono pages at 0.02 give 0.60 + 0.28 = 0.88.
                            fullColourCost = fullColourPrice * colorPageCount;
                            monoCost = monoPrice * monoPageCount;
                            totalBodyImageCost = fullColourCost + monoCost;
                        }
                        else
                        {
                            // Each body sheet is charged at the single rate; numSheets is already
                            // whole after Math.Ceiling, so the conversion does not round it.
                            totalBodyImageCost = bodyImageCost * Convert.ToInt32(numSheets);
                        }
                    }
                    else
                    {
                        // Single-sided rates, chosen in the same way as the double-sided ones
                        // above.
                        bodyImageCost = bodyIsColour ? pricingMedium.ColourSingleSided : pricingMedium.MonoSingleSided;
                        fullColourPrice = pricingMedium.ColourSingleSided;
                        monoPrice = pricingMedium.MonoSingleSided;

                        // Same per-page split as the double-sided branch, using the single-sided
                        // rates.
                        if (bodyIsColour && documentIsColour && impositionsPerSheet == 1)
                        {
                            if (coverPages > 0)
                            {
                                if (fcIsColour)
                                {
                                    int newColourPages = colorPageCount - coverPages;
                                    if (newColourPages > 0)
                                    {
                                        colorPageCount = newColourPages;
                                    }
                                }
                                else
                                {
                                    int newMonoPages = monoPageCount - coverPages;
                                    if (newMonoPages > 0)
                                    {
                                        monoPageCount = newMonoPages;
                                    }
                                }
                            }

                            if (backCoverPages > 0)
                            {
                                if (bcIsColour)
                                {
                                    int newColourPages = colorPageCount - backCoverPages;
                                    if (newColourPages > 0)
                                    {
                                        colorPageCount = newColourPages;
                                    }
                                }
                                else
                                {
                                    int newMonoPages = monoPageCount - backCoverPages;
                                    if (newMonoPages > 0)
                                    {
                                        monoPageCount = newMonoPages;
                                    }
                                }
                            }

                            fullColourCost = fullColourPrice * colorPageCount;
                            monoCost = monoPrice * monoPageCount;
                            totalBodyImageCost = fullColourCost + monoCost;
                        }
                        else
                        {
                            totalBodyImageCost = bodyImageCost * Convert.ToInt32(numSheets);
                        }
                    }

                    // The breakdown stores the per-unit image rate here, not totalBodyImageCost;
                    // the total goes into DocumentBodyTotalCost below.
                    pricingPart.DocumentBodyPrintingCost = Convert.ToDouble(bodyImageCost);

                    pricingPart.DocumentBodyColourCost = Convert.ToDouble(fullColourCost);
                    pricingPart.DocumentBodyMonoCost = Convert.ToDouble(monoCost);

                    // Media is charged per physical sheet per copy, so two-sided printing halves
                    // it relative to numSheets.
                    totalCostBodyMedia = Convert.ToDecimal(pricingMedium.MediaCost) * Convert.ToInt32(calculatedSheetsPerCopy);

                    // Stores the unit media rate; the multiplied total appears only in
                    // DocumentBodyTotalCost and the final sum.
                    pricingPart.DocumentBodyMediaCost = Convert.ToDouble(pricingMedium.MediaCost);

                    // With global pricing, option lookups from here on use an empty portal id. The
                    // cover and media lookups above received the global flag directly, and the
                    // additional fields still use portalId.
                    if(global)
                    {
                        buyerPortalId = Guid.Empty;
                    }

                    decimal bindingCostValue = 0;
                    if (!string.IsNullOrEmpty(bindingId))
                    {
                        // The ControlId must be GUID text, because the Guid constructor throws on
                        // anything else.
                        var id = new Guid(bindingId);
                        bindingCostValue = PricingHelper.GetOptionPriceById(dbContext, "Binding", id, buyerPortalId);
                    }
                    else
                    {
                        bindingCostValue = PricingHelper.GetOptionPrice(dbContext, "Binding", bindingType, buyerPortalId);
                    }
                    pricingPart.BindingCost = Convert.ToDouble(bindingCostValue);

                    // Lamination is charged at the medium's rate per physical sheet per copy, only
                    // when the body attribute equals "true" in any case.
                    if (laminatedString.ToLower() == "true")
                    {
                        laminatedCost = pricingMedium.LaminatingCost * Convert.ToInt32(calculatedSheetsPerCopy);
                    }
                    pricingPart.DocumentBodyLaminatingCost = Convert.ToDouble(laminatedCost);

                    //Stapling
                    decimal staplingCostValue = Zalrivex.Skyline.DatabaseLayer.Helpers.PricingHelper.GetOptionPrice(dbContext, "Stapling", stapling, buyerPortalId);
                    pricingPart.StaplingCost = Convert.ToDouble(staplingCostValue);

                    // Hole punching, folding and scaling use the same lookup as stapling, by
                    // category name and the value read from the JDF, and each is stored in its own
                    // breakdown field.
                    decimal holesCostValue = Zalrivex.Skyline.DatabaseLayer.Helpers.PricingHelper.GetOptionPrice(dbContext, "HolePunch", holePunching, buyerPortalId);
                    pricingPart.HolesCost = Convert.ToDouble(holesCostValue);

                    decimal foldingCostValue = Zalrivex.Skyline.DatabaseLayer.Helpers.PricingHelper.GetOptionPrice(dbContext, "Folding", folding, buyerPortalId);
                    pricingPart.FoldingCost = Convert.ToDouble(foldingCostValue);

                    decimal scalingCostValue = Zalrivex.Skyline.DatabaseLayer.Helpers.PricingHelper.GetOptionPrice(dbContext, "Scaling", scaling, buyerPortalId);
                    pricingPart.ScalingCost = Convert.ToDouble(scalingCostValue);

                    decimal customOptionPrice1 = 0;
                    decimal customOptionPrice2 = 0;
                    decimal customOptionPrice3 = 0;
                    decimal customOptionPrice4 = 0;
                    decimal customOptionPrice5 = 0;
                    decimal customOptionPrice6 = 0;


                    // The six custom options are priced through banded lookups keyed by the copy
                    // count, using the values gathered at the start and the portal id chosen
                    // above.
                    using (var context = new SkylineEntities())
                    {

                        customOptionPrice1 = PricingHelper.GetBandedPrice(context, "CustomDocumentOptions1", customOption1, numCopies, buyerPortalId);
                        pricingPart.CustomDocumentOptions1Cost = Convert.ToDouble(customOptionPrice1);


                        customOptionPrice2 = PricingHelper.GetBandedPrice(context, "CustomDocumentOptions2", customOption2, numCopies, buyerPortalId);
                        pricingPart.CustomDocumentOptions2Cost = Convert.ToDouble(customOptionPrice2);


                        customOptionPrice3 = PricingHelper.GetBandedPrice(context, "CustomDocumentOptions3", customOption3, numCopies, buyerPortalId);
                        pricingPart.CustomDocumentOptions3Cost = Convert.ToDouble(customOptionPrice3);


                        customOptionPrice4 = PricingHelper.GetBandedPrice(context, "CustomDocumentOptions4", customOption4, numCopies, buyerPortalId);
                        pricingPart.CustomDocumentOptions4Cost = Convert.ToDouble(customOptionPrice4);


                        customOptionPrice5 = PricingHelper.GetBandedPrice(context, "CustomDocumentOptions5", customOption5, numCopies, buyerPortalId);
                        pricingPart.CustomDocumentOptions5Cost = Convert.ToDouble(customOptionPrice5);


                        customOptionPrice6 = PricingHelper.GetBandedPrice(context, "CustomDocumentOptions6", customOption6, numCopies, buyerPortalId);
                        pricingPart.CustomDocumentOptions6Cost = Convert.ToDouble(customOptionPrice6);
                    }


                    // Additional field pricing runs only when this portal setting is non-empty and
                    // equals "true" in any case.
                    var additionalFieldConfig = false;
                    var additionalFieldsPricing = ConfigHelper.GetConfigString("AdditionalFields.Pricing", portalId, dbContext);
                    Logging.DebugLog("additionalFieldsPricing = " + additionalFieldsPricing);
                    if (!string.IsNullOrEmpty(additionalFieldsPricing) && additionalFieldsPricing.ToLower() == "true")
                    {
                        additionalFieldConfig = true;
                    }

                    if (additionalFieldConfig)
                    {
                        // calculatedSheetsPerCopy, not numSheets, reaches the additional fields as
                        // their sheet count. This call can also update and delete the basket's
                        // stored field rows.
                        additionalFieldPrices = GetAdditionalFieldsPrices(basketItemId, portalId, numPages, calculatedSheetsPerCopy);
                        Logging.DebugLog("PricingManager", "GetSimplePrice", "additionalFieldPrices = " + additionalFieldPrices);
                    }
                    Logging.DebugLog("PricingManager", "GetSimplePrice", "Prices:");
                    Logging.DebugLog("fcMediaCost = " + fcMedia);
                    Logging.DebugLog("bcMediaCost = " + bcMedia);
                    Logging.DebugLog("bodyImageCost = " + totalBodyImageCost);
                    Logging.DebugLog("bindingCost = " + bindingCostValue);
                    Logging.DebugLog("bodyMediaCost = " + totalCostBodyMedia);
                    Logging.DebugLog("stapleCost = " + staplingCostValue);
                    Logging.DebugLog("holesCost = " + holesCostValue);
                    Logging.DebugLog("foldingCost = " + foldingCostValue);
                    Logging.DebugLog("scalingCost = " + scalingCostValue);
                    Logging.DebugLog("laminatedCost = " + laminatedCost);

                    Logging.DebugLog("customOption1Price = " + customOptionPrice1);
                    Logging.DebugLog("customOption2Price = " + customOptionPrice2);
                    Logging.DebugLog("customOption3Price = " + customOptionPrice3);
                    Logging.DebugLog("customOption4Price = " + customOptionPrice4);
                    Logging.DebugLog("customOption5Price = " + customOptionPrice5);
                    Logging.DebugLog("customOption6Price = " + customOptionPrice6);
                    Logging.DebugLog("additionalFieldPrices = " + additionalFieldPrices);

                    // finalPrice is the per-copy sum of every component, because tax and copies
                    // are applied only below.
                    decimal finalPrice = fcMedia + bcMedia + totalBodyImageCost + bindingCostValue + totalCostBodyMedia + staplingCostValue + holesCostValue + foldingCostValue + scalingCostValue + laminatedCost + customOptionPrice1 + customOptionPrice2 + customOptionPrice3 + customOptionPrice4 + customOptionPrice5 + customOptionPrice6 + additionalFieldPrices;

                    Logging.DebugLog("=====================");
                    Logging.DebugLog("finalPrice = " + finalPrice);

                    // The body total combines image and media costs; laminating stays in its own
                    // field.
                    pricingPart.DocumentBodyTotalCost = Convert.ToDouble(totalBodyImageCost + totalCostBodyMedia);
                    pricingPart.FinalPriceEach = Convert.ToDouble(finalPrice);
                    // Markup is a flat amount added once after multiplying by copies, not a
                    // percentage.
                    decimal markUp = Convert.ToDecimal(product.Markup);

                    Logging.DebugLog("markUp = " + markUp);


                    pricingPart.ProductMarkup = Convert.ToDouble(markUp);
                    
                    decimal tax = Convert.ToDecimal(product.TaxRate);

                    Logging.DebugLog("tax = " + tax);

                    pricingPart.ProductTaxRate = Convert.ToDouble(tax);

                    // With finalPrice 3.50, tax 20, 100 copies and markup 10 this gives (3.50 +
                    // 0.70) * 100 + 10 = 430. It uses decimal arithmetic, unlike the double
                    // arithmetic of the fixed-price path.
                    decimal price = ((finalPrice + (tax / 100 * finalPrice)) * numCopies) + markUp;

                    pricingPart.TotalCost = Convert.ToDouble(price);

                    Logging.DebugLog("price = ((finalPrice + (tax / 100 * finalPrice)) * numCopies) + markUp");
                    Logging.DebugLog(price + " = ((" + finalPrice + " + (" + tax + " / 100 *" + finalPrice + ")) * " + numCopies + ") + " + markUp);

                    return pricingPart;
                }
                else
                {


                    // Products flagged neither fixed nor calculated return an empty PricingPart
                    // with no costs set.
                    return pricingPart;
                }
            }

            // Reached only when the product lookup returned null.
            return pricingPart;
        }

        #region PriceAdditionFields

        /// <summary>
        /// Sums the prices of the additional fields stored for a basket item. As a side effect it
        /// writes each field's cost back to its row and deletes fields whose product assignment no
        /// longer exists, all persisted by one SaveChanges call.
        /// </summary>
        private static decimal GetAdditionalFieldsPrices(Guid basketItemId, Guid portalId, int numPages, double numSheets)
        {
            Logging.DebugLog("PricingManager", "GetAdditionalFieldsPrices", "basketItemId = " + basketItemId + " portalId = " + portalId + " numPages = " + numPages + " numShhets = " + numSheets);


            decimal additionalFieldPrices = 0;
            // Pricing without a basket item has no additional fields, so zero is returned before
            // any database access.
            if(basketItemId == Guid.Empty)
            {
                Logging.DebugLog("itemId == Guid.Empty additionalFieldPrices = 0");
                return additionalFieldPrices;
            }

            using(var context = new SkylineEntities())
            {
                // Rows are matched by comparing their BasketId to the basket item id; ToList
                // materialises them, so rows can be removed from the context inside the loop.
                var basketItemAdditionalFields = context.BasketItemAdditionalFields.Where(dafs => dafs.BasketId == basketItemId).ToList();
                if(basketItemAdditionalFields.Any())
                {
                    Logging.DebugLog("basketItemAdditionalFields count = " + basketItemAdditionalFields.Count());
                    foreach(var assignedFields in basketItemAdditionalFields)
                    {
                        var additionalFieldId = assignedFields.AdditionalFieldId;
                        // The basket item's product id is looked up so the next query can test
                        // whether the field is still assigned to that product.
                        var productId = context.BasketItems.Where(bi => bi.ItemId == basketItemId).Select(bi => bi.ProductId).FirstOrDefault();

                        Logging.DebugLog("Checking if addtional field ID '" + (additionalFieldId) + "' is still assigned to the product ID '" + productId + "'");

                        // A field counts as current only when an assignment row links this exact
                        // product and field.
                        var additionalFieldAssignment = context.AdditionalFieldAssignments.Where(ada => ada.ProductId == productId && ada.AdditionalFieldId == additionalFieldId).FirstOrDefault();
                        if(additionalFieldAssignment == null)
                        {
                            Logging.DebugLog("The addtional field is no longer assinged to this product! Deleting it from the Basket Item Additional Fields");

                            var df = assignedFields;
                            if (df != null)
                            {
                                // Remove only marks the row; the delete happens at SaveChanges,
                                // and the field adds nothing to the total.
                                context.BasketItemAdditionalFields.Remove(df);
                            }

                            continue;
                        }

                        string additionalFieldValue = assignedFields.AdditionalFieldValue;

                        // Each remaining field is priced from its stored value, using the page
                        // count and sheets per copy passed in by GetSimplePrice.
                        decimal additionalFieldPrice = GetAdditonalFieldPrice(portalId, additionalFieldId, additionalFieldValue, context, numPages, numSheets);

                        // The computed price is written back onto the row, so the basket keeps
                        // each field's cost.
                        assignedFields.AdditionalFieldCost = (double)additionalFieldPrice;

                        additionalFieldPrices = additionalFieldPrices + additionalFieldPrice;
                    }
                    // One save persists both the deletions and the updated costs, and it runs only
                    // when rows were found.
                    context.SaveChanges();
                }
                else
                {
                    Logging.DebugLog("No basketItemAdditionalFields");
                }
            }

            return additionalFieldPrices;
        }
        #endregion
    }
}
