/*
 * Parses an XML string and returns, in document order, the named attribute's value from each
 * element with the given name, skipping elements without it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace Zalrivex.Skyline.Chili
{
    public class XmlHelper
    {
        public static List<string> GetValues(string xml, string key, string attrib)
        {
            var xDoc = XDocument.Parse(xml);

            return (from lv1 in xDoc.Descendants(key) select new { lv1, lv2 = lv1.Attribute(attrib) } into t where t.lv2 != null select new { xAttribute = t.lv2 } into u select u.xAttribute.Value).ToList();
        }
    }
}
