/*
 * Turns an XML control node into a multiple-choice checkbox field, renders it as a web control,
 * and writes it back out as XML. The constructors fill an Options collection from every "options"
 * child and preselect that element's value attribute. AddChildControls renders a MetaBuilders
 * CheckedListBox with one item per option. While doing so it records each option's Name in
 * optionsPositions, in list order. On postback, LoadPostData turns the posted item indexes back
 * into names through optionsPositions, so it depends on AddChildControls having filled that list
 * for the current instance.
 */
using System;
using System.Collections;
using System.Xml;
using System.Text;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;
using MetaBuilders.WebControls;

namespace Zalrivex.Skyline.Jdf.Controls
{
	[Serializable]
	internal class checkedList : Control, INamingContainer, ISerializable, IPostBackDataHandler
	{
		private Options _options;

		/// <summary>
		/// Option Names in the same order as the rendered list items, so posted item index i maps
		/// to optionsPositions[i]; it is cleared and refilled on each AddChildControls and is not
		/// serialized.
		/// </summary>
		private ArrayList optionsPositions = new ArrayList();

		/// <summary>
		/// Every constructor sets Type and creates an empty Options before reading XML, because
		/// FromXML and AddOptions write into _options.
		/// </summary>
		public checkedList()
		{
			Type = ControlType.jdf_multipleselectlistbox;
			_options = new Options();
		}

		public checkedList(XmlNode node) : base(node)
		{
			Type = ControlType.jdf_multipleselectlistbox;
			_options = new Options();
			FromXML(node);
		}
		public checkedList(bool readOnly, bool makeControlsVisible) :base(readOnly,makeControlsVisible)
		{
			Type = ControlType.jdf_multipleselectlistbox;
			_options = new Options();
		}
		public checkedList(System.Xml.XmlNode node, bool readOnly, bool makeControlsVisible) :base(node,readOnly,makeControlsVisible)
		{
			Type = ControlType.jdf_multipleselectlistbox;
			_options = new Options();
			FromXML(node);
		}
		public checkedList(XmlNode node, string culture):base(node,culture)
		{
			Type = ControlType.jdf_multipleselectlistbox;
			_options = new Options();
			FromXML(node,culture);
		}
		public checkedList(System.Xml.XmlNode node, string culture, bool readOnly, bool makeControlsVisible) :base(node,culture,readOnly,makeControlsVisible)
		{
			Type = ControlType.jdf_multipleselectlistbox;
			_options = new Options();
			FromXML(node,culture);
		}
		
		//38578 added loop when reading options
		private void FromXML(XmlNode node, string culture)
		{

            if (node.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in node)
                {

                    if (item.Name.ToLower() == "loc")
                    {
                        //skip this. Already included in base ctor.
                    }
                    else
                    {
                        if (item.Name.ToLower() == "options")
                        {
                            AddOptions(item, culture);
                        }
                    }
                }
            }
            
		}

		private void FromXML(XmlNode node)
		{

            if (node.ChildNodes.Count > 0)
            {
                foreach (XmlNode item in node)
                {

                    if (item.Name.ToLower() == "loc")
                    {
                        //skip this. Already included in base ctor.
                    }
                    else
                    {
                        if (item.Name.ToLower() == "options")
                        {
                            AddOptions(item);
                        }
                    }
                }
            }
            
		}

		public Options Items
		{
			get
			{
				return _options;
			}
		}

