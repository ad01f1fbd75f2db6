/*
 * Creates the Part subclass that matches a part node's type attribute. Each public overload reads
 * that attribute, then calls the protected GetPart. GetPart lowercases the name and maps it to
 * DeliveryPart, ProductPart or BindingPart, handing node, culture, read-only mode and control
 * visibility to that constructor. Names it does not know give null.
 */
using System;
using System.Xml;
using Zalrivex.Skyline.Jdf.Helpers;

namespace Zalrivex.Skyline.Jdf.Parts
{
	public class PartBuilder
	{
        /// <summary>
        /// Uses an empty culture and editable controls. The attribute is read as 'type' and then as
        /// 'Type'; a successful second read overwrites the first, and a throw from either is
        /// swallowed, leaving the earlier value in place.
        /// </summary>
        public static Part GetPart(XmlNode node, bool makeAllControlsVisible)
        {
            string type = String.Empty;

            try
            {
                type = XmlHelper.GetAttributeValue(node, "type");
            }
            catch { }
            
            try
            {
                type = XmlHelper.GetAttributeValue(node, "Type");
            }
            catch { }
            
            return GetPart(type, node, String.Empty, false, makeAllControlsVisible);
        }

        public static Part GetPart(XmlNode node, string culture, bool makeAllControlsVisible)
        {
            string type = String.Empty;

            try
            {
                type = XmlHelper.GetAttributeValue(node, "type");
            }
            catch { }

            try
            {
                type = XmlHelper.GetAttributeValue(node, "Type");
            }
            catch { }

            return GetPart(type, node, culture, false, makeAllControlsVisible);
        }

        /// <summary>
        /// Same lookup as the other overloads, with an empty culture; the web Parts control calls
        /// this one with readOnly true.
        /// </summary>
        public static Part GetPart(XmlNode node, bool readOnly, bool makeAllControlsVisible)
        {
            string type = String.Empty;

            try
            {
                type = XmlHelper.GetAttributeValue(node, "type");
            }
            catch { }

            try
            {
                type = XmlHelper.GetAttributeValue(node, "Type");
            }
            catch { }

            return GetPart(type, node, String.Empty, readOnly, makeAllControlsVisible);
        }

        public static Part GetPart(XmlNode node, string culture, bool readOnly, bool makeAllControlsVisible)
        {
            string type = String.Empty;

            try
            {
                type = XmlHelper.GetAttributeValue(node, "type");
            }
            catch { }

            try
            {
                type = XmlHelper.GetAttributeValue(node, "Type");
            }
            catch { }

            return GetPart(type, node, culture, readOnly, makeAllControlsVisible);
        }

        protected static Part GetPart(string typeName, XmlNode node, string culture, bool readOnly, bool makeAllControlsVisible)
        {
            // ToLower makes the match case-insensitive, so 'Body' and 'BODY' both give a
            // ProductPart. The two delivery names share DeliveryPart, and frontcover, backcover,
            // body, notes and otherbody all share ProductPart.
            switch (typeName.ToLower())
            {
                case "delivery":
                    return new DeliveryPart(node, culture, readOnly, makeAllControlsVisible);
                case "deliverytype":
                    return new DeliveryPart(node, culture, readOnly, makeAllControlsVisible);
                case "frontcover":
                    return new ProductPart(node, culture, readOnly, makeAllControlsVisible);
                case "backcover":
                    return new ProductPart(node, culture, readOnly, makeAllControlsVisible);
                case "body":
                    return new ProductPart(node, culture, readOnly, makeAllControlsVisible);
                case "binding":
                    return new BindingPart(node, culture, readOnly, makeAllControlsVisible);
                case "notes":
                    return new ProductPart(node, culture, readOnly, makeAllControlsVisible);
                case "otherbody":
                    return new ProductPart(node, culture, readOnly, makeAllControlsVisible);
                // Any other name gives null, including the empty string that is left when neither
                // attribute read succeeded, so callers must check for null.
                default:
                    return null;
            }
        }
	}
}
