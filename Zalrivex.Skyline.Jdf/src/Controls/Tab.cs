/*
 * Wraps a group of job-ticket controls as one tab. AddChildControls copies ChildControls into
 * Controls. RenderBeginTag and RenderEndTag surround them with a div and a jdf-fieldset element. A
 * selection flag is kept only through the Selected property and serialization.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Xml;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
	/// <summary>
	/// Summary description for Tab.
	/// </summary>
	[Serializable]
	public class Tab : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable, INamingContainer
	{
		 /// <summary>
		 /// Selection flag, false until it is set through Selected or restored from "selectedtab";
		 /// the XML constructors do not read it.
		 /// </summary>
		 bool _selectedTab;

        /// <summary>
        /// Constructor
        /// </summary>
		public Tab()
		{
			Type = ControlType.jdf_tab;
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        public Tab(XmlNode node)
            : base(node)
		{
            Type = ControlType.jdf_tab;
            EnsureChildControls();
		}

        public Tab(XmlNode node, string culture)
            : base(node, culture)
        {
            Type = ControlType.jdf_tab;
            EnsureChildControls();
        }

        public Tab(XmlNode node, bool readOnly, bool makeControlsVisible)
            : base(node, readOnly, makeControlsVisible)
		{
            Type = ControlType.jdf_tab;
            EnsureChildControls();
        }
        public Tab(XmlNode node, string culture, bool readOnly, bool makeControlsVisible)
            : base(node, culture, readOnly, makeControlsVisible)
        {
            Type = ControlType.jdf_tab;
            EnsureChildControls();
        }

        public Tab(SerializationInfo info, StreamingContext context, bool makeControlsVisible)
            : base(info, context, makeControlsVisible)
        {
            Type = ControlType.jdf_tab;
            // Reads the same key that GetObjectData writes after the base data.
            _selectedTab = info.GetBoolean("selectedtab");
            EnsureChildControls();
        }

        /// <summary>
        /// Gets and sets whether the tab is selected or not
        /// </summary>
		public bool Selected
		{
			get { return _selectedTab; }
			set { _selectedTab = value; }
		}

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
			info.AddValue("selectedtab",_selectedTab);
		}

		public override void RenderBeginTag(HtmlTextWriter writer)
		{
            // Uses Name as the id, or the type name when Name is blank.
            string controlID = this.Name.Trim().Length > 0 ? this.Name : this.Type.ToString();

            writer.AddAttribute(System.Web.UI.HtmlTextWriterAttribute.Id, controlID);
            writer.AddAttribute("class", "jdf_tab");
            writer.RenderBeginTag(System.Web.UI.HtmlTextWriterTag.Div);
            writer.AddAttribute("class", Name);
            writer.RenderBeginTag("jdf-fieldset");
		}

		/// <summary>
		/// Closes the jdf-fieldset and then the div, matching the two begin tags.
		/// </summary>
		public override void RenderEndTag(HtmlTextWriter writer)
		{
            writer.RenderEndTag();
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
			// The ID is set before the children are added so that they are named inside this
			// naming container.
			this.ID = this.Name;

            foreach (Zalrivex.Skyline.Jdf.Controls.Control c in this.ChildControls)
			{
				this.Controls.Add(c);
			}
		}
    }

}
