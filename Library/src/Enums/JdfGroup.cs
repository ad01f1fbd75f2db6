namespace Zalrivex.Skyline.Library.Enums
{
    /// <summary>
    /// Groups of ticket (JDF) values; each Jdf property of an order detail belongs to one.
    /// </summary>
    public enum JdfGroup
    {
        Accounting,
        BackCover,
        BackCoverInfo,
        BindingInfo,
        Customer,
        CustomerInfo,
        Document,
        DocumentBack,
        DocumentBody,
        DocumentFront,
        DocumentPosting,
        General,
        Handling,
        Order,
        Others,
        ProductInfo,
        Xjdf
    }
}
