/*
 * Static XML helpers for reading a required attribute, putting a part node into an order's XML,
 * and setting the content of every element with a given tag in a file.
 */
using System;
using System.Xml;

namespace Zalrivex.Skyline
{
    public static class XmlHelper
    {



        /// <summary>
        /// Wraps any failure, such as a missing attribute (the indexer returns null) or a node
        /// without attributes, in a plain Exception naming the attribute, with the original as
        /// inner exception. Callers that treat an attribute as optional catch this exception.
        /// </summary>
        public static string GetAttributeValue(XmlNode node, string attribute)
        {
            try
            {
                return node.Attributes[attribute].Value;
            }
            catch (Exception e)
            {

                throw new Exception(String.Format("The node does not contain the attribute : {0}", attribute), e);
            }
        }


        /// <summary>
        /// Parses xml, removes the node that Find returns for partXpath from the first top-level
        /// node, and imports Part's first node deeply into this document. It appends that node
        /// under the node FindOrderNode returns and wraps that node's inner XML in a new order
        /// element. Returns null when the document has no children or no order node is found.
        /// </summary>
        public static string updateJdfNodes(string xml, string partXpath, XmlNodeList Part)
        {
            XmlDocument docxml = new XmlDocument();
            docxml.LoadXml(xml);
            if (docxml.HasChildNodes)
            {
                XmlNode xNode = Zalrivex.Skyline.Jdf.Helpers.XmlHelper.Find(docxml.ChildNodes[0], partXpath);
                if (xNode != null)
                {
                    docxml.ChildNodes[0].RemoveChild(xNode);
                }
                XmlNode node = Zalrivex.Skyline.Jdf.Helpers.XmlHelper.FindOrderNode(docxml.ChildNodes[0]);
                XmlNode childNode = docxml.ImportNode(Part[0], deep: true);
                if (node != null)
                {
                    node.AppendChild(childNode);
                    return string.Format("<order>{0}</order>", node.InnerXml);
                }
                return null;
            }
            return null;
        }

        /// <summary>
        /// Loads the file, sets the inner XML of every element with this exact, case-sensitive tag
        /// name to value, and saves back to the same path. value is parsed as markup, so malformed
        /// text throws before anything is saved.
        /// </summary>
        public static void UpdateZmlDocument(string path, string node, string value)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            XmlNodeList nodes = doc.GetElementsByTagName(node);
            for (int i = 0; i < nodes.Count; i++)
            {
                nodes[i].InnerXml = value;
            }

            doc.Save(path);

        }

    }

}
