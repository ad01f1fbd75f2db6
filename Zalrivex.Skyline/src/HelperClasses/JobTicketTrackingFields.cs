///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.HelperClasses
{
	using Zalrivex.Skyline;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.RelationClasses;

	/// <summary>Field Creation Class for entity JobTicketTrackingEntity</summary>
	public class JobTicketTrackingFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.TrackingId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TrackingId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.TrackingId);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.OrderDetailId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.OrderDetailId);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.DateChanged field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateChanged { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.DateChanged);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.OrderDetailStatusId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailStatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.OrderDetailStatusId);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.UserId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.UserId);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.PortalId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.PortalId);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.OrderId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.OrderId);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.PdfName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PdfName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.PdfName);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.DocumentName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.DocumentName);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.DescriptiveName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DescriptiveName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.DescriptiveName);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.NumberOfPages field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NumberOfPages { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.NumberOfPages);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.DocumentQuantity field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.DocumentQuantity);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.DateRequired field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.DateRequired);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.HoleType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HoleType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.HoleType);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.Scaling field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Scaling { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.Scaling);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BindingType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BindingType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BindingType);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BindingSide field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BindingSide { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BindingSide);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BindingSaddleStitchStaples field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BindingSaddleStitchStaples { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BindingSaddleStitchStaples);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BindingSideStitchStaples field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BindingSideStitchStaples { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BindingSideStitchStaples);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BindingHoleType field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BindingHoleType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BindingHoleType);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.Folding field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Folding { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.Folding);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.Stapling field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Stapling { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.Stapling);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.HolePunch field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HolePunch { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.HolePunch);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.ServiceLevel field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ServiceLevel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.ServiceLevel);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.DeliveryMethod field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryMethod { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.DeliveryMethod);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BillingCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillingCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BillingCode);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BillingCodeName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillingCodeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BillingCodeName);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.BillingCodeDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BillingCodeDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.BillingCodeDescription);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.CustomerCompanyName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerCompanyName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.CustomerCompanyName);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.DocumentUserNotes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DocumentUserNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.DocumentUserNotes);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.ChangeNotes field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ChangeNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.ChangeNotes);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.Street field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Street { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.Street);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.City field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 City { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.City);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.Region field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Region { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.Region);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.PostCode field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.PostCode);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.Price field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Price { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.Price);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.CustomerPrefix field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerPrefix { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.CustomerPrefix);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.CustomerFirstName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerFirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.CustomerFirstName);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.CustomerFamilyName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerFamilyName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.CustomerFamilyName);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.CustomerPhone field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerPhone { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.CustomerPhone);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.CustomerEmail field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CustomerEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.CustomerEmail);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.RoleNames field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleNames { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.RoleNames);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.RoleDescriptions field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleDescriptions { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.RoleDescriptions);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.EquitracPaperSizeDetails field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EquitracPaperSizeDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.EquitracPaperSizeDetails);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.EquitracFinishingDetails field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EquitracFinishingDetails { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.EquitracFinishingDetails);}}
		/// <summary>Returns a new IEntityField2 object for the JobTicketTrackingFieldIndex.TotalPages field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalPages { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(JobTicketTrackingFieldIndex.TotalPages);}}
		#endregion Class Property Declarations		
	}
}
