/*
 * Defines a job-ticket grid control whose XML and deserializing constructors simply pass their
 * arguments to the base class. Those constructors neither set Type nor call EnsureChildControls,
 * and serialization adds nothing beyond the base data. When child controls are built, the only
 * effect is that ID takes the value of Name.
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
	/// Summary description for Grid.
	/// </summary>
	[Serializable]
	public class Grid : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public Grid()
			: base()
		{
			Type = Zalrivex.Skyline.Jdf.Controls.ControlType.jdf_gridcolum;
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        public Grid(XmlNode node)
            : base(node)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        /// <param name="culture"></param>
        public Grid(XmlNode node, string culture)
            : base(node, culture)
        {
        }

        public Grid(XmlNode node, bool readOnly, bool makeControlsVisible)
            : base(node, readOnly, makeControlsVisible)
		{
		}

        public Grid(XmlNode node, string culture, bool readOnly, bool makeControlsVisible)
            : base(node, culture, readOnly, makeControlsVisible)
        {
        }

        public Grid(SerializationInfo info, StreamingContext context,bool makeControlsVisible) : base(info,context, makeControlsVisible)
        {
        }

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);
		}

        /// <summary>
        /// These empty hooks replace the base steps around AddChildControls.
        /// </summary>
        protected override void PreAddChildControls()
        {

        }

		protected override void PostAddChildControls()
		{
		}

		protected override void AddChildControls()
		{
            // Only the ID is set; the grid adds no child controls of its own.
            this.ID = this.Name;
		}
    }
}
