/*
 * A Part subtype that adds no state of its own: each constructor forwards to the matching Part
 * constructor, so parsing, culture and read-only handling all happen in Part. ToXml and
 * GetObjectData override the base members only to call them, so output and serialized data match a
 * plain Part.
 */
using System;
using System.Web;
using System.Xml;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using Zalrivex.Skyline.Jdf.Controls;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Parts
{
	[Serializable]
	public class ProductPart : Part, System.Runtime.Serialization.ISerializable
	{
		public ProductPart()
		{
		}

		public ProductPart(XmlNode xmlNode):
            base(xmlNode)
		{}

		public ProductPart(XmlNode xmlNode, string culture):
            base(xmlNode, culture)
		{}

		public ProductPart(XmlNode xmlNode, bool readOnly, bool makeAllControlsVisible):
            base(xmlNode, readOnly, makeAllControlsVisible)
		{}

		public ProductPart(XmlNode xmlNode, string culture, bool readOnly, bool makeAllControlsVisible):
            base(xmlNode, culture, readOnly, makeAllControlsVisible)
		{}

		public override string ToXml()
		{
            return base.ToXml();
        }

		#region GetObjectData
		public ProductPart(SerializationInfo info, StreamingContext context) :
            base(info, context)
		{

		}

		/// <summary>
		/// Because Part.GetObjectData is virtual, this override is the one reached through a Part
		/// reference as well.
		/// </summary>
		public  override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
