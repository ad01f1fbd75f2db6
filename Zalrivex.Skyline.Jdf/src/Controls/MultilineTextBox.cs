/*
 * A multi-line text entry control built from an XML definition with optional "value" and "lines"
 * attributes. The constructors read these after the base has parsed the common settings.
 * AddChildControls then creates an ASP.NET multi-line TextBox that shows the HTML-decoded text.
 * OnInit registers the control for postback, so on each postback LoadPostData copies the text the
 * browser submitted back into _text. ToXml HTML-encodes the text into the value attribute, and the
 * text and line count also round-trip through binary serialization as "text" and "lines".
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Data;
using System.Runtime.Serialization;
using System.Collections.Specialized;

namespace Zalrivex.Skyline.Jdf.Controls
{
    [Serializable()]
    class MultilineTextbox : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable, INamingContainer, IPostBackDataHandler
    {
        /// <summary>
        /// The current text, replaced by whatever was last loaded from XML, deserialization or a
        /// postback.
        /// </summary>
        string _text = string.Empty;
        /// <summary>
        /// The number of rows shown; it stays 1 when "lines" cannot be read or parsed.
        /// </summary>
        int _numOfLines = 1;

        #region Constructors
        public MultilineTextbox()
        {
            Type = ControlType.jdf_multilinetextbox;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public MultilineTextbox(System.Xml.XmlNode node) : base(node)
        {
            try
            {
                _text = XmlHelper.GetAttributeValue(node, "value");
            }
            catch(Exception)
            {
                // value is optional
            }
            try
            {
                // Int32.Parse throws for missing, non-numeric or out-of-range input, and the catch
                // keeps the default. Example: lines="5" gives 5 rows, while lines="five" leaves 1.
                _numOfLines = Int32.Parse(XmlHelper.GetAttributeValue(node, "lines"));
            }
            catch(Exception)
            {
                //lines is optional
            }
        }
        public MultilineTextbox(System.Xml.XmlNode node, string culture) : base(node, culture)
        {
            Type = ControlType.jdf_textbox;
            try
            {
                _text = XmlHelper.GetAttributeValue(node, "value");
            }
            catch(Exception)
            {
                // value is optional
            }
            try
            {
                _numOfLines = Int32.Parse(XmlHelper.GetAttributeValue(node, "lines"));
            }
            catch(Exception)
            {
                //lines is optional
            }
        }
        public MultilineTextbox(System.Xml.XmlNode node, bool readOnly, bool makeControlsVisible) : base(node, readOnly, makeControlsVisible)
        {
            try
            {
                _text = XmlHelper.GetAttributeValue(node, "value");
            }
            catch(Exception)
            {
                // value is optional
            }
            try
            {
                _numOfLines = Int32.Parse(XmlHelper.GetAttributeValue(node, "lines"));
            }
            catch(Exception)
            {
                //lines is optional
            }
        }
        public MultilineTextbox(System.Xml.XmlNode node, string culture, bool readOnly, bool makeControlsVisible) :
            base(node, culture, readOnly, makeControlsVisible)
        {
            Type = ControlType.jdf_textbox;
            try
            {
                _text = XmlHelper.GetAttributeValue(node, "value");
            }
            catch(Exception)
            {
                // value is optional
            }
            try
            {
                _numOfLines = Int32.Parse(XmlHelper.GetAttributeValue(node, "lines"));
            }
            catch(Exception)
            {
                //lines is optional
            }
        }

        public MultilineTextbox(SerializationInfo info, StreamingContext context, bool makeControlsVisible) : base(info, context, makeControlsVisible)
        {
            // Both entries must exist in the stream, as written by GetObjectData; a missing one
            // makes the getter throw.
            _text = info.GetString("text");
            _numOfLines = info.GetInt32("lines");
        }

        #endregion

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("text", _text);
            info.AddValue("lines", _numOfLines);
        }

        #endregion

        /// <summary>
        /// RegisterRequiresPostBack makes the page call LoadPostData on every postback under this
        /// control's UniqueID. That is needed because the posted field belongs to the inner
        /// textbox, not to this control.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            this.CssClass = this.Type.ToString();
            Page.RegisterRequiresPostBack(this);
        }

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // The div id is Name when Name is non-blank, otherwise the type's enum name.
            string id = Name.Trim().Length > 0 ? Name : Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
            writer.AddAttribute("class", "multilineedit");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void AddChildControls()
        {
            System.Web.UI.WebControls.TextBox tb = new System.Web.UI.WebControls.TextBox();
            tb.TextMode = TextBoxMode.MultiLine;
            // The ID begins with "textBox" followed by ControlNameSeperator. LoadPostData
            // recognises the posted field by that first segment, compared in lower case, so
            // changing the prefix breaks reading back the posted text.
            tb.ID = "textBox" + ControlNameSeperator + this.Name;
            tb.CssClass = this.Type.ToString();
            // On each browser keyup, calls the client script function limitCount with the textarea
            // element.
            tb.Attributes.Add("onkeyup", "limitCount(this)");
            tb.Width = System.Web.UI.WebControls.Unit.Pixel(365);
            tb.Height = System.Web.UI.WebControls.Unit.Pixel(100);
            tb.MaxLength = 1000;
            tb.Rows = this._numOfLines;

            // An empty string is left as the textbox default. Any other text is HTML-decoded
            // first, because ToXml stores it encoded; this needs HttpContext.Current.
            if (_text != string.Empty)
            {
                tb.Text = HttpContext.Current.Server.HtmlDecode(_text);
            }
            tb.ReadOnly = this.ReadOnly;

            this.Controls.Add(tb);
            // A validator is attached only for mandatory controls, and only after the textbox is
            // already in Controls.
            if (this.Mandatory)
            {
                AddValidationControl(tb);
            }
        }

        protected override void PostAddChildControls()
        {
            base.PostAddChildControls();
            WriteBreak();
        }

        public override string ToXml()
        {
            StringBuilder sb = new StringBuilder();
            // Uses HttpContext.Current.Server, so ToXml can only run while a web request is being
            // handled.
            System.Web.HttpServerUtility servUtil = System.Web.HttpContext.Current.Server;

            sb.Append("<control ");
            sb.Append(" type=\"multilinetextbox\"");
            // Name and caption are inserted as they stand; only the text value is HTML-encoded.
            sb.Append(" name=\"" + this.Name + "\" ");
            sb.Append(" caption=\"" + this.Caption + "\" ");
            sb.Append(" optional=\"" + ((this.ShowInDisplay) ? "1" : "0") + " \" ");
            sb.Append(" value=\"" + servUtil.HtmlEncode(_text) + "\" ");
            sb.Append(" lines=\"" + _numOfLines.ToString() + "\"");
            sb.Append(" icon=\"" + this.Icon + "\" ");
            sb.Append(" mandatory=\"" + ((this.Mandatory) ? "1" : "0") + "\"");
            sb.Append(">");
            if (Localisation.Count > 0)
            {
                sb.Append(Localisation.ToXml());
            }
            if (JDF.Count > 0)
            {
                sb.Append(JDF.ToXml());
            }
            sb.Append("</control>");

            return sb.ToString();
        }

        #region IPostBackDataHandler Members

        /// <summary>
        /// For each posted key that starts with postDataKey, strips postDataKey plus one following
        /// separator character. If the first ControlNameSeperator segment of the rest is "textbox",
        /// ignoring case, the posted value becomes _text. Example: posted key postDataKey +
        /// "$textBox" + separator + "notes" leaves a first segment of "textBox", which matches.
        /// </summary>
        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            foreach (string postKey in postCollection.AllKeys)
            {
                if (postKey.StartsWith(postDataKey))
                {
                    string remainder = postKey.Remove(0, postDataKey.Length + 1);
                    if (remainder.Length > 0)
                    {
                        string[] subKeys = remainder.Split(ControlNameSeperator);
                        string subName = subKeys[0];
                        if (subName.ToLower() == "textbox")
                        {
                            _text = postCollection[postKey];
                        }
                    }
                }
            }
            // Always false, so the page never calls RaisePostDataChangedEvent for this control.
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent() { }
        #endregion
    }
}
