/*
 * Plain holder for one control element's attributes as strings, filled by
 * ProductXmlDocument.Controls; AllowRmptyValue carries the allowemptyvalue attribute.
 */
using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Xml.Schema;
using System.Xml.Xsl;


namespace Zalrivex.Skyline.Jdf
{
    public class ProductXmlControl
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public string Type { get; set; }
        public string Mandatory { get; set; }
        public string AllowRmptyValue { get; set; }
        public string Visible { get; set; }
    }
}
