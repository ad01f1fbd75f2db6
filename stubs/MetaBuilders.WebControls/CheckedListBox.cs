// Stands in for MetaBuilders.WebControls.CheckedListBox (MetaBuilders WebControls, not served by
// NuGet): a list of items each with a checkbox; each checked box posts under the list's name
// followed by "$" and the item's index, with the item's value.
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace MetaBuilders.WebControls
{
    public class CheckedListBox : ListControl, IPostBackDataHandler
    {
        protected override void OnPreRender(System.EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null) Page.RegisterRequiresPostBack(this);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            if (!string.IsNullOrEmpty(CssClass)) writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            writer.RenderBeginTag(HtmlTextWriterTag.Div);
            for (int i = 0; i < Items.Count; i++)
            {
                ListItem item = Items[i];
                string id = ClientID + "_" + i;
                writer.AddAttribute(HtmlTextWriterAttribute.Type, "checkbox");
                writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID + "$" + i);
                writer.AddAttribute(HtmlTextWriterAttribute.Id, id);
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Value);
                if (item.Selected) writer.AddAttribute(HtmlTextWriterAttribute.Checked, "checked");
                if (!Enabled) writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                writer.RenderBeginTag(HtmlTextWriterTag.Input);
                writer.RenderEndTag();
                writer.AddAttribute(HtmlTextWriterAttribute.For, id);
                writer.RenderBeginTag(HtmlTextWriterTag.Label);
                writer.WriteEncodedText(item.Text);
                writer.RenderEndTag();
                writer.WriteBreak();
            }
            writer.RenderEndTag();
        }

        public bool LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            for (int i = 0; i < Items.Count; i++)
                Items[i].Selected = postCollection[postDataKey + "$" + i] != null;
            return false;
        }

        public void RaisePostDataChangedEvent() { }
    }
}
