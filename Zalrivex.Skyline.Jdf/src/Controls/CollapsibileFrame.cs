/*
 * A frame whose contents can be shown and hidden in the browser. It builds a header, holding a
 * clickable image and a label, and a body that takes over the frame's child controls. Both pieces
 * derive their client ids from the frame's Name, and the image's click calls TogglePanel with that
 * same name. The body starts out with display:none.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	[Serializable]
	public class CollapsibileFrame : Control, ISerializable
	{
        #region GetObjectData
		public CollapsibileFrame(SerializationInfo info, StreamingContext context, bool makeControlsVisible):
            base(info, context, makeControlsVisible)
		{

			this.EnsureChildControls();
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Serialize the base class
			base.GetObjectData(info, context);
		}
		#endregion
		
		public CollapsibileFrame()
		{
			this.Type = ControlType.jdf_collapsibleframe;
			this.EnsureChildControls();
		}

        public CollapsibileFrame(XmlNode node):
            base(node)
		{
			this.EnsureChildControls();
		}

        public CollapsibileFrame(XmlNode node, string culture):
            base(node, culture)
		{
			this.EnsureChildControls();	
		}

		public CollapsibileFrame(XmlNode node, bool readOnly, bool makeControlsVisible):
            base(node, readOnly, makeControlsVisible)
		{
			this.EnsureChildControls();
		}

		public CollapsibileFrame(XmlNode node, string culture, bool readOnly, bool makeControlsVisible):
            base(node, culture, readOnly, makeControlsVisible)
		{
			this.EnsureChildControls();
		}

        #region Create Subordinated Controls
        /// <summary>
        /// These empty overrides keep the base versions of these steps from running for a frame.
        /// </summary>
        protected override void PreAddChildControls()
		{
		}

		protected override void PostAddChildControls()
		{
		}

		protected override void AddChildControls()
		{
			// The frame's own ID is set to Name, which also forms part of the header image and
			// body ids.
			this.ID = Name;

			this.Controls.Add(new CollapsibileFrameHeader(Name));
			// The frame's ChildControls are handed to the body so they render inside its hidden
			// div.
			this.Controls.Add(new CollapsibileFrameBody(this.ChildControls, this.Name));
		}

		#endregion
	}

	#region classes CollapsibileFrameHeader and CollapsibileFrameBody
	public class CollapsibileFrameHeader : WebControl
	{
		private string title;
		
		public CollapsibileFrameHeader(string title)
		{
			this.title = title;
			this.EnsureChildControls();
		}


		/// <summary>
		/// No RenderEndTag override is needed, because the default closes the H6 opened here.
		/// </summary>
		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, "jdf-frame");
			writer.RenderBeginTag(HtmlTextWriterTag.H6);
		}

		protected override void CreateChildControls()
		{
			System.Web.UI.WebControls.Image collapser = new System.Web.UI.WebControls.Image();
            // The title goes unchanged into the script argument and into the colImg id, matching
            // the col id the body builds from the same string.
            collapser.Attributes.Add("onclick", "TogglePanel('" + title + "')");
            collapser.AlternateText = "";
            collapser.ImageUrl = "expand.gif";
            collapser.ID = "colImg" + title;
            this.Controls.Add(collapser); 
		
			Label l = new Label();
			l.Text = title;
			this.Controls.Add(l);
		}
	}
	
	public class CollapsibileFrameBody : WebControl
	{
		private string title;
		private Controls _ctrls;
		
		public CollapsibileFrameBody(Controls elements, string title)
		{
			_ctrls = elements;
			this.title = title;
			this.EnsureChildControls();
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
			writer.AddAttribute(HtmlTextWriterAttribute.Class, "collapse");
			writer.AddAttribute(HtmlTextWriterAttribute.Id, "col" + title);
			// The body is hidden on first render; showing it is left to client-side script.
			writer.AddAttribute(HtmlTextWriterAttribute.Style, "display:none;");
			writer.RenderBeginTag(HtmlTextWriterTag.Div);
		}

		protected override void CreateChildControls()
		{	
			// Moves each given control under this body so it renders inside the div.
			foreach (Control control in _ctrls)
			{
				this.Controls.Add(control);
			}
		}
	}
	#endregion
}
