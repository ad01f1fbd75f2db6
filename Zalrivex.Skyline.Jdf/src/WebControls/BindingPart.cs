/*
 * ASP.NET composite control that shows one binding part by adding the part's child controls as its
 * own children. Its begin tag is a div whose id is the part's Type. The part must be supplied
 * through a constructor before OnInit, because OnInit, the tag methods and child creation all read
 * it. GetDelivery wraps the part's job ticket XML in a product element.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Text;

namespace Zalrivex.Skyline.Jdf.WebControls
{
    public class BindingPart : System.Web.UI.WebControls.CompositeControl, INamingContainer
    {
        private Zalrivex.Skyline.Jdf.Parts.BindingPart _bindingPart = null;
        private string _culture = "";

        public BindingPart()
            : base()
        {
        }
        public BindingPart(Zalrivex.Skyline.Jdf.Parts.BindingPart part, string culture)
            : base()
        {
            _bindingPart = part;
            _culture = culture;
        }

        public BindingPart(Zalrivex.Skyline.Jdf.Parts.BindingPart part)
        {
            _bindingPart = part;
        }

        /// <summary>
        /// EnsureChildControls runs first so the part's controls are attached to this control
        /// before the ticket XML is read.
        /// </summary>
        public string GetDelivery()
        {
            StringBuilder sb = new StringBuilder();
            this.EnsureChildControls();
            sb.Append("<product>");
            sb.Append(_bindingPart.GetJobTicketXml());
            sb.Append("</product>");
            return sb.ToString();
        }

        /// <summary>
        /// Resetting the flag makes EnsureChildControls build the children again, even if they were
        /// already created earlier in the same request.
        /// </summary>
        protected override void OnPreRender(EventArgs e)
        {
            //make sure our child controls are created before we try to render
            this.ChildControlsCreated = false;
            this.EnsureChildControls();
            base.OnPreRender(e);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            this.RenderContents(writer);
        }
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            string elementid = _bindingPart.Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, elementid);
            writer.AddAttribute("class", "bindingPart");
            writer.AddStyleAttribute("clear", "both");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The part Type becomes the control ID, so it also sets the naming-container prefix of
            // every child control's ID.
            this.ID = _bindingPart.Type.ToString();
        }
        protected override void CreateChildControls()
        {
            foreach (Zalrivex.Skyline.Jdf.Controls.Control ctrl in _bindingPart.ChildControls)
            {
                this.Controls.Add(ctrl);
            }
            // Discards any view state saved for the children, so it is not loaded over the values
            // the part's controls already hold.
            this.ClearChildViewState();
            this.ChildControlsCreated = true;
        }
    }
}
