/*
 * A multi-value selection control built from an XML definition. Its "options" child supplies the
 * choices, and its "style" child chooses between a checked list box and a multi-select list box.
 * Each XML constructor creates an empty Options collection and then parses the child nodes, taking
 * the default selection from the options node's "value" attribute. AddChildControls renders the
 * chosen list from the options, and LoadPostData writes the submitted selection back into the same
 * collection. ToXml writes the definition back out, and binary serialization stores the options
 * under "options".
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using MetaBuilders.WebControls;

namespace Zalrivex.Skyline.Jdf.Controls
{
    [Serializable()]
    class MultipleSelectListBox : Zalrivex.Skyline.Jdf.Controls.Control, INamingContainer, ISerializable, IPostBackDataHandler
    {
        /// <summary>
        /// With no usable "style" child this keeps the enum's first value, multiSelectListbox.
        /// </summary>
        protected listType _listType;
        /// <summary>
        /// Holds both the choices and their selected state: rendering reads it, and postback
        /// updates it.
        /// </summary>
        private Zalrivex.Skyline.Jdf.Controls.Options _options;

        #region Constructors
        public MultipleSelectListBox()
        {
            Type = ControlType.jdf_multipleselectlistbox;
            _options = new Zalrivex.Skyline.Jdf.Controls.Options();
        }
        public MultipleSelectListBox(System.Xml.XmlNode node) : base(node)
        {
            _options = new Zalrivex.Skyline.Jdf.Controls.Options();
            FromXML(node);
        }
        public MultipleSelectListBox(System.Xml.XmlNode node, string culture) : base(node, culture)
        {
            _options = new Zalrivex.Skyline.Jdf.Controls.Options();
            FromXML(node, culture);
        }
        public MultipleSelectListBox(System.Xml.XmlNode node, bool readOnly, bool makeControlsVisible) :
            base(node, readOnly, makeControlsVisible)
        {
            _options = new Zalrivex.Skyline.Jdf.Controls.Options();
            FromXML(node);
        }
        public MultipleSelectListBox(System.Xml.XmlNode node, string culture, bool readOnly, bool makeControlsVisible) :
            base(node, culture, readOnly, makeControlsVisible)
        {
            _options = new Zalrivex.Skyline.Jdf.Controls.Options();
            FromXML(node, culture);
        }

        /// <summary>
        /// "loc" children are skipped here. "options" and "style" children are matched
        /// case-insensitively, and all other children are ignored. Several "options" children all
        /// add to the one collection, and each one overwrites Default.
        /// </summary>
        private void FromXML(XmlNode node, string culture)
        {
            if (node.ChildNodes.Count > 0)
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child.Name.ToLower() != "loc")
                    {
                        //loc handled in Controls.fromxml
                        if (child.Name.ToLower() == "options")
                        {
                            AddOptions(child, culture);
                        }
                        else if (child.Name.ToLower() == "style")
                        {
                            selectStyle(child);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same walk as the culture overload; it differs only in which AddOptions overload it
        /// calls.
        /// </summary>
        private void FromXML(XmlNode node)
        {
            if (node.ChildNodes.Count > 0)
            {
                foreach (XmlNode child in node.ChildNodes)
                {
                    if (child.Name.ToLower() != "loc")
                    {
                        //loc handled in Controls.fromxml
                        if (child.Name.ToLower() == "options")
                        {
                            AddOptions(child);
                        }
                        else if (child.Name.ToLower() == "style")
                        {
                            selectStyle(child);
                        }
                    }
                }
            }
        }

        public Options Items
        {
            get { return _options; }
        }

        /// <summary>
        /// The value attribute is always empty because the selection is carried inside the options
        /// XML, which is appended after the localisation and JDF children. Name and caption are
        /// escaped; icon is written as it stands.
        /// </summary>
        public override string ToXml()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<control ");
            sb.Append(" type=\"multipleselectlistbox\"");
            sb.Append(" name=\"" + System.Security.SecurityElement.Escape(this.Name) + "\"");
            sb.Append(" caption=\"" + System.Security.SecurityElement.Escape(this.Caption) + "\"");
            sb.Append(" optional=\"" + ((this.ShowInDisplay) ? "1" : "0") + "\"");
            sb.Append(" value=\"\"");
            sb.Append(" icon=\"" + this.Icon + "\"");
            sb.Append(" mandatory=\"" + ((this.Mandatory) ? "1" : "0") + "\"");
            sb.Append(" visible=\"" + ((this.isVisible) ? "1" : "0") + "\"");
            sb.Append(">");
            if (Localisation.Count > 0)
            {
                sb.Append(Localisation.ToXml());
            }
            if (JDF.Count > 0)
            {
                sb.Append(JDF.ToXml());
            }
            sb.Append(_options.ToXml());

            sb.Append("</control>");

            return sb.ToString();
        }

        /// <summary>
        /// Registration makes the page call LoadPostData on every postback, because the values are
        /// posted under the inner list's nested ID, not under this control's own key.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            Page.RegisterRequiresPostBack(this);
        }
        #endregion

        /// <summary>
        /// If reading "value" throws, val stays "", which becomes Default and skips selection.
        /// Options are added before SelectByValue runs, so the value can match them. Example:
        /// value="red" sets Default to "red", loads the options, then selects "red".
        /// </summary>
        private void AddOptions(XmlNode node, string culture)
        {
            string val = "";
            try
            {
                val = XmlHelper.GetAttributeValue(node, "value");
            }
            catch(Exception)
            {
            }

            _options.Default = val;

            _options.AddOptions(node);
            if (val.Length > 0)
            {
                _options.SelectByValue(val);
            }
        }

        private void AddOptions(XmlNode node)
        {
            string val = "";
            try
            {
                val = XmlHelper.GetAttributeValue(node, "value");
            }
            catch(Exception)
            {
            }

            _options.Default = val;

            _options.AddOptions(node);
            if (val.Length > 0)
            {
                _options.SelectByValue(val);
            }
        }

        /// <summary>
        /// The style type is compared in lower case: "checkedlistbox" picks checkedListbox, and any
        /// other value picks multiSelectListbox. If the lookup or ToLower throws, the catch picks
        /// multiSelectListbox as well.
        /// </summary>
        private void selectStyle(XmlNode node)
        {
            string Id = string.Empty;
            try
            {
                switch (XmlHelper.GetAttributeValue(node, "type").ToLower())
                {
                    case "checkedlistbox":
                        _listType = listType.checkedListbox;
                        break;
                    case "multiselectlistbox":
                        _listType = listType.multiSelectListbox;
                        break;
                    default:
                        _listType = listType.multiSelectListbox;
                        break;
                }
            }
            catch(Exception)
            {
                _listType = listType.multiSelectListbox;
            }
        }

        public enum listType
        {
            multiSelectListbox,
            checkedListbox
        }

        /// <summary>
        /// Only the options are read back; _listType is not in the stream, so it takes the enum
        /// default, multiSelectListbox.
        /// </summary>
        public MultipleSelectListBox(SerializationInfo info, StreamingContext context, bool makeControlsVisible) : base(info, context, makeControlsVisible)
        {
            _options = (Options)info.GetValue("options", typeof(Options));
        }

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("options", _options, typeof(Options));
        }

        #endregion

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // Named controls get "multipleSelectListBox" + ControlNameSeperator + Name as the div
            // id; unnamed ones use the type's enum name.
            string id = Name.Trim().Length > 0 ? "multipleSelectListBox" + ControlNameSeperator + this.Name : Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
            writer.AddAttribute("class", "multipleSelectListBox");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void AddChildControls()
        {
            // As an INamingContainer, this control's ID becomes part of the UniqueID of the list
            // added below, and so part of the keys LoadPostData receives.
            this.ID = this.Name;
            if (_listType == listType.checkedListbox)
            {
                CheckedListBox lb = new CheckedListBox();
                lb.ID = "multipleSelectListBox" + ControlNameSeperator + this.Name;
                lb.CssClass = this.Type.ToString();
                // A hidden list is still added to Controls when it has options; only its Visible
                // flag changes.
                lb.Visible = isVisible;
                if (_options.Count > 0)
                {
                    ListItem li = null;
                    bool AnySelected = false;
                    foreach (Zalrivex.Skyline.Jdf.Controls.Option o in _options)
                    {
                        li = new ListItem();
                        // The item text comes from the option's Loc phrase lookup for this
                        // control's culture, given the option's Value.
                        li.Text = o.Loc.GetPhrase(this.Culture, o.Value);
                        li.Selected = o.Selected;
                        if (li.Selected)
                        {
                            AnySelected = true;
                        }
                        lb.Items.Add(li);
                    }
                    li = new ListItem();
                    li.Text = "";
                    if (AnySelected)
                    {
                        li.Selected = false;
                    }
                    else
                    {
                        li.Selected = true;
                    }
                    // The list and its validator are added only when there is at least one option,
                    // so an empty Options collection renders no list.
                    this.Controls.Add(lb);
                    if (this.Mandatory)
                    {
                        AddValidationControl(lb);
                    }
                }
            }
            else if (_listType == listType.multiSelectListbox)
            {
                ListBox lb = new ListBox();
                lb.ID = "multipleSelectListBox" + ControlNameSeperator + this.Name;
                lb.CssClass = this.Type.ToString();
                lb.SelectionMode = ListSelectionMode.Multiple;
                lb.Visible = isVisible;
                if (_options.Count > 0)
                {
                    ListItem li = null;
                    bool AnySelected = false;
                    foreach (Zalrivex.Skyline.Jdf.Controls.Option o in _options)
                    {
                        li = new ListItem();
                        li.Text = o.Loc.GetPhrase(this.Culture, o.Value);
                        // The item's value is the option Name, so the browser posts option names,
                        // and LoadPostData passes those to SelectByValue.
                        li.Value = o.Name;
                        li.Selected = o.Selected;
                        if (li.Selected)
                        {
                            AnySelected = true;
                        }
                        lb.Items.Add(li);
                    }
                    li = new ListItem();
                    li.Text = "";
                    li.Value = "";
                    if (AnySelected)
                    {
                        li.Selected = false;
                    }
                    else
                    {
                        li.Selected = true;
                    }
                    this.Controls.Add(lb);
                    if (this.Mandatory)
                    {
                        AddValidationControl(lb);
                    }
                }
            }
        }

        protected override void PostAddChildControls()
        {
            base.PostAddChildControls();
            // The break is written only for a visible list.
            if (isVisible)
            {
                WriteBreak();
            }
        }

        #region IPostBackDataHandler Members

        /// <summary>
        /// Gathers every posted entry whose key starts with postDataKey followed by "$", joins
        /// their values with commas, and calls SelectByValue once. Example: entries "a" and "b"
        /// give "a,b". If no key matches, as when every box is unchecked, selected stays null and
        /// the earlier selection is kept.
        /// </summary>
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string selected = null;
            foreach (string postKey in postCollection.AllKeys)
            {
                if (postKey.StartsWith(postDataKey + "$"))
                {
                    string remainder = postKey.Remove(0, postDataKey.Length + 1);
                    if (remainder.Length > 0)
                    {
                        string[] subKeys = remainder.Split(ControlNameSeperator);
                        // Each checked box posts its own key, and a multi-select post arrives as
                        // comma-joined values in one entry; all are selected together below.
                        selected = (selected == null ? "" : selected + ",") + postCollection[postKey];
                    }
                }
            }
            if (selected != null)
                _options.SelectByValue(selected);
            // Always false, so no change event is raised.
            return false;
        }

        public void RaisePostDataChangedEvent() { }
        #endregion
    }

}
