/*
 * Reads and writes price-part rows used as named constants, and builds a table of computed pricing
 * values. The two portal fetchers take rows flagged for one portal, then append rows that have no
 * portal, dropping any whose Name the portal already has, and sort the result by Name. Writers
 * either always insert a new row or overwrite the first row matching name and portal with an XML
 * fragment, inserting when none matches. GetTableOfTestValues calls ClearPricePartsCosts and
 * SetStaticDocumentValues first, then parses static string members of this partial class into
 * numbers and combines them into totals.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Reflection;
using System.ComponentModel;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using System.Xml.Serialization;
using Zalrivex.Skyline.EntityLayer.Configuration;
using System.Xml.Linq;
using Zalrivex.Skyline.Library;
namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class PricingManager
    {
        #region  Calculate Pricing Manager Values

        #region GetPortalSettings

        /// <summary>
        /// Returns the string constants for one portal merged with the defaults from
        /// GetDefaultStringConstants, where a portal row hides a default of the same Name, sorted
        /// ascending by Name.
        /// </summary>
        public static EntityCollection GetPortalStringConstants(Guid portalId)
        {
            EntityCollection priceParts = new EntityCollection(new PricePartEntityFactory());
            RelationPredicateBucket relTreeSiteFilter = new RelationPredicateBucket();

            // All three conditions are ANDed, so only rows of this portal marked both Constant and
            // String are fetched.
            relTreeSiteFilter.PredicateExpression.Add(PricePartFields.PortalId == portalId);
            relTreeSiteFilter.PredicateExpression.AddWithAnd(PricePartFields.Constant == true);
            relTreeSiteFilter.PredicateExpression.AddWithAnd(PricePartFields.String == true);

            // The prefetch path loads each part's related PriceSection in the same fetch, so
            // callers can read it without another query.
            PrefetchPath2 pricePartPrefetch = new PrefetchPath2((int)EntityType.PricePartEntity);
            pricePartPrefetch.Add(PricePartEntity.PrefetchPathPriceSection);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceParts, relTreeSiteFilter, pricePartPrefetch);
            }


            // The fetched rows are copied into a second collection so that defaults can be
            // appended before the single sort at the end.
            EntityCollection collection;
            collection = new EntityCollection();
            foreach (PricePartEntity constant in priceParts)
            {
                collection.Add(constant);
            }

            // Merge step: for example, portal rows "Vat" and defaults "Markup" and "Vat" give
            // "Markup" and the portal's "Vat", because the default "Vat" is skipped.
            foreach (PricePartEntity constant in GetDefaultStringConstants())
            {
                // Set to true when a row with the same Name is already in the collection; the
                // default is added only while it stays false. The comparison is the ordinal string
                // ==, so "Vat" and "VAT" count as different names.
                bool add = false;
                foreach (PricePartEntity foundConstant in collection)
                {
                    if (foundConstant.Name == constant.Name)
                    {
                        add = true;
                        break;
                    }
                }
                if (!add)
                {
                    collection.Add(constant);
                }
            }

            // sort the collection
            collection.Sort((int)PricePartFieldIndex.Name, ListSortDirection.Ascending);
            return collection;
        }

       
        #endregion

        #region GetPortalNumberConstants


        /// <summary>
        /// Fetches the number constants that belong to no portal, ordered by Name in the query
        /// itself.
        /// </summary>
        public static EntityCollection GetDefaultNumberConstants()
        {
            EntityCollection priceParts = new EntityCollection(new PricePartEntityFactory());
            RelationPredicateBucket relTreeSiteFilter = new RelationPredicateBucket();
            PrefetchPath2 pricePartPrefetch = new PrefetchPath2((int)EntityType.PricePartEntity);
            pricePartPrefetch.Add(PricePartEntity.PrefetchPathPriceSection);

            SortExpression sort = new SortExpression(PricePartFields.Name | SortOperator.Ascending);
            // Comparing a field to DBNull.Value makes LLBLGen emit an IS NULL test, so only rows
            // without a PortalId match.
            relTreeSiteFilter.PredicateExpression.Add(PricePartFields.PortalId == DBNull.Value);
            relTreeSiteFilter.PredicateExpression.AddWithAnd(PricePartFields.Constant == true);
            relTreeSiteFilter.PredicateExpression.AddWithAnd(PricePartFields.Number == true);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // A maximum of 0 means no row limit, so every matching row is returned.
                adapter.FetchEntityCollection(priceParts, relTreeSiteFilter, 0, sort, pricePartPrefetch);
            }
            return priceParts;
        }

        /// <summary>
        /// Same merge as GetPortalStringConstants but on the Number flag, with
        /// GetDefaultNumberConstants supplying the fallback rows.
        /// </summary>
        public static EntityCollection GetPortalNumberConstants(Guid portalId)
        {
            EntityCollection priceParts = new EntityCollection(new PricePartEntityFactory());
            RelationPredicateBucket relTreeSiteFilter = new RelationPredicateBucket();

            relTreeSiteFilter.PredicateExpression.Add(PricePartFields.PortalId == portalId);
            relTreeSiteFilter.PredicateExpression.AddWithAnd(PricePartFields.Constant == true);
            relTreeSiteFilter.PredicateExpression.AddWithAnd(PricePartFields.Number == true);

            PrefetchPath2 pricePartPrefetch = new PrefetchPath2((int)EntityType.PricePartEntity);
            pricePartPrefetch.Add(PricePartEntity.PrefetchPathPriceSection);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceParts, relTreeSiteFilter, pricePartPrefetch);
            }

            EntityCollection collection;
            collection = new EntityCollection();
            foreach (PricePartEntity constant in priceParts)
            {
                collection.Add(constant);
            }

            // Defaults whose Name the portal already defines are skipped; all others are appended,
            // then the whole set is re-sorted by Name.
            foreach (PricePartEntity constant in GetDefaultNumberConstants())
            {
                bool add = false;
                foreach (PricePartEntity foundConstant in collection)
                {
                    if (foundConstant.Name == constant.Name)
                    {
                        add = true;
                        break;
                    }
                }
                if (!add)
                {
                    collection.Add(constant);
                }
            }

            // sort the collection
            collection.Sort((int)PricePartFieldIndex.Name, ListSortDirection.Ascending);
            return collection;
        }

        #endregion

        #region AddConstant

        /// <summary>
        /// Inserts a new constant row on every call; nothing checks for an existing row with the
        /// same name and portal, so repeated calls create duplicates.
        /// </summary>
        public static void AddConstant(string name, string value, bool number, bool text, Guid? portalId)
        {
            PricePartEntity newConstant = new PricePartEntity();
            newConstant.Name = name;
            // The constant's value is stored in the PricePartQuery column.
            newConstant.PricePartQuery = value;
            newConstant.Constant = true;
            newConstant.Number = number;
            newConstant.String = text;
            // A null portalId saves the row with no portal, which is the shape
            // GetDefaultNumberConstants selects.
            newConstant.PortalId = portalId;
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(newConstant);
            }
        }

        #endregion

        #region UpdatePresetNumberConstant

        /// <summary>
        /// Sets a number constant's value by storing it inside an XML fragment in PricePartQuery,
        /// creating the row when no match exists.
        /// </summary>
        public static void UpdatePresetNumberConstant(string name, string value, Guid? portalId)
        {
            // The value is lower-cased before storing; for name "vat" and value "20",
            // data.ToString() yields <numberconstant name="vat" constantvalue="20" />. A null name
            // or value throws before any database work.
            XElement data = new XElement("numberconstant", new XAttribute("name", name), new XAttribute("constantvalue", value.ToLower()));
            EntityCollection priceParts = new EntityCollection(new PricePartEntityFactory());
            RelationPredicateBucket relTreeSiteFilter = new RelationPredicateBucket();

            // The lookup matches only Name and PortalId, not the Constant or Number flags, so any
            // price part with this name in that portal is overwritten.
            relTreeSiteFilter.PredicateExpression.Add(PricePartFields.Name == name);
            relTreeSiteFilter.PredicateExpression.AddWithAnd(PricePartFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(priceParts, relTreeSiteFilter);
            }

            // No match: a new row is inserted as a number constant (number true, text false)
            // holding the same XML.
            if (priceParts.Count == 0)
            {
                AddConstant(name, data.ToString(), true, false, portalId);
                return;
            }

            // When several rows match, only the first one fetched is updated.
            PricePartEntity PricePart = priceParts[0] as PricePartEntity;
            PricePart.PricePartQuery = data.ToString();

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.SaveEntity(PricePart);
            }
        }

        #endregion

        #region DeleteAllPortalPriceParts


        /// <summary>
        /// //this function will delte all of the price parts that may be placed locally for this port al 
        /// will be used when the user decides that they want to have free reign of the global price part 
        /// section. this is to allow us to provide a way to return the portail to the global settings 
        /// rather than having to go through each one by one
        /// </summary>
        public static void DeleteAllPortalPriceParts(Guid portalId)
        {
            EntityCollection priceParts = new EntityCollection(new PricePartEntityFactory());
            RelationPredicateBucket relTreeSiteFilter = new RelationPredicateBucket() ;
            // The filter is on PortalId alone, so every part of this portal goes, constants and
            // formulas alike; rows with no portal are untouched.
            relTreeSiteFilter.PredicateExpression.Add(PricePartFields.PortalId == portalId);

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // The rows are fetched and then deleted through the same adapter, and the delete
                // works on exactly the collection just loaded.
                adapter.FetchEntityCollection(priceParts, relTreeSiteFilter);
                adapter.DeleteEntityCollection(priceParts); 
            }
        }


        #endregion

        #region CopyGlobalPricesLocally

        /// <summary>
        /// //This will copy all of the global price parts that are not numbers constants 
        /// and place them in the local price section this is to allow us to provide a default 
        /// set of values that the user can change to fit there business model 
        /// </summary>
        public static void CopyGlobalPricesLocally(Guid portalId)
        {
            // The set of parts copied is whatever GetGlobalStaticPriceParts returns.
            EntityCollection globalPriceParts = GetGlobalStaticPriceParts();
            // The target section is looked up by the portal's name, so GetPortal must find this
            // portalId before anything is copied.
            Guid priceSectionId = GetPriceSectionForPresets(PortalManager.GetPortal(portalId).PortalName);
            foreach (PricePartEntity pp in globalPriceParts) 
            {
                // Each global part is copied by name and query into the portal's section; nothing
                // here skips parts the portal already has.
                AddNewPricePart(pp.Name, pp.PricePartQuery, priceSectionId, portalId);
            }
        }

        #endregion

        #region getAllPricingFormulars 
        /// <summary>
        /// Builds a lookup from lower-cased part name to its PricePartQuery text for the parts
        /// GetAllNoneGlobalStaticPriceParts returns for this portal.
        /// </summary>
        public static Hashtable GetAllPricingFormulas(Guid? portalId)
        {
            Hashtable prices = new Hashtable();
            //go through the collection of Static Price Parts
            foreach (PricePartEntity pricePart in GetAllNoneGlobalStaticPriceParts(portalId))
            {
                // Hashtable.Add throws ArgumentException on a repeated key, so two parts whose
                // names differ only in case, such as "Vat" and "VAT", stop the build; a null Name
                // throws NullReferenceException.
                prices.Add(pricePart.Name.ToLower(), pricePart.PricePartQuery);
            }           
            //return the table of info
            return prices;
        }

        #endregion

        #region getversionnumberasfloat
        public static string GetVserionNumber()
        {
         
                return Assembly.GetExecutingAssembly().GetName().Version.ToString();
          
        }
        #endregion

        #region Get Table Settings

        /// <summary>
        /// Returns a list of "Key|value" strings: computed per-part and overall totals, followed by
        /// the raw input values they were built from.
        /// </summary>
        public static System.Collections.ArrayList GetTableOfTestValues(string jdf,Guid? portalId)
        {
            // Called first, before the formulas for this portal are loaded and applied to the jdf
            // by SetStaticDocumentValues.
            ClearPricePartsCosts();

            Hashtable Prices = GetAllPricingFormulas(portalId); 
            SetStaticDocumentValues(jdf, Prices);
            // A fresh Xpath instance is used only to read the document quantity from the jdf
            // further down.
            Xpath path = new Xpath();
            System.Collections.ArrayList dict = new System.Collections.ArrayList();
            // Each per-part cost comes from TotalPartCost fed with parsed clicks, rates, sheets
            // and extra costs. int.Parse and double.Parse throw FormatException on text that is
            // not a number. The result is rendered with the en-GB number format, so 12.5 becomes
            // "12.5".
            string backcoverprintingCost = TotalPartCost(int.Parse(backcoverclicks), double.Parse(backcoverprintingcost, cultureFormat),
                                                         double.Parse(backcovermediacost, cultureFormat),
                                                         int.Parse(backcoversheets),
                                                         double.Parse(backcoverlaminatingcost, cultureFormat),
                                                         double.Parse(additionalbackcovercost, cultureFormat),
                                                         double.Parse(backcoverlabourcost, cultureFormat)).ToString(new System.Globalization.CultureInfo("en-GB").NumberFormat);
            string frontcoverPrintingCost = TotalPartCost(int.Parse(frontcoverclicks), double.Parse(frontcoverprintingcost, cultureFormat),
                                                          double.Parse(frontcovermediacost, cultureFormat),
                                                          int.Parse(frontcoversheets),
                                                          double.Parse(frontcoverlaminatingcost, cultureFormat),
                                                          double.Parse(additionalfrontcovercost, cultureFormat),
                                                          double.Parse(frontcoverlabourcost, cultureFormat)).ToString(new System.Globalization.CultureInfo("en-GB").NumberFormat);
            string documentbodyPrintingCost = TotalPartCost(int.Parse(documentbodyclicks),
                                                            double.Parse(documentbodyprintingcost, cultureFormat),
                                                            double.Parse(documentbodymediacost, cultureFormat),
                                                            int.Parse(documentbodysheets),
                                                            double.Parse(documentbodylaminatingcost, cultureFormat),
                                                            double.Parse(additionaldocumentbodycost, cultureFormat),
                                                            double.Parse(documentbodylabourcost, cultureFormat)).ToString(new System.Globalization.CultureInfo("en-GB").NumberFormat);
            // The three part totals are strings at this point, so they are parsed back before
            // being combined with quantity, binding, extra, scaling and markup values. The
            // quantity comes from the jdf itself rather than from a static member.
            string totalPrintingCost = TotalPrintingCharge(double.Parse(productprice, cultureFormat),
                                                           int.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, path)),
                                                           double.Parse(documentbodyPrintingCost, cultureFormat),
                                                           double.Parse(frontcoverPrintingCost, cultureFormat),
                                                           double.Parse(backcoverprintingCost, cultureFormat),
                                                           double.Parse(bindingcost, cultureFormat),
                                                           double.Parse(additionalproductcost, cultureFormat),
                                                           double.Parse(additionalfulldocumentcost, cultureFormat),
                                                           double.Parse(scalingcost, cultureFormat),
                                                           double.Parse(productmarkup, cultureFormat)
                ).ToString(new System.Globalization.CultureInfo("en-GB").NumberFormat);
            // Delivery total combines priority cost, delivery cost and delivery tax, formatted the
            // same way as the other totals.
            string totalDeliveryCost = TotalDeliveryCost(double.Parse(prioritycost, cultureFormat), double.Parse(deliverycost, cultureFormat), double.Parse(deliverytax, cultureFormat)).ToString(new System.Globalization.CultureInfo("en-GB").NumberFormat);


            // Each entry concatenates an enum member's name, a pipe and a value, for example
            // "DocumentBodySheets|40". Computed totals use en-GB formatting, while raw inputs are
            // appended exactly as they are held.
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.DocumentBodySheets + "|" + documentbodysheets);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.totalbackcoversheets + "|" + backcoverprintingCost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.FrontCoverSheets + "|" + frontcoversheets);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.TotalCoverCost + "|" + frontcoverPrintingCost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.TotalPrintCost + "|" + totalPrintingCost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.BackCoverSheets + "|" + backcoversheets);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.TotalDocumentBodyCost + "|" + documentbodyPrintingCost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.TotalDeliveryCost + "|" + totalDeliveryCost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.BackCoverClicks + "|" + backcoverclicks);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.FrontCoverClicks + "|" + frontcoverclicks);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.DocumentBodyClicks + "|" + documentbodyclicks);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.DocumentBodyPrintingCost + "|" + documentbodyprintingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.FrontCoverPrintingCost + "|" + frontcoverprintingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.BackCoverPrintingCost + "|" + backcoverprintingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.DocumentBodyNonePrintedSheets + "|" + documentbodynoneprintedsheets);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.FrontCoverNonePrintedSheets + "|" + frontcovernoneprintedsheets);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.StaticPriceItem.BackCoverNonePrintedSheets + "|" + backcovernoneprintedsheets);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.DocumentBodyMediaCost + "|" + documentbodymediacost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.FrontCoverMediaCost + "|" + frontcovermediacost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.BackCoverMediaCost + "|" + backcovermediacost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.ProductTaxRate + "|" + producttaxrate);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.FrontCoverLaminatingCost + "|" + frontcoverlaminatingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.BackCoverLaminatingCost + "|" + backcoverlaminatingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.DocumentBodyLaminatingCost + "|" + documentbodylaminatingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.AdditionalFrontCoverCost + "|" + additionalfrontcovercost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.AdditionalBackCoverCost + "|" + additionalbackcovercost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.AdditionalDocumentBodyCost + "|" + additionaldocumentbodycost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.FrontCoverLabourCost + "|" + frontcoverlabourcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.BackCoverLabourCost + "|" + backcoverlabourcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.DocumentBodyLabourCost + "|" + documentbodylabourcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.AdditionalProductCost + "|" + additionalproductcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.BindingCost + "|" + bindingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.AdditionalFullDocumentCost + "|" + additionalfulldocumentcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.ScalingCost + "|" + scalingcost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.ProductMarkup + "|" + productmarkup);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.DeliveryCost + "|" + deliverycost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.PriorityCost + "|" + prioritycost);
            dict.Add(Zalrivex.Skyline.Library.PricingEnums.MainPriceItem.DeliveryTax + "|" + deliverytax);
           

            // The list order is fixed by the Add calls above, so any reader that relies on
            // position depends on that order.
            return dict;
        }
        #endregion

        #endregion


    }
}
