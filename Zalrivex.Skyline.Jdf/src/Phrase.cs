/*
 * Stores one localised text as a culture code and its value. The pair is read from a node's lang
 * and value attributes, written back as a loc element, and serialized by hand under the keys lang
 * and value.
 */
using System;
using System.Linq;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf
{
	[Serializable()]
	public class Phrase : ISerializable
	{

		protected string    _value;
		protected string    _culture;

		public string Value{get{return _value;}set{_value = value;}}
		public string Culture{get{return _culture;} set{_culture = value;}}

		public Phrase()
		{
			
		}
		public Phrase(Phrase p)
		{
			_value = p._value;
			_culture = p._culture;
		}

		/// <summary>
		/// Each attribute is read inside its own empty catch, so a node without lang or value
		/// leaves that field null instead of throwing.
		/// </summary>
		public Phrase(XmlNode node)
		{
			try{_culture = XmlHelper.GetAttributeValue(node, "lang");}catch{}
			try{_value = XmlHelper.GetAttributeValue(node,"value");}catch{}
		}


		/// <summary>
		/// Values go into the element without escaping, and a null field gives an empty attribute.
		/// </summary>
		public string ToXml()
		{
			StringBuilder report = new StringBuilder();
			report.Append("<loc  ");
			report.Append(" lang=\"" + _culture + "\" ");
			report.Append(" value=\"" + _value + "\"");
			report.Append("/>");
			return report.ToString();
		}
        #region ISerializable Members

        public Phrase(SerializationInfo info, StreamingContext context)
        {
            _culture = info.GetString("lang");
            _value = info.GetString("value");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("lang", _culture, typeof(string));
            info.AddValue("value", _value, typeof(string));
        }
        #endregion


    }


}
