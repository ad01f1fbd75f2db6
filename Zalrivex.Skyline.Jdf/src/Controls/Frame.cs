/*
 * Groups other job-ticket controls inside a captioned wrapper. Render writes a div and a
 * jdf-fieldset element itself, adds an optional localised caption, and then renders the children.
 * AddChildControls copies ChildControls into Controls. OnPreRender forces that copy to run again
 * just before rendering.
 */
using System;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Summary description for Frame.
	/// </summary>
	[Serializable]
    public class Frame : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable, INamingContainer
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public Frame()
		{
			Type = ControlType.jdf_frame;
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        public Frame(XmlNode node) : base(node)
        {
            Type = ControlType.jdf_frame;
            // The children are built now, after the base constructor has filled ChildControls.
            EnsureChildControls();
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        /// <param name="culture"></param>
        public Frame(XmlNode node, string culture)
            : base(node, culture)
        {
            Type = ControlType.jdf_frame;
            EnsureChildControls();
        }

        public Frame(XmlNode node, bool readOnly, bool makeControlsVisible)
            : base(node, readOnly, makeControlsVisible)
        {
            Type = ControlType.jdf_frame;
            EnsureChildControls();
        }
        public Frame(XmlNode node, string culture, bool readOnly, bool makeControlsVisible)
            : base(node, culture, readOnly, makeControlsVisible)
        {
            Type = ControlType.jdf_frame;
            EnsureChildControls();
        }

        public Frame(SerializationInfo info,StreamingContext context, bool makeControlsVisible) 
            : base(info,context, makeControlsVisible)
        {
            Type = ControlType.jdf_frame;
            EnsureChildControls();
        }

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
		}

		/// <summary>
		/// Left empty because the overridden Render writes both wrappers itself.
		/// </summary>
		public override void RenderBeginTag(HtmlTextWriter writer)
		{

		}

		public override void RenderEndTag(HtmlTextWriter writer)
		{
		}

		protected override void OnPreRender (EventArgs e) 
		{
            // Setting ChildControlsCreated to false clears Controls, so EnsureChildControls
            // rebuilds them from ChildControls and picks up children changed after construction.
            this.ChildControlsCreated = false;
            EnsureChildControls();
			base.OnPreRender (e);
        }

		protected override void Render(HtmlTextWriter writer)
		{
            string controlID = this.Name.Trim().Length > 0 ? this.Name : this.Type.ToString();

            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, controlID);
            writer.AddAttribute("class", "jdf-frame");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
            writer.AddAttribute("class", Name);
            writer.RenderBeginTag("jdf-fieldset");

            // The caption div, with id lbl_ plus Name and the phrase for the current culture, is
            // written only when Caption is not empty.
            if (Caption.Length > 0)
			{
                string localisedPhrase = this.Localisation.GetPhrase(this.Culture, this.Caption);

				writer.WriteLine(
					String.Format("<div id='{0}' class='caption'>{1}</div>"
                    ,"lbl_" + Name
                    , localisedPhrase));

				writer.WriteBreak();
			}

			// The two end tags that follow close jdf-fieldset and then the div, so they must match
			// the two begin tags.
			RenderContents(writer);
			writer.RenderEndTag();
            writer.RenderEndTag();
		}

        /// <summary>
        /// These no-op hooks replace the base steps, so only AddChildControls fills the frame.
        /// </summary>
        protected override void PreAddChildControls()
        {

        }

		protected override void PostAddChildControls()
		{
		}

		protected override void AddChildControls()
		{
			this.ID = this.Name;

            foreach (Zalrivex.Skyline.Jdf.Controls.Control c in ChildControls)
			{
				this.Controls.Add(c);
			}
		}

    }

}
