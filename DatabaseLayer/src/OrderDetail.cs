/*
 * Holds one order line's data as a plain entity. Each value is a virtual property backed by a
 * field or an auto-property, with no checks, defaults or logic beyond storage. Scalar identifiers
 * tie the line to an order and, optionally, to a document, status, job ticket, print station and
 * product, where a null Guid means no link. Five child lists start empty and are changed only in
 * place, beside one single CurrentTrackedOrderDetail reference. Since no setter validates
 * anything, any rule on these values must be kept by the code that assigns them.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;

namespace Zalrivex.Skyline.DatabaseLayer
{
    /// <summary>
    /// Every member is virtual, so a subclass can override any getter or setter.
    /// </summary>
    public class OrderDetail
    {

       /// <summary>
       /// Reads as Guid.Empty until assigned; nothing in this class generates an identifier.
       /// </summary>
       private global::System.Guid _orderDetailId;
       public virtual global::System.Guid OrderDetailId
       {
           get { return this._orderDetailId; }
           set { this._orderDetailId = value; }
       }

       /// <summary>
       /// Defaults to 0 and is stored apart from OrderDetailId; this class keeps no link between
       /// the two.
       /// </summary>
       private int _shortOrderDetailId;
       public virtual int ShortOrderDetailId
       {
           get { return this._shortOrderDetailId; }
           set { this._shortOrderDetailId = value; }
       }

       /// <summary>
       /// Non-nullable, so an unassigned order reference reads as Guid.Empty rather than null.
       /// </summary>
       private global::System.Guid _orderId;
       public virtual global::System.Guid OrderId
       {
           get { return this._orderId; }
           set { this._orderId = value; }
       }

       /// <summary>
       /// Null means no document is linked; ShortDocumentId is a separate string and is not kept in
       /// step with this value.
       /// </summary>
       private global::System.Nullable<global::System.Guid> _documentId;
       public virtual global::System.Nullable<global::System.Guid> DocumentId
       {
           get { return this._documentId; }
           set { this._documentId = value; }
       }

       private global::System.Nullable<global::System.Guid> _orderDetailStatusId;
       public virtual global::System.Nullable<global::System.Guid> OrderDetailStatusId
       {
           get { return this._orderDetailStatusId; }
           set { this._orderDetailStatusId = value; }
       }

       private global::System.Nullable<global::System.Guid> _jobticketId;
       public virtual global::System.Nullable<global::System.Guid> JobticketId
       {
           get { return this._jobticketId; }
           set { this._jobticketId = value; }
       }

       /// <summary>
       /// Stored exactly as given; nothing here parses it or compares it with ProductXml.
       /// </summary>
       private string _jdf;
       public virtual string Jdf
       {
           get { return this._jdf; }
           set { this._jdf = value; }
       }

       /// <summary>
       /// Null and zero differ here: null means no price was set, while 0 is a stored price of
       /// zero.
       /// </summary>
       private global::System.Nullable<decimal> _price;
       public virtual global::System.Nullable<decimal> Price
       {
           get { return this._price; }
           set { this._price = value; }
       }

       private string _productXml;
       public virtual string ProductXml
       {
           get { return this._productXml; }
           set { this._productXml = value; }
       }

       private global::System.Nullable<global::System.Guid> _printstationId;
       public virtual global::System.Nullable<global::System.Guid> PrintstationId
       {
           get { return this._printstationId; }
           set { this._printstationId = value; }
       }

       /// <summary>
       /// Defaults to false on a new instance.
       /// </summary>
       private bool _paperCopies;
       public virtual bool PaperCopies
       {
           get { return this._paperCopies; }
           set { this._paperCopies = value; }
       }

       private global::System.Nullable<global::System.Guid> _productID;
       public virtual global::System.Nullable<global::System.Guid> ProductID
       {
           get { return this._productID; }
           set { this._productID = value; }
       }

       /// <summary>
       /// Defaults to false, so a new line reads as not cancelled until set.
       /// </summary>
       private bool _cancellled;
       public virtual bool Cancellled
       {
           get { return this._cancellled; }
           set { this._cancellled = value; }
       }

       private string _shortDocumentId;
       public virtual string ShortDocumentId
       {
           get { return this._shortDocumentId; }
           set { this._shortDocumentId = value; }
       }



       /// <summary>
       /// Created at construction, so it is never null on a new instance; with no setter, callers
       /// must Add, Remove or Clear on this same list instead of replacing it.
       /// </summary>
       private IList<Zalrivex.Skyline.DatabaseLayer.PrintedTracking> _printedTrackings = new List<Zalrivex.Skyline.DatabaseLayer.PrintedTracking>();
       public virtual IList<Zalrivex.Skyline.DatabaseLayer.PrintedTracking> PrintedTrackings
       {
           get { return this._printedTrackings; }
       }
        
        
       /// <summary>
       /// Same rule as the list above: created empty, changed only in place.
       /// </summary>
       private IList<Zalrivex.Skyline.DatabaseLayer.PriceQuote> _priceQuotes = new List<Zalrivex.Skyline.DatabaseLayer.PriceQuote>();
       public virtual IList<Zalrivex.Skyline.DatabaseLayer.PriceQuote> PriceQuotes
       {
           get { return this._priceQuotes; }
       }
        
        
       private IList<Zalrivex.Skyline.DatabaseLayer.OrderStatusTracking> _orderStatusTrackings = new List<Zalrivex.Skyline.DatabaseLayer.OrderStatusTracking>();
       public virtual IList<Zalrivex.Skyline.DatabaseLayer.OrderStatusTracking> OrderStatusTrackings
       {
           get { return this._orderStatusTrackings; }
       }
        
        
       /// <summary>
       /// Holds OrderItemPriceTracking entries, but nothing here updates Price when one is added.
       /// </summary>
       private IList<Zalrivex.Skyline.DatabaseLayer.OrderItemPriceTracking> _orderItemPriceTrackings = new List<Zalrivex.Skyline.DatabaseLayer.OrderItemPriceTracking>();
       public virtual IList<Zalrivex.Skyline.DatabaseLayer.OrderItemPriceTracking> OrderItemPriceTrackings
       {
           get { return this._orderItemPriceTrackings; }
       }
        
        
       private IList<Zalrivex.Skyline.DatabaseLayer.JobTicketTracking> _jobTicketTrackings = new List<Zalrivex.Skyline.DatabaseLayer.JobTicketTracking>();
       public virtual IList<Zalrivex.Skyline.DatabaseLayer.JobTicketTracking> JobTicketTrackings
       {
           get { return this._jobTicketTrackings; }
       }


       /// <summary>
       /// Null until assigned; unlike the lists it has a setter and may be replaced or cleared.
       /// </summary>
       private global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail _currentTrackedOrderDetail;
       public virtual global::Zalrivex.Skyline.DatabaseLayer.CurrentTrackedOrderDetail CurrentTrackedOrderDetail
       {
           get { return this._currentTrackedOrderDetail; }
           set { this._currentTrackedOrderDetail = value; }
       }
       public virtual string AddressNotes { get; set; }
       public virtual string DeliveryNotes { get; set; }
       public virtual string ProductNotes { get; set; }
       /// <summary>
       /// A nullable bool gives three states: true, false, or null for not recorded.
       /// </summary>
       public virtual bool? ApprovalRequired { get; set; }
       public virtual bool? Approved { get; set; }
       public virtual string ApprovalNotes { get; set; }
       /// <summary>
       /// Two approver slots, each paired by number with an ApprovalDateTime; nothing here sets a
       /// time when an approver is set, or the reverse.
       /// </summary>
       public virtual Guid? Approver1 { get; set; }
       public virtual Guid? Approver2 { get; set; }
       public virtual DateTime? ApprovalDateTime1 { get; set; }
       public virtual DateTime? ApprovalDateTime2 { get; set; }
       /// <summary>
       /// The lock user and lock time are set independently, so one can be null while the other
       /// holds a value.
       /// </summary>
       public virtual Guid? LockUserId { get; set; }
       public virtual DateTime? LockDateTime { get; set; }
       public virtual string BillingCode { get; set; }
       public virtual string BillingCodeName { get; set; }
       public virtual string BillingCodeDescription { get; set; }
       /// <summary>
       /// Null means no count was recorded, which differs from a count of 0.
       /// </summary>
       public virtual int? FrontCoverSheets { get; set; }
       public virtual int? BackCoverSheets { get; set; }
       public virtual int? BodySheets { get; set; }
       public virtual string PrintedSides { get; set; }
       /// <summary>
       /// Six name/value pairs follow; each half is a separate property, so a name can exist
       /// without a value.
       /// </summary>
       public virtual string CustomDocumentOption1Name { get; set; }
       public virtual string CustomDocumentOption1Value { get; set; }
       public virtual string CustomDocumentOption2Name { get; set; }
       public virtual string CustomDocumentOption2Value { get; set; }
       public virtual string CustomDocumentOption3Name { get; set; }
       public virtual string CustomDocumentOption3Value { get; set; }
       public virtual string CustomDocumentOption4Name { get; set; }
       public virtual string CustomDocumentOption4Value { get; set; }
       public virtual string CustomDocumentOption5Name { get; set; }
       public virtual string CustomDocumentOption5Value { get; set; }
       public virtual string CustomDocumentOption6Name { get; set; }
       public virtual string CustomDocumentOption6Value { get; set; }
    }
}
