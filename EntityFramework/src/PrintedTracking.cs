/*
 * Entity for one flat print-tracking record: order and product names, printer, finishing and paper
 * settings for the body and both covers, requester contact details, roles and portal. Apart from
 * PrintedId, OrderDetailId and PortalId, every value is a string, number, date or flag held on
 * this row, so none of them links to another table through this class.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Zalrivex.Skyline.EntityFramework
{
    /// <summary>A row of dbo.PrintedTracking.</summary>
    public class PrintedTracking
    {
        /// <summary>
        /// Callers assign this key. OrderDetailId below is a required Guid, but OrderId is a
        /// string, so the two ids differ in type.
        /// </summary>
        [Key, DatabaseGenerated(DatabaseGeneratedOption.None)]
        public Guid PrintedId { get; set; }
        public Guid OrderDetailId { get; set; }
        public string OrderId { get; set; }
        /// <summary>
        /// This date is non-nullable, so an unset value is saved as DateTime.MinValue.
        /// </summary>
        public DateTime DatePrinted { get; set; }
        public string ProductName { get; set; }
        public string DocumentName { get; set; }
        /// <summary>
        /// Copies, date required and the page and copy counts are nullable, so code summing or
        /// comparing them must handle null.
        /// </summary>
        public int? RequestedCopies { get; set; }
        public DateTime? DateRequired { get; set; }
        public string Priority { get; set; }
        public string DeliveryMethod { get; set; }
        public string AccountCode { get; set; }
        public string AccountCodeName { get; set; }
        public string AccountCodeDescription { get; set; }
        /// <summary>
        /// A missing price is null, which is distinct from a price of 0.
        /// </summary>
        public decimal? Price { get; set; }
        public string PrinterName { get; set; }
        public string PrinterPdl { get; set; }
        public string PrinterType { get; set; }
        public int? TotalPages { get; set; }
        public int? PrintedPages { get; set; }
        public int? PrintedCopies { get; set; }
        /// <summary>
        /// A nullable flag, so null, true and false are three separate states.
        /// </summary>
        public bool? Collated { get; set; }
        public string Scaling { get; set; }
        public string Binding { get; set; }
        public string Folding { get; set; }
        /// <summary>
        /// HolePunchin keeps this spelling because EF maps it to a column of the same name by
        /// convention, so renaming the property changes the column it reads.
        /// </summary>
        public string HolePunchin { get; set; }
        public string Stapling { get; set; }
        /// <summary>
        /// These six options match BasketItem's CustomDocumentOption properties by name.
        /// </summary>
        public string CustomDocumentOption1 { get; set; }
        public string CustomDocumentOption2 { get; set; }
        public string CustomDocumentOption3 { get; set; }
        public string CustomDocumentOption4 { get; set; }
        public string CustomDocumentOption5 { get; set; }
        public string CustomDocumentOption6 { get; set; }
        /// <summary>
        /// Body, FrontCover and BackCover each carry the same nine paper properties, all strings,
        /// so values such as NumUp and PrintedSides arrive as text.
        /// </summary>
        public string BodyPaperName { get; set; }
        public string BodyPaperType { get; set; }
        public string BodyPaperSize { get; set; }
        public string BodyPaperColour { get; set; }
        public string BodyPaperWeight { get; set; }
        public string BodyPrePunchedHoles { get; set; }
        public string BodyPrintedSides { get; set; }
        public string BodyNumUp { get; set; }
        public string BodyLaminated { get; set; }
        public string FrontCoverPaperName { get; set; }
        public string FrontCoverPaperType { get; set; }
        public string FrontCoverPaperSize { get; set; }
        public string FrontCoverPaperColour { get; set; }
        public string FrontCoverPaperWeight { get; set; }
        public string FrontCoverPrePunchedHoles { get; set; }
        public string FrontCoverPrintedSides { get; set; }
        public string FrontCoverNumUp { get; set; }
        public string FrontCoverLaminated { get; set; }
        public string BackCoverPaperName { get; set; }
        public string BackCoverPaperType { get; set; }
        public string BackCoverPaperSize { get; set; }
        public string BackCoverPaperColour { get; set; }
        public string BackCoverPaperWeight { get; set; }
        public string BackCoverPrePunchedHoles { get; set; }
        public string BackCoverPrintedSides { get; set; }
        public string BackCoverNumUp { get; set; }
        public string BackCoverLaminated { get; set; }
        /// <summary>
        /// User details are kept as plain strings rather than a UserId, so this row does not
        /// reference dbo.User.
        /// </summary>
        public string Username { get; set; }
        public string NamePrefix { get; set; }
        public string FirstName { get; set; }
        public string FamilyName { get; set; }
        public string EmailAddress { get; set; }
        public string PhoneNumber { get; set; }
        public string OrganisationName { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostCode { get; set; }
        /// <summary>
        /// Each of these is a single string, so several roles must share one value.
        /// </summary>
        public string RoleNames { get; set; }
        public string RoleDescriptions { get; set; }
        /// <summary>
        /// An optional portal Guid stored beside the PortalName text.
        /// </summary>
        public Guid? PortalId { get; set; }
        public string PortalName { get; set; }
        /// <summary>
        /// Sheet counts are nullable ints, separate from the text NumUp and PrintedSides values
        /// above.
        /// </summary>
        public int? BodySheets { get; set; }
        public int? FrontCoverSheets { get; set; }
        public int? BackCoverSheets { get; set; }
        /// <summary>
        /// This row-level PrintedSides and the cover printer types sit beside the per-section
        /// values and PrinterType, and this class does not relate them.
        /// </summary>
        public string PrintedSides { get; set; }
        public string FrontCoverPrinterType { get; set; }
        public string BackCoverPrinterType { get; set; }
    }
}
