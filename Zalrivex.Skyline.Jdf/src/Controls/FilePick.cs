/*
 * A file-pick control type with no fields of its own. Its constructors pass everything to the base
 * Control, the parameterless one also sets the type to jdf_filepick, and serialization stores only
 * the base state.
 */
using System;
using System.Xml;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
    [Serializable()]
    public class FilePick : Zalrivex.Skyline.Jdf.Controls.Control, ISerializable
    {
        #region Constructors
        public FilePick()
        {
            Type = ControlType.jdf_filepick;
        }

        /// <summary>
        /// Type is not set here; whatever the base constructors assign from the node is kept.
        /// </summary>
        public FilePick(System.Xml.XmlNode node) : base(node) { }
        public FilePick(System.Xml.XmlNode node, string culture) : base(node, culture) { }
        public FilePick(System.Xml.XmlNode node, bool readOnly, bool makeControlsVisible) : base(node, readOnly, makeControlsVisible) { }
        public FilePick(System.Xml.XmlNode node, string culture, bool readOnly, bool makeControlsVisible) :
            base(node, culture, readOnly, makeControlsVisible)
        { }

        public FilePick(SerializationInfo info, StreamingContext context, bool makeControlsVisible) : base(info, context, makeControlsVisible) { }
        #endregion

        /// <summary>
        /// Only forwards to the base because this class adds no state that needs storing.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
        }

        protected override void AddChildControls()
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
    }
}
