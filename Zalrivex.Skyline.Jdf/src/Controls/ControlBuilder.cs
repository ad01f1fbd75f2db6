/*
 * Builds one of the framework's control objects from an XML control definition, choosing the class
 * from the node's "type" attribute. The four public GetControl overloads differ only in whether a
 * culture and a read-only flag are supplied. They fill a missing culture with an empty string and
 * a missing read-only flag with false, then pass the "type" value to the protected dispatcher. The
 * dispatcher matches the type name exactly and case-sensitively, and hands the node, culture,
 * read-only flag and visibility flag unchanged to the chosen constructor. Any unrecognised name
 * yields null, so callers must check the result.
 */
using System.Xml;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Zalrivex.Skyline.Jdf.Controls
{
    public class ControlBuilder
    {

        /// <summary>
        /// Uses an empty culture and readOnly false, so the created control is editable and has no
        /// culture.
        /// </summary>
        public static Zalrivex.Skyline.Jdf.Controls.Control GetControl(XmlNode node, bool makeAllControlsVisible)
        {
            return GetControl(XmlHelper.GetAttributeValue(node, "type"), node, string.Empty, false, makeAllControlsVisible);
        }

        /// <summary>
        /// Uses readOnly false, so the created control is editable in the given culture.
        /// </summary>
        public static Zalrivex.Skyline.Jdf.Controls.Control GetControl(XmlNode node, string culture, bool makeAllControlsVisible)
        {
            return GetControl(XmlHelper.GetAttributeValue(node, "type"), node, culture, false, makeAllControlsVisible);
        }
        /// <summary>
        /// Uses an empty culture; only the read-only and visibility flags come from the caller.
        /// </summary>
        public static Zalrivex.Skyline.Jdf.Controls.Control GetControl(XmlNode node, bool readOnly, bool makeAllControlsVisible)
        {
            return GetControl(XmlHelper.GetAttributeValue(node, "type"), node, string.Empty, readOnly, makeAllControlsVisible);
        }

        public static Zalrivex.Skyline.Jdf.Controls.Control GetControl(XmlNode node, string culture, bool readOnly, bool makeAllControlsVisible)
        {
            return GetControl(XmlHelper.GetAttributeValue(node, "type"), node, culture, readOnly, makeAllControlsVisible);
        }

        /// <summary>
        /// The switch compares strings exactly, so "textbox" creates a TextBox while "TextBox" or "
        /// textbox" falls through to the default and returns null.
        /// </summary>
        protected static Zalrivex.Skyline.Jdf.Controls.Control GetControl(string typeName, XmlNode node, string culture, bool readOnly, bool makeAllControlsVisible)
        {
            switch (typeName)
            {
                case "tab":
                    return new Zalrivex.Skyline.Jdf.Controls.Tab(node, culture, readOnly, makeAllControlsVisible);
                case "tabset":
                    return new Zalrivex.Skyline.Jdf.Controls.TabSet(node, culture, readOnly, makeAllControlsVisible);
                // Both names create a Dropdown; the class cannot tell from this call which of the
                // two names was used.
                case "dropdown":
                case "checklist":
                    return new Zalrivex.Skyline.Jdf.Controls.Dropdown(node, culture, readOnly, makeAllControlsVisible);
                case "textbox":
                    return new Zalrivex.Skyline.Jdf.Controls.TextBox(node, culture, readOnly, makeAllControlsVisible);
                case "multilinetextbox":
                    return new Zalrivex.Skyline.Jdf.Controls.MultilineTextbox(node, culture, readOnly, makeAllControlsVisible);
                case "collapsibleframe":
                    return new Zalrivex.Skyline.Jdf.Controls.CollapsibileFrame(node, culture, readOnly, makeAllControlsVisible);
                case "grid":
                    return new Zalrivex.Skyline.Jdf.Controls.Grid(node, culture, readOnly, makeAllControlsVisible);
                case "gridcolum":
                    return new Zalrivex.Skyline.Jdf.Controls.GridColumn(node, culture, readOnly, makeAllControlsVisible);
                case "frame":
                    return new Zalrivex.Skyline.Jdf.Controls.Frame(node, culture, readOnly, makeAllControlsVisible);
                case "calendar":
                    return new Zalrivex.Skyline.Jdf.Controls.Calendar(node, culture, readOnly, makeAllControlsVisible);
                case "filepick":
                    return new Zalrivex.Skyline.Jdf.Controls.FilePick(node, culture, readOnly, makeAllControlsVisible);
                case "image":
                    return new Zalrivex.Skyline.Jdf.Controls.Image(node, culture, readOnly, makeAllControlsVisible);
                case "checkbox":
                    return new Zalrivex.Skyline.Jdf.Controls.CheckBox(node, culture, readOnly, makeAllControlsVisible);
                case "multipleselectlistbox":
                    return new Zalrivex.Skyline.Jdf.Controls.MultipleSelectListBox(node, culture, readOnly, makeAllControlsVisible);
                // "checkedlist" is a separate name from "checklist": the first creates
                // checkedList, the second a Dropdown.
                case "checkedlist":
                    return new Zalrivex.Skyline.Jdf.Controls.checkedList(node, culture, readOnly, makeAllControlsVisible);
                case "radiobutton":
                    return new Zalrivex.Skyline.Jdf.Controls.RadioButton(node, culture, readOnly, makeAllControlsVisible);
                // Unknown, empty or null type names all end here.
                default:
                    return null;
            }
        }
    }
}
