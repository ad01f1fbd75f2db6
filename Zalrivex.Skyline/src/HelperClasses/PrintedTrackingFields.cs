namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity PrintedTrackingEntity</summary>
	public class PrintedTrackingFields
	{
		#region Class Member Declarations
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PrintedId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PrintedId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.OrderDetailId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.OrderDetailId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.OrderId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.OrderId); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.DatePrinted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DatePrinted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.DatePrinted); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.ProductName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.ProductName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.DocumentName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.DocumentName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.RequestedCopies field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RequestedCopies { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.RequestedCopies); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.DateRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.DateRequired); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Priority field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Priority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Priority); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.DeliveryMethod field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryMethod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.DeliveryMethod); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.AccountCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.AccountCode); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.AccountCodeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCodeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.AccountCodeName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.AccountCodeDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccountCodeDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.AccountCodeDescription); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Price field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Price { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Price); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PrinterName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrinterName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PrinterName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PrinterPdl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrinterPdl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PrinterPdl); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PrinterType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrinterType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PrinterType); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.TotalPages field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalPages { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.TotalPages); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PrintedPages field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintedPages { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PrintedPages); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PrintedCopies field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrintedCopies { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PrintedCopies); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Collated field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Collated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Collated); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Scaling field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Scaling { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Scaling); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Binding field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Binding { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Binding); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Folding field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Folding { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Folding); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.HolePunchin field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HolePunchin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.HolePunchin); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Stapling field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Stapling { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Stapling); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDocumentOption1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDocumentOption1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDocumentOption1); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDocumentOption2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDocumentOption2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDocumentOption2); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDocumentOption3 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDocumentOption3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDocumentOption3); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDocumentOption4 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDocumentOption4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDocumentOption4); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDocumentOption5 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDocumentOption5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDocumentOption5); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDocumentOption6 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDocumentOption6 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDocumentOption6); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyPaperName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPaperName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyPaperName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyPaperType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPaperType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyPaperType); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyPaperSize field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPaperSize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyPaperSize); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyPaperColour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPaperColour { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyPaperColour); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyPaperWeight field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPaperWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyPaperWeight); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyPrePunchedHoles field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPrePunchedHoles { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyPrePunchedHoles); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyPrintedSides field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyPrintedSides { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyPrintedSides); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyNumUp field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyNumUp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyNumUp); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BodyLaminated field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BodyLaminated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BodyLaminated); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverPaperName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPaperName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverPaperName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverPaperType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPaperType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverPaperType); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverPaperSize field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPaperSize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverPaperSize); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverPaperColour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPaperColour { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverPaperColour); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverPaperWeight field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPaperWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverPaperWeight); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverPrePunchedHoles field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPrePunchedHoles { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverPrePunchedHoles); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverPrintedSides field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverPrintedSides { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverPrintedSides); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverNumUp field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverNumUp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverNumUp); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FrontCoverLaminated field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FrontCoverLaminated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FrontCoverLaminated); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverPaperName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPaperName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverPaperName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverPaperType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPaperType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverPaperType); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverPaperSize field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPaperSize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverPaperSize); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverPaperColour field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPaperColour { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverPaperColour); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverPaperWeight field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPaperWeight { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverPaperWeight); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverPrePunchedHoles field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPrePunchedHoles { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverPrePunchedHoles); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverPrintedSides field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverPrintedSides { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverPrintedSides); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverNumUp field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverNumUp { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverNumUp); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.BackCoverLaminated field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BackCoverLaminated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.BackCoverLaminated); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Username field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Username { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Username); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.NamePrefix field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NamePrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.NamePrefix); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FirstName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FirstName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.FamilyName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FamilyName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.FamilyName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.EmailAddress field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EmailAddress { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.EmailAddress); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PhoneNumber field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PhoneNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PhoneNumber); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.OrganisationName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrganisationName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.OrganisationName); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Street field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Street); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.City field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.City); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.Region field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Region { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.Region); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.PostCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.PostCode); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDelivery1 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDelivery1 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDelivery1); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDelivery2 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDelivery2 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDelivery2); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDelivery3 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDelivery3 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDelivery3); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDelivery4 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDelivery4 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDelivery4); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.CustomDelivery5 field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomDelivery5 { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.CustomDelivery5); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.RoleNames field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleNames { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.RoleNames); }}
		/// <summary>Returns a new IEntityField object which represents the PrintedTrackingEntity.RoleDescriptions field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleDescriptions { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrintedTrackingFieldIndex.RoleDescriptions); }}
		#endregion
	}
}
