/*
 * Turns an XML control node into a single-choice field, rendered either as a radio button list or
 * as a read-only text box, and writes it back as XML. FromXML reads the node's value attribute
 * into tempDefault before looping over its children. Each "options" child is then added and
 * tempDefault reselected. On postback, LoadPostData finds the key belonging to the radio list
 * child and selects the posted value. ToXml emits the selected keys and the vertical flag.
 */
using System;
using System.Xml;
using System.Text;
using System.Runtime.Serialization;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Summary description for radioButton.
	/// </summary>
	internal class RadioButton : Control, INamingContainer, ISerializable, IPostBackDataHandler
	{
		private Options _options;
		/// <summary>
		/// The control node's value attribute is kept so that each AddOptions call can select it
		/// after adding its options; it stays "" when the attribute is missing.
		/// </summary>
		private string tempDefault = "";

		public RadioButton()
		{
			_options = new Options();
			Type = ControlType.jdf_radiobutton;
		}

		public RadioButton(XmlNode node)
			:base(node)
		{
			_options = new Options();
			FromXML(node);

		}

		public RadioButton(XmlNode node, string culture)
			:base(node, culture)
		{
			_options = new Options();
			FromXML(node, culture);
		}
		public RadioButton(XmlNode node, bool readOnly, bool makeControlsVisible) :base(node,readOnly,makeControlsVisible)
		{
			_options = new Options();
			FromXML(node);
		}
		public RadioButton(XmlNode node, string culture, bool readOnly, bool makeControlsVisible) :base(node,culture,readOnly,makeControlsVisible)
		{
			_options = new Options();
			FromXML(node,culture);
		}

		//38578 added loop when reading options
		private void FromXML(XmlNode node, string culture)
		{

            // The value attribute is read only when the node has children; a childless node leaves
            // tempDefault and Default untouched.
            if (node.ChildNodes.Count > 0)
            {
                try
                {
                    tempDefault = XmlHelper.GetAttributeValue(node, "value");
                }
                catch
                {
                }

                _options.Default = tempDefault;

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
                try
                {
                    tempDefault = XmlHelper.GetAttributeValue(node, "value");
                }
                catch
                {
                }

                _options.Default = tempDefault;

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

		public override string ToXml()
		{

			StringBuilder xmlBuilder = new StringBuilder();

			xmlBuilder.Append("<control ");
			xmlBuilder.Append(" type=\"radiobutton\"");
			xmlBuilder.Append(" name=\"" + System.Security.SecurityElement.Escape(this.Name) + "\"");
			xmlBuilder.Append(" caption=\"" + System.Security.SecurityElement.Escape(this.Caption) + "\"");
			xmlBuilder.Append(" optional=\"" + (this.ShowInDisplay ? "1" : "0") + "\"");
			// Unlike the name and caption, the value written here is the current selection from
			// _options.SelectedKeys.
			xmlBuilder.Append(" value=\"" + _options.SelectedKeys + "\"");
			xmlBuilder.Append(" icon=\"" + this.Icon + "\"");
			xmlBuilder.Append(" mandatory=\"" + (this.Mandatory ? "1" : "0") + "\"");
			xmlBuilder.Append(" visible=\"" + (this.isVisible ? "1" : "0") + "\"");
			xmlBuilder.Append(" vertical=\"" + (this.Vertical ? "1" : "0") + "\"");
			xmlBuilder.Append(">");

			if (this.Localisation.Count > 0)
				xmlBuilder.Append(this.Localisation.ToXml());

			if (this.JDF.Count > 0)
				xmlBuilder.Append(this.JDF.ToXml());

			xmlBuilder.Append(_options.ToXml());

			xmlBuilder.Append("</control>");

			return xmlBuilder.ToString();
		}

		/// <summary>
		/// Selection is reapplied after every options block, so a default whose option sits in a
		/// later block is still found once that block is added.
		/// </summary>
		private void AddOptions(XmlNode node)
		{
			_options.AddOptions(node);
			if (tempDefault.Length > 0)
				_options.SelectByValue(tempDefault);
		}

		private void AddOptions(XmlNode node, string culture)
		{
			_options.AddOptions(node, culture);

			if (tempDefault.Length > 0)
				_options.SelectByValue(tempDefault);
		}

        public RadioButton(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context, bool makeControlsVisible)
			:base(info, context, makeControlsVisible)
		{
			_options = (Options)info.GetValue("options", typeof(Options));
		}
		public new void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("options", _options, typeof(Options));
		}

		public override void RenderBeginTag(System.Web.UI.HtmlTextWriter writer)
		{
			// The div Id is the plain Name, whereas the child list's ID carries the
			// "radiobuttonlist" prefix.
			string ID = (Name.Trim().Length > 0) ? Name : this.Type.ToString();
			writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, ID);
			writer.AddAttribute("class", "RadioButton");
			writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
		}

		public override void RenderEndTag(System.Web.UI.HtmlTextWriter writer)
		{
			writer.RenderEndTag();
		}

		protected override void AddChildControls()
		{
			this.ID = this.Name;

			if (_options.Count >= 1)
			{
				// With exactly one option, or when read-only, a text box shows the Value of the
				// first selected option, or is empty when none is selected.
				if (_options.Count == 1 | this.ReadOnly)
				{

					System.Web.UI.WebControls.TextBox tb = new System.Web.UI.WebControls.TextBox();
					tb.ID = "textBox" + ControlNameSeperator.ToString() + this.Name;
					tb.CssClass = this.Type.ToString();
					if (_options.SelectedOptions.Count > 0)
					{
						tb.Text = ((Option)_options.SelectedOptions[0]).Value;
					}
					else
					{
						tb.Text = string.Empty;
					}
					tb.ReadOnly = true;//we're readonly but still need to be able to grab the value to send back to JFDCT
					tb.Visible = this.isVisible;

					this.Controls.Add(tb);
				}
				else
				{
					System.Web.UI.WebControls.RadioButtonList rbl = new System.Web.UI.WebControls.RadioButtonList();

					if (this.Vertical)
						rbl.RepeatDirection = RepeatDirection.Vertical;
					else
						rbl.RepeatDirection = RepeatDirection.Horizontal;

					rbl.ID = "radiobuttonlist" + ControlNameSeperator.ToString() + Name;
					rbl.CssClass = this.Type.ToString();
					rbl.EnableViewState = true;
					rbl.Visible = this.isVisible;

					// This test always holds here, because the outer branch already requires at
					// least one option.
					if (_options.Count > 0)
					{
						System.Web.UI.WebControls.ListItem li = null;
						foreach (Option item in _options)
						{
							li = new System.Web.UI.WebControls.ListItem();
							li.Text = item.Loc.GetPhrase(this.Culture, item.Value);
							li.Value = item.Value;
							li.Selected = item.Selected;

							rbl.Items.Add(li);
						}

						// When no option is marked selected, the first is checked; for options A,
						// B and C with none selected, A is checked so the list posts a value.
						if (rbl.SelectedValue == string.Empty)
							rbl.SelectedValue = _options[0].Value;
					}
					this.Controls.Add(rbl);
				}
			}
		}

		/// <summary>
		/// A break is written only for a visible control.
		/// </summary>
		protected override void PostAddChildControls()
		{
			base.PostAddChildControls();

			if (this.isVisible)
			{
				this.WriteBreak();
			}
		}

		#region ***** IPostBackDataHandler
		/// <summary>
		/// Matching keys have postDataKey plus one separator character stripped, and the rest is
		/// split on ControlNameSeperator. Only a first token of "radiobuttonlist"
		/// (case-insensitive) replaces the selection with the posted value. Text box keys are
		/// ignored, so a read-only or single-option control keeps its selection. The method returns
		/// false, so RaisePostDataChangedEvent is never requested.
		/// </summary>
		public override bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			//iterate through all posted keys to find those that start with our key name (including '$'), and get control name and selected radio button by entry text
			foreach (string key in postCollection.AllKeys)
            {
				if (key.StartsWith(postDataKey))
				{
					string radioButtonListName = key.Remove(0, postDataKey.Length + 1);

					string[] tokens = radioButtonListName.Split(ControlNameSeperator);

					// An empty remainder after the prefix is skipped.
					if (radioButtonListName.Length > 0)
					{
						if (tokens[0].ToLower() == "radiobuttonlist")
						{
							
							_options.ClearSelected();
							_options.SelectByValue(postCollection[key]);
						}
					}
				}
			}

			return false;
		}
		#endregion

		#region ***** IPostBackDataHandler Members

		/// <summary>
		/// Left empty because LoadPostData never reports a change.
		/// </summary>
		public override void RaisePostDataChangedEvent()
		{

		}

		#endregion

	}
}
