/*
 * Renders a list of options read from a job-ticket control node and writes the current selection
 * back out as XML. The XML constructors load the node's value attribute as the default and then
 * each options child, selecting the options that match that default. EnsureChildControls then
 * builds the UI. A single option or read-only mode shows a locked text box; otherwise a
 * RadComboBox lists the localised texts. On postback LoadPostData feeds the posted combo value
 * back into Options, and ToXml and serialization then carry that selection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Xml;
using System.Text;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Summary description for Dropdown.
	/// </summary>
	[Serializable]
	public class Dropdown : Zalrivex.Skyline.Jdf.Controls.Control, INamingContainer, ISerializable, IPostBackDataHandler
	{
		/// <summary>
		/// Holds every option and the current selection; it is assigned in every constructor before
		/// FromXML or deserialization uses it.
		/// </summary>
		private Options _options;
        /// <summary>
        /// Keeps the node's value attribute between FromXML and AddOptions so that each options
        /// child loaded can apply it; it stays empty if the attribute read throws.
        /// </summary>
        private string tempDefault = "";

        /// <summary>
        /// Constructor
        /// </summary>
        public Dropdown()
		{
			_options = new Options();
            Type = ControlType.jdf_dropdown;
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="node"></param>
		public Dropdown(XmlNode node) : base(node)
		{
			_options = new Options();
			FromXML(node);
			// AddChildControls reads _options, so the children can only be built after FromXML has
			// loaded it.
			EnsureChildControls();
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        /// <param name="culture"></param>
        public Dropdown(XmlNode node, string culture) : base(node, culture)
        {
            _options = new Options();
            FromXML(node, culture);
            EnsureChildControls();
        }

        public Dropdown(XmlNode node, bool readOnly, bool makeControlsVisible)
            : base(node, readOnly, makeControlsVisible)
		{
			_options = new Options();
            FromXML(node);
            EnsureChildControls();
		}

        public Dropdown(XmlNode node, string culture, bool readOnly, bool makeControlsVisible)
            : base(node, culture, readOnly, makeControlsVisible)
        {
            _options = new Options();
            FromXML(node, culture);
            EnsureChildControls();
        }

        /// <summary>
        /// Simple read of the object from XML
        /// </summary>
        /// <param name="node">JDF ticket node from which object to be populated</param>
        private void FromXML(XmlNode node, string culture)
        {
            // A node without children is skipped entirely, so its value attribute is not read and
            // Default stays empty.
            if (node.ChildNodes.Count > 0)
            {
                //look for default value
                try
                {
                    tempDefault = XmlHelper.GetAttributeValue(node, "value");
                }
                catch { }

                // Default and SelectedKeys share one field, so SelectedKeys returns this raw
                // attribute until an options child triggers SelectByValue.
                _options.Default = tempDefault;

                // Only children named options, in any case, are loaded, and each one appends to
                // the same collection.
                foreach (XmlNode n in node)
                {
                    string name = n.Name.ToLower();

                    if (name == "options")
                    {
                        //set
                        AddOptions(n, culture);
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as the culture overload, except that the options are built without a culture.
        /// </summary>
        private void FromXML(XmlNode node)
        {
            if (node.ChildNodes.Count > 0)
            {
                //look for default value
                try
                {
                    tempDefault = XmlHelper.GetAttributeValue(node, "value");
                }
                catch { }

                _options.Default = tempDefault;

                foreach (XmlNode n in node)
                {
                    string name = n.Name.ToLower();

                    if (name == "options")
                    {
                        //set
                        AddOptions(n);
                    }
                }
            }
        }

        public Options Items
        {
            get { return _options; }
        }

		/// <summary>
		/// The value attribute carries SelectedKeys, the names of the selected options joined by
		/// semicolons: options named a4 and a3 give value="a4;a3".
		/// </summary>
		public override string ToXml()
		{
			StringBuilder returnValue = new StringBuilder();

			returnValue.Append("<control ");
			returnValue.Append(" type=\"dropdown\"");
			returnValue.Append(" name=\"" + System.Security.SecurityElement.Escape(Name) + "\"");
			returnValue.Append(" caption=\"" + System.Security.SecurityElement.Escape(Caption) + "\"");
			returnValue.Append(" optional=\"" + (ShowInDisplay ? "1" : "0") + "\"");
			returnValue.Append(" value=\"" + System.Security.SecurityElement.Escape(_options.SelectedKeys) + "\"");
			returnValue.Append(" icon=\"" + System.Security.SecurityElement.Escape(Icon) + "\"");
			returnValue.Append(" mandatory=\"" + (Mandatory ? "1" : "0") + "\"");
			returnValue.Append(" visible=\"" + (isVisible ? "1" : "0") + "\"");
			returnValue.Append(">");
            if (Localisation.Count > 0)
            {
                returnValue.Append(Localisation.ToXml());
            }

			if (JDF.Count > 0)
			{
				returnValue.Append(JDF.ToXml());
			}

			returnValue.Append(_options.ToXml());
			returnValue.Append("</control>");

			return returnValue.ToString();
		}

		protected override void OnInit (EventArgs e) 
		{
			base.OnInit (e);
			if(this.Page != null)
			{
				// This call is required for the client to Post all change data back to the control.
				this.Page.RegisterRequiresPostBack(this);
			}
            // The CSS class becomes the enum name, for example jdf_dropdown.
            this.CssClass = this.Type.ToString();
		}

		/// <summary>
		/// After loading, a non-empty default replaces the selections marked in the XML. For
		/// example, "A4,A3" is split on commas and each part is matched against each option's Value
		/// and its localised phrase values.
		/// </summary>
		private void AddOptions(XmlNode node)
		{
			_options.AddOptions(node);
			if (tempDefault.Length > 0)
			{
                _options.SelectByValue(tempDefault);
			}
		}

        private void AddOptions(XmlNode node, string culture)
        {
            _options.AddOptions(node,culture);
            if (tempDefault.Length > 0)
            {
                _options.SelectByValue(tempDefault);
            }
        }

		/// <summary>
		/// Restores the options saved under "options"; the base constructor restores the shared
		/// fields first.
		/// </summary>
		public Dropdown(SerializationInfo info,StreamingContext context, bool makeControlsVisible)
			: base(info, context, makeControlsVisible)
		{
			_options = (Options) info.GetValue("options",typeof(Options));
            EnsureChildControls();
		}

		/// <summary>
		/// Because the class lists ISerializable itself, calls through that interface reach this
		/// method rather than the base one it hides.
		/// </summary>
		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
			info.AddValue("options",_options,typeof(Options));
		}

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // Falls back to the type name when Name is blank.
            string controlID = this.Name.Trim().Length>0 ? this.Name : this.Type.ToString();

            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, controlID);
            writer.AddAttribute("class", "dropdown");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void AddChildControls()
        {
            this.ID = this.Name;

            // With no options nothing is added, so only the wrapping div renders.
            if (_options.Count >= 1)
            {
                // This path shows the first selected option's raw Value in a locked text box, or
                // nothing when no option is selected. Its ID starts with textBox, which
                // LoadPostData ignores, so this view never changes the selection.
                if (_options.Count == 1 || this.ReadOnly)
                {
                    System.Web.UI.WebControls.TextBox txtBox = new System.Web.UI.WebControls.TextBox();
                    txtBox.ID = "textBox" + ControlNameSeperator + this.Name;
                    txtBox.Width = Unit.Pixel(200);
                    txtBox.CssClass = this.Type.ToString();

                    if (_options.SelectedOptions.Count > 0)
                    {
                        Option opt = (Option)_options.SelectedOptions[0];
                        txtBox.Text = opt.Value;
                    }
                    else
                    {
                        txtBox.Text = string.Empty;
                    }
                    txtBox.ReadOnly = true;
                    txtBox.Visible = this.isVisible;

                    this.Controls.Add(txtBox);
                    return;
                }

                // LoadPostData recognises posted keys by the dropdownList segment, so this ID
                // prefix and that check must stay in step.
                Telerik.Web.UI.RadComboBox dropDown = new Telerik.Web.UI.RadComboBox();
                dropDown.ID = "dropdownList" + ControlNameSeperator + this.Name;
                dropDown.Width = Unit.Pixel(200);
                dropDown.CssClass = this.Type.ToString();
                dropDown.EnableViewState = true;
                dropDown.Visible = this.isVisible;

                if (_options.Count > 0)
                {
                    Telerik.Web.UI.RadComboBoxItem listItem = null;
                    bool selected = false;

                    foreach (Zalrivex.Skyline.Jdf.Controls.Option option in _options)
                    {
                        listItem = new Telerik.Web.UI.RadComboBoxItem();
                        if (!string.IsNullOrEmpty(option.URL))
                        {
                            listItem.ImageUrl = option.URL;
                        }
                        // The display text is the option's phrase for the control's culture,
                        // looked up by its Value.
                        listItem.Text = option.Loc.GetPhrase(Culture, option.Value);
                        listItem.Selected = option.Selected;
                        selected = true;
                        dropDown.Items.Add(listItem);
                    }

                    listItem = new Telerik.Web.UI.RadComboBoxItem();

                    // The blank entry is inserted at index 0, so it sits above every real option.
                    if (this.AllowEmptyValue)
                    {
                        listItem.Text = "";
                        if (!selected)
                        {
                            listItem.Selected = true;
                        }
                        dropDown.Items.Insert(0, listItem);
                    }
                }

                this.Controls.Add(dropDown);

                if (this.Mandatory)
                {
                    this.AddValidationControl(dropDown);
                }
            }
        }

		protected override void PostAddChildControls()
		{
			base.PostAddChildControls();
			if (this.isVisible) { this.WriteBreak(); };
		}

		private void DropDown_SelectedIndexChanged(object sender, EventArgs e)
		{
			string key = ((DropDownList)sender).SelectedValue;
			_options.SelectByValue(key);
		}

		/// <summary>
		/// For a posted key of postDataKey plus separator plus "dropdownList" plus separator plus
		/// Name, the posted string goes to SelectByValue. Returning false means
		/// RaisePostDataChangedEvent is never requested.
		/// </summary>
		public override bool LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
		{
			foreach(string key in postCollection.AllKeys)
			{
                if (key.StartsWith(postDataKey))
                {
                    string nameValue = key.Remove(0, postDataKey.Length + 1); //add one for seperator
                    if (nameValue.Length > 0)
                    {
                        string[] parts = nameValue.Split(this.ControlNameSeperator);
                        if (parts[0].ToLower() == "dropdownlist")
                        {
                            // The old selection is cleared before the posted value is applied.
                            this._options.ClearSelected();
                            this._options.SelectByValue(postCollection[key]);
                        }
                    }
                }
			}
			return false;
		}

		public override void RaisePostDataChangedEvent()
		{
		}
    }
}
