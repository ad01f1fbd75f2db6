/*
 * Works out the price parts of a print job described by a JDF document. It reads side, page, up
 * and quantity values from the JDF and derives pages, clicks, images and sheets for the front
 * cover, back cover and document body. It stores each figure as en-GB text in static fields, so
 * later steps can parse it back. It then builds one VB script from the query of each registered
 * price part, compiles and runs it, and copies the returned values into the same fields by name.
 * Formula helpers combine those parts into totals, and a separate lookup fetches the portals a
 * price part is assigned to.
 */
#region

using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using Zalrivex.Skyline.DatabaseLayer;
using Zalrivex.Skyline.EntityClasses;
using Zalrivex.Skyline.EntityLayer;
using Zalrivex.Skyline.EntityLayer.Configuration;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.Library;
using Zalrivex.Skyline.PdfHelper;
using Zalrivex.Skyline.SqlServerDataLayer;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Collections.Concurrent;

#endregion

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class PricingManager
    {
        /// <summary>
        /// Copies a value into the static field whose name matches partname. The script's result
        /// keys arrive here already lowercase, matching these labels. A name with no case is
        /// ignored without error, so a new price part needs a case here, a reset in
        /// ClearPricePartsCosts and a registration in SetStaticDocumentValues.
        /// </summary>
        private static void SetStoredPart(string partname, string value)
        {
            switch (partname)
            {
                case "backcoverprintedsides":
                    backcoverprintedsides = value;
                    break;

                case "frontcoverprintedsides":
                    frontcoverprintedsides = value;
                    break;

                case "documentbodyprintedsides":
                    documentbodyprintedsides = value;
                    break;

                case "backcovernoneprintedsheets":
                    backcovernoneprintedsheets = value;
                    break;

                case "frontcovernoneprintedsheets":
                    frontcovernoneprintedsheets = value;
                    break;

                case "documentbodynoneprintedsheets":
                    documentbodynoneprintedsheets = value;
                    break;

                case "totalbodycost":
                    totalbodycost = value;
                    break;

                case "totalfrontcovercost":
                    totalfrontcovercost = value;
                    break;

                case "totalbackcovercost":
                    totalbackcovercost = value;
                    break;

                case "bindingcost":
                    bindingcost = value;
                    break;

                case "productmarkup":
                    productmarkup = value;
                    break;

                case "backcoverclicks":
                    backcoverclicks = value;
                    break;

                case "backcoverpages":
                    backcoverpages = value;
                    break;

                case "backcoversheets":
                    backcoversheets = value;
                    break;


                case "documentbodyclicks":
                    documentbodyclicks = value;
                    break;

                case "documentbodypages":
                    documentbodypages = value;
                    break;

                case "documentbodysheets":
                    documentbodysheets = value;
                    break;


                case "frontcoverclicks":
                    frontcoverclicks = value;
                    break;

                case "frontcoverimages":
                    frontcoverimages = value;
                    break;

                case "backcoverimages":
                    backcoverimages = value;
                    break;

                case "documentbodyimages":
                    documentbodyimages = value;
                    break;


                case "frontcoverpages":
                    frontcoverpages = value;
                    break;

                case "frontcoversheets":
                    frontcoversheets = value;
                    break;

                case "totalbackcoversheets":
                    totalbackcoversheets = value;
                    break;

                case "totaldocumentbodysheets":
                    totaldocumentbodysheets = value;
                    break;

                case "totalfrontcoversheets":
                    totalfrontcoversheets = value;
                    break;

                case "totaldocumentsheets":
                    totaldocumentsheets = value;
                    break;


                case "backcoverprintingcost":
                    backcoverprintingcost = value;
                    break;

                case "documentbodyprintingcost":
                    documentbodyprintingcost = value;
                    break;

                case "frontcoverprintingcost":
                    frontcoverprintingcost = value;
                    break;


                case "backcoverlaminatingcost":
                    backcoverlaminatingcost = value;
                    break;

                case "documentbodylaminatingcost":
                    documentbodylaminatingcost = value;
                    break;

                case "frontcoverlaminatingcost":
                    frontcoverlaminatingcost = value;
                    break;


                case "productprice":
                    productprice = value;
                    break;


                case "backcoverlabourcost":
                    backcoverlabourcost = value;
                    break;

                case "documentbodylabourcost":
                    documentbodylabourcost = value;
                    break;

                case "frontcoverlabourcost":
                    frontcoverlabourcost = value;
                    break;


                case "backcovermediacost":
                    backcovermediacost = value;
                    break;

                case "frontcovermediacost":
                    frontcovermediacost = value;
                    break;

                case "documentbodymediacost":
                    documentbodymediacost = value;
                    break;


                case "additionalfrontcovercost":
                    additionalfrontcovercost = value;
                    break;

                case "additionalbackcovercost":
                    additionalbackcovercost = value;
                    break;

                case "additionaldocumentbodycost":
                    additionaldocumentbodycost = value;
                    break;


                case "additionalfulldocumentcost":
                    additionalfulldocumentcost = value;
                    break;

                case "additionalproductcost":
                    additionalproductcost = value;
                    break;

                case "scalingcost":
                    scalingcost = value;
                    break;

                case "producttaxrate":
                    producttaxrate = value;
                    break;

                case "prioritycost":
                    prioritycost = value;
                    break;

                case "deliverycost":
                    deliverycost = value;
                    break;

                // deliverytax is also written directly in SetStaticDocumentValues, where it
                // receives its raw query text rather than a script result.
                case "deliverytax":
                    deliverytax = value;
                    break;
            }
        }

        /// <summary>
        /// Puts every stored part back to "0" and clears pricingError. These fields are static, so
        /// without this reset the figures of one pricing run would still be present in the next.
        /// "0" is used because later code parses these strings as numbers.
        /// </summary>
        private static void ClearPricePartsCosts()
        {
            // pricingError is set true only when the script result in SetStaticDocumentValues is
            // missing, empty or not a Hashtable, so clearing it here lets the next run report
            // success.
            pricingError = false;
            backcoverprintedsides = "0";
            frontcoverprintedsides = "0";
            documentbodyprintedsides = "0";

            backcovernoneprintedsheets = "0";
            frontcovernoneprintedsheets = "0";
            documentbodynoneprintedsheets = "0";

            backcoverclicks = "0";
            backcoverpages = "0";
            backcoversheets = "0";

            documentbodyclicks = "0";
            documentbodypages = "0";
            documentbodysheets = "0";

            frontcoverclicks = "0";
            frontcoverimages = "0";
            backcoverimages = "0";
            documentbodyimages = "0";
            frontcoverpages = "0";
            frontcoversheets = "0";
            totalbackcoversheets = "0";
            totaldocumentbodysheets = "0";
            totalfrontcoversheets = "0";
            totaldocumentsheets = "0";

            totalbodycost = "0";
            totalfrontcovercost = "0";
            totalbackcovercost = "0";

            bindingcost = "0";
            productmarkup = "0";

            backcoverprintingcost = "0";
            documentbodyprintingcost = "0";
            frontcoverprintingcost = "0";
            backcoverlaminatingcost = "0";
            documentbodylaminatingcost = "0";
            frontcoverlaminatingcost = "0";

            productprice = "0";

            backcoverlabourcost = "0";
            documentbodylabourcost = "0";
            frontcoverlabourcost = "0";

            backcovermediacost = "0";
            documentbodymediacost = "0";
            frontcovermediacost = "0";

            additionalfrontcovercost = "0";
            additionaldocumentbodycost = "0";
            additionalfulldocumentcost = "0";

            additionalproductcost = "0";
            scalingcost = "0";

            producttaxrate = "0";
            prioritycost = "0";
            deliverycost = "0";
            deliverytax = "0";
            additionalbackcovercost = "0";
        }

        /// <summary>
        /// Wraps the generated Price body and helper functions in a VB class named Script that
        /// implements IScript, and appends the text from ReturnPredefinedFunctions before End
        /// Class. Lowercasing keeps the code valid, because VB keywords and names are
        /// case-insensitive. It also lowercases string literals, which is why the result keys come
        /// back lowercase.
        /// </summary>
        private static string CreateQueryWithFunctions(string mainFunction, string subFunctions)
        {
            string script = "Imports System.Collections" + Environment.NewLine +
                            "Public Class Script" + Environment.NewLine +
                            "Implements  Zalrivex.Skyline.Library.Scripting.IScript" + Environment.NewLine +
                            "Public Function Price() as Object Implements  Zalrivex.Skyline.Library.Scripting.IScript.Price" +
                            Environment.NewLine +
                            mainFunction.ToLower() + Environment.NewLine + "End Function" + Environment.NewLine +
                            subFunctions.ToLower() + Environment.NewLine + ReturnPredefinedFunctions() +
                            "End Class";

            // Turns the C-style != into VB's <>, then maps roundup to System.Math.Ceiling. The
            // lookbehind rejects a match right after a letter, digit, underscore or dot, so
            // qualified calls and names such as myroundup stay intact. The lookahead rejects
            // longer names. Example: "roundup(pages/4)" becomes "system.math.ceiling(pages/4)"
            // after the trailing ToLower.
            string script2 = Regex.Replace(script.ToLower().Replace("!=", "<>").ToLower(), @"(?<![\w.])roundup(?!\w)", "System.Math.Ceiling")
                .ToLower();
            // Same rewrite for rounddown, mapped to Floor, with the same guards on both sides of
            // the name.
            script2 = Regex.Replace(script2, @"(?<![\w.])rounddown(?!\w)", "System.Math.Floor").ToLower();
            // The (?!\w) lookahead already stops this from matching roundup or rounddown. The dot
            // in the lookbehind leaves an existing system.math.round alone. This replacement text
            // stays mixed case until RunScript lowercases the whole source again.
            script2 = Regex.Replace(script2, @"(?<![\w.])round(?!\w)", "System.Math.Round");
            return script2;
        }

        /// <summary>
        /// Compiles the source as VB, gets the IScript object that FindInterface locates in the
        /// compiled assembly, and calls its Price method. A compile exception, any compile error or
        /// an exception from Price all yield the boxed integer 0 instead of a Hashtable.
        /// SetStaticDocumentValues treats that 0 as a pricing error.
        /// </summary>
        private static object RunScript(string scriptSource)
        {
            object resultvalue = null;
            CompilerResults results;
            ArrayList assemblies = new ArrayList();

            assemblies.Add(Zalrivex.Skyline.Library.Scripting.GetCurrentAssembly());
            // The Hashtable instance is created only to locate the assembly that defines
            // Hashtable. Its file path is passed as a reference because the generated Price body
            // builds and returns a Hashtable.
            Hashtable customFunctions = new Hashtable();
            string location = Assembly.GetAssembly(customFunctions.GetType()).Location;
            assemblies.Add(location);

            try
            {
                // The source is lowercased again here, so the mixed-case System.Math.Round
                // inserted by CreateQueryWithFunctions reaches the compiler in lowercase, which VB
                // accepts.
                results = Zalrivex.Skyline.Library.Scripting.CompileScript(scriptSource.ToLower(), assemblies,
                    Zalrivex.Skyline.Library.Scripting.Languages.VB);
            }
            catch
            {
                return 0;
            }
            // Compile errors come back in results.Errors rather than as exceptions. One invalid
            // query from any single price part therefore fails the whole run, which returns 0.
            if (results.Errors.Count == 0)
            {
                object testClassInstance = (Zalrivex.Skyline.Library.Scripting.IScript)Zalrivex.Skyline.Library.Scripting.FindInterface(
                    results.CompiledAssembly,
                    "IScript");
                // The script turns its numbers into text, which is read back in en-GB form.
                CultureInfo threadCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // The finally block restores the previous thread culture even when Price throws
                // and the catch returns 0. Without it, a failing script would leave the thread
                // formatting numbers in cultureFormat.
                try
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = (CultureInfo)cultureFormat;
                    resultvalue = ((Zalrivex.Skyline.Library.Scripting.IScript)testClassInstance).Price();
                }
                catch
                {
                    return 0;
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = threadCulture;
                }
            }
            else
            {
                return 0;
            }
            return resultvalue;
        }

        /// <summary>
        /// Adds the query text for one price part when priceParts holds an entry under that name.
        /// The entry is loaded as XML, and the value from GetFirstQuery is stored in functions
        /// under the same name. A missing part is skipped, so its field keeps its current value.
        /// Hashtable.Add throws on a duplicate key, so each name can be registered only once per
        /// functions table.
        /// </summary>
        private static void AddQueryToHashTable(Hashtable priceParts, string name, Hashtable functions, string jdf,
            Guid? portalId)
        {
            if (priceParts[name] != null)
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.LoadXml(priceParts[name] as string);
                functions.Add(name, (GetFirstQuery(xmlDoc, jdf, portalId, priceParts)).ToString());
            }
        }

        /// <summary>
        /// Derives the JDF figures in a fixed order, because each step parses text written by an
        /// earlier one: printed sides, non-printed sheets, pages, clicks, images, sheets, totals.
        /// It then runs all registered part queries in one script and copies the results into the
        /// stored fields. Script failures set pricingError instead of throwing. An int.Parse on a
        /// JDF value that is not a whole number does throw out of this method.
        /// </summary>
        private static void SetStaticDocumentValues(
            string jdf,
            Hashtable priceParts)
        {
            Xpath jdfpaths = new Xpath();

            // PrintedSides gives 1 or 2 for printed parts and 0 for any other JDF side value, and
            // every later step treats that 0 as not printed.
            double printedsides = PrintedSides(GetJdfValueFromName("jdffrontcoverprintedsides", jdf, jdfpaths));
            frontcoverprintedsides = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = PrintedSides(GetJdfValueFromName("jdfbackcoverprintedsides", jdf, jdfpaths));
            backcoverprintedsides = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = PrintedSides(GetJdfValueFromName("jdfdocumentbodyprintedsides", jdf, jdfpaths));
            documentbodyprintedsides = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);

            // The same side values are read again. notprinted or preprinted gives one sheet per
            // document for that part, which is held as a fallback for the sheet counts below.
            printedsides = NonePrintedSheets(GetJdfValueFromName("jdffrontcoverprintedsides", jdf, jdfpaths));
            frontcovernoneprintedsheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = NonePrintedSheets(GetJdfValueFromName("jdfbackcoverprintedsides", jdf, jdfpaths));
            backcovernoneprintedsheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = NonePrintedSheets(GetJdfValueFromName("jdfdocumentbodyprintedsides", jdf, jdfpaths));
            documentbodynoneprintedsheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);

            // Cover pages are sides times the up count. For example, two-sided with "2 1" gives 2
            // × 2 = 4 pages, and an unprinted cover gives 0 pages.
            printedsides = BackAndFrontCoverPages(double.Parse(frontcoverprintedsides, cultureFormat),
                GetJdfValueFromName("jdffrontcovernumup", jdf, jdfpaths));
            frontcoverpages = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = BackAndFrontCoverPages(double.Parse(backcoverprintedsides, cultureFormat),
                GetJdfValueFromName("jdfbackcovernumup", jdf, jdfpaths));
            backcoverpages = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            // Body pages are whatever remains of the document's page total after both covers. For
            // example, 24 pages with 4 front and 2 back pages leaves 18. int.Parse needs the cover
            // page strings to be whole numbers, which holds while the side and up counts are
            // whole.
            printedsides = DocumentBodyPages(int.Parse(GetJdfValueFromName("jdfnumberofpages", jdf, jdfpaths)),
                int.Parse(backcoverpages), int.Parse(frontcoverpages));
            documentbodypages = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);


            // Example: a two-sided part with 18 pages and an up value of "2 2" gives 18 / 4 = 4.5,
            // which rounds up to 5 clicks.
            printedsides = Clicks(double.Parse(frontcoverprintedsides, cultureFormat),
                double.Parse(frontcoverpages, cultureFormat),
                GetJdfValueFromName("frontcovernumup", jdf, jdfpaths));
            frontcoverclicks = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = Clicks(double.Parse(backcoverprintedsides, cultureFormat),
                double.Parse(backcoverpages, cultureFormat),
                GetJdfValueFromName("backcovernumup", jdf, jdfpaths));
            backcoverclicks = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = Clicks(double.Parse(documentbodyprintedsides, cultureFormat),
                double.Parse(documentbodypages, cultureFormat),
                GetJdfValueFromName("documentbodynumup", jdf, jdfpaths));
            documentbodyclicks = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);


            // Images uses the same formula and inputs as Clicks, so for each part the two fields
            // hold the same number.
            printedsides = Images(double.Parse(frontcoverprintedsides, cultureFormat),
                double.Parse(frontcoverpages, cultureFormat),
                GetJdfValueFromName("frontcovernumup", jdf, jdfpaths));
            frontcoverimages = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = Images(double.Parse(backcoverprintedsides, cultureFormat),
                double.Parse(backcoverpages, cultureFormat),
                GetJdfValueFromName("backcovernumup", jdf, jdfpaths));
            backcoverimages = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = Images(double.Parse(documentbodyprintedsides, cultureFormat),
                double.Parse(documentbodypages, cultureFormat),
                GetJdfValueFromName("documentbodynumup", jdf, jdfpaths));
            documentbodyimages = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);

            // Sheets comes from the image count and sides. For a part whose side value is not
            // printed, it returns that part's page count instead.
            printedsides = Sheets(double.Parse(frontcoverprintedsides, cultureFormat), int.Parse(frontcoverimages),
                int.Parse(frontcoverpages));
            frontcoversheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = Sheets(double.Parse(backcoverprintedsides, cultureFormat), int.Parse(backcoverimages),
                int.Parse(backcoverpages));
            backcoversheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = Sheets(double.Parse(documentbodyprintedsides, cultureFormat), int.Parse(documentbodyimages),
                int.Parse(documentbodypages));
            documentbodysheets = printedsides.ToString();


            // When Sheets yields "0", as for an unprinted cover whose page count is 0, the
            // non-printed sheet count is used instead. A notprinted or preprinted part therefore
            // still counts one sheet per document, and any other value stays at 0.
            if (frontcoversheets == "0")
            {
                frontcoversheets = frontcovernoneprintedsheets;
            }
            if (backcoversheets == "0")
            {
                backcoversheets = backcovernoneprintedsheets;
            }
            if (documentbodysheets == "0")
            {
                documentbodysheets = documentbodynoneprintedsheets;
            }


            // Per-document sheets are multiplied by the document quantity, which is read from the
            // JDF again for each part. For example, 3 sheets × 100 copies gives 300.
            printedsides = TotalSheets(int.Parse(frontcoversheets),
                int.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, jdfpaths)));
            totalfrontcoversheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = TotalSheets(int.Parse(backcoversheets),
                int.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, jdfpaths)));
            totalbackcoversheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            printedsides = TotalSheets(int.Parse(documentbodysheets),
                int.Parse(GetJdfValueFromName("jdfdocumentquantity", jdf, jdfpaths)));
            totaldocumentbodysheets = printedsides.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);
            // The whole-job sheet total is the sum of the three part totals, each parsed back from
            // its stored text.
            int totaldocumentsheets2 = int.Parse(totalfrontcoversheets) + int.Parse(totalbackcoversheets) +
                                       int.Parse(totaldocumentbodysheets);
            totaldocumentsheets = totaldocumentsheets2.ToString(CultureInfo.GetCultureInfo("en-GB").NumberFormat);

            //Execute the scalar functions

            Hashtable functions = new Hashtable();
            // Registers the query of each price part that priceParts contains. portalId is passed
            // as null in every call here.
            AddQueryToHashTable(priceParts, "productprice", functions, jdf, null);
            AddQueryToHashTable(priceParts, "bindingcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "additionalproductcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "additionalfulldocumentcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "scalingcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "productmarkup", functions, jdf, null);

            AddQueryToHashTable(priceParts, "frontcoverlaminatingcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "backcoverlaminatingcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "documentbodylaminatingcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "additionaldocumentbodycost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "additionalfrontcovercost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "additionalbackcovercost", functions, jdf, null);

            AddQueryToHashTable(priceParts, "frontcoverlabourcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "backcoverlabourcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "documentbodylabourcost", functions, jdf, null);

            AddQueryToHashTable(priceParts, "producttaxrate", functions, jdf, null);

            AddQueryToHashTable(priceParts, "frontcovermediacost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "backcovermediacost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "documentbodymediacost", functions, jdf, null);

            AddQueryToHashTable(priceParts, "frontcoverprintingcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "backcoverprintingcost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "documentbodyprintingcost", functions, jdf, null);


            AddQueryToHashTable(priceParts, "deliverycost", functions, jdf, null);
            AddQueryToHashTable(priceParts, "prioritycost", functions, jdf, null);

            AddQueryToHashTable(priceParts, "deliverytax", functions, jdf, null);
            //Create the scripts

            // ReSharper disable once UseStringInterpolation
            string mainfunctions = string.Format(@"Dim functionvalues As Hashtable = New Hashtable()");
            // The Price body declares a Hashtable, adds one entry per part by calling that part's
            // generated getter, and returns the table. functionvalues and FunctionValues refer to
            // the same variable, because VB names are case-insensitive and the text is lowercased
            // anyway.
            string subfunctions = string.Empty;
            int functionCount = 0;
            foreach (DictionaryEntry function in functions)
            {
                // deliverytax never enters the script. Its query text itself is stored as the
                // value.
                if (function.Key.ToString() == "deliverytax")
                {
                    deliverytax = function.Value.ToString();
                    continue;
                }
                // Parts with an empty query are left out of the script, so their fields keep "0"
                // or their earlier value. Example: key "bindingcost" adds
                // FunctionValues.Add("bindingcost", getbindingcost()) to the body and a function
                // getbindingcost() As String whose body is the query text. That query text must
                // therefore contain its own Return.
                if (function.Value != null && function.Value.ToString() != string.Empty)
                {
                    // ReSharper disable once UseStringInterpolation
                    string assignment = string.Format(@"FunctionValues.Add(""{0}"", get{0}())", function.Key);
                    mainfunctions = mainfunctions + Environment.NewLine + assignment;
                    // ReSharper disable once UseStringInterpolation
                    string sub = string.Format(@"Function  get{0}() As String" + Environment.NewLine + "{1}" +
                                               Environment.NewLine +
                                               "End Function", function.Key, function.Value.ToString());
                    subfunctions = subfunctions + Environment.NewLine + sub;
                    functionCount++;
                }
            }
            mainfunctions = mainfunctions + Environment.NewLine + "Return FunctionValues";
            // Before compiling, blank lines and lines holding only a single space are collapsed,
            // so empty queries and separators do not pile up.
            object result = RunScript(CreateQueryWithFunctions(mainfunctions, subfunctions)
                .Replace(Environment.NewLine + Environment.NewLine, Environment.NewLine)
                .Replace(Environment.NewLine + " " + Environment.NewLine, Environment.NewLine));

            // A null result, which Price can return, also counts as a pricing error.
            if (result != null)
            {
                // Any other result type, including the 0 that RunScript returns on failure, sets
                // pricingError and returns without changing the stored fields.
                if ((result is Hashtable))
                {
                    Hashtable resulthash = result as Hashtable;
                    // An empty table is also an error, for example when no part had a non-empty
                    // query. The loop below then has nothing to copy.
                    if ((result as Hashtable).Count == 0)
                    {
                        pricingError = true;
                    }
                    foreach (DictionaryEntry newResult in resulthash)
                    {
                        // Each value is stored as its ToString text, under a key that is lowercase
                        // because the whole script, string literals included, was lowercased.
                        SetStoredPart(newResult.Key.ToString(), newResult.Value.ToString());
                    }
                }
                else
                {
                    pricingError = true;

                    return;
                }
            }
            else
            {
                pricingError = true;
            }
        }

        /// <summary>
        /// Compares the JDF side value ignoring case. For example, "TwoSidedHeadToFoot" gives 2,
        /// and notprinted or any unknown text gives 0.
        /// </summary>
        private static double PrintedSides(string jdfPrintedSides)
        {
            if (jdfPrintedSides.ToLower() == "onesided" || jdfPrintedSides.ToLower() == "onesidedback")
            {
                return 1.00;
            }
            if (jdfPrintedSides.ToLower() == "twosidedheadtohead" || jdfPrintedSides.ToLower() == "twosidedheadtofoot")
            {
                return 2.00;
            }
            return 0.00;
        }

        /// <summary>
        /// Returns 1 only for notprinted or preprinted parts, and 0 for printed or unknown values,
        /// which are handled by the printed-sheet path instead.
        /// </summary>
        private static double NonePrintedSheets(string jdfPrintedSides)
        {
            if (jdfPrintedSides.ToLower() == "notprinted" || jdfPrintedSides.ToLower() == "preprinted")
            {
                return 1.00;
            }
            return 0.00;
        }

        /// <summary>
        /// Returns the up count times the sides for a printed part. For example, "3 2" one-sided
        /// gives 6, and an unprinted part gives 0 whatever its up value.
        /// </summary>
        private static double BackAndFrontCoverPages(double printedSides, string jdfNumUp)
        {
            if (printedSides > 0.00)
            {
                return NumUp(jdfNumUp)*printedSides;
            }
            return 0;
        }

        /// <summary>
        /// There is no lower bound, so covers with more pages than the JDF total give a negative
        /// body page count.
        /// </summary>
        private static double DocumentBodyPages(int jdfNumberOfPages, int backCoverPages, int frontCoverPages)
        {
            return jdfNumberOfPages - (backCoverPages + frontCoverPages);
        }

        /// <summary>
        /// pages is a double, so the division is floating point before rounding up. For example, 18
        /// pages at "3 2" (6 up) gives 3.
        /// </summary>
        private static double Clicks(double printedSides, double pages, string jdfNumUp)
        {
            if (printedSides > 0.00)
                return (Math.Ceiling(pages/NumUp(jdfNumUp)));
            return 0;
        }

        /// <summary>
        /// Uses the same calculation as Clicks: pages divided by the up count, rounded up, or 0
        /// when not printed.
        /// </summary>
        private static double Images(double printedSides, double pages, string jdfNumUp)
        {
            if (printedSides > 0.00)
                return (Math.Ceiling(pages/NumUp(jdfNumUp)));
            return 0;
        }

        /// <summary>
        /// Example: 5 images two-sided gives Floor(5/2) + 5 % 2 = 2 + 1 = 3 sheets, and one-sided
        /// gives 5 + 0 = 5. With no printed sides, the page count is returned unchanged.
        /// </summary>
        private static double Sheets(double printedSides, int images, int pages)
        {
            if (printedSides > 0.00)
                return Math.Floor(images/printedSides) + images%printedSides;
            return pages;
        }

        /// <summary>
        /// The product is computed in int and then returned as a double.
        /// </summary>
        private static double TotalSheets(int partSheets, int jdfdocumentquantity)
        {
            return partSheets*jdfdocumentquantity;
        }

        /// <summary>
        /// Adds taxRate as a percentage. For example, a charge of 200 at 20 gives 200 + 40 = 240.
        /// </summary>
        private static double MainFormula(double totalPrintingCharge, double taxRate)
        {
            return totalPrintingCharge + ((totalPrintingCharge*taxRate)/100.00);
        }

        /// <summary>
        /// Printing is charged per click, while media, laminating and additional costs are charged
        /// per sheet, and labour is added once. For example, 5 × 0.10 + (0.05 + 0.02 + 0.03) × 3 +
        /// 1 = 1.80.
        /// </summary>
        private static double TotalPartCost(int clicks, double printingCost, double mediaCost, int sheets,
            double laminatingCost, double additionalCost,
            double labourCost)
        {
            return (clicks*printingCost) +
                   ((mediaCost + laminatingCost + additionalCost)*sheets) +
                   labourCost;
        }

        /// <summary>
        /// Tax applies to priority and delivery together as a percentage. For example, 5 + 10 at 20
        /// gives 15 + 3 = 18.
        /// </summary>
        private static double TotalDeliveryCost(double priortyCost, double deliveryCost, double deliveryTax)
        {
            return priortyCost + deliveryCost + ((priortyCost + deliveryCost)*deliveryTax)/100.00;
        }

        /// <summary>
        /// A productPrice of -1 means there is no fixed price. Any other value, including 0, is
        /// charged per document: 2.50 × 100 = 250. Otherwise the part costs and binding are summed
        /// per document and multiplied by the quantity, and scaling, full-document and markup costs
        /// are added once.
        /// </summary>
        private static double TotalPrintingCharge(double productPrice, int jdfDocumentQty,
            double totalBodyCost, double totalFrontCoverCost,
            double totalBackCoverCost, double bindingCost,
            double additonalProductCost,
            double additionalFullDocCost, double scalingCost, double productMarkup)
        {
            if (productPrice != -1)
            {
                return (productPrice*jdfDocumentQty);
            }
            return ((totalBodyCost + totalFrontCoverCost +
                     totalBackCoverCost + bindingCost +
                     additonalProductCost)*
                    jdfDocumentQty) + scalingCost +
                   additionalFullDocCost + productMarkup;
        }

        /// <summary>
        /// Follows the same rule as TotalPrintingCharge: the markup counts only when productPrice
        /// is -1, and a fixed price carries no separate markup.
        /// </summary>
        private static double ProductMarkUpAmount(double productPrice, int jdfDocumentQty,
            double totalBodyCost, double totalFrontCoverCost,
            double totalBackCoverCost, double bindingCost,
            double additonalProductCost,
            double additionalFullDocCost, double scalingCost, double productMarkup)
        {
            if (productPrice != -1)
            {
                return 0;
            }
            return productMarkup;
        }


        /// <summary>
        /// Expects two integers separated by a single space, across and down, and returns their
        /// product, so "2 3" gives 6. An empty string gives 1.
        /// </summary>
        private static int NumUp(string numberup)
        {
            if (numberup != string.Empty)
            {
                string[] splittednumberup = numberup.Split(' ');
                int labelAcross = int.Parse(splittednumberup[0]);
                int labelDown = int.Parse(splittednumberup[1]);
                return labelAcross*labelDown;
            }
            return 1;
        }

        /// <summary>
        /// Loads every portal-to-price-part link whose PricePartId equals partId, with the related
        /// Portal entity prefetched into each link. If none match, the collection comes back empty.
        /// </summary>
        [SuppressMessage("Microsoft.Usage", "CA2202:DoNotDisposeObjectsMultipleTimes",
            MessageId = "Zalrivex.Skyline.SqlServerDataLayer.DataAccessAdapter.Dispose()")]
        public static EntityCollection GetPortalsPartAssignedTo(Guid partId)
        {
            EntityCollection collection = new EntityCollection(new PortalPricePartEntityFactory());
            IRelationPredicateBucket filter = new RelationPredicateBucket();
            filter.PredicateExpression.Add(PortalPricePartFields.PricePartId == partId);

            // Joins to the portal table, so only links whose portal row exists are returned.
            filter.Relations.Add(PortalPricePartEntity.Relations.PortalEntityUsingPortalId);

            IPrefetchPath2 path = new PrefetchPath2((int) EntityType.PortalPricePartEntity);
            path.Add(PortalPricePartEntity.PrefetchPathPortal);

            // The adapter is disposed as soon as the fetch completes, and the collection returned
            // already holds the fetched entities.
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(collection, filter, path);
            }
            return collection;
        }
    }
}
