<%@ Page Language="C#" %>
<%@ Register Assembly="Zalrivex.Skyline.Jdf" Namespace="Zalrivex.Skyline.Jdf.WebControls" TagPrefix="jdf" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            System.Xml.XmlDocument product = new System.Xml.XmlDocument();
            product.Load(Server.MapPath("~/product.xml"));
            parts.LoadXML(product);
        }
        else
            AddValidators(parts);
    }

    // Parts keeps its controls in the Cache between requests; Mono runs their Init only once, so
    // the required-field checks they hold are handed to this page here.
    void AddValidators(Control control)
    {
        foreach (Control child in control.Controls)
        {
            BaseValidator validator = child as BaseValidator;
            if (validator != null && !Validators.Contains(validator))
                Validators.Add(validator);
            AddValidators(child);
        }
    }

    protected void order_Click(object sender, EventArgs e)
    {
        if (IsValid)
            orderXml.Text = Server.HtmlEncode(parts.Order.OuterXml);
    }
</script>
<!DOCTYPE html>
<html>
<head><title>Product form</title></head>
<body>
    <form id="form1" runat="server">
        <jdf:Parts ID="parts" runat="server" />
        <asp:Button ID="order" runat="server" Text="Order" ValidationGroup="valGroup" OnClick="order_Click" />
        <pre id="order-xml"><asp:Literal ID="orderXml" runat="server" /></pre>
    </form>
</body>
</html>
