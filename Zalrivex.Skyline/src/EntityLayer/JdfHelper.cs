/*
 * Reads or writes a node in a JDF XML string chosen by an XPath expression. GetJdfValue parses the
 * string read-only and returns the first match's value. UpdateJdf loads an editable XmlDocument
 * and has QueryCreateNode walk the path one '/' segment at a time, creating any missing element or
 * attribute. It then sets every node the XPath matches and returns the whole document as text.
 * MoveToChildNode, GetAttribute and CreateOrSetAttribute are the segment helpers QueryCreateNode
 * uses during that walk.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

namespace Zalrivex.Skyline.EntityLayer
{
    /// <summary>
    /// Thic class contains methos to gets the values from JDF.
    /// </summary>
    public class JdfHelper
    {
        /// <summary>
        /// Gets the value based on the xpath from the jdf
        /// </summary>
        /// <param name="xPath">descentant xpath</param>
        /// <param name="jdf">JDF in which we have to fetch the values</param>
        /// <returns>Value in the node based on the xpath</returns>
        public static string GetJdfValue(string xPath, string jdf)
        {

            // Stays null when either argument is null or empty, so callers get null rather than ""
            // in that case.
            string strJdfValue = null;
            if ((!string.IsNullOrEmpty(xPath)) && (!string.IsNullOrEmpty(jdf)))
            {
                XmlReaderSettings readerSettings = new XmlReaderSettings();
                readerSettings.DtdProcessing = DtdProcessing.Parse;
                readerSettings.XmlResolver = null;
                XPathDocument xpathDocument = new XPathDocument(XmlReader.Create(new StringReader(jdf), readerSettings));

                //Create an XPath Navigator for the document
                XPathNavigator xPathNavigator = xpathDocument.CreateNavigator();
                XPathNavigator expression = null;
                // An XPath that fails to compile or evaluate is swallowed here, so it is reported
                // the same way as a path that matches nothing.
                try
                {
                    expression = xPathNavigator.SelectSingleNode(xPath);
                }
                catch
                {

                }
                if (expression == null)
                {
                    strJdfValue = "";
                }
                else
                {
                    // For an element this is the concatenated text of all its descendants; for an
                    // attribute, its value.
                    strJdfValue = expression.Value;

                }


            }


            return strJdfValue;


        }

        /// <summary>
        /// UpdateJdf
        /// </summary>
        /// <param name="value">The value which has to be updated in the jdf</param>
        /// <param name="jdf">The jdf in which the value is updated</param>
        /// <param name="xPath">The node xpath</param>
        public static string UpdateJdf(string value, string jdf, string xPath)
        {
            // A null value is turned into "", so the matched nodes are emptied rather than left
            // unchanged.
            if (string.IsNullOrEmpty(value))
            {
                value = "";
            }

            string strJdfXml = null;
            if ((!string.IsNullOrEmpty(xPath)) && (!string.IsNullOrEmpty(jdf)))
            {
                StringReader strXmlReader = new StringReader(jdf);
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(strXmlReader);

                // The path is first made to exist, so the Select below finds at least the nodes
                // QueryCreateNode found or built. The returned document is a fresh copy, so the
                // original xmlDocument is not what gets serialized.
                XPathNavigator xPathNavigator = QueryCreateNode(xmlDocument, xPath).CreateNavigator();
                foreach (XPathNavigator xpn in xPathNavigator.Select(xPath))
                {
                    xpn.SetValue(value);
                }

                // The navigator was never moved off the document root, so this serializes the
                // whole updated document.
                strJdfXml = xPathNavigator.OuterXml;
            }
            return strJdfXml;
        }

        /// <summary>
        /// Walks the path on a navigator over the passed document, so created nodes are added to
        /// that document in place. On success it returns a reparsed copy; on any exception it
        /// returns the passed document, which keeps whatever was appended before the failure.
        /// </summary>
        public static XmlDocument QueryCreateNode(XmlDocument document, string xpath)
        {
            XmlDocument returanDocument = new XmlDocument();
            returanDocument.XmlResolver = null;
            try
            {
                XPathNavigator xPathNavigator = document.CreateNavigator();
                xPathNavigator.MoveToFirst();

                // RemoveEmptyEntries drops the empty piece before a leading '/', so "/JDF/Media"
                // yields "JDF" and "Media".
                string[] segmentArray = xpath.Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

                string deltext = xpath;

                for (int i = 0; i < segmentArray.Length; i++)
                {
                    string currentItem = segmentArray[i];
                    deltext = deltext.Replace("/" + currentItem, "");
                    if (!MoveToChildNode(xPathNavigator, currentItem))
                    {
                        //set attribute 
                        if (currentItem.StartsWith("@"))
                        {
                            // An "@Name" segment never matches MoveToChild, so it always lands
                            // here. A missing attribute is created empty on the current element,
                            // and UpdateJdf later fills it.
                            CreateOrSetAttribute(xPathNavigator, currentItem);
                        }
                        else if (currentItem.Contains("["))
                        {
                            // A segment such as "Media[@Type='Paper']" creates the element "Media"
                            // and gives it the attribute Type="Paper"; a position such as "JDF[2]"
                            // names no attribute, so the element is appended without one.
                            string creratedName = currentItem.Substring(0, currentItem.IndexOf('['));
                            string attribute = GetAttribute(currentItem);

                            attribute = attribute.Replace("@", "");

                            // For "Media[@Type='Paper']" the quotes sit at 12 and 18, so the
                            // length is 18 - 12 - 1 = 5 and the value is "Paper".
                            int iesIndex = currentItem.IndexOf("'");
                            int endIndex = currentItem.LastIndexOf("'");
                            string attributeValue;
                            if ((endIndex - iesIndex - 1) > 0)
                            {
                                attributeValue = currentItem.Substring(iesIndex + 1, endIndex - iesIndex - 1);
                            }
                            else
                            {
                                attributeValue = "";
                            }

                            xPathNavigator.AppendChildElement("", creratedName, "", "");
                            // Moves onto the element just appended, which is the last child of
                            // that name.
                            xPathNavigator.MoveTo(xPathNavigator.SelectSingleNode(creratedName + "[last()]"));

                            if (xPathNavigator.MoveToAttribute(attribute, ""))
                            {
                                xPathNavigator.MoveToPrevious();
                            }
                            else if (XmlReader.IsName(attribute))
                            {
                                // IsName rejects strings that are not XML names, such as "2" from
                                // a positional segment, so no attribute is made for them.
                                xPathNavigator.CreateAttribute("", attribute, "", attributeValue);
                            }
                        }
                        else
                        {
                            xPathNavigator.AppendChildElement("", currentItem, "", "");
                            // MoveToChild failed just before, so the appended element is the only
                            // child of this name and this moves onto it.
                            xPathNavigator.MoveToChild(currentItem, "");
                        }
                    }
                }
                // Returning to the root makes OuterXml cover the entire document and not just the
                // last node visited.
                xPathNavigator.MoveToRoot();
                returanDocument.LoadXml(xPathNavigator.OuterXml);
            }
            catch (Exception)
            {
                returanDocument = document;
            }

            return returanDocument;
        }

        private static void CreateOrSetAttribute(XPathNavigator navigator, string currentItem)
        {
            try
            {
                string attName = currentItem.Replace("@", "");
                if (navigator.MoveToAttribute(attName, ""))
                {
                    navigator.MoveToPrevious();
                }
                else
                {
                    navigator.CreateAttribute("", currentItem.Replace("@", ""), "", "");
                }
            }
            catch (Exception)
            {
            }
        }


        private static bool MoveToChildNode(XPathNavigator navigator, string currentItem)
        {
            bool returnValue;
            if (string.IsNullOrEmpty(GetAttribute(currentItem)))
            {
                // MoveToChild with an empty namespace URI matches only children that are in no
                // namespace.
                returnValue = navigator.MoveToChild(currentItem, "");
            }
            else
            {
                // A segment with a predicate is evaluated relative to the current node, so the
                // predicate decides which existing child is reused.
                XPathNavigator expression = navigator.SelectSingleNode(currentItem);
                returnValue = navigator.MoveTo(expression);
            }

            return returnValue;
        }

        private static string GetAttribute(string currentItem)
        {
            string returnValue = "";
            if (currentItem.Contains("["))
            {
                // This returns the text between '[' and '=' (or ']' when there is no '='). For
                // "Media[@Type='Paper']" it gives "@Type", for "JDF[2]" it gives "2". A segment
                // without '[' gives "", which marks it as a plain element name.
                int endIndex = currentItem.Contains("=") ? currentItem.IndexOf('=') : currentItem.IndexOf(']');
                returnValue = currentItem.Substring(currentItem.IndexOf('[') + 1, endIndex - currentItem.IndexOf('[') - 1);
            }

            return returnValue;
        }
    }
}
