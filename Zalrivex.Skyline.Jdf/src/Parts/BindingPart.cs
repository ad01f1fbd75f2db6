/*
 * Binding variant of Part that adds no behaviour of its own: every constructor forwards to the
 * matching Part constructor, and ToXml and the serialization pair defer to Part.
 */
using System;
using Zalrivex.Skyline.Jdf.Controls;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Parts
{
    [Serializable]
    public class BindingPart : Part, ISerializable
    {
        public BindingPart()
            : base()
        {
        }
        public BindingPart(System.Xml.XmlNode xmlNode)
            : base(xmlNode)
        {
        }
        public BindingPart(System.Xml.XmlNode xmlNode, string culture)
            : base(xmlNode, culture)
        {
        }
        public BindingPart(System.Xml.XmlNode xmlNode, bool readOnly, bool makeAllControlsVisible)
            : base(xmlNode, readOnly, makeAllControlsVisible)
        {
        }
        /// <summary>
        /// PartBuilder uses this overload, passing culture, read-only mode and control visibility
        /// straight through.
        /// </summary>
        public BindingPart(System.Xml.XmlNode xmlNode, string culture, bool readOnly, bool makeAllControlsVisible)
            : base(xmlNode, culture, readOnly, makeAllControlsVisible)
        {
        }
        public override string ToXml()
        {
            return base.ToXml();
        }

        /// <summary>
        /// ISerializable deserialization needs this constructor; Part restores all state, because
        /// this type holds none of its own.
        /// </summary>
        public BindingPart(SerializationInfo info, StreamingContext context)
            : base(info, context) { }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }
    }
}
