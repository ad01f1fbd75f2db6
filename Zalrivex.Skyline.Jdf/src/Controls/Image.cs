/*
 * A display-only control that shows a picture from the node's "url" attribute. Each XML
 * constructor lets the base parse the common settings and then reads the URL, keeping the empty
 * default if the lookup throws. When rendered, the control wraps its content in a div with class
 * "image". AddChildControls adds an ImageButton pointing at the URL and hides it when no URL is
 * set. ToXml writes the definition back as a control element, and the URL also round-trips through
 * binary serialization under "url".
 */
using System;
using System.Xml;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Runtime.Serialization;
using System.Security;

namespace Zalrivex.Skyline.Jdf.Controls
{
    [Serializable()]
    public class Image : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable
    {
        /// <summary>
        /// An empty string means "no image"; AddChildControls hides the button in that case.
        /// </summary>
        string _url = string.Empty;

        #region Constructors
        public Image()
        {
            Type = ControlType.jdf_image;
        }

        public string URL
        {
            get { return _url; }
            set { _url = value; }
        }

        public Image(System.Xml.XmlNode node) : base(node)
        {
            try
            {
                _url = XmlHelper.GetAttributeValue(node, "url");
            }
            catch
            {
                // all optional
            }
        }
        public Image(System.Xml.XmlNode node, string culture) : base(node, culture)
        {
            try
            {
                _url = XmlHelper.GetAttributeValue(node, "url");
            }
            catch
            {
                // all optional
            }
        }
        public Image(System.Xml.XmlNode node, bool readOnly, bool makeControlsVisible) : base(node, readOnly, makeControlsVisible)
        {
            try
            {
                _url = XmlHelper.GetAttributeValue(node, "url");
            }
            catch
            {
                // all optional
            }
        }
        public Image(System.Xml.XmlNode node, string culture, bool readOnly, bool makeControlsVisible) :
            base(node, culture, readOnly, makeControlsVisible)
        {
            try
            {
                _url = XmlHelper.GetAttributeValue(node, "url");
            }
            catch
            {
                // all optional
            }
        }

        /// <summary>
        /// Expects the "url" entry that GetObjectData writes; GetString throws a
        /// SerializationException if the entry is absent.
        /// </summary>
        public Image(SerializationInfo info, StreamingContext context, bool makeControlsVisible) : base(info, context, makeControlsVisible)
        {
            _url = info.GetString("url");
        }
        #endregion

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("url", _url);
        }

        #endregion

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
        }
 
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // The div id is Name when Name has non-blank text, otherwise the name of the control
            // type's enum value. Name must not be null, because Trim is called on it.
            string id = Name.Trim().Length > 0 ? Name : Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
            writer.AddAttribute("class", "image");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void AddChildControls()
        {
            ImageButton img = new System.Web.UI.WebControls.ImageButton();
            // The CSS class is the type's enum name, which matches the type used by the
            // parameterless constructor.
            img.CssClass = this.Type.ToString();
            img.ImageUrl = _url;
            // Only an exact empty string hides the button; a URL made only of spaces still
            // renders.
            if (_url == string.Empty)
            {
                img.Visible = false;
            }
            this.Controls.Add(img);
         }

        protected override void PreAddChildControls()
        {
        }

        protected override void PostAddChildControls()
        {
        }

        public override string ToXml()
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<control ");
            sb.Append("type=\"image\"");
            // SecurityElement.Escape replaces &, <, >, " and ' with entities, so name, caption and
            // url can sit inside quoted attributes; Icon is written as it stands.
            sb.Append(" name=\"" + SecurityElement.Escape(this.Name) + "\" ");
            sb.Append("caption=\"" + SecurityElement.Escape(this.Caption) + "\" ");
            // The "optional" attribute carries ShowInDisplay as 1 or 0.
            sb.Append("optional=\"" + ((this.ShowInDisplay) ? "1" : "0") + " \" ");
            sb.Append("url=\"" + SecurityElement.Escape(this._url) + "\" ");
            sb.Append("icon=\"" + this.Icon + "\" ");
            sb.Append(" mandatory=\"" + ((this.Mandatory) ? "1" : "0") + "\"");
            sb.Append(">");
            // Localisation and JDF children are written only when they have entries, so an image
            // without them becomes a control element with no child elements.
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
    }
}
