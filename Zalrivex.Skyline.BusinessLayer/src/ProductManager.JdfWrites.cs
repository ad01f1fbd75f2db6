/*
 * Builds the JDF write instructions that product configuration controls carry in their XML, and
 * fetches product-related entity collections for a portal. AddElementsAndWritesToElementControlXml
 * is the entry point. It reads the control and element types and asks GetJDFAttributeWrites2 and
 * GetJDFWrites for "writes" elements. Those are assembled from StaticAttributeXpaths.xml,
 * StaticElementXpaths.xml and Xpaths.xml under the folder that GetXMLDirectory finds. AddJDFWrites
 * then merges them into a "JDF" element on the control XML. The helpers reload these configuration
 * files on every call, so no state is kept between calls, while each query method opens its own
 * DataAccessAdapter, fetches one filtered collection and returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Zalrivex.Skyline.EntityClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.SqlServerDataLayer;
using System.Xml.Linq;
using Zalrivex.Skyline.Library;
using System.IO;
using System.Reflection;

namespace Zalrivex.Skyline.BusinessLayer
{
    public partial class ProductManager
    {
        #region Xml Process
        /// <summary>
        /// Fills controlXml with JDF writes according to the control type. DropDown and RadioButton
        /// get one "option" per linked element under the existing "options" child. Slider, ComboBox
        /// and Label each get a single "JDF" child built from the control's own element type. Any
        /// other control type leaves the XML unchanged. Enum.Parse ignores case but throws when
        /// ControlType is not a member name.
        /// </summary>
        public static void AddElementsAndWritesToElementControlXml(XElement controlXml, ProductElementControlEntity elementControl, int partId)
        {
            ProductManagerEnums.ControlType controlType = (ProductManagerEnums.ControlType)Enum.Parse(typeof(ProductManagerEnums.ControlType), elementControl.ControlType, true);
            // Stays null when ElementType is null or empty; the Slider, ComboBox and Label
            // branches then add nothing, and GetJDFAttributeWrites2 returns an empty "writes"
            // element.
            ProductManagerEnums.ElementType? rootElementType = null;
            if (!String.IsNullOrEmpty(elementControl.ElementType))
                rootElementType = (ProductManagerEnums.ElementType)Enum.Parse(typeof(ProductManagerEnums.ElementType), elementControl.ElementType, true);

            EntityCollection<ProductElementEntity> elementsCollection = elementControl.ProductElementCollectionViaProductElementControlElement;

            // Only used in the DropDown/RadioButton branch, so those controls need an "options"
            // child in controlXml, otherwise the Add call below throws NullReferenceException.
            XElement optionsElement = controlXml.Element("options");
            if (controlType == ProductManagerEnums.ControlType.DropDown || controlType == ProductManagerEnums.ControlType.RadioButton)
            {
                XElement newOptionElement = new XElement("option");
                foreach (ProductElementEntity jdfControlItem in elementsCollection)
                {
                    // Each element's own Type drives its element writes, while the control's root
                    // type drives the attribute writes built on the next lines.
                    ProductManagerEnums.ElementType jdfElementType = (ProductManagerEnums.ElementType)Enum.Parse(typeof(ProductManagerEnums.ElementType), jdfControlItem.Type, true);

                    string name = jdfControlItem.Name;
                    string value = jdfControlItem.Value;
                    XElement JdfWrites = new XElement("JDF");
                    // Attribute writes go into the JDF element first and element writes second, so
                    // that is the order they appear in under each option.
                    XElement elementWrites = GetJDFAttributeWrites2(rootElementType, jdfControlItem);
                    AddJDFWrites(elementWrites, JdfWrites, 11);

                    XElement jdfWrites = ProductManager.GetJDFWrites(jdfElementType, jdfControlItem.Value);
                    AddJDFWrites(jdfWrites, JdfWrites, partId);

                    // Folding elements carry an image path built from the element value; for
                    // example, a value "Z" gives "~/images/finishing/Z.png". Other elements carry
                    // the value in "value2". The XElement copy constructor puts a clone of
                    // JdfWrites into the option.
                    if (jdfElementType == ProductManagerEnums.ElementType.FoldingStops ||
                        jdfElementType == ProductManagerEnums.ElementType.FoldingType ||
                        jdfElementType == ProductManagerEnums.ElementType.FoldSheetLayout)
                        newOptionElement = new XElement("option", new XAttribute("value", name),
                            new XAttribute("imageurl", "~/images/finishing/" + jdfControlItem.Value + ".png"),
                            new XElement(JdfWrites));
                    else
                        newOptionElement = new XElement("option", new XAttribute("value", name),
                            new XAttribute("value2", value),
                            new XElement(JdfWrites));
                    optionsElement.Add(newOptionElement);

                }
            }
            else if (controlType == ProductManagerEnums.ControlType.Slider || controlType == ProductManagerEnums.ControlType.ComboBox)
            {
                if (rootElementType != null)
                {
                    XElement JdfWrites = new XElement("JDF");
                    // With an empty value, GetJDFWrites adds only the static writes plus xpath
                    // writes whose value is empty, because its value-specific lookup skips empty
                    // strings.
                    XElement jdfWrites = ProductManager.GetJDFWrites(rootElementType.Value, String.Empty);
                    AddJDFWrites(jdfWrites, JdfWrites, partId);
                    controlXml.Add(JdfWrites);
                }
            }
            else if (controlType == ProductManagerEnums.ControlType.Label)
            {
                if (rootElementType != null)
                {
                    // Built the same way as the Slider/ComboBox branch, from the control's root
                    // element type with an empty value.
                    XElement JdfWrites = new XElement("JDF");
                    XElement jdfWrites = ProductManager.GetJDFWrites(rootElementType.Value, string.Empty);
                    AddJDFWrites(jdfWrites, JdfWrites, partId);
                    controlXml.Add(JdfWrites);

                }
            }

        }

        /// <summary>
        /// Moves each child write of elementWrites into JdfWrites after replacing placeholders in
        /// its select and value attributes with partId through XmlHelper.ReplaceXmlPlaceHolders.
        /// Every write must have both attributes, or reading .Value throws NullReferenceException.
        /// </summary>
        private static void AddJDFWrites(XElement elementWrites, XElement JdfWrites, int partId)
        {
            foreach (XElement writeElement in elementWrites.Elements())
            {
                string newXpath = writeElement.Attribute("select").Value;
                IEnumerable<XElement> writeExists = JdfWrites.Elements().Where(e => e.Attribute("select").Equals(newXpath));
                writeElement.SetAttributeValue("select", Library.XmlHelper.ReplaceXmlPlaceHolders(writeElement.Attribute("select").Value, partId));
                writeElement.SetAttributeValue("value", Library.XmlHelper.ReplaceXmlPlaceHolders(writeElement.Attribute("value").Value, partId));
                if (writeExists.Count() == 0)
                {
                    // LINQ to XML adds a copy when the element already has a parent, so
                    // elementWrites keeps its own children.
                    JdfWrites.Add(writeElement);
                }
            }
        }


        /// <summary>
        /// Builds a "writes" element for one element type and value. Types whose name starts with
        /// "custom", in any case, get an empty "writes" element. For every other type, the
        /// lower-cased type name selects a node in StaticElementXpaths.xml. The node's "static"
        /// children are copied in, then the children of a child named after the value if one
        /// exists. Last comes an xquery write whose select is taken from the Xpaths.xml entry named
        /// by the node's "xpath" child, plus a second one for an optional "descriptivexpath".
        /// </summary>
        private static XElement GetJDFWrites(ProductManagerEnums.ElementType elementType, string value)
        {
            XElement writesElement = new XElement("writes");

            if (!elementType.ToString().ToLower().StartsWith("custom"))
            {
                string xmlDir = GetXMLDirectory();

                XElement staticElementXpaths = XElement.Load(Path.Combine(xmlDir, "Configs", "StaticElementXpaths.xml"));
                XElement elementXpaths = XElement.Load(Path.Combine(xmlDir, "Configs", "Xpaths.xml"));

                // For example, ElementType FoldingType looks up a child named "foldingtype"; a
                // type with no node makes the next line throw.
                XElement elementTypeNode = staticElementXpaths.Element(elementType.ToString().ToLower());
                if (elementTypeNode == null)
                    throw new Exception("ElementTypeNode " + elementType + " does not exist in xml");

                if (elementTypeNode != null)
                {
                    // The node must have a "static" child, otherwise Elements() is called on null
                    // and throws.
                    foreach (XElement staticWrite in elementTypeNode.Element("static").Elements())
                    {

                        writesElement.Add(staticWrite);
                    }
                }

                double d;
                // Value-specific writes apply only to values that contain no space, are not empty
                // and do not parse as a double. For example, "Duplex" looks up a child named
                // "Duplex", while "2.5" or "A4 Portrait" skip this step. The lookup is
                // case-sensitive.
                if (elementTypeNode != null && !value.Contains(' ') && !Double.TryParse(value, out d) && value != string.Empty && elementTypeNode.Element(value) != null)
                {
                    foreach (XElement staticWrite in elementTypeNode.Element(value).Elements())
                    {
                        writesElement.Add(staticWrite);
                    }
                }

                if (elementTypeNode != null)
                {
                    string xpathName = elementTypeNode.Element("xpath").Attribute("name").Value;
                    // If several xpath entries share the name, the loop keeps the value of the
                    // last one; if none match, select stays empty.
                    IEnumerable<XElement> xpaths = elementXpaths.Elements("xpath").Where(x => ((string)x.Attribute("name")).Equals(xpathName));
                    string xpathselect = string.Empty;

                    foreach (XElement xpath in xpaths)
                    {
                        xpathselect = xpath.Attribute("value").Value;
                    }
                    // The value is written raw; placeholders in select and value are only resolved
                    // later by AddJDFWrites, with the caller's partId.
                    writesElement.Add(new XElement("write", new XAttribute("select", xpathselect), new XAttribute("type", "xquery"), new XAttribute("value", value)));


                    // Optional: types without a "descriptivexpath" child produce just one xquery
                    // write.
                    XElement descriptivexpath = elementTypeNode.Element("descriptivexpath");
                    if (descriptivexpath != null)
                    {
                        string descriptivexpathselect = string.Empty;
                        string descriptiveXpathName = descriptivexpath.Attribute("name").Value;
                        IEnumerable<XElement> descriptiveXpaths = elementXpaths.Elements("xpath").Where(x => ((string)x.Attribute("name")).Equals(descriptiveXpathName));
                        foreach (XElement xpath in descriptiveXpaths)
                        {
                            descriptivexpathselect = xpath.Attribute("value").Value;
                        }

                        // Carries the same raw value as the main xpath write, only at a different
                        // select path.
                        writesElement.Add(new XElement("write", new XAttribute("select", descriptivexpathselect), new XAttribute("type", "xquery"), new XAttribute("value", value)));

                    }
                }

            }
            return writesElement;
        }


        #region DRV-10251
        /// <summary>
        /// Builds attribute writes for a control group. Each child of the group's node in
        /// StaticAttributeXpaths.xml becomes an xquery write. Its select is the value of the last
        /// Xpaths.xml entry with the child's name. Its value is controlName when the child's value
        /// attribute is "{name}" and empty otherwise. A null groupType, or a group with no node,
        /// gives an empty "writes" element.
        /// </summary>
        private static XElement GetJDFAttributeWrites(ProductManagerEnums.ControlGroupType? groupType, string controlName)
        {
            XElement writesElement = new XElement("writes");
            string xmlDir = GetXMLDirectory();

            XElement staticAttributeXpaths = XElement.Load(Path.Combine(xmlDir, "Configs", "StaticAttributeXpaths.xml"));
            XElement elementXpaths = XElement.Load(Path.Combine(xmlDir, "Configs", "Xpaths.xml"));

            XElement groupTypeNode = null;
            if (groupType.HasValue)
                groupTypeNode = staticAttributeXpaths.Element(groupType.ToString().ToLower());
            if (groupTypeNode != null)
            {
                foreach (XElement attribute in groupTypeNode.Elements())
                {
                    string xpathName = attribute.Attribute("name").Value;
                    string xpathXpath = attribute.Attribute("value").Value;
                    IEnumerable<XElement> xpaths = elementXpaths.Elements("xpath").Where(x => ((string)x.Attribute("name")).Equals(xpathName));
                    string xpathselect = string.Empty;

                    foreach (XElement xpath in xpaths)
                    {
                        xpathselect = xpath.Attribute("value").Value;
                    }

                    string xpathvalue = string.Empty;

                    if (xpathXpath == "{name}")
                        xpathvalue = controlName;

                    writesElement.Add(new XElement("write", new XAttribute("select", xpathselect), new XAttribute("type", "xquery"), new XAttribute("value", xpathvalue)));

                }

            }
            return writesElement;
        }

        /// <summary>
        /// Works like GetJDFAttributeWrites but is keyed by element type and takes its value from
        /// the element item. The written value for "{name}" ends up as the item's ElementId in text
        /// form. AddElementsAndWritesToElementControlXml calls it once per option.
        /// </summary>
        private static XElement GetJDFAttributeWrites2(ProductManagerEnums.ElementType? groupType, ProductElementEntity controlItem)
        {
            XElement writesElement = new XElement("writes");
            string xmlDir = GetXMLDirectory();

            XElement staticAttributeXpaths = XElement.Load(Path.Combine(xmlDir, "Configs", "StaticAttributeXpaths.xml"));
            XElement elementXpaths = XElement.Load(Path.Combine(xmlDir, "Configs", "Xpaths.xml"));

            XElement groupTypeNode = null;
            if (groupType.HasValue)
                groupTypeNode = staticAttributeXpaths.Element(groupType.ToString().ToLower());
            if (groupTypeNode != null)
            {
                // Every child of the type's node must have "name" and "value" attributes, or
                // reading .Value throws.
                foreach (XElement attribute in groupTypeNode.Elements())
                {
                    string xpathName = attribute.Attribute("name").Value;
                    string xpathXpath = attribute.Attribute("value").Value;
                    IEnumerable<XElement> xpaths = elementXpaths.Elements("xpath").Where(x => ((string)x.Attribute("name")).Equals(xpathName));
                    string xpathselect = string.Empty;

                    foreach (XElement xpath in xpaths)
                    {
                        // If several entries share the name, the last one wins; if none match,
                        // select stays empty.
                        xpathselect = xpath.Attribute("value").Value;
                    }

                    string xpathvalue = string.Empty;

                    if (xpathXpath == "{name}")
                    {
                        xpathvalue = controlItem.Name;
                        xpathvalue = controlItem.ElementId.ToString();
                    }

                    writesElement.Add(new XElement("write", new XAttribute("select", xpathselect), new XAttribute("type", "xquery"), new XAttribute("value", xpathvalue)));

                }

            }
            return writesElement;
        }

        #endregion


        /// <summary>
        /// Finds the folder that holds the Configs directory, starting from the folder of the
        /// executing assembly's CodeBase. It normally goes one level up, and two levels up when the
        /// parent folder is named "bin", in any case. For example, an assembly in ...\App\bin\Debug
        /// has parent "bin" and resolves to ...\App, and an assembly in ...\App\bin has parent
        /// "App" and also resolves to ...\App. A folder with no parent is returned unchanged.
        /// </summary>
        static string GetXMLDirectory()
        {
            DirectoryInfo xmlDir = new DirectoryInfo(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath));
            if (xmlDir.Parent != null)
            {
                if (xmlDir.Parent.Name.ToLower() != "bin")
                {
                    xmlDir = xmlDir.Parent;
                }
                else
                {
                    xmlDir = xmlDir.Parent.Parent;
                }
            }

            return xmlDir.FullName;
        }

        /// <summary>
        /// Maps a part type to a fixed part identifier for placeholder replacement.
        /// pageSectionsCount is not read, and any part type not listed returns 0.
        /// </summary>
        private static int GetPartID(int pageSectionsCount, ProductManagerEnums.PartType partType)
        {
            switch (partType)
            {
                case ProductManagerEnums.PartType.Cover:

                    return 100001;
                case ProductManagerEnums.PartType.Body:
                    return 300000;
                case ProductManagerEnums.PartType.PageSection:
                    return 200000;
            }
            return 0;
        }

        #endregion

        #region Product Control Methods
        /// <summary>
        /// Returns the product controls of one portal whose Caption contains a comma, matched with
        /// the LIKE pattern "%,%".
        /// </summary>
        public static EntityCollection GetAllProductControlsWithCommasIn(Guid? portalId)
        {
            EntityCollection productControlCollection = new EntityCollection(new ProductControlEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductControlFields.PortalId == portalId);
            bucket.PredicateExpression.Add( new FieldLikePredicate(ProductControlFields.Caption,null,"%,%"));

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControlCollection, bucket);
            }
            return productControlCollection;
        }
        /// <summary>
        /// Returns the portal's product control items whose Name contains a comma, using the same
        /// LIKE pattern.
        /// </summary>
        public static EntityCollection GetAllProductControlItemsWithCommasIn(Guid? portalId)
        {
            EntityCollection productControlCollection = new EntityCollection(new ProductControlItemEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductControlItemFields.PortalId == portalId);
            bucket.PredicateExpression.Add(new FieldLikePredicate(ProductControlItemFields.Name, null, "%,%"));

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControlCollection, bucket);
            }
            return productControlCollection;
        }
        /// <summary>
        /// Returns the portal's product elements whose Name contains a comma.
        /// </summary>
        public static EntityCollection GetAllProductElementsWithCommasIn(Guid? portalId)
        {
            EntityCollection productControlCollection = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            bucket.PredicateExpression.Add(new FieldLikePredicate(ProductElementFields.Name, null, "%,%"));

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControlCollection, bucket);
            }
            return productControlCollection;
        }
        /// <summary>
        /// Returns the portal's element controls whose Caption contains a comma.
        /// </summary>
        public static EntityCollection GetAllProductElementsControlsWithCommasIn(Guid? portalId)
        {
            EntityCollection productControlCollection = new EntityCollection(new ProductElementControlEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductElementControlFields.PortalId == portalId);
            bucket.PredicateExpression.Add(new FieldLikePredicate(ProductElementControlFields.Caption, null, "%,%"));

            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productControlCollection, bucket);
            }
            return productControlCollection;
        }
        #endregion

        public static void CreateEquitracProduct()
        {
        }
        /// <summary>
        /// Returns every product control item of the portal, with no filter on name or type. The
        /// fetch call passes no sort expression.
        /// </summary>
        public static EntityCollection Getpapers(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new ProductControlItemEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(new PredicateExpression(ProductControlItemFields.PortalId == portalId));
            SortExpression sorter = new SortExpression { ProductControlItemFields.Name | SortOperator.Ascending };
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket);
            }
            return coll;
        }

        /// <summary>
        /// Returns the portal's product elements whose Type is exactly "PrintedSides".
        /// </summary>
        public static EntityCollection GetPrintedSides(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new ProductElementEntityFactory());
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            bucket.PredicateExpression.AddWithAnd(ProductElementFields.Type == "PrintedSides");
            SortExpression sorter = new SortExpression { ProductElementFields.Type | SortOperator.Ascending };
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                // The 0 passed for the maximum number of items means no limit in LLBLGen, so all
                // matching rows are fetched.
                adapter.FetchEntityCollection(coll, bucket, 0, sorter);
            }
            return coll;
        }

        /// <summary>
        /// Returns the portal's products that are not flagged Deleted, sorted by name in ascending
        /// order.
        /// </summary>
        public static EntityCollection GetProductsByPortalId(Guid portalId)
        {
            EntityCollection productCollection = new EntityCollection(new ProductEntityFactory());
            SortExpression sorter = new SortExpression { ProductFields.Name | SortOperator.Ascending };
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductFields.PortalId == portalId);
            bucket.PredicateExpression.AddWithAnd(ProductFields.Deleted == false);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productCollection, bucket, 0, sorter);
            }
            return productCollection;
        }

        /// <summary>
        /// Returns the products that have no portal, where PortalId is NULL, and are not flagged
        /// Deleted, sorted by name.
        /// </summary>
        public static EntityCollection GetProducts()
        {
            EntityCollection productCollection = new EntityCollection(new ProductEntityFactory());
            SortExpression sorter = new SortExpression { ProductFields.Name | SortOperator.Ascending };
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            // Comparing with DBNull.Value makes LLBLGen emit an IS NULL test instead of an
            // equality test.
            bucket.PredicateExpression.Add(ProductFields.PortalId == System.DBNull.Value);
            bucket.PredicateExpression.AddWithAnd(ProductFields.Deleted == false);
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(productCollection, bucket, 0, sorter);
            }
            return productCollection;
        }
        /// <summary>
        /// Returns the portal's product elements whose Type is exactly "PrinterType".
        /// </summary>
        public static EntityCollection GetPrinterTypes(Guid portalId)
        {
            EntityCollection coll = new EntityCollection(new ProductElementEntityFactory());
            SortExpression sorter = new SortExpression { ProductElementFields.Type | SortOperator.Ascending };
            RelationPredicateBucket bucket = new RelationPredicateBucket();
            bucket.PredicateExpression.Add(ProductElementFields.PortalId == portalId);
            bucket.PredicateExpression.AddWithAnd(ProductElementFields.Type == "PrinterType");
            using (DataAccessAdapter adapter = new DataAccessAdapter())
            {
                adapter.FetchEntityCollection(coll, bucket, 0, sorter);
            }
            return coll;
        }
    }
}
