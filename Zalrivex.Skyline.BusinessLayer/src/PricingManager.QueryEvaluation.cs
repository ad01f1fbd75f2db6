/*
 * Prices print jobs described by JDF XML and turns pricing-formula XML into text expressions. The
 * cost methods reset the class's static cost fields with ClearPricePartsCosts. They then fill them
 * from a JDF and a table of price parts with SetStaticDocumentValues, parse those string fields
 * and feed them to TotalPartCost, TotalPrintingCharge, TotalDeliveryCost and MainFormula. Those
 * results depend on that reset-then-fill order, because the fields are shared by every call in the
 * class. CalculateOrderDeliveryCostV2 instead reads delivery options straight from the JDF and
 * looks up option prices. GetFirstQuery walks formula XML through ProcessPricingNode, which
 * recurses through ReturnIfValue and ReturnBracketsValue, and GetQueryFromArrayList joins the
 * fragments into if/else if/return text; part nodes read the same static fields through
 * GetStoredPart.
 */
using Ghostscript.NET;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Entity;
using System.Globalization;
using System.Linq;
using System.Xml;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.DatabaseLayer.Helpers;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.Library.PricingEnums;
using Zalrivex.Skyline.EntityLayer;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.Objects;

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class PricingManager
    {
        /// <summary>
        /// Builds a list of "label value" strings showing the computed totals and the raw per-part
        /// inputs for one JDF. Unlike CalculateBasketItemPrice, it loads the price parts itself
        /// with GetAllPricingFormulas for the portal instead of taking a table from the caller.
        /// </summary>
        public static List<string> GetTableOfTestValues2(string jdf, Guid? portalId)
        {
            var list = new List<string>();
            // Resets the shared static cost fields before SetStaticDocumentValues fills them again
            // from this JDF, so every value read below belongs to this call.
            ClearPricePartsCosts();
            var partList = GetAllPricingFormulas(portalId);
            SetStaticDocumentValues(jdf, partList);

            var config = new Xpath();

            // Each field read here must hold a parseable number once SetStaticDocumentValues has
            // run; an empty or non-numeric field makes int.Parse or double.Parse throw
            // FormatException. The total is formatted with the en-GB number format, so it always
            // uses a dot as the decimal separator.
            var bcost = TotalPartCost(int.Parse(backcoverclicks), double.Parse(backcoverprintingcost, cultureFormat), double.Parse(backcovermediacost, cultureFormat), int.Parse(backcoversheets), double.Parse(backcoverlaminatingcost, cultureFormat),
                double.Parse(additionalbackcovercost, cultureFormat), double.Parse(backcoverlabourcost, cultureFormat)).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            var fcost = TotalPartCost(int.Parse(frontcoverclicks), double.Parse(frontcoverprintingcost, cultureFormat), double.Parse(frontcovermediacost, cultureFormat), int.Parse(frontcoversheets), double.Parse(frontcoverlaminatingcost, cultureFormat),
                double.Parse(additionalfrontcovercost, cultureFormat), double.Parse(frontcoverlabourcost, cultureFormat)).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            var dcost =
              TotalPartCost(int.Parse(documentbodyclicks), double.Parse(documentbodyprintingcost, cultureFormat), double.Parse(documentbodymediacost, cultureFormat), int.Parse(documentbodysheets), double.Parse(documentbodylaminatingcost, cultureFormat),
                 double.Parse(additionaldocumentbodycost, cultureFormat), double.Parse(documentbodylabourcost, cultureFormat)).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            // dcost, fcost and bcost are parsed back here with cultureFormat, so that format must
            // read the en-GB text the same way for the totals to keep their value. The quantity
            // comes from the JDF: "jdfdocumentquantity" loses its "jdf" and becomes the Xpath
            // property "documentquantity".
            var pcost =
                TotalPrintingCharge(double.Parse(productprice, cultureFormat), int.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, config)), double.Parse(dcost, cultureFormat), double.Parse(fcost, cultureFormat), double.Parse(bcost, cultureFormat), double.Parse(bindingcost, cultureFormat),
                   double.Parse(additionalproductcost, cultureFormat), double.Parse(additionalfulldocumentcost, cultureFormat), double.Parse(scalingcost, cultureFormat), double.Parse(productmarkup, cultureFormat)).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            // Delivery is totalled from the priority cost, the delivery cost and the delivery tax
            // fields, with no link to the print totals above.
            var delcost =
             TotalDeliveryCost(double.Parse(prioritycost, cultureFormat),double.Parse(deliverycost, cultureFormat),double.Parse(deliverytax, cultureFormat)).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);


            // Each entry is the enum member's name, a space, then the value, in a fixed order; the
            // sheet and click counts are listed as the stored strings and the totals as the en-GB
            // strings computed above.
            list.Add(StaticPriceItem.documentbodysheets + " " + documentbodysheets);
            list.Add(StaticPriceItem.totaldocumentbodysheets + " " + dcost);
            list.Add(StaticPriceItem.frontcoversheets + " " + frontcoversheets);
            list.Add(StaticPriceItem.totalfrontcovercost + " " + fcost);
            list.Add(StaticPriceItem.totalproductprice + " " + pcost);
            list.Add(StaticPriceItem.backcoversheets + " " + backcoversheets);
            list.Add(StaticPriceItem.totalbackcoversheets + " " + bcost);
            list.Add(StaticPriceItem.totaldeliverycost + " " + delcost);
            list.Add(StaticPriceItem.backcoverclicks + " " + backcoverclicks);
            list.Add(StaticPriceItem.frontcoverclicks + " " + frontcoverclicks);
            list.Add(StaticPriceItem.documentbodyclicks + " " + documentbodyclicks);


            // From here on the list shows the raw input fields as loaded, not the combined totals.
            list.Add(MainPriceItem.TotalBodyPrice + " " + documentbodyprintingcost);
            list.Add(MainPriceItem.TotalFrontCoverPrice + " " + frontcoverprintingcost);
            list.Add(MainPriceItem.TotalBackCoverPrice + " " + backcoverprintingcost);

            list.Add(StaticPriceItem.documentbodynoneprintedsheets + " " + documentbodynoneprintedsheets);
            list.Add(StaticPriceItem.frontcovernoneprintedsheets + " " + frontcovernoneprintedsheets);
            list.Add(StaticPriceItem.backcovernoneprintedsheets + " " + backcovernoneprintedsheets);

            list.Add(MainPriceItem.BodyMediaPrice + " " + documentbodymediacost);
            list.Add(MainPriceItem.ProductMediaCharge + " " + frontcovermediacost);
            list.Add(MainPriceItem.BackCoverTotal + " " + backcovermediacost);

            list.Add(MainPriceItem.ProductTaxRate + " " + producttaxrate);

            list.Add(MainPriceItem.FrontCoverTotalLaminating + " " + frontcoverlaminatingcost);
            list.Add(MainPriceItem.BackCoverTotalLaminating + " " + backcoverlaminatingcost);
            list.Add(MainPriceItem.BodyPriceLaminating + " " + documentbodylaminatingcost);

            list.Add(MainPriceItem.AdditionalFrontCover + " " + additionalfrontcovercost);
            list.Add(MainPriceItem.AdditionalBackCover + " " + additionalbackcovercost);
            list.Add(MainPriceItem.AdditionalDocumentBody + "|" + additionaldocumentbodycost);

            list.Add(MainPriceItem.FrontCoverLabourPrice + " " + frontcoverlabourcost);
            list.Add(MainPriceItem.BackCoverLabourPrice + " " + backcoverlabourcost);
            list.Add(MainPriceItem.BodyPriceLabour + " " + documentbodylabourcost);

            list.Add(MainPriceItem.AdditionalCharge + " " + additionalproductcost);

            list.Add(MainPriceItem.BindingCharge + " " + bindingcost);
            
            list.Add(MainPriceItem.AdditionalFullDocument + " " + additionalfulldocumentcost);

            list.Add(MainPriceItem.TotalScaling + " " + scalingcost);

            list.Add(MainPriceItem.ProductMarkup + " " + productmarkup);
            list.Add(MainPriceItem.DeliveryCost + " " + deliverycost);
            list.Add(MainPriceItem.PriorityCost + " " + prioritycost);

            list.Add(MainPriceItem.DeliveryTaxRate + " " + deliverytax);
            return list;
        }

        /// <summary>
        /// Sums the tax-inclusive price of every item in the basket, pricing each from its own JDF
        /// against the caller's price-parts table, and rounds the sum.
        /// </summary>
        public static decimal ReturnStaticTotalBasketPrice(Guid basketId, Guid? portalId, Hashtable pricePartsHashTable, SkylineDbContext dbContext, out bool priceError)
        {
            ClearPricePartsCosts();
            decimal oReturn = default(decimal);
            var items = BasketManager.GetBasketItems(basketId, dbContext);
            // Set before the loop so that an empty basket returns 0 with priceError false.
            priceError = false;
            foreach (BasketItem i in items)
            {
                // CalculateBasketItemPrice clears and reloads the static fields on each call, so
                // no item's values carry into the next item's price.
                oReturn += CalculateBasketItemPrice(i.Jdf, portalId,pricePartsHashTable, out priceError);
            }
            // Math.Round on a decimal rounds half to even at four places, e.g. 12.34567 becomes
            // 12.3457 and 12.34565 becomes 12.3456.
            oReturn = Math.Round(oReturn, 4);
            return oReturn;
        }
        /// <summary>
        /// Prices one item by loading the static fields from its JDF and the given price parts. It
        /// combines the cover and body part costs into a product price and applies the tax rate
        /// through MainFormula. It then reports the shared pricingError flag.
        /// </summary>
        public static decimal CalculateBasketItemPrice(string jdf, Guid? portalId, Hashtable priceParts, out bool priceError)
        {
            ClearPricePartsCosts();
            SetStaticDocumentValues(jdf, priceParts);
            var config = new Xpath();
            // Here the part costs stay as doubles and go straight into TotalPrintingCharge,
            // without the en-GB string round trip used in GetTableOfTestValues2.
            var costFc =
                TotalPartCost(int.Parse(frontcoverclicks), double.Parse(frontcoverprintingcost, cultureFormat), double.Parse(frontcovermediacost, cultureFormat), int.Parse(frontcoversheets), double.Parse(frontcoverlaminatingcost, cultureFormat),
                    double.Parse(additionalfrontcovercost, cultureFormat), double.Parse(frontcoverlabourcost, cultureFormat));
            var costBc =
                TotalPartCost(int.Parse(backcoverclicks), double.Parse(backcoverprintingcost, cultureFormat), double.Parse(backcovermediacost, cultureFormat), int.Parse(backcoversheets), double.Parse(backcoverlaminatingcost, cultureFormat),
                    double.Parse(additionalbackcovercost, cultureFormat), double.Parse(backcoverlabourcost, cultureFormat));
            var costDc =
                TotalPartCost(int.Parse(documentbodyclicks), double.Parse(documentbodyprintingcost, cultureFormat), double.Parse(documentbodymediacost, cultureFormat), int.Parse(documentbodysheets), double.Parse(documentbodylaminatingcost, cultureFormat),
                    double.Parse(additionaldocumentbodycost, cultureFormat), double.Parse(documentbodylabourcost, cultureFormat));

            var totalProductPrice =
                TotalPrintingCharge(double.Parse(productprice, cultureFormat), int.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, config)), costDc, costFc, costBc, double.Parse(bindingcost, cultureFormat),
                    double.Parse(additionalproductcost, cultureFormat), double.Parse(additionalfulldocumentcost, cultureFormat), double.Parse(scalingcost, cultureFormat),
                    double.Parse(productmarkup, cultureFormat));
            decimal oReturn = default(decimal);
            // MainFormula's result is turned into text and parsed with decimal.TryParse; if that
            // text does not parse, oReturn stays 0 and the method returns 0 instead of throwing.
            decimal.TryParse(MainFormula(totalProductPrice, double.Parse(producttaxrate, cultureFormat)).ToString(), out oReturn);
            // Copies the shared pricingError flag as it stands once this item has been priced.
            priceError = pricingError;
            return oReturn;
        }

        /// <summary>
        /// Charges delivery once per basket, using the static fields loaded from a single basket
        /// item's JDF, and returns 0 when the basket has no items.
        /// </summary>
        public static decimal CalculateOrderDeliveryCost(Guid basketId, Guid? portalId, Hashtable pricePartsHashTable, SkylineDbContext dbContext)
        {
            decimal oReturn = default(decimal);
            var items = BasketManager.GetBasketItems(basketId, dbContext).Any();
            if (items)
            {
                ClearPricePartsCosts();

                // FirstOrDefault has no ordering, so the JDF used is whichever row the query
                // yields first; every delivery value below comes from that one item.
                var jdf = dbContext.BasketItems.Where(bi => bi.BasketId == basketId).Select(bi => bi.Jdf).FirstOrDefault();

                SetStaticDocumentValues(jdf, pricePartsHashTable);
                // TotalDeliveryCost's text is read with decimal.Parse, which throws on text it
                // cannot read, unlike the TryParse used for item prices.
                return decimal.Parse(TotalDeliveryCost(double.Parse(prioritycost, cultureFormat), double.Parse(deliverycost, cultureFormat), double.Parse(deliverytax, cultureFormat)).ToString());
            }
            return oReturn;
        }

        /// <summary>
        /// Works out delivery from the JDF's chosen options and per-portal option prices, without
        /// touching the static cost fields. The result is the priority price plus the
        /// delivery-method price.
        /// </summary>
        public static decimal CalculateOrderDeliveryCostV2(Guid basketId, Guid? portalId, SkylineDbContext context)
        {
            decimal oReturn = default(decimal);
            // A missing portal id is passed to the option lookup as Guid.Empty.
            Guid portalID = portalId == null ? Guid.Empty : portalId.GetValueOrDefault();
            var items = BasketManager.GetBasketItems(basketId, context).Any();
            if (items)
            {
                var jdf = context.BasketItems.Where(bi => bi.BasketId == basketId).Select(bi => bi.Jdf).FirstOrDefault();

                XmlDocument oJdfXmlDoc = new XmlDocument();
                // LoadXml throws XmlException if the stored JDF is not well-formed XML.
                oJdfXmlDoc.LoadXml(jdf);

                // Both choices are read from the Preferred attributes under the DeliveryIntent
                // whose ID is "id_2"; the service level gives the priority and Method gives the
                // delivery method.
                string priorityValue = GetNodeAttribute(oJdfXmlDoc, "//DeliveryIntent[@ID='id_2']/DropIntent/ServiceLevel/@Preferred");
                string deliveryMethod = GetNodeAttribute(oJdfXmlDoc, "//DeliveryIntent[@ID='id_2']/Method/@Preferred");



                // Each choice is priced within its option group, "Priority" or "DeliveryMethod",
                // for this portal.
                decimal priorityCost = PricingHelper.GetOptionPrice(context, "Priority", priorityValue, portalID);
                decimal deliveryMethodCost = PricingHelper.GetOptionPrice(context, "DeliveryMethod", deliveryMethod, portalID);

                // The two prices are simply added, e.g. a priority price of 5.00 and a method
                // price of 7.50 give 12.50.
                oReturn += priorityCost + deliveryMethodCost;
            }
            return oReturn;
        }

        /// <summary>
        /// Renders a pricing-formula XML document as one line of query text. Each top-level node
        /// goes through ProcessPricingNode, and the resulting fragments are joined with spaces.
        /// </summary>
        public static string GetFirstQuery(XmlDocument xml, string jdf, Guid? portalId, Hashtable pricePartsHashTable)
        {
            var config = new Xpath();
            var arrayList = new ArrayList();
            // Enumerating an XmlDocument yields its top-level child nodes.
            foreach (XmlNode node in xml)
            {
                // A node named "price", in any case, is a wrapper: only its direct children are
                // rendered, each as a separate fragment.
                if (node.Name.ToLower() == "price")
                {
                    foreach (XmlNode item in node.ChildNodes)
                    {
                        var s = ProcessPricingNode(item, jdf, config, portalId, pricePartsHashTable);
                        arrayList.Add(s);
                    }
                }
                else
                {
                    var s = ProcessPricingNode(node, jdf, config, portalId, pricePartsHashTable);
                    arrayList.Add(s);
                }
            }
            return GetQueryFromArrayList(arrayList);
        }

        /// <summary>
        /// Turns one formula node into a query-text fragment, matching node names without regard to
        /// case. The name keeps its original case where it is written into the text. Operator and
        /// if nodes recurse into their children; a node with any other name yields an empty string.
        /// </summary>
        private static string ProcessPricingNode(XmlNode node, string jdf, Xpath xpath, Guid? portalId, Hashtable pricePartsHashTable)
        {
            var arrayList = new ArrayList();

            // For example, an if node whose children render as "x > 1", "then" and "return 5"
            // becomes "if", that text and a closing "end if" line, joined by spaces.
            if (node.Name.ToLower() == "if") // If
            {
                arrayList.Add(node.Name);
                string ifValue = ReturnIfValue(node, xpath, jdf, portalId, pricePartsHashTable);
                arrayList.Add(ifValue);
                arrayList.Add(Environment.NewLine + "end if" + Environment.NewLine);
            }
            else if (node.Name.ToLower() == "elseif" || node.Name.ToLower() == "else")
            {
                // "else" gets a line break on both sides so its body starts on a new line;
                // "elseif" only gets one before, so its condition follows on the same line.
                // GetQueryFromArrayList later rewrites "elseif" as "else if".
                if (node.Name.ToLower() == "else")
                {
                    arrayList.Add(Environment.NewLine + node.Name + Environment.NewLine);
                }
                else
                {
                    arrayList.Add(Environment.NewLine + node.Name);
                }
            }
            else if (node.Name.ToLower() == "operator")
            {
                // An operator whose type is "(" is a group: its children are rendered recursively
                // between "(" and ")". Any other type text is written out as it stands. A node
                // without a type attribute throws NullReferenceException.
                if (node.Attributes["type"].Value == "(")
                {
                    arrayList.Add("(");
                    var v = ReturnBracketsValue(node.ChildNodes, xpath, jdf, portalId, pricePartsHashTable);
                    arrayList.Add(v);
                    arrayList.Add(")");
                }
                else
                {
                    var v = node.Attributes["type"].Value;
                    arrayList.Add(v);
                }
            }
            else if (node.Name.ToLower() == "and" || node.Name.ToLower() == "or" || node.Name.ToLower() == "return")
            {
                // "return" starts a new line; "and" and "or" stay inline between their operands.
                if (node.Name.ToLower() == "return")
                {
                    arrayList.Add(Environment.NewLine + node.Name);
                }
                else
                {
                    arrayList.Add(node.Name);
                }
            }
            else if (node.Name.ToLower() == "then")
            {
                // "then" ends the condition line so the branch body starts on the next line.
                arrayList.Add(node.Name + Environment.NewLine);
            }
            else if (node.Name.ToLower() == "jdf")
            {
                var name = node.Attributes["name"].Value;
                var value = GetJdfValue(node, jdf, xpath);
                string number = string.Empty;

                // Values whose name contains "numup" are always quoted as strings, even when they
                // look numeric.
                if (name.ToLower().Contains("numup"))
                {
                    number = "\"" + value + "\"";
                }
                else
                {
                    // First tries the value as a decimal under cultureFormat and rewrites it in
                    // en-GB form; a failure is swallowed and leaves number empty.
                    try
                    {
                        var decValue = decimal.Parse(value, cultureFormat);
                        number =
                            decValue.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
                    }
                    catch (Exception ex)
                    {

                    }
                    // A bool parse runs next and, when it succeeds, replaces any decimal result.
                    // JDF values arrive lowercased, so "true" becomes "True".
                    try
                    {
                        number = bool.Parse(value).ToString();
                    }
                    catch (Exception ex)
                    {

                    }
                    // Values that are neither numbers nor booleans become quoted strings, e.g.
                    // "a4" is written as "\"a4\"".
                    if (number == string.Empty)
                    {
                        number = "\"" + value + "\"";
                    }
                }
                arrayList.Add(number);
            }
            else if (node.Name.ToLower() == "control")
            {
                // A null result, from a control type ReturnControlValue does not handle, adds
                // nothing, so the fragment is empty.
                var controlReturn = ReturnControlValue(node);
                if (controlReturn is string)
                {
                    var returnValue = controlReturn.ToString();
                    arrayList.Add("\"" + returnValue + "\"");
                }
                else if (controlReturn is decimal)
                {
                    var returnValue = (decimal)controlReturn;
                    arrayList.Add(returnValue.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat));
                }
            }
            else if (node.Name.ToLower() == "part")
            {
                // Part values are inserted as stored, without quotes.
                string partValue = GetPartValue(node, jdf, xpath, portalId, pricePartsHashTable);
                arrayList.Add(partValue);
            }
            else if (node.Name.ToLower() == "numberconstant")
            {
                // The constant is parsed with cultureFormat and printed in en-GB form, and the
                // decimal keeps its scale, so a value read as 2.50 is written "2.50".
                var value = decimal.Parse(node.Attributes["constantvalue"].Value.ToString(), cultureFormat).ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
                arrayList.Add(value);
            }
            else if (node.Name.ToLower() == "stringconstant")
            {
                // String constants are wrapped in double quotes exactly as given.
                var value = node.Attributes["constantvalue"].Value.ToString();
                arrayList.Add("\"" + value + "\"");
            }

            return GetQueryFromArrayList(arrayList);
        }

        /// <summary>
        /// Renders every node inside a bracket operator and joins them with spaces.
        /// </summary>
        private static string ReturnBracketsValue(XmlNodeList bracket, Xpath xpath, string jdf, Guid? portalId, Hashtable pricePartsHashTable)
        {
            var arrayList = new ArrayList();
            foreach (XmlNode item in bracket)
            {
                arrayList.Add(ProcessPricingNode(item, jdf, xpath, portalId, pricePartsHashTable));
            }

            return GetQueryFromArrayList(arrayList);
        }

        /// <summary>
        /// Renders the children of an if node, which supply its condition, "then" and branches;
        /// nested ifs recurse through ProcessPricingNode.
        /// </summary>
        private static string ReturnIfValue(XmlNode condition, Xpath xpath, string jdf, Guid? portalId, Hashtable pricePartsHashTable)
        {
            var arrayList = new ArrayList();

            // Anything that is not an if node with children yields an empty string.
            if (condition.Name.ToLower() == "if" && condition.HasChildNodes)
            {
                foreach (XmlNode node in condition.ChildNodes)
                {
                    arrayList.Add(ProcessPricingNode(node, jdf, xpath, portalId, pricePartsHashTable));
                }
            }

            return GetQueryFromArrayList(arrayList);
        }

        /// <summary>
        /// Returns the raw "value" attribute text for label and textbox controls, and the value of
        /// a numberbox control as a decimal (parsed in en-GB form). Other control types give null.
        /// </summary>
        private static object ReturnControlValue(XmlNode node)
        {
            object oReturn = null;
            // The control type is matched exactly and in lower case; a node lacking the
            // controltype or value attribute throws NullReferenceException.
            switch (node.Attributes["controltype"].Value)
            {
                case "label":
                    oReturn = node.Attributes["value"].Value;
                    break;
                case "textbox":
                    oReturn = node.Attributes["value"].Value;
                    break;
                case "numberbox":
                    oReturn = decimal.Parse(node.Attributes["value"].Value, cultureFormat);
                    break;
            }
            return oReturn;
        }

        /// <summary>
        /// Reads the JDF value named by the node's name attribute.
        /// </summary>
        private static string GetJdfValue(XmlNode node, string jdf, Xpath xpath)
        {
            var jdfName = node.Attributes["name"].Value;
            return GetJdfValueFromName(jdfName, jdf, xpath);
        }

        /// <summary>
        /// Maps a "jdf..." name to a property on the Xpath object and looks up that property's
        /// value in the JDF.
        /// </summary>
        private static string GetJdfValueFromName(string name, string jdf, Xpath xpath)
        {
            // Every "jdf" substring is removed from the lowercased name, and the rest is matched
            // case-insensitively to a public instance property; no match makes GetProperty return
            // null and this line throw. The JDF value is lowercased before it is returned.
            return
                  JdfHelper.GetJdfValue(
                      xpath.GetType().GetProperty(name.ToLower().Replace("jdf", string.Empty), System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).GetValue(xpath, null).ToString(), jdf).
                      ToLower();
        }

        /// <summary>
        /// Returns the stored value of the part named on the node, or throws when none is held.
        /// </summary>
        private static string GetPartValue(XmlNode node, string jdf, Xpath xpath, Guid? portalId, Hashtable priceParts)
        {
            var partGlobal = false;
            // The global attribute is optional; when present, bool.Parse accepts only "true" or
            // "false" in any case and throws FormatException otherwise.
            if (node.Attributes["global"] != null)
            {
                partGlobal = bool.Parse(node.Attributes["global"].Value);
            }
            var name = node.Attributes["name"].Value;
            var storedValue = GetStoredPart(name);
            // Global and non-global parts both return the stored value when it is non-empty; they
            // differ only in the exception message when it is empty or null.
            if (partGlobal)
            {
                if (string.IsNullOrEmpty(storedValue))
                {
                    throw new Exception("Global Part " + name + " is missing");
                }

                return storedValue;
            }
            if (!string.IsNullOrEmpty(storedValue))
            {
                return storedValue;
            }

            throw new Exception("There is not a stored value available for: " + name);
        }

        /// <summary>
        /// Looks up the named price part for the portal and returns the constantvalue attribute
        /// from its query XML, or an empty string when no price part is found.
        /// </summary>
        private static string GetConstantValue(string name, Guid? portalId)
        {
            var oReturn = string.Empty;
            var ppe = GetPricePart(name, portalId);
            if (ppe == null)
            {
                return string.Empty;
            }
            var xml = new XmlDocument();
            xml.LoadXml(ppe.PricePartQuery);
            // When the query XML has more than one top-level node, the last one's attribute wins;
            // a node without constantvalue throws NullReferenceException.
            foreach (XmlNode node in xml)
            {
                oReturn = node.Attributes["constantvalue"].Value;
            }
            return oReturn;
        }

        /// <summary>
        /// Joins fragments with single spaces and expands "elseif" to "else if". For example,
        /// ["if", "a = 1", "then"] becomes "if a = 1 then".
        /// </summary>
        private static string GetQueryFromArrayList(ArrayList arr)
        {
            var query = string.Empty;
            foreach (var item in arr)
            {
                // Leading null or empty items are skipped, because query stays empty until a
                // non-empty item arrives. After that, an empty or null item still adds a space,
                // since concatenating null adds nothing.
                if (query != string.Empty)
                {
                    query += " " + item;
                }
                else if (item == null)
                {
                    query = string.Empty;
                }
                else
                {
                    query = item.ToString();
                }
            }
            // The replacement covers the whole text, including any quoted value that contains
            // "elseif".
            return query.Replace("elseif", "else if");
        }

        /// <summary>
        /// Maps a part name, in any case, to the matching static cost field loaded by
        /// SetStaticDocumentValues. It returns string.Empty for an unknown name or an empty field.
        /// </summary>
        private static string GetStoredPart(string partname)
        {
            switch (partname.ToLower())
            {
                case "backcoverprintedsides":
                    // A null field passes this check and is returned as null; GetPartValue treats
                    // null the same as empty.
                    if (backcoverprintedsides != string.Empty)
                    {
                        return backcoverprintedsides;
                    }
                    break;
                case "frontcoverprintedsides":
                    if (frontcoverprintedsides != string.Empty)
                    {
                        return frontcoverprintedsides;
                    }
                    break;
                case "documentbodyprintedsides":
                    if (documentbodyprintedsides != string.Empty)
                    {
                        return documentbodyprintedsides;
                    }
                    break;
                case "backcovernoneprintedsheets":
                    if (backcovernoneprintedsheets != string.Empty)
                    {
                        return backcovernoneprintedsheets;
                    }
                    break;
                case "frontcovernoneprintedsheets":
                    if (frontcovernoneprintedsheets != string.Empty)
                    {
                        return frontcovernoneprintedsheets;
                    }
                    break;
                case "documentbodynoneprintedsheets":
                    if (documentbodynoneprintedsheets != string.Empty)
                    {
                        return documentbodynoneprintedsheets;
                    }
                    break;
                case "backcoverclicks":
                    if (backcoverclicks != string.Empty)
                    {
                        return backcoverclicks;
                    }
                    break;
                case "backcoverimages":
                    if (backcoverimages != string.Empty)
                    {
                        return backcoverimages;
                    }
                    break;
                case "backcoverpages":
                    if (backcoverpages != string.Empty)
                    {
                        return backcoverpages;
                    }
                    break;
                case "backcoversheets":
                    if (backcoversheets != string.Empty)
                    {
                        return backcoversheets;
                    }
                    break;
                case "documentbodyclicks":
                    if (documentbodyclicks != string.Empty)
                    {
                        return documentbodyclicks;
                    }
                    break;
                case "documentbodyimages":
                    if (documentbodyimages != string.Empty)
                    {
                        return documentbodyimages;
                    }
                    break;
                case "documentbodypages":
                    if (documentbodypages != string.Empty)
                    {
                        return documentbodypages;
                    }
                    break;
                case "documentbodysheets":
                    if (documentbodysheets != string.Empty)
                    {
                        return documentbodysheets;
                    }
                    break;
                case "frontcoverclicks":
                    if (frontcoverclicks != string.Empty)
                    {
                        return frontcoverclicks;
                    }
                    break;
                case "frontcoverimages":
                    if (frontcoverimages != string.Empty)
                    {
                        return frontcoverimages;
                    }
                    break;
                case "frontcoverpages":
                    if (frontcoverpages != string.Empty)
                    {
                        return frontcoverpages;
                    }
                    break;
                case "frontcoversheets":
                    if (frontcoversheets != string.Empty)
                    {
                        return frontcoversheets;
                    }
                    break;
                // The totals cases read the same static fields as the per-part inputs above and
                // return them in the same way.
                case "totalbackcoversheets":
                    if (totalbackcoversheets != string.Empty)
                    {
                        return totalbackcoversheets;
                    }
                    break;
                case "totaldocumentbodysheets":
                    if (totaldocumentbodysheets != string.Empty)
                    {
                        return totaldocumentbodysheets;
                    }
                    break;
                case "totalfrontcoversheets":
                    if (totalfrontcoversheets != string.Empty)
                    {
                        return totalfrontcoversheets;
                    }
                    break;
                case "totaldocumentsheets":
                    if (totaldocumentsheets != string.Empty)
                    {
                        return totaldocumentsheets;
                    }
                    break;
                case "totalbodycost":
                    if (totalbodycost != string.Empty)
                    {
                        return totalbodycost;
                    }
                    break;
                case "totalfrontcovercost":
                    if (totalfrontcovercost != string.Empty)
                    {
                        return totalfrontcovercost;
                    }
                    break;
                case "totalbackcovercost":
                    if (totalbackcovercost != string.Empty)
                    {
                        return totalbackcovercost;
                    }
                    break;
                case "bindingcost":
                    if (bindingcost != string.Empty)
                    {
                        return bindingcost;
                    }
                    break;
                case "productmarkup":
                    if (productmarkup != string.Empty)
                    {
                        return productmarkup;
                    }
                    break;
                case "frontcoverprintingcost":
                    if (frontcoverprintingcost != string.Empty)
                    {
                        return frontcoverprintingcost;
                    }
                    break;
                case "backcoverprintingcost":
                    if (backcoverprintingcost != string.Empty)
                    {
                        return backcoverprintingcost;
                    }
                    break;
                case "documentbodyprintingcost":
                    if (documentbodyprintingcost != string.Empty)
                    {
                        return documentbodyprintingcost;
                    }
                    break;
                case "backcoverlaminatingcost":
                    if (backcoverlaminatingcost != string.Empty)
                    {
                        return backcoverlaminatingcost;
                    }
                    break;
                case "documentbodylaminatingcost":
                    if (documentbodylaminatingcost != string.Empty)
                    {
                        return documentbodylaminatingcost;
                    }
                    break;
                case "frontcoverlaminatingcost":
                    if (frontcoverlaminatingcost != string.Empty)
                    {
                        return frontcoverlaminatingcost;
                    }
                    break;
                case "productprice":
                    if (productprice != string.Empty)
                    {
                        return productprice;
                    }
                    break;
                case "backcoverlabourcost":
                    if (backcoverlabourcost != string.Empty)
                    {
                        return backcoverlabourcost;
                    }
                    break;
                case "documentbodylabourcost":
                    if (documentbodylabourcost != string.Empty)
                    {
                        return documentbodylabourcost;
                    }
                    break;
                case "frontcoverlabourcost":
                    if (frontcoverlabourcost != string.Empty)
                    {
                        return frontcoverlabourcost;
                    }
                    break;
                case "backcovermediacost":
                    if (backcovermediacost != string.Empty)
                    {
                        return backcovermediacost;
                    }
                    break;
                case "frontcovermediacost":
                    if (frontcovermediacost != string.Empty)
                    {
                        return frontcovermediacost;
                    }
                    break;
                case "documentbodymediacost":
                    if (documentbodymediacost != string.Empty)
                    {
                        return documentbodymediacost;
                    }
                    break;
                case "additionalfrontcovercost":
                    if (additionalfrontcovercost != string.Empty)
                    {
                        return additionalfrontcovercost;
                    }
                    break;
                case "additionaldocumentbodycost":
                    if (additionaldocumentbodycost != string.Empty)
                    {
                        return additionaldocumentbodycost;
                    }
                    break;
                case "additionalfulldocumentcost":
                    if (additionalfulldocumentcost != string.Empty)
                    {
                        return additionalfulldocumentcost;
                    }
                    break;
                case "additionalproductcost":
                    if (additionalproductcost != string.Empty)
                    {
                        return additionalproductcost;
                    }
                    break;
                case "scalingcost":
                    if (scalingcost != string.Empty)
                    {
                        return scalingcost;
                    }
                    break;
                case "producttaxrate":
                    if (producttaxrate != string.Empty)
                    {
                        return producttaxrate;
                    }
                    break;
                // The delivery fields are also the inputs to TotalDeliveryCost in the basket and
                // test-table methods.
                case "prioritycost":
                    if (prioritycost != string.Empty)
                    {
                        return prioritycost;
                    }
                    break;
                case "deliverycost":
                    if (deliverycost != string.Empty)
                    {
                        return deliverycost;
                    }
                    break;
                case "deliverytax":
                    if (deliverytax != string.Empty)
                    {
                        return deliverytax;
                    }
                    break;
            }
            // Reached for names not listed above and for fields that hold an empty string.
            return string.Empty;
        }
    }
}
