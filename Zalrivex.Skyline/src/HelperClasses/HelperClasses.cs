using Zalrivex.Skyline.FactoryClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity DocumentBackCoverTrackingEntity</summary>
	public class DocumentBackCoverTrackingFields
	{
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.BackCoverTrackingId field instance</summary>
		public static EntityField2 BackCoverTrackingId { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.BackCoverTrackingId); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.TrackingId field instance</summary>
		public static EntityField2 TrackingId { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.TrackingId); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.FrontCoating field instance</summary>
		public static EntityField2 FrontCoating { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.FrontCoating); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.BackCoating field instance</summary>
		public static EntityField2 BackCoating { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.BackCoating); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.PrintedSides field instance</summary>
		public static EntityField2 PrintedSides { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.PrintedSides); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.PrinterType field instance</summary>
		public static EntityField2 PrinterType { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.PrinterType); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.DescriptiveName field instance</summary>
		public static EntityField2 DescriptiveName { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.DescriptiveName); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.MediaName field instance</summary>
		public static EntityField2 MediaName { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.MediaName); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.MediaType field instance</summary>
		public static EntityField2 MediaType { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.MediaType); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.MediaColour field instance</summary>
		public static EntityField2 MediaColour { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.MediaColour); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.MediaOpacity field instance</summary>
		public static EntityField2 MediaOpacity { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.MediaOpacity); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.MediaWeight field instance</summary>
		public static EntityField2 MediaWeight { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.MediaWeight); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.FinishedSize field instance</summary>
		public static EntityField2 FinishedSize { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.FinishedSize); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.NumUp field instance</summary>
		public static EntityField2 NumUp { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.NumUp); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.ProductionType field instance</summary>
		public static EntityField2 ProductionType { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.ProductionType); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.Laminated field instance</summary>
		public static EntityField2 Laminated { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.Laminated); }}
		/// <summary>Creates a new DocumentBackCoverTrackingEntity.PrePunchedHoles field instance</summary>
		public static EntityField2 PrePunchedHoles { get { return (EntityField2)EntityFieldFactory.Create(DocumentBackCoverTrackingFieldIndex.PrePunchedHoles); }}
		
	}
	
	/// <summary>Field Creation Class for entity DocumentBodyTrackingEntity</summary>
	public class DocumentBodyTrackingFields
	{
		/// <summary>Creates a new DocumentBodyTrackingEntity.TrackingId field instance</summary>
		public static EntityField2 TrackingId { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.TrackingId); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.BodyPartNumber field instance</summary>
		public static EntityField2 BodyPartNumber { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.BodyPartNumber); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.FrontCoating field instance</summary>
		public static EntityField2 FrontCoating { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.FrontCoating); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.BackCoating field instance</summary>
		public static EntityField2 BackCoating { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.BackCoating); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.PrintedSides field instance</summary>
		public static EntityField2 PrintedSides { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.PrintedSides); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.PrinterType field instance</summary>
		public static EntityField2 PrinterType { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.PrinterType); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.DescriptiveName field instance</summary>
		public static EntityField2 DescriptiveName { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.DescriptiveName); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.MediaName field instance</summary>
		public static EntityField2 MediaName { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.MediaName); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.MediaType field instance</summary>
		public static EntityField2 MediaType { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.MediaType); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.MediaColour field instance</summary>
		public static EntityField2 MediaColour { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.MediaColour); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.MediaOpacity field instance</summary>
		public static EntityField2 MediaOpacity { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.MediaOpacity); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.MediaWeight field instance</summary>
		public static EntityField2 MediaWeight { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.MediaWeight); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.FinishedSize field instance</summary>
		public static EntityField2 FinishedSize { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.FinishedSize); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.NumUp field instance</summary>
		public static EntityField2 NumUp { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.NumUp); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.ProductionType field instance</summary>
		public static EntityField2 ProductionType { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.ProductionType); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.Laminated field instance</summary>
		public static EntityField2 Laminated { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.Laminated); }}
		/// <summary>Creates a new DocumentBodyTrackingEntity.PrePunchedHoles field instance</summary>
		public static EntityField2 PrePunchedHoles { get { return (EntityField2)EntityFieldFactory.Create(DocumentBodyTrackingFieldIndex.PrePunchedHoles); }}
		
	}
	
	/// <summary>Field Creation Class for entity DocumentFrontCoverTrackingEntity</summary>
	public class DocumentFrontCoverTrackingFields
	{
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.FrontCoverTrackingId field instance</summary>
		public static EntityField2 FrontCoverTrackingId { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.FrontCoverTrackingId); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.TrackingId field instance</summary>
		public static EntityField2 TrackingId { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.TrackingId); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.FrontCoating field instance</summary>
		public static EntityField2 FrontCoating { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.FrontCoating); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.BackCoating field instance</summary>
		public static EntityField2 BackCoating { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.BackCoating); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.PrintedSides field instance</summary>
		public static EntityField2 PrintedSides { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.PrintedSides); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.PrinterType field instance</summary>
		public static EntityField2 PrinterType { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.PrinterType); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.DescriptiveName field instance</summary>
		public static EntityField2 DescriptiveName { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.DescriptiveName); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.MediaName field instance</summary>
		public static EntityField2 MediaName { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.MediaName); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.MediaType field instance</summary>
		public static EntityField2 MediaType { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.MediaType); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.MediaColour field instance</summary>
		public static EntityField2 MediaColour { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.MediaColour); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.MediaOpacity field instance</summary>
		public static EntityField2 MediaOpacity { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.MediaOpacity); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.MediaWeight field instance</summary>
		public static EntityField2 MediaWeight { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.MediaWeight); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.FinishedSize field instance</summary>
		public static EntityField2 FinishedSize { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.FinishedSize); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.NumUp field instance</summary>
		public static EntityField2 NumUp { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.NumUp); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.ProductionType field instance</summary>
		public static EntityField2 ProductionType { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.ProductionType); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.Laminated field instance</summary>
		public static EntityField2 Laminated { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.Laminated); }}
		/// <summary>Creates a new DocumentFrontCoverTrackingEntity.PrePunchedHoles field instance</summary>
		public static EntityField2 PrePunchedHoles { get { return (EntityField2)EntityFieldFactory.Create(DocumentFrontCoverTrackingFieldIndex.PrePunchedHoles); }}
		
	}
	
	/// <summary>Field Creation Class for entity DocumentStatusEntity</summary>
	public class DocumentStatusFields
	{
		/// <summary>Creates a new DocumentStatusEntity.StatusId field instance</summary>
		public static EntityField2 StatusId { get { return (EntityField2)EntityFieldFactory.Create(DocumentStatusFieldIndex.StatusId); }}
		/// <summary>Creates a new DocumentStatusEntity.StatusName field instance</summary>
		public static EntityField2 StatusName { get { return (EntityField2)EntityFieldFactory.Create(DocumentStatusFieldIndex.StatusName); }}
		
	}
	
	/// <summary>Field Creation Class for entity EmailTemplateEntity</summary>
	public class EmailTemplateFields
	{
		/// <summary>Creates a new EmailTemplateEntity.PortalId field instance</summary>
		public static EntityField2 PortalId { get { return (EntityField2)EntityFieldFactory.Create(EmailTemplateFieldIndex.PortalId); }}
		/// <summary>Creates a new EmailTemplateEntity.TemplateHtml field instance</summary>
		public static EntityField2 TemplateHtml { get { return (EntityField2)EntityFieldFactory.Create(EmailTemplateFieldIndex.TemplateHtml); }}
		/// <summary>Creates a new EmailTemplateEntity.EmailTemplateId field instance</summary>
		public static EntityField2 EmailTemplateId { get { return (EntityField2)EntityFieldFactory.Create(EmailTemplateFieldIndex.EmailTemplateId); }}
		
	}
	
	/// <summary>Field Creation Class for entity ExternalAccountEntity</summary>
	public class ExternalAccountFields
	{
		/// <summary>Creates a new ExternalAccountEntity.ExternalAccountId field instance</summary>
		public static EntityField2 ExternalAccountId { get { return (EntityField2)EntityFieldFactory.Create(ExternalAccountFieldIndex.ExternalAccountId); }}
		/// <summary>Creates a new ExternalAccountEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(ExternalAccountFieldIndex.Name); }}
		/// <summary>Creates a new ExternalAccountEntity.PortalId field instance</summary>
		public static EntityField2 PortalId { get { return (EntityField2)EntityFieldFactory.Create(ExternalAccountFieldIndex.PortalId); }}
		/// <summary>Creates a new ExternalAccountEntity.SelectStatement field instance</summary>
		public static EntityField2 SelectStatement { get { return (EntityField2)EntityFieldFactory.Create(ExternalAccountFieldIndex.SelectStatement); }}
		/// <summary>Creates a new ExternalAccountEntity.SelectOneStatement field instance</summary>
		public static EntityField2 SelectOneStatement { get { return (EntityField2)EntityFieldFactory.Create(ExternalAccountFieldIndex.SelectOneStatement); }}
		/// <summary>Creates a new ExternalAccountEntity.ConnectionString field instance</summary>
		public static EntityField2 ConnectionString { get { return (EntityField2)EntityFieldFactory.Create(ExternalAccountFieldIndex.ConnectionString); }}
		
	}
	
	/// <summary>Field Creation Class for entity FileTypeEntity</summary>
	public class FileTypeFields
	{
		/// <summary>Creates a new FileTypeEntity.FileTypeId field instance</summary>
		public static EntityField2 FileTypeId { get { return (EntityField2)EntityFieldFactory.Create(FileTypeFieldIndex.FileTypeId); }}
		/// <summary>Creates a new FileTypeEntity.Extension field instance</summary>
		public static EntityField2 Extension { get { return (EntityField2)EntityFieldFactory.Create(FileTypeFieldIndex.Extension); }}
		
	}
	
	/// <summary>Field Creation Class for entity GroupEntity</summary>
	public class GroupFields
	{

		/// <summary>Creates a new GroupEntity.GroupId field instance</summary>
		public static EntityField2 GroupId { get { return (EntityField2)EntityFieldFactory.Create(GroupFieldIndex.GroupId); }}
		/// <summary>Creates a new GroupEntity.Name field instance</summary>
		public static EntityField2 Name { get { return (EntityField2)EntityFieldFactory.Create(GroupFieldIndex.Name); }}
	}
}
