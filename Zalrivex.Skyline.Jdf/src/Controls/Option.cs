using System;
using System.Xml;
using System.Text;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Summary description for Option.
	/// </summary>
	[Serializable]
	public class Option : ISerializable
	{
		private string _name;
		private string _value;
		private bool _selected;
		private string _url;
		private Commands _jdfCommands;
		private Localisation _loc;

        /// <summary>
        /// Gets and sets the name of the option
        /// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}

        /// <summary>
        /// Gets and sets the value of the option
        /// </summary>
		public string Value
		{
			get { return _value; }
			set { _value = value; }
		}

        /// <summary>
        /// Gets or sets whether the option is selected
        /// </summary>
		public bool Selected
		{
			get { return _selected; }
			set { _selected = value; }
		}

        /// <summary>
        /// Gets or sets the URL to an image for the option
        /// </summary>
		public string URL
		{
			get { return _url; }
			set { _url = value; }
		}

        /// <summary>
        /// Gets the JDF command collection for the option
        /// </summary>
		public Commands JDF
		{
			get { return _jdfCommands; }
		}

        /// <summary>
        /// Gets the localisation collection for the option
        /// </summary>
        public Localisation Loc
        {
            get { return _loc; }
        }

        /// <summary>
        /// Determines if a specific value exists in the either the value or loc tags
        /// </summary>
        /// <param name="value">value to locate</param>
        /// <returns>true if value exists</returns>
        public bool ContainsValue(string value)
        {
            // A match is found either on Value or on any localised phrase, so display text in any
            // culture selects the option.
            if (Value == value)
            {
                return true;
            }
            else
            {
                foreach (Phrase phrase in this.Loc)
                {
                    if (phrase.Value == value)
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes the option out as XML
        /// </summary>
        /// <returns>XML with option</returns>
		public string ToXml()
		{
			StringBuilder returnValue = new StringBuilder();

			returnValue.Append("<option ");
			returnValue.Append(" name=\"" + System.Security.SecurityElement.Escape(_name) + "\"");
			returnValue.Append(" value=\"" + System.Security.SecurityElement.Escape(_value) + "\"");
			returnValue.Append(" selected=\"" + _selected.ToString() + "\"");
			returnValue.Append(" imageurl=\"" + System.Security.SecurityElement.Escape(_url) +"\"");
			returnValue.Append(">");

			// JDF Commands
			returnValue.Append(_jdfCommands.ToXml());

			// LOC
			returnValue.Append(_loc.ToXml());

			returnValue.Append("</option>");

			return returnValue.ToString();
		}

		protected void InitClass()
		{
			_name = String.Empty;
			_value = String.Empty;
			_url = String.Empty;
			_jdfCommands = new Commands();
			_loc = new Localisation();
		}

        private string _culture = String.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
		public Option()
		{
			InitClass();
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
		public Option(XmlNode node)
		{
			InitClass();
			FromXml(node);
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        /// <param name="culture"></param>
        public Option(XmlNode node, string culture)
        {
            // The culture is stored, but FromXml does not read it.
            _culture = culture;
            InitClass();
            FromXml(node);
        }

        /// <summary>
        /// Populates an option for an XML node
        /// </summary>
        /// <param name="node"></param>
		public void FromXml(XmlNode node)
		{
			if (node.ChildNodes.Count > 0)
			{
				foreach(XmlNode childNode in node.ChildNodes)
				{
					if (childNode.Name.ToLower() == "jdf")  // JDF Commands
					{
						_jdfCommands.AddCommands(childNode);
					}

					if (childNode.Name.ToLower() == "loc") // LOC Locales
					{
						Phrase p = new Phrase(childNode);
						_loc.Add(p);
					}
				}
			}

			try
			{
				_name = XmlHelper.GetAttributeValue(node,"name");
			}
			catch{}

			try
			{
				_value = XmlHelper.GetAttributeValue(node,"value");
			}
			catch{}

			try
			{
				_url = XmlHelper.GetAttributeValue(node,"imageurl");
			}
			catch{}

			// Set the selected value
			string sel = String.Empty;

			try
			{
				sel = XmlHelper.GetAttributeValue(node,"selected");
			}
			catch{}

			//if true then set gui selected flag
			if (sel.ToLower() == "true") 
			{
				_selected = true;
			}
			else
			{
				_selected = false;
			}

			// When the option has no name, Name falls back to Value, which keeps the selection
			// keys from coming out empty.
			if (_name == String.Empty)
			{
				_name = _value;
			}
		}

		/// <summary>
		/// Selected is not restored here, so an option read back from serialization is always
		/// unselected.
		/// </summary>
		public Option(SerializationInfo info, StreamingContext context)
		{
			_name = info.GetString("name");
			_value = info.GetString("value");
			_url = info.GetString("imageurl");
			_jdfCommands = (Commands) info.GetValue("jdfcommands", typeof(Commands));
			_loc = (Localisation) info.GetValue("loc", typeof(Localisation));
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("name",_name);
			info.AddValue("value",_value);
			info.AddValue("imageurl",_url);
			info.AddValue("jdfcommands",_jdfCommands,typeof(Commands));
			info.AddValue("loc",_loc,typeof(Localisation));
		}
    }
}
