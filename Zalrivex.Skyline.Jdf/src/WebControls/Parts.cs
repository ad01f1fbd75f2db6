/*
 * ASP.NET composite control that turns product or order XML into part web controls and turns their
 * state back into XML. LoadXML walks the root element, passes jdf nodes to the command list and
 * part nodes to PartBuilder, and keeps the results in a PartsContainer. CreateChildControls then
 * wraps each part in the matching ProductPart, DeliveryPart or BindingPart control. Product and
 * Order rebuild the XML from the commands and parts. Between requests the container sits in the
 * ASP.NET cache under a new key stored in view state, and LoadViewState fetches it back.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Web;
using System.Xml;
using Zalrivex.Skyline.Jdf.Parts;
using Zalrivex.Skyline.Translations;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.Caching;
using Zalrivex.Skyline.Jdf.Helpers;


namespace Zalrivex.Skyline.Jdf.WebControls
{
    /// <summary>
    /// Attaches the toolbox markup, PartsDesigner for design time and PartsBuilder for page
    /// parsing.
    /// </summary>
    [ToolboxData("<{0}:Parts runat=server></{0}:Parts>"), Designer(typeof(PartsDesigner)), ControlBuilder(typeof(PartsBuilder))]
    public class Parts : System.Web.UI.WebControls.CompositeControl, INamingContainer
    {
        /// <summary>
        /// Holds the parts and commands for the whole control; on postback, LoadViewState replaces
        /// the constructor's empty container with the cached one.
        /// </summary>
        protected PartsContainer _theData;
        /// <summary>
        /// When false, LoadViewState takes the container out of the cache instead of leaving it
        /// there, so a key can be used only once.
        /// </summary>
        private bool preservecache = true;
        /// <summary>
        /// An empty culture selects the PartBuilder overloads that take no culture argument.
        /// </summary>
        private string culture = string.Empty;
        private bool _readonly = false;
        private bool _allcontrolsvisible = false;

        [Bindable(true), DefaultValue(true)]
        public string Culture
        {
            get { return culture; }
            set { culture = value; }
        }

        [Bindable(true),
        DefaultValue(true)]
        public bool ReadOnly
        {
            get { return _readonly; }
            set { _readonly = value; }
        }


        [Bindable(true),
        DefaultValue(false)]
        public bool AllControlsVisible
        {
            get { return _allcontrolsvisible; }
            set { _allcontrolsvisible = value; }
        }
        
        [Bindable(true), DefaultValue(true)]
        public bool PreserveCache
        {
            get { return preservecache; }
            set { preservecache = value; }
        }

        protected CacheItemRemovedCallback onRemove;

        public Parts()
            : base()
        {
            _theData = new PartsContainer();
        }

        /// <summary>
        /// Only direct children are examined, names are compared case-insensitively, and any name
        /// other than jdf or part is ignored.
        /// </summary>
        protected void ProcessChildNodes(System.Xml.XmlNode node)
        {
            foreach (System.Xml.XmlNode child in node.ChildNodes)
            {
                switch (child.Name.ToLower())
                {
                    case "jdf":
                        ProcessCommandNodes(child);
                        break;
                    case "part":
                        Zalrivex.Skyline.Jdf.Parts.Part part;
                        // Culture and ReadOnly together choose one of four PartBuilder overloads;
                        // for example, culture 'fr-fr' with ReadOnly off calls GetPart(child,
                        // culture, visible).
                        if (culture == string.Empty)
                        {
                            if (_readonly)
                                part = Zalrivex.Skyline.Jdf.Parts.PartBuilder.GetPart(child, true, _allcontrolsvisible);
                            else
                                part = Zalrivex.Skyline.Jdf.Parts.PartBuilder.GetPart(child, _allcontrolsvisible);
                        }
                        else
                        {
                            if (_readonly)
                                part = Zalrivex.Skyline.Jdf.Parts.PartBuilder.GetPart(child, culture, true, _allcontrolsvisible);
                            else
                                part = Zalrivex.Skyline.Jdf.Parts.PartBuilder.GetPart(child, culture, _allcontrolsvisible);
                        }

                        // PartBuilder gives null for type names it does not know, so those part
                        // nodes are dropped without any error.
                        if (part != null)
                        {
                            _theData.TheParts.Add(part);
                        }
                        break;
                }
            }
        }
        protected void ProcessCommandNodes(System.Xml.XmlNode node)
        {
            _theData.TheCommands.AddCommands(node);
        }
        
        /// <summary>
        /// Product XML updated to suport Order node
        /// Original XML has been maintained to prevent breaking changes to XML format
        /// </summary>
        /// <param name="xmlDoc"></param>
        public void LoadXML(System.Xml.XmlDocument xmlDoc)
        {
            // Only top-level nodes of the document are looked at; a product root and an order root
            // are processed the same way. Nothing held before is cleared here, because Clear does
            // that.
            foreach (System.Xml.XmlNode node in xmlDoc.ChildNodes)
            {
                switch (node.Name.ToLower())
                {
                    case "product":
                        ProcessChildNodes(node);
                        break;
                    case "order":
                        ProcessChildNodes(node);
                        break;
                }
            }
            // Builds web controls for the parts just loaded; if children were already created in
            // this request, it does nothing, and the rebuild in OnPreRender picks the new parts
            // up.
            this.EnsureChildControls();
        }

        protected XmlDocument XML(string xmlStr)
        {
            // Escapes every ampersand that does not start one of the five predefined entity
            // references, so 'A & B' becomes 'A &amp; B' while '&lt;' stays as it is; a numeric
            // reference such as '&#38;' is escaped too, so it loads as literal text.
            xmlStr = System.Text.RegularExpressions.Regex.Replace(xmlStr, "&(?!(amp|lt|gt|quot|apos);)", "&amp;");
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.LoadXml(xmlStr);
            return xmlDoc;
        }

        /// <summary>
        /// Product XML updated to suport Order node
        /// Original XML has been maintained to prevent breaking changes to XML format
        /// </summary>
        public XmlDocument Product
        {
            get
            {
                // Children are ensured before serializing. Commands come before parts inside one
                // product element, and any failure, including a parse error in XML, is wrapped in
                // PartsException with the original as the inner exception.
                this.EnsureChildControls();
                System.Text.StringBuilder retXml = new System.Text.StringBuilder();
                try
                {
                    retXml.Append("<product>");
                    retXml.Append(_theData.TheCommands.ToXml());
                    retXml.Append(_theData.TheParts.ToXml());
                    retXml.Append("</product>");
                    return XML(retXml.ToString());
                }
                catch (Exception exc)
                {
                    throw new PartsException("Exception Thrown obtaining Selected Product XML - Please check Inner Exception for full details", exc);
                }
            }
        }
        
        /// <summary>
        /// Product XML updated to suport Order node
        /// Original XML has been maintained to prevent breaking changes to XML format
        /// </summary>
        public XmlDocument Order
        {
            get
            {
                // Builds the same content as Product, but under an order root element.
                this.EnsureChildControls();
                System.Text.StringBuilder retXml = new System.Text.StringBuilder();
                try
                {
                    retXml.Append("<order>");
                    retXml.Append(_theData.TheCommands.ToXml());
                    retXml.Append(_theData.TheParts.ToXml());
                    retXml.Append("</order>");
                    return XML(retXml.ToString());
                }
                catch (Exception exc)
                {
                    throw new PartsException("Exception Thrown obtaining Order XML - Please check Inner Exception for full details", exc);
                }
            }
        }

        public void Clear()
        {
            // Only the held data is emptied; web child controls that were already created stay in
            // place until the children are rebuilt.
            _theData.TheParts.Clear();
            _theData.TheCommands.Clear();
        }

        public void PartRemovedCallback(string k, object v, CacheItemRemovedReason r)
        {
            // Throws only when the entry expired or was dropped as underused; other removal
            // reasons, such as an explicit Remove, are ignored.
            if (r == CacheItemRemovedReason.Expired || r == CacheItemRemovedReason.Underused)
            {
                throw new PartsException("Parts - State Removed From Cache (Expired)");
            }
        }
        protected override object SaveViewState()
        {
            // Every save makes a new GUID key, so each response caches its own container and the
            // page's view state carries only the key string.
            Guid g = Guid.NewGuid();
            string ViewStateKey = "VIEWSTATE_KEY_" + g.ToString();
            onRemove = new CacheItemRemovedCallback(PartRemovedCallback);
            // The entry lives for the session timeout in minutes from now with no sliding
            // expiration, so a 20-minute timeout keeps it for 20 minutes; NotRemovable stops the
            // cache from evicting it early. Session state must be on, because Page.Session is read
            // here.
            Page.Cache.Add(ViewStateKey, this._theData, null, DateTime.Now.AddMinutes((double)Page.Session.Timeout), TimeSpan.Zero,
                           CacheItemPriority.NotRemovable, null);
            object baseState = base.SaveViewState();
            // The saved state is a two-element array, with base view state first and the cache key
            // second; LoadViewState depends on this shape.
            object[] allStates = new object[2];
            allStates[0] = baseState;
            allStates[1] = ViewStateKey;
            return allStates;
        }
        protected override void LoadViewState(object savedState)
        {
            object[] myState = null;
            // Null saved state means nothing was saved, and the constructor's empty container
            // stays in place.
            if (savedState != null)
            {
                myState = (object[])savedState;
                // Any other shape sends the user to the error page; the one-argument
                // Response.Redirect ends the response, so the code below is not reached.
                if (myState.Length != 2)
                {
                    HttpContext.Current.Response.Redirect("~/Error/Error.aspx?error=" + Zalrivex.Skyline.Translations.Website.MinorError);
                }

                base.LoadViewState(myState[0]);

                if ((myState != null) && (myState[1] != null))
                {
                    string ViewStateKey = (string)myState[1];
                    if (preservecache == false)
                    {
                        this._theData = (PartsContainer)Page.Cache.Remove(ViewStateKey);
                    }
                    else
                    {
                        this._theData = (PartsContainer)Page.Cache.Get(ViewStateKey);
                    }
                    // A missing entry also leads to the error page, for example after expiry, or
                    // after an earlier removal when PreserveCache is off.
                    if (this._theData == null)
                    {
                        HttpContext.Current.Response.Redirect("~/Error/Error.aspx?error=" + Zalrivex.Skyline.Translations.Website.MinorError);
                    }
                }
                else
                    if ((this._theData == null) || (myState != null) && (myState[1] == null))
                    {
                        // This branch is reached only when the key slot is null, and then the
                        // condition is true, so the redirect always happens.
                        HttpContext.Current.Response.Redirect("~/Error/Error.aspx?error=" + Zalrivex.Skyline.Translations.Website.MinorError);
                    }
            }
        }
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
            // Uses the id 'parts' when ID is null, empty or only whitespace.
            string productid = (this.ID != null && this.ID.Trim().Length > 0) ? this.ID : "parts";
            writer.AddAttribute(HtmlTextWriterAttribute.Id, productid);
            writer.AddAttribute("class", "parts");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }
        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void CreateChildControls()
        {
            // Each part gets the web control that matches its runtime class; the three checks are
            // independent, so a part of any other class gets no control.
            if (_theData.TheParts != null)
            {
                foreach (Part part in _theData.TheParts)
                {
                    if (part is Zalrivex.Skyline.Jdf.Parts.ProductPart)
                    {
                        ProductPart dp = new WebControls.ProductPart((Zalrivex.Skyline.Jdf.Parts.ProductPart)part);
                        this.Controls.Add(dp);
                    }

                    if (part is Zalrivex.Skyline.Jdf.Parts.DeliveryPart)
                    {
                        DeliveryPart dp = new WebControls.DeliveryPart((Zalrivex.Skyline.Jdf.Parts.DeliveryPart)part);
                        this.Controls.Add(dp);
                    }

                    if (part is Zalrivex.Skyline.Jdf.Parts.BindingPart)
                    {
                        BindingPart dp = new WebControls.BindingPart((Zalrivex.Skyline.Jdf.Parts.BindingPart)part);
                        this.Controls.Add(dp);
                    }
                }
            }

            // Only one summary is added per form, found by its id, so several Parts controls on
            // one page share it; it reports the valGroup group in a message box only. The page
            // must have a server form, because Page.Form is used without a check.
            if (this.Page.Form.FindControl("validationsummary") == null)
            {
                ValidationSummary validationsummary = new ValidationSummary();
                validationsummary.ID = "validationsummary";
                validationsummary.HeaderText = Zalrivex.Skyline.Translations.Website.ValidationSummaryHeader;
                validationsummary.ValidationGroup = "valGroup";
                validationsummary.ShowMessageBox = true;
                validationsummary.ShowSummary = false;
                this.Page.Form.Controls.Add(validationsummary);
            }
        }
    }
}
