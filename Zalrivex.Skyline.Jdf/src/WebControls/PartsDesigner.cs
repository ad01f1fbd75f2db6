/*
 * Design-time designer for Parts; its three overrides return the ControlDesigner base markup
 * unchanged for the normal, empty and error cases.
 */
using System;
using System.Web.UI;
using System.Web.UI.Design;


namespace Zalrivex.Skyline.Jdf.WebControls
{
    public class PartsDesigner : ControlDesigner
    {
        public override string GetDesignTimeHtml()
        {
            return base.GetDesignTimeHtml();
        }
        protected override string GetEmptyDesignTimeHtml()
        {
            return base.GetEmptyDesignTimeHtml();
        }

        protected override string GetErrorDesignTimeHtml(Exception e)
        {
            return base.GetErrorDesignTimeHtml(e);
        }
    }
}
