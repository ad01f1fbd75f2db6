using System;
using System.Xml;
using System.Text;
using System.Collections;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Options collection for Options type objects
	/// </summary>
	[Serializable]
	public class Options : CollectionBase, ISerializable
	{
		#region Private variables

		// a string of the options seperated by ; (semicolon)
		private string _selectItemKeys = String.Empty;

        private System.Collections.ArrayList selectedOptions;

		#endregion Private variables

		#region properties

		/// <summary>
		/// Sets and gets the value associated with default (not selected) item
		/// </summary>
		public string Default
		{
			set
			{
				_selectItemKeys = value;
			}
			get
			{
				return _selectItemKeys;
			}
		}

		/// <summary>
		/// Gets the checked option names from the collection seperated by ; 
		/// </summary>
		public string SelectedKeys
		{
			get { return _selectItemKeys; }
		}

		public Option this[int index]
		{
			get { return (Option)List[index]; }
			set { List[index] = value; }
		}

		/// <summary>
		/// Gets the collection of selected options
		/// </summary>
		public System.Collections.ArrayList SelectedOptions
		{
			get { return selectedOptions; }
		}

		#endregion Properties

		#region Methods

		public Options()
		{
			selectedOptions = new System.Collections.ArrayList();
		}

		/// <summary>
		/// Clears any selected values
		/// </summary>
		public void ClearSelected()
		{
			selectedOptions.Clear();
			//now clear the selected attribute within the array itself
			_selectItemKeys = string.Empty;
			foreach (Option o in this.List)
			{
				o.Selected = false;
			}
		}

		/// <summary>
		/// Adds an option to collection
		/// </summary>
		/// <param name="opt">Option to add</param>
		public int Add(Option opt)
		{
			return this.List.Add(opt);
		}

		/// <summary>
		/// Add the options from the specified node
		/// </summary>
		/// <param name="node">With child nodes identifying the options</param>
		/// <returns>number of options added</returns>
		public int AddOptions(XmlNode node)
		{
			int optionCount = 0;

			foreach(XmlNode n in node.ChildNodes)
			{
				Option newOption = new Option(n);

				//get the initial selections
				if (newOption.Selected)
				{
					selectedOptions.Add(newOption);
				}

				this.Add(newOption);
				optionCount++;
			}

			return optionCount;
		}

        public int AddOptions(XmlNode node, string culture)
        {
            int optionCount = 0;

            foreach (XmlNode n in node.ChildNodes)
            {
                Option newOption = new Option(n, culture);

                //get the initial selections
                if (newOption.Selected)
                {
                    selectedOptions.Add(newOption);
                }

                this.Add(newOption);
                optionCount++;
            }

            return optionCount;
        }

		/// <summary>
		/// Returns the options in xml format 
		/// </summary>
		public string ToXml()
		{
			StringBuilder returnValue = new StringBuilder();
                // When the collection is empty the tag is self-closing and the selected keys are
                // not written.
                if (this.List.Count == 0)
                {
                    returnValue.Append("<options/>");
                }
                else
                {
                    returnValue.Append("<options");
                    returnValue.Append(" selected=\"" + _selectItemKeys + "\"");
                    returnValue.Append(">");

                    // Get the options
                    foreach (Option o in this.List)
                    {
                        returnValue.Append(o.ToXml());
                    }

                    returnValue.Append("</options>");
                }

			return returnValue.ToString();
		}

		public bool SelectByValue(string value)
		{
			// Comma-separated input is accepted, for example "A4,A3". Each part can select several
			// options, and an option that matches two parts is added to the selection twice.
			string [] valueArray = value.Split(new char[]{','});

			selectedOptions.Clear();
			_selectItemKeys = string.Empty;
			foreach (Option o in this.List)
			{
				o.Selected = false;
			}
			//iterate through the input array of new items to set
			//for each input value compare to all known options for matches
			foreach (string v in valueArray)
			{
				//compare against all options loaded
				foreach (Option o in this.List)
				{
					if (o.ContainsValue(v))
					{
						//set the selected flag for the option
						o.Selected = true;
						//add the option to the selected list
						selectedOptions.Add(o);
					}
				}
			}

			//having created the list of selected options,
			//iterate them, adding the selection key to the string
			//these selection keys are the item names, not the option VALUES
			//these names are used internally for the item IDs
			//they are not used as display texts

			foreach(Zalrivex.Skyline.Jdf.Controls.Option o in selectedOptions)
			{
				// Option names are joined with ';', for example "a4;a3", so the separators are
				// asymmetric: values are read with ',' but keys are written with ';'.
				_selectItemKeys += String.Format("{0};",o.Name);
			}

			if (_selectItemKeys.Length > 0) //remove the last seperator
			{
				_selectItemKeys = _selectItemKeys.Substring(0,_selectItemKeys.Length-1);
			}
			else
			{
				_selectItemKeys = String.Empty;
			}

			return true;
		}

		/// <summary>
		/// This rebuilds the keys from the names of the SelectedOptions entries.
		/// </summary>
		public bool checkedListSetKeys()
		{
			//builds the selection keys from the SelectedOptions list
			_selectItemKeys = String.Empty;

			foreach (Option item in this.SelectedOptions)
			{
				_selectItemKeys +=  String.Format("{0};",item.Name);
			}

			if (_selectItemKeys.Length > 0) //remove the last seperator
			{
				_selectItemKeys = _selectItemKeys.Substring(0,_selectItemKeys.Length-1);
			}
			else
			{
				_selectItemKeys = String.Empty;
			}

			return true;
		}
		#endregion

		#region Serial

		public Options(SerializationInfo info, StreamingContext context)
		{
			int m_count = 0;
			selectedOptions = new System.Collections.ArrayList();

			_selectItemKeys = info.GetString("selectItemKeys");
			m_count = info.GetInt32("optioncount");
			for(int i=0;i<m_count;i++)
			{
				Option opt = (Option)info.GetValue(String.Format("option_{0}",i),typeof(Option));
				List.Add(opt);
			}

			// The selected options are deserialized as separate objects, not as references to
			// entries in List.
			m_count = info.GetInt32("selectedOptionCount");
			for(int i=0;i<m_count;i++)
			{
				Option opt = (Option)info.GetValue(String.Format("seloption_{0}",i),typeof(Option));
				selectedOptions.Add(opt);
			}
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			int m_count = 0;
			foreach(Option opt in List)
			{
				info.AddValue(String.Format("option_{0}",m_count), opt, typeof(Option));
				m_count++;
			}
			info.AddValue("optioncount",m_count);

			info.AddValue("selectItemKeys",_selectItemKeys);

			m_count = 0;
			foreach(Option opt in selectedOptions)
			{
				info.AddValue(String.Format("seloption_{0}",m_count), opt);
				m_count++;
			}
			info.AddValue("selectedOptionCount", m_count);
		}
		#endregion Serial
	}
}
