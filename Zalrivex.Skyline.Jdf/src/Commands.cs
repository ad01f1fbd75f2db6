/*
 * Reads command definitions from <write> elements and writes them back out as XML or as
 * serialization data. Commands.AddCommands walks the children of an element and builds one Command
 * from each write child through Command's XmlNode constructor. Any other element child makes it
 * throw JDFCommandException. Commands.ToXml wraps each Command's own write element in a JDF root.
 * Both classes implement ISerializable by hand, so each key written in GetObjectData must match
 * the key read back in the matching serialization constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf
{
	public class JDFCommandException : ApplicationException
	{
		public JDFCommandException( String message) : base(message)
		{}
		public JDFCommandException( String message, Exception inner) : base(message, inner)
		{}
	}
	[Serializable()]
	public class Command : ISerializable
	{
		public enum CommandType {xQuery};
		private CommandType     _commandType;
		private string          _select;
		private string          _value;

		public CommandType Type{get{return _commandType;} set{_commandType = value;}}
		public string Select{get{return _select;}set{_select = value;}}
		public string Value{get{return _value;}set{_value = value;}}


		public Command()
		{
			
		}

		public Command(Command cmd)
		{
			_commandType = cmd._commandType;
			_select = cmd._select;
			_value = cmd._value;
		}

		/// <summary>
		/// Each attribute is read inside its own empty catch, because XmlHelper.GetAttributeValue
		/// throws when an attribute is absent. A missing select or value attribute therefore leaves
		/// that field null instead of stopping the constructor.
		/// </summary>
		public Command(XmlNode node)
		{
			string commandType = "";
			try{commandType = XmlHelper.GetAttributeValue(node,"type");}catch{} ;
			if (commandType == "xQuery ") 
			{
				_commandType = CommandType.xQuery;
			}
			try{_select = XmlHelper.GetAttributeValue(node,"select");}catch{}
			try{_value = XmlHelper.GetAttributeValue(node,"value");}catch{}		
		}

		/// <summary>
		/// Builds the element by plain string concatenation. select and value go in exactly as
		/// stored, with no escaping, and a null field gives an empty attribute such as value="".
		/// </summary>
		public string ToXml()
		{
			StringBuilder report = new StringBuilder();
			report.Append("<write " );
			report.Append(" type=\"" + _commandType.ToString() + "\" ");
			report.Append(" select=\"" + _select + "\"");
			report.Append(" value=\"" + _value + "\"");
			report.Append("/>");
			return report.ToString();
		}

        #region ISerializable Members
        /// <summary>
        /// Reads back the three keys that GetObjectData writes. Renaming a key on only one side
        /// makes earlier serialized data unreadable.
        /// </summary>
        public Command(SerializationInfo info, StreamingContext context)
        {
            _commandType = (CommandType)info.GetValue("commandType", typeof(CommandType));
            _select = info.GetString("select");
            _value = info.GetString("value");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("commandType", _commandType, typeof(CommandType));
            info.AddValue("select", _select, typeof(string));
            info.AddValue("value", _value, typeof(string));
        }
        #endregion
    }
	[Serializable()]
	public class Commands : System.Collections.CollectionBase, ISerializable
	{
		private string _type;
		private string _caption;

		public string Type{get{return _type;}set{_type = value;}}
		public string Caption{get{return _caption;}set{_caption = value;}}


		public Command this[int index]
		{
			get{return (Command)(List[index]);}
			set{List[index] = value;}
		}

		public int Add(Command command)
		{
			return List.Add(command);
		}

        /// <summary>
        /// Only element children other than write throw. Text, comment and whitespace nodes are
        /// skipped. The name test is case-insensitive, so WRITE also counts. Commands added before
        /// a throw stay in the list. Example: two write children and a comment return 2.
        /// </summary>
        public int AddCommands(XmlNode node)
        {

            int count = 0;
            foreach (XmlNode childNode in node.ChildNodes)
            {
                if (childNode.Name.ToLower() == "write")
                {
                    Add(new Command(childNode));
                    count++;
                }
                else if (childNode.NodeType == XmlNodeType.Element)
                {
                    throw new JDFCommandException(String.Format("Unknown Command Tag : {0}", childNode.Name));
                }
            }

            return count;
        }

		public string ToXml()
		{
			StringBuilder report = new StringBuilder();
			report.Append("<JDF>");
			foreach(Command cmd in List)
			{
				report.Append(cmd.ToXml());
			}
			report.Append("</JDF>");
			return report.ToString();
		}

        #region ISerializable Members

        public Commands() { }

        /// <summary>
        /// Entries are read back from JDFCmds_0 to JDFCmds_{n-1}, with n taken from JDFCmds_count.
        /// Type and Caption are not part of the serialized data, so they come back null.
        /// </summary>
        public Commands(SerializationInfo info, StreamingContext context)
        {
            int iCount = info.GetInt32("JDFCmds_count");
            for (int i = 0; i < iCount; i++)
            {
                Command phrase = (Command)info.GetValue(String.Format("JDFCmds_{0}", i), typeof(Command));
                List.Add(phrase);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            int i = 0;
            foreach (Command phrase in List)
            {
                info.AddValue(String.Format("JDFCmds_{0}", i), phrase, typeof(Command));
                i++;
            }
            info.AddValue("JDFCmds_count", i);
        }

        #endregion
    }
}
