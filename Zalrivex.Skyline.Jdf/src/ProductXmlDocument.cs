/*
 * XmlDocument that answers queries about part and control elements, and removes them, by reparsing
 * its own OuterXml with LINQ to XML. Each read builds a new XElement tree, so results are
 * snapshots that later edits do not change. Each removal edits such a tree, then reloads the
 * document from it with LoadXml, replacing the whole content.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;


namespace Zalrivex.Skyline.Jdf
{
    [Serializable]
    public class ProductXmlDocument : System.Xml.XmlDocument
    {
        public System.Array Parts
        {
            // Gives the caption of every part element below the root that has one, at any depth
            // and in document order.
            get { return GetAttributeValues("part", "caption"); }
        }

        public List<ProductXmlControl> Controls
        {
            get
            {
                // Any missing attribute becomes an empty string, so no property of the returned
                // items is null.
                return XElement.Parse(this.OuterXml)
                    .Descendants("control")
                    .Select(p => new ProductXmlControl
                    {
                        Caption = p.Attribute("caption") != null ? p.Attribute("caption").Value : "",
                        Name = p.Attribute("name") != null ? p.Attribute("name").Value : "",
                        Type = p.Attribute("type") != null ? p.Attribute("type").Value : "",
                        Mandatory = p.Attribute("mandatory") != null ? p.Attribute("mandatory").Value : "",
                        AllowRmptyValue = p.Attribute("allowemptyvalue") != null ? p.Attribute("allowemptyvalue").Value : "",
                        Visible = p.Attribute("visible") != null ? p.Attribute("visible").Value : "",
                    }).ToList();
            }
        }
        public System.Array ControlOptions(string controlName)
        {
            return GetControlOptions(controlName).ToArray();
        }
        public void RemoveControlOption(string controlName, string optionValue)
        {
            XElement xdoc = XElement.Parse(this.OuterXml);
            // Every control with the given name is matched, and its option elements under options
            // that carry the value are dropped. A control without a name attribute, or an option
            // without a value attribute, makes Attribute return null and the query throw.
            xdoc.Descendants("control").Where(p => p.Attribute("name").Value == controlName).Descendants("options").Descendants("option").Where(o => o.Attribute("value").Value == optionValue).Remove();
            this.LoadXml(xdoc.ToString());
        }
        private IEnumerable<XAttribute> GetControlOptions(string controlName)
        {
            // Returns the value attributes themselves rather than strings, so ControlOptions gives
            // an array of XAttribute.
            return XElement.Parse(this.OuterXml)
                            .Descendants("control")
                            .Where(p => p.Attribute("name").Value == controlName)
                            .Descendants("options")
                            .Descendants("option")
                            .Attributes("value").Select(o => o);
        }
        public void RemovePart(string partCaption) { Remove("part", "caption", partCaption); }
        public void RemoveControl(string controlName) { Remove("control", "name", controlName); }
        private void Remove(string nodeName, string attributeName, string attributeValue)
        {
            XElement xdoc = XElement.Parse(this.OuterXml);
            // Removes every element named nodeName, at any depth, whose attribute equals
            // attributeValue; an element of that name that lacks the attribute makes this throw a
            // NullReferenceException.
            xdoc.Descendants(nodeName).Where(p => p.Attribute(attributeName).Value == attributeValue).Remove();
            this.LoadXml(xdoc.ToString());
        }
        private System.Array GetAttributeValues(string nodeName, string attributeName)
        {
            return XElement.Parse(this.OuterXml)
                .Descendants(nodeName)
                .Attributes(attributeName)
                .Select(p => p.Value)
                .ToArray();
        }
    }
}
