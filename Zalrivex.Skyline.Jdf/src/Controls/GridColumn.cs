/*
 * Defines a job-ticket grid column whose constructors pass everything to the base class. Only the
 * parameterless constructor sets Type, and serialization adds nothing beyond the base data. All
 * three child-building hooks are empty, so the column adds no controls and does not even set its
 * ID.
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
	/// Summary description for GridColumn.
	/// </summary>
	[Serializable]
	public class GridColumn : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable
	{
        /// <summary>
        /// Constructor
        /// </summary>
        public GridColumn()
			: base()
		{
			Type = ControlType.jdf_gridcolum;
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        public GridColumn(XmlNode node)
            : base(node)
		{
		}

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="node"></param>
        /// <param name="culture"></param>
        public GridColumn(XmlNode node, string culture)
            : base(node, culture)
        {
        }

        public GridColumn(XmlNode node, bool readOnly, bool makeControlsVisible)
            : base(node, readOnly, makeControlsVisible)
		{
		}
        public GridColumn(XmlNode node, string culture, bool readOnly, bool makeControlsVisible)
            : base(node, culture, readOnly, makeControlsVisible)
        {
        }

        public GridColumn(SerializationInfo info, StreamingContext context, bool makeControlsVisible) 
            : base(info,context, makeControlsVisible)
        {
        }

		public new void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info,context);

		}

        /// <summary>
        /// These empty hooks replace the base steps, so building children does nothing.
        /// </summary>
        protected override void PreAddChildControls()
        {

        }

		protected override void PostAddChildControls()
		{
		}

		/// <summary>
		/// Adds nothing, so the column renders no children of its own.
		/// </summary>
		protected override void AddChildControls()
		{
		}
    }
}
