/*
 * Shows one editable line of job-ticket text and writes it back as XML. Each XML constructor reads
 * the value attribute into _text and then builds an inner ASP.NET text box that displays the
 * HTML-decoded text. OnInit registers for postback, and LoadPostData then copies the posted input
 * back into _text. GetJobTicketXml and ToXml encode _text into a control element; GetJobTicketXml
 * writes nothing for blank text. Serialization saves and restores _text under the key "text".
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Summary description for TextBox.
	/// </summary>
	[Serializable]
    public class TextBox : Zalrivex.Skyline.Jdf.Controls.Control,
        ISerializable, INamingContainer, System.Web.UI.IPostBackDataHandler
	{
		/// <summary>
		/// Holds the text read from the value attribute or from the last postback.
		/// </summary>
		private string _text = string.Empty;
        
        /// <summary>
        /// Constructor
        /// </summary>
        public TextBox()
		{
			Type = ControlType.jdf_textbox;
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        public TextBox(XmlNode node)
            : base(node)
		{
			Type = ControlType.jdf_textbox;
			// Any exception from the attribute read is swallowed, leaving the text empty.
			try
			{
				_text = XmlHelper.GetAttributeValue(node, "value");
			}
			catch{}
            // Built only after _text is set, because AddChildControls copies it into the input.
            EnsureChildControls();
		}

        public TextBox(XmlNode node, string culture)
            : base(node, culture)
        {
            Type = ControlType.jdf_textbox;
            try
            {
                _text = XmlHelper.GetAttributeValue(node, "value");
            }
            catch { }
            EnsureChildControls();
        }

        public TextBox(XmlNode node, bool readOnly, bool makeControlsVisible) : base(node,readOnly,makeControlsVisible)
		{
			Type = ControlType.jdf_textbox;
			try
			{
				_text = XmlHelper.GetAttributeValue(node, "value");
			}
			catch{}
            EnsureChildControls();
		}

        public TextBox(XmlNode node, string culture, bool readOnly, bool makeControlsVisible)
            : base(node, culture, readOnly, makeControlsVisible)
        {
            Type = ControlType.jdf_textbox;
            try
            {
                _text = XmlHelper.GetAttributeValue(node, "value");
            }
            catch { }
            EnsureChildControls();
        }

        /// <summary>
        /// Get and sets the text value for the textbox
        /// </summary>
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                _text = value;
            }
        }

        public TextBox(SerializationInfo info, StreamingContext context, bool makeControlsVisible) 
            : base(info,context, makeControlsVisible)
        {
            // The base constructor restores the shared fields before the text is read.
            _text = info.GetString("text");
            EnsureChildControls();
        }

		protected override void OnInit (EventArgs e) 
		{
			base.OnInit (e);
			if(this.Page != null)
			{
				// This call is required for the client to Post all change data back to the control.
				this.Page.RegisterRequiresPostBack(this);
			}

            // The CSS class becomes the enum name, jdf_textbox.
            this.CssClass = this.Type.ToString();
		}

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The class lists ISerializable itself, so interface calls reach this method, which
			// writes the base data and then the text.
			base.GetObjectData(info,context);
			info.AddValue("text",_text);
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
            // The wrapper id uses the same textBox prefix and name as the inner input, or the type
            // name when Name is blank.
            string controlID = this.Name.Trim().Length > 0 ? "textBox"+ControlNameSeperator+this.Name : this.Type.ToString();

            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, controlID);
            writer.AddAttribute("class", "textbox");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
            writer.RenderEndTag();
		}

		protected override void AddChildControls()
		{
			// textbox
            System.Web.UI.WebControls.TextBox textBox = new System.Web.UI.WebControls.TextBox();
            // LoadPostData looks for the textBox segment in posted keys, so renaming it stops
            // postback updates.
            textBox.ID = "textBox" + ControlNameSeperator + this.Name;
            textBox.CssClass = this.Type.ToString();
			textBox.Width = System.Web.UI.WebControls.Unit.Pixel(195);
            textBox.Visible = this.isVisible;
			
			if(_text != string.Empty)
			{
                // The text is HTML-decoded for display, so "A&lt;B" shows as A<B. This needs
                // HttpContext.Current, which exists only while a request is handled.
                textBox.Text = HttpContext.Current.Server.HtmlDecode(_text);
			}
            textBox.ReadOnly = ReadOnly;

			this.Controls.Add(textBox);

            if (this.Mandatory)
            {
                // Only mandatory fields get a validator.
                this.AddValidationControl(textBox);
            }
		}

		protected override void AddedControl(System.Web.UI.Control control, int index)
		{
			base.AddedControl(control, index);
		}

		protected override void PostAddChildControls()
		{
			base.PostAddChildControls();
			if (this.isVisible) { this.WriteBreak(); };
		}

		public override string GetJobTicketXml()
		{
            StringBuilder returnValue = new StringBuilder();
            // Blank or whitespace-only text returns an empty string, so such text boxes are left
            // out of the job ticket.
            if (_text.Trim().Length>0)
            {
                returnValue.Append("<control ");
                returnValue.Append(" type=\"textbox\"");
                returnValue.Append(" name=\"" + System.Security.SecurityElement.Escape(this.Name) + "\"");
                returnValue.Append(" caption=\"" + System.Security.SecurityElement.Escape(this.Caption) + "\"");
                returnValue.Append(" optional=\"" + (this.ShowInDisplay ? "1" : "0") + " \"");
                // Encodes the value, so A<B is written as A&lt;B; AddChildControls decodes it
                // again on display.
                returnValue.Append(" value=\"" + HttpUtility.HtmlEncode(this._text) + "\"");
                returnValue.Append(" icon=\"" + this.Icon + "\"");
                returnValue.Append(" mandatory=\"" + (this.Mandatory ? "1" : "0") + "\"");
                returnValue.Append(" visible=\"" + (this.isVisible ? "1" : "0") + "\"");
                returnValue.Append(">");
                if (this.Localisation.Count > 0)
                {
                    returnValue.Append(this.Localisation.ToXml());
                }
                if (this.JDF.Count > 0)
                {
                    returnValue.Append(this.JDF.ToXml());
                }
                returnValue.Append("</control>");
            }
			return returnValue.ToString();
		}


		public override string ToXml()
		{
            // Needs a current request for its encoder. Unlike GetJobTicketXml, it writes the
            // element even when the text is empty and omits the visible attribute.
            HttpServerUtility server = System.Web.HttpContext.Current.Server;

			base.ToXml();

			StringBuilder returnValue = new StringBuilder();

			returnValue.Append("<control ");
			returnValue.Append(" type=\"textbox\"");
			returnValue.Append(" name=\""+Name +"\" ");
			returnValue.Append(" caption=\"" +Caption +"\" ");
			returnValue.Append(" optional=\"" +(ShowInDisplay ? "1" : "0") +" \" ");
			returnValue.Append(" value=\"" + server.HtmlEncode(_text) +"\" ");
			returnValue.Append(" icon=\""+Icon+"\" ");
			returnValue.Append(" mandatory=\"" +(Mandatory ? "1" : "0") +"\"");
			returnValue.Append(">");
            if (this.Localisation.Count > 0)
            {
                returnValue.Append(this.Localisation.ToXml());
            }
			if (JDF.Count > 0)
			{
				returnValue.Append(JDF.ToXml());
			}
            returnValue.Append("</control>");

			return returnValue.ToString();
		}

        /// <summary>
        /// Keys that start with postDataKey lose that prefix and one separator. The first remaining
        /// segment, compared in any case, must be textbox to match the inner input's ID. The posted
        /// string then replaces _text, and returning true asks the page to call
        /// RaisePostDataChangedEvent.
        /// </summary>
        bool System.Web.UI.IPostBackDataHandler.LoadPostData(string postDataKey, System.Collections.Specialized.NameValueCollection postCollection)
        {
            bool returnValue = false;

            foreach (string key in postCollection.AllKeys)
            {
                if (key.StartsWith(postDataKey))
                {
                    string nameValue = key.Remove(0, postDataKey.Length + 1); //add one for seperator
                    if (nameValue.Length > 0)
                    {
                        string[] parts = nameValue.Split(this.ControlNameSeperator);
                        if (parts[0].ToLower() == "textbox")
                        {
                             this._text = postCollection[key];
                             returnValue = true;
                        }
                    }
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Left empty, so a changed text raises no event.
        /// </summary>
        void System.Web.UI.IPostBackDataHandler.RaisePostDataChangedEvent()
        {
        }
    }
}
