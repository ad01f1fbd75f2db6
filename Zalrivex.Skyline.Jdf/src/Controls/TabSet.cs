/*
 * A container that shows each of its child controls on its own Telerik tab, using a RadTabStrip
 * linked to a RadMultiPage whose page views hold the children in order. Each XML and serialization
 * constructor sets the type to jdf_tabset and then calls EnsureChildControls right away. That
 * builds the tabs at construction time from the ChildControls the base constructor has loaded. The
 * selected index lives in _selectedTab, is restored from "selectedtab" on deserialization, and is
 * applied to both the strip and the pages.
 */
using System;
using System.Xml;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using System.Runtime.Serialization;
using Telerik.Web.UI;

namespace Zalrivex.Skyline.Jdf.Controls
{
    [Serializable()]
    public class TabSet : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable, INamingContainer
    {
        #region constructors
        public TabSet()
        {
            Type = ControlType.jdf_tabset;
        }
        public TabSet(System.Xml.XmlNode node) : base(node)
        {
            Type = ControlType.jdf_tabset;
            EnsureChildControls();
        }
        public TabSet(System.Xml.XmlNode node, string culture) : base(node, culture)
        {
            Type = ControlType.jdf_tabset;
            EnsureChildControls();
        }
        public TabSet(System.Xml.XmlNode node, bool readOnly, bool makeControlsVisible) : base(node, readOnly, makeControlsVisible)
        {
            Type = ControlType.jdf_tabset;
            EnsureChildControls();
        }
        public TabSet(System.Xml.XmlNode node, string culture, bool readOnly, bool makeControlsVisible) :
            base(node, culture, readOnly, makeControlsVisible)
        {
            Type = ControlType.jdf_tabset;
            EnsureChildControls();
        }

        public TabSet(SerializationInfo info, StreamingContext context, bool makeControlsVisible) : base(info, context, makeControlsVisible)
        {
            Type = ControlType.jdf_tabset;
            // Read before EnsureChildControls so the restored index is already set when the strip
            // and pages are built.
            _selectedTab = info.GetInt32("selectedtab");
            EnsureChildControls();
        }
        #endregion

        /// <summary>
        /// A zero-based tab index, applied to both the strip and the multipage so that tab i and
        /// page i stay together.
        /// </summary>
        private int _selectedTab = 0;
        public int Selected
        {
            get
            {
                return _selectedTab;
            }
            set
            {
                _selectedTab = value;
            }
        }

        #region ISerializable Members

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("selectedtab", _selectedTab);
        }

        #endregion

        public override void RenderBeginTag(HtmlTextWriter writer)
        {
            // Named sets get "tabset" + ControlNameSeperator + Name as the div id; unnamed ones
            // use the type's enum name.
            string id = Name.Trim().Length > 0 ? "tabset" + ControlNameSeperator + this.Name : Type.ToString();
            writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
            writer.AddAttribute("class", "jdf_tabset");
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
        }

        public override void RenderEndTag(HtmlTextWriter writer)
        {
            writer.RenderEndTag();
        }

        protected override void PreAddChildControls()
        {
        }

        protected override void PostAddChildControls()
        {
        }

        protected override void AddChildControls()
        {
            this.ID = this.Name;
            // With no child controls nothing is added, so only the empty div renders.
            if (this.ChildControls.Count > 0)
            {
                RadTabStrip tabStrip = new RadTabStrip();
                RadMultiPage multiPage = new RadMultiPage();
                // The multipage gets a new GUID id on every build, and the strip finds it through
                // MultiPageID, so the two must be set from the same value.
                multiPage.ID = Guid.NewGuid().ToString();

                tabStrip.EnableTheming = true;
                tabStrip.Enabled = true;
                tabStrip.ClickSelectedTab = true;

                tabStrip.MultiPageID = multiPage.ID;
                tabStrip.ID = String.Format("tabstrip{0}", this.Name);

                foreach (Control child in this.ChildControls)
                {
                    // The tab text is the child's localised phrase for this set's culture, given
                    // the child's caption. Each child is moved into its own page view, so tab i
                    // and page view i show the same child.
                    RadTab tab = new RadTab(child.Localisation.GetPhrase(this.Culture, child.Caption));
                    tabStrip.Tabs.Add(tab);
                    RadPageView pageView = new RadPageView();
                    pageView.Controls.Add(child);
                    multiPage.PageViews.Add(pageView);
                }
                // Example: with three children and _selectedTab 1, the second tab and the second
                // page start selected.
                tabStrip.SelectedIndex = _selectedTab;
                multiPage.SelectedIndex = _selectedTab;

                // A single tab needs no strip, so the strip is hidden when there is at most one tab.
                if (tabStrip.Tabs.Count <= 1)
                {
                    tabStrip.Visible = false;
                }

                this.Controls.Add(tabStrip);
                this.Controls.Add(multiPage);
            }
        }
    }

}
