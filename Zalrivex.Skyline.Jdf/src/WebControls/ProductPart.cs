/*
 * ASP.NET composite control for one product part: it adopts the part's child controls as its own
 * and renders them, and its begin tag is a div whose id comes from the part's Type. The part must
 * be supplied through a constructor before OnInit, because OnInit sets the ID from it and child
 * creation walks its controls.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Zalrivex.Skyline.Jdf.Helpers;

namespace Zalrivex.Skyline.Jdf.WebControls
{
    public class ProductPart : System.Web.UI.WebControls.CompositeControl, INamingContainer
    {
        private Zalrivex.Skyline.Jdf.Parts.ProductPart _productPart = null;
        private string _culture = "en-gb";

        public ProductPart()
            : base()
        {
        }
        public ProductPart(Zalrivex.Skyline.Jdf.Parts.ProductPart part)
            : base()
        {
            _productPart = part;
        }

        public ProductPart(Zalrivex.Skyline.Jdf.Parts.ProductPart part, string culture)
            : base()
        {
            _productPart = part;
            _culture = culture;
        }

        /// <summary>
        /// Resetting the flag rebuilds the children at every PreRender, which is why
        /// CreateChildControls clears the collection first.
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
        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            // The part Type becomes the ID, so it becomes the naming-container prefix in the
            // client IDs of the part's controls.
            this.ID = _productPart.Type.ToString();
        }
        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            string elementid = _productPart.Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, elementid);
            writer.AddAttribute("class", "productPart");
            writer.AddStyleAttribute("clear", "both");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void CreateChildControls()
        {
            // Clearing first matters because OnPreRender forces a second build in the same
            // request; child view state is left as it is here.
            this.Controls.Clear();
            foreach (Zalrivex.Skyline.Jdf.Controls.Control ctrl in _productPart.ChildControls)
            {
                this.Controls.Add(ctrl);
            }
            this.ChildControlsCreated = true;
        }
        /// <summary>
        /// Returning false marks bubbled events as unhandled, so events raised by child controls
        /// keep moving up to the containing control.
        /// </summary>
        protected override bool OnBubbleEvent(Object source, EventArgs args)
        {
            return false;
        }
    }
}
