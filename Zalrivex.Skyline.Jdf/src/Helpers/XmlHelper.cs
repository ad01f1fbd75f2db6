/*
 * Checks XML text against an XSD file and keeps each schema error as text. It also provides static
 * helpers that run XPath lookups and node insertion on System.Xml nodes, returning null instead of
 * throwing when they fail. The reader's validation callback fills one instance field, so
 * validation results belong to a single XmlHelper instance, while the static helpers share no
 * state.
 */
using System;
using System.Web;
using System.Xml;
using System.IO;
using System.Text;
using System.Xml.Schema;


namespace Zalrivex.Skyline.Jdf.Helpers
{
    public class XmlHelper
    {
        /// <summary>
        /// Stays null until an error or exception is recorded, and ValidProductXml treats null as
        /// success. Errors build up across calls on the same instance, so once any error is
        /// recorded, later calls also return false.
        /// </summary>
        protected StringBuilder xmlSchemaErrors;
        public StringBuilder XmlErrors
        {
            get
            {
                return xmlSchemaErrors;
            }
        }
        /// <summary>
        /// Set the error message
        /// </summary>
        protected void SetValidationErrors(object sender, ValidationEventArgs vargs)
        {
            if (xmlSchemaErrors == null)
            {
                xmlSchemaErrors = new StringBuilder();
            }
            xmlSchemaErrors.Append(String.Format("Line : {0}, Position : {1}, Error : {2}<br/>{3}",
                vargs.Exception.LineNumber, vargs.Exception.LinePosition, vargs.Message, Environment.NewLine));
        }

        public bool ValidProductXml(string xml, string xmlSchemaFilePath)
        {
            try
            {
                XmlSchemaSet schemaSet = new XmlSchemaSet();
                schemaSet.Add(null, new XmlTextReader(xmlSchemaFilePath));
                XmlReaderSettings settings = new XmlReaderSettings();
                settings.ValidationType = ValidationType.Schema;
                settings.Schemas = schemaSet;
                settings.ValidationEventHandler += new System.Xml.Schema.ValidationEventHandler(SetValidationErrors);
                StringReader io = new StringReader(xml);
                XmlReader productXml = XmlReader.Create(io, settings);
                while (productXml.Read()) ;
                if (xmlSchemaErrors == null)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception exc)
            {
                // Malformed XML or an unreadable schema file ends up here; the builder is replaced
                // so that it holds only this message, and the caller gets false.
                xmlSchemaErrors = new StringBuilder();
                xmlSchemaErrors.Append(exc.Message);
                return false;
            }
        }

        public static XmlNode Insert(XmlNode destination, XmlNode newNode)
        {
            try
            {
                // When destination has no children, FirstChild is null and InsertAfter puts
                // newNode first; a node created by another document throws, which gives null.
                return destination.InsertAfter(newNode, destination.FirstChild);
            }
            catch
            {
                return null;
            }
        }

        public static XmlNode FindOrderNode(XmlNode src)
        {
            // A leading '//' searches the whole document that owns src, not just its subtree.
            return Find(src, "//order");
        }

        public static XmlNode FindProductNode(XmlNode src)
        {
            return Find(src, "//product");
        }
        public static XmlNode Find(XmlNode src, string xPath)
        {
            try
            {
                return src.SelectSingleNode(xPath);
            }
            catch
            {
                return null;
            }
        }

        public static XmlNodeList GetPartOfType(XmlDocument xmlDoc, Zalrivex.Skyline.Jdf.Parts.PartType type)
        {
            try
            {
                // The enum name is lowercased before matching, unlike GetDeliveryPart, which
                // compares the given string exactly as passed.
                return xmlDoc.SelectNodes(string.Format(".//part[@type='{0}']", type.ToString().ToLower()));
            }
            catch
            {
                return null;
            }
        }

        public static XmlNodeList GetDeliveryPart(XmlDocument xmlDoc, string type)
        {
            try
            {
                return xmlDoc.SelectNodes(string.Format(".//part[@type='{0}']", type));
            }
            catch
            {
                return null;
            }
        }
    }
}