		/// <summary>
		/// Name and caption go through SecurityElement.Escape, booleans are written as "1"/"0", and
		/// the value attribute is always empty. The Localisation and JDF blocks appear only when
		/// non-empty, but the options block is always appended.
		/// </summary>
		public override string ToXml()
		{

			StringBuilder xmlBuilder = new StringBuilder();

			xmlBuilder.Append("<control ");
			xmlBuilder.Append(" type=\"checkedlist\"");
			xmlBuilder.Append(" name=\"" + System.Security.SecurityElement.Escape(this.Name) + "\"");
			xmlBuilder.Append(" caption=\"" + System.Security.SecurityElement.Escape(this.Caption) + "\"");
			xmlBuilder.Append(" optional=\"" + (this.ShowInDisplay ? "1" : "0") + "\"");
			xmlBuilder.Append(" value=\"\"");
			xmlBuilder.Append(" icon=\"" + this.Icon + "\"");
			xmlBuilder.Append(" mandatory=\"" + (this.Mandatory ? "1" : "0") + "\"");
			xmlBuilder.Append(" visible=\"" + (this.isVisible ? "1" : "0") + "\"");
			xmlBuilder.Append(">");

			if (this.Localisation.Count > 0)
				xmlBuilder.Append(this.Localisation.ToXml());

			if (this.JDF.Count > 0)
				xmlBuilder.Append(this.JDF.ToXml());

			xmlBuilder.Append(_options.ToXml());

			xmlBuilder.Append("</control>");

			return xmlBuilder.ToString();
		}

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			// Registering makes the page call LoadPostData on every postback, which is needed
			// because checked boxes post under sub-keys ("key$index") rather than under this
			// control's own key.
			this.Page.RegisterRequiresPostBack(this);
		}

        private void AddOptions(System.Xml.XmlNode node, string culture)
        {

            // A missing value attribute is swallowed and leaves "", so Default is empty and
            // nothing is preselected.
            string optionValue = "";
            try
            {
                optionValue = XmlHelper.GetAttributeValue(node, "value");
            }
            catch
            {
            }

            _options.Default = optionValue;
            _options.AddOptions(node);

            if (optionValue.Length > 0) // default ID or value may be "0" so test on non-empty not >0
                _options.SelectByValue(optionValue);
        }
        private void AddOptions(System.Xml.XmlNode node)
        {

            string optionValue = "";
            try
            {
                optionValue = XmlHelper.GetAttributeValue(node, "value");
            }
            catch
            {
            }

            _options.Default = optionValue;
            _options.AddOptions(node);

            if (optionValue.Length > 0) // default ID or value may be "0" so test on non-empty not >0
                _options.SelectByValue(optionValue);

        }

		/// <summary>
		/// Restores _options from the "options" entry written by GetObjectData; optionsPositions
		/// starts empty again until AddChildControls runs.
		/// </summary>
		public checkedList(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context, bool makeControlsVisible)
			:base(info, context, makeControlsVisible)
		{
			_options = (Options)info.GetValue("options", typeof(Options));
		}

		/// <summary>
		/// Declared with new, so it hides the base method; base data is written first, then
		/// "options".
		/// </summary>
		public new void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("options", _options, typeof(Options));
		}

		public override void RenderBeginTag(System.Web.UI.HtmlTextWriter writer)
		{
			// Uses the same "checkedlist" + separator + Name string as the inner CheckedListBox
			// ID; a blank or whitespace Name falls back to the Type name.
			string ID = (Name.Trim().Length > 0) ?  "checkedlist" + ControlNameSeperator.ToString() + Name : this.Type.ToString();
			writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, ID);
			writer.AddAttribute("class", "checkedlist");
			writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
		}

		public override void RenderEndTag(System.Web.UI.HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}

		protected override void AddChildControls()
		{
			optionsPositions.Clear();
			// Taking Name as ID gives child controls the prefix that LoadPostData later matches
			// against postDataKey.
			this.ID = this.Name;

			MetaBuilders.WebControls.CheckedListBox CheckedList = new MetaBuilders.WebControls.CheckedListBox();
			CheckedList.ID = "checkedlist" + ControlNameSeperator.ToString() + Name;
			CheckedList.CssClass = this.Type.ToString();

			// With no options, neither the list nor a validator is added.
			if (_options.Count > 0)
			{
				System.Web.UI.WebControls.ListItem li = null;
				bool isSelected = false;

				foreach (Option item in _options)
				{
					// Added before the item, so the index in optionsPositions matches the item's
					// index in CheckedList.Items.
					optionsPositions.Add(item.Name);

					li = new System.Web.UI.WebControls.ListItem();
					// The text comes from the option's Loc for the current culture, with Value as
					// the second argument; the item's own Value is left unset, so postback relies
					// on positions.
					li.Text = item.Loc.GetPhrase(this.Culture, item.Value);
					li.Selected = item.Selected;
					if (li.Selected)
					{
						isSelected = true;
					}
					CheckedList.Items.Add(li);
				}

				li = new System.Web.UI.WebControls.ListItem();
				li.Text = "";
				if (isSelected)
				{
					li.Selected = false;
				}
				else
				{
					li.Selected = true;
				}

				this.Controls.Add(CheckedList);

				// A validator is attached only when the list exists and the field is mandatory.
				if (this.Mandatory)
					this.AddValidationControl(CheckedList);
			}

		}

		protected override void PostAddChildControls()
		{
			base.PostAddChildControls();
			this.WriteBreak();
		}

		#region ***** IPostBackDataHandler
		/// <summary>
		/// For example, with optionsPositions [a, b, c] and posted keys "K$0" and "K$2", the
		/// trailing number after the last "$" indexes the list and selected becomes "a,c" once the
		/// final comma is trimmed. When nothing is checked, SelectByValue receives "". A read-only
		/// control returns before touching the selection. The return value is false, so no change
		/// event is raised.
		/// </summary>
		bool IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			if (this.ReadOnly)
				return false;



			string selected = "";
			foreach (string key in postCollection.AllKeys)
			{
				if (key.StartsWith(postDataKey + "$"))
				{
					string valuepos = key.Substring(key.LastIndexOf("$") + 1);

					string val = optionsPositions[Convert.ToInt32(valuepos)].ToString();

					selected += val + ",";
				}
			}

			if (selected.Length > 0)
			{
				selected = selected.Substring(0, selected.Length - 1);
			}

			_options.SelectByValue(selected);
			return false;
		}
		#endregion
	}
}
