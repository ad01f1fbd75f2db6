using System;
using System.ComponentModel;
using Zalrivex.Skyline;

namespace Zalrivex.Skyline
{
	/// <summary>Enum definition for PrintStationStaffPortalFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum PrintStationStaffPortalFieldIndex
	{
		/// <summary>Member UserId </summary>
		UserId,
		/// <summary>Member PortalId </summary>
		PortalId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for PrintedTrackingFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum PrintedTrackingFieldIndex
	{
		/// <summary>Member PrintedId </summary>
		PrintedId,
		/// <summary>Member OrderDetailId </summary>
		OrderDetailId,
		/// <summary>Member OrderId </summary>
		OrderId,
		/// <summary>Member DatePrinted </summary>
		DatePrinted,
		/// <summary>Member ProductName </summary>
		ProductName,
		/// <summary>Member DocumentName </summary>
		DocumentName,
		/// <summary>Member RequestedCopies </summary>
		RequestedCopies,
		/// <summary>Member DateRequired </summary>
		DateRequired,
		/// <summary>Member Priority </summary>
		Priority,
		/// <summary>Member DeliveryMethod </summary>
		DeliveryMethod,
		/// <summary>Member AccountCode </summary>
		AccountCode,
		/// <summary>Member AccountCodeName </summary>
		AccountCodeName,
		/// <summary>Member AccountCodeDescription </summary>
		AccountCodeDescription,
		/// <summary>Member Price </summary>
		Price,
		/// <summary>Member PrinterName </summary>
		PrinterName,
		/// <summary>Member PrinterPdl </summary>
		PrinterPdl,
		/// <summary>Member PrinterType </summary>
		PrinterType,
		/// <summary>Member TotalPages </summary>
		TotalPages,
		/// <summary>Member PrintedPages </summary>
		PrintedPages,
		/// <summary>Member PrintedCopies </summary>
		PrintedCopies,
		/// <summary>Member Collated </summary>
		Collated,
		/// <summary>Member Scaling </summary>
		Scaling,
		/// <summary>Member Binding </summary>
		Binding,
		/// <summary>Member Folding </summary>
		Folding,
		/// <summary>Member HolePunchin </summary>
		HolePunchin,
		/// <summary>Member Stapling </summary>
		Stapling,
		/// <summary>Member CustomDocumentOption1 </summary>
		CustomDocumentOption1,
		/// <summary>Member CustomDocumentOption2 </summary>
		CustomDocumentOption2,
		/// <summary>Member CustomDocumentOption3 </summary>
		CustomDocumentOption3,
		/// <summary>Member CustomDocumentOption4 </summary>
		CustomDocumentOption4,
		/// <summary>Member CustomDocumentOption5 </summary>
		CustomDocumentOption5,
		/// <summary>Member CustomDocumentOption6 </summary>
		CustomDocumentOption6,
		/// <summary>Member BodyPaperName </summary>
		BodyPaperName,
		/// <summary>Member BodyPaperType </summary>
		BodyPaperType,
		/// <summary>Member BodyPaperSize </summary>
		BodyPaperSize,
		/// <summary>Member BodyPaperColour </summary>
		BodyPaperColour,
		/// <summary>Member BodyPaperWeight </summary>
		BodyPaperWeight,
		/// <summary>Member BodyPrePunchedHoles </summary>
		BodyPrePunchedHoles,
		/// <summary>Member BodyPrintedSides </summary>
		BodyPrintedSides,
		/// <summary>Member BodyNumUp </summary>
		BodyNumUp,
		/// <summary>Member BodyLaminated </summary>
		BodyLaminated,
		/// <summary>Member FrontCoverPaperName </summary>
		FrontCoverPaperName,
		/// <summary>Member FrontCoverPaperType </summary>
		FrontCoverPaperType,
		/// <summary>Member FrontCoverPaperSize </summary>
		FrontCoverPaperSize,
		/// <summary>Member FrontCoverPaperColour </summary>
		FrontCoverPaperColour,
		/// <summary>Member FrontCoverPaperWeight </summary>
		FrontCoverPaperWeight,
		/// <summary>Member FrontCoverPrePunchedHoles </summary>
		FrontCoverPrePunchedHoles,
		/// <summary>Member FrontCoverPrintedSides </summary>
		FrontCoverPrintedSides,
		/// <summary>Member FrontCoverNumUp </summary>
		FrontCoverNumUp,
		/// <summary>Member FrontCoverLaminated </summary>
		FrontCoverLaminated,
		/// <summary>Member BackCoverPaperName </summary>
		BackCoverPaperName,
		/// <summary>Member BackCoverPaperType </summary>
		BackCoverPaperType,
		/// <summary>Member BackCoverPaperSize </summary>
		BackCoverPaperSize,
		/// <summary>Member BackCoverPaperColour </summary>
		BackCoverPaperColour,
		/// <summary>Member BackCoverPaperWeight </summary>
		BackCoverPaperWeight,
		/// <summary>Member BackCoverPrePunchedHoles </summary>
		BackCoverPrePunchedHoles,
		/// <summary>Member BackCoverPrintedSides </summary>
		BackCoverPrintedSides,
		/// <summary>Member BackCoverNumUp </summary>
		BackCoverNumUp,
		/// <summary>Member BackCoverLaminated </summary>
		BackCoverLaminated,
		/// <summary>Member Username </summary>
		Username,
		/// <summary>Member NamePrefix </summary>
		NamePrefix,
		/// <summary>Member FirstName </summary>
		FirstName,
		/// <summary>Member FamilyName </summary>
		FamilyName,
		/// <summary>Member EmailAddress </summary>
		EmailAddress,
		/// <summary>Member PhoneNumber </summary>
		PhoneNumber,
		/// <summary>Member OrganisationName </summary>
		OrganisationName,
		/// <summary>Member Street </summary>
		Street,
		/// <summary>Member City </summary>
		City,
		/// <summary>Member Region </summary>
		Region,
		/// <summary>Member PostCode </summary>
		PostCode,
		/// <summary>Member CustomDelivery1 </summary>
		CustomDelivery1,
		/// <summary>Member CustomDelivery2 </summary>
		CustomDelivery2,
		/// <summary>Member CustomDelivery3 </summary>
		CustomDelivery3,
		/// <summary>Member CustomDelivery4 </summary>
		CustomDelivery4,
		/// <summary>Member CustomDelivery5 </summary>
		CustomDelivery5,
		/// <summary>Member RoleNames </summary>
		RoleNames,
		/// <summary>Member RoleDescriptions </summary>
		RoleDescriptions, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for PrintstationFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum PrintstationFieldIndex
	{
		/// <summary>Member PrintstationId </summary>
		PrintstationId,
		/// <summary>Member ServerName </summary>
		ServerName,
		/// <summary>Member Preferences </summary>
		Preferences,
		/// <summary>Member Culture </summary>
		Culture, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductControlControlItemFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductControlControlItemFieldIndex
	{
		/// <summary>Member ControlItemId </summary>
		ControlItemId,
		/// <summary>Member ControlId </summary>
		ControlId,
		/// <summary>Member Order </summary>
		Order, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductControlFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductControlFieldIndex
	{
		/// <summary>Member Name </summary>
		Name,
		/// <summary>Member ControlId </summary>
		ControlId,
		/// <summary>Member Caption </summary>
		Caption,
		/// <summary>Member ControlType </summary>
		ControlType,
		/// <summary>Member GroupType </summary>
		GroupType,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member ParentControlId </summary>
		ParentControlId,
		/// <summary>Member ControlXml </summary>
		ControlXml, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductControlItemElementFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductControlItemElementFieldIndex
	{
		/// <summary>Member ControlItemId </summary>
		ControlItemId,
		/// <summary>Member ElementId </summary>
		ElementId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductControlItemFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductControlItemFieldIndex
	{
		/// <summary>Member ControlItemId </summary>
		ControlItemId,
		/// <summary>Member Name </summary>
		Name,
		/// <summary>Member ItemLocXml </summary>
		ItemLocXml,
		/// <summary>Member PortalId </summary>
		PortalId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductElementControlElementFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductElementControlElementFieldIndex
	{
		/// <summary>Member ElementControlId </summary>
		ElementControlId,
		/// <summary>Member ElementId </summary>
		ElementId,
		/// <summary>Member Order </summary>
		Order, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductElementControlFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductElementControlFieldIndex
	{
		/// <summary>Member ElementControlId </summary>
		ElementControlId,
		/// <summary>Member Caption </summary>
		Caption,
		/// <summary>Member ControlType </summary>
		ControlType,
		/// <summary>Member ElementType </summary>
		ElementType,
		/// <summary>Member Name </summary>
		Name,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member ControlXml </summary>
		ControlXml, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductElementFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductElementFieldIndex
	{
		/// <summary>Member ElementId </summary>
		ElementId,
		/// <summary>Member Name </summary>
		Name,
		/// <summary>Member Type </summary>
		Type,
		/// <summary>Member Value </summary>
		Value,
		/// <summary>Member CustomXpath </summary>
		CustomXpath,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member ElementLocXml </summary>
		ElementLocXml,
		/// <summary>Member Order </summary>
		Order, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ProductFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ProductFieldIndex
	{
		/// <summary>Member ProductId </summary>
		ProductId,
		/// <summary>Member Image </summary>
		Image,
		/// <summary>Member Name </summary>
		Name,
		/// <summary>Member Description </summary>
		Description,
		/// <summary>Member ProductXml </summary>
		ProductXml,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member Deleted </summary>
		Deleted,
		/// <summary>Member TemplateProduct </summary>
		TemplateProduct,
		/// <summary>Member EquitracProduct </summary>
		EquitracProduct, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for ReportQueryFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum ReportQueryFieldIndex
	{
		/// <summary>Member ReportQueryId </summary>
		ReportQueryId,
		/// <summary>Member Query </summary>
		Query,
		/// <summary>Member QueryName </summary>
		QueryName,
		/// <summary>Member QueryDescription </summary>
		QueryDescription,
		/// <summary>Member PortalId </summary>
		PortalId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for RoleLibraryFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum RoleLibraryFieldIndex
	{
		/// <summary>Member RoleId </summary>
		RoleId,
		/// <summary>Member LibraryId </summary>
		LibraryId,
		/// <summary>Member ApplicationName </summary>
		ApplicationName, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for RoleMediaTemplateFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum RoleMediaTemplateFieldIndex
	{
		/// <summary>Member Role </summary>
		Role,
		/// <summary>Member MediaTemplateId </summary>
		MediaTemplateId,
		/// <summary>Member ApplicationName </summary>
		ApplicationName, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for RoleTemplateLibraryFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum RoleTemplateLibraryFieldIndex
	{
		/// <summary>Member Role </summary>
		Role,
		/// <summary>Member TemplateLibraryId </summary>
		TemplateLibraryId,
		/// <summary>Member ApplicationName </summary>
		ApplicationName, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for RuleFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum RuleFieldIndex
	{
		/// <summary>Member RuleId </summary>
		RuleId,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member ProductId </summary>
		ProductId,
		/// <summary>Member RuleType </summary>
		RuleType,
		/// <summary>Member RuleExpression </summary>
		RuleExpression, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for SecurityGroupFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum SecurityGroupFieldIndex
	{
		/// <summary>Member SecurityGroupId </summary>
		SecurityGroupId,
		/// <summary>Member SecurityGroupName </summary>
		SecurityGroupName,
		/// <summary>Member RoleName </summary>
		RoleName,
		/// <summary>Member IsGlobal </summary>
		IsGlobal,
		/// <summary>Member PortalId </summary>
		PortalId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for SecurityGroupNameFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum SecurityGroupNameFieldIndex
	{
		/// <summary>Member SecurityGroupName </summary>
		SecurityGroupName, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for TabFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum TabFieldIndex
	{
		/// <summary>Member TabId </summary>
		TabId,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member Name </summary>
		Name,
		/// <summary>Member Title </summary>
		Title,
		/// <summary>Member Url </summary>
		Url,
		/// <summary>Member Language </summary>
		Language,
		/// <summary>Member Order </summary>
		Order, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for TemplateLibraryFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum TemplateLibraryFieldIndex
	{
		/// <summary>Member TemplateLibraryId </summary>
		TemplateLibraryId,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member ParentId </summary>
		ParentId,
		/// <summary>Member Name </summary>
		Name,
		/// <summary>Member Order </summary>
		Order, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for UserDefaultLibraryFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum UserDefaultLibraryFieldIndex
	{
		/// <summary>Member UserId </summary>
		UserId,
		/// <summary>Member LibraryId </summary>
		LibraryId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for UserFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum UserFieldIndex
	{
		/// <summary>Member UserId </summary>
		UserId,
		/// <summary>Member ApplicationName </summary>
		ApplicationName,
		/// <summary>Member UserName </summary>
		UserName,
		/// <summary>Member DeliveryXml </summary>
		DeliveryXml,
		/// <summary>Member DeliveryTemplateId </summary>
		DeliveryTemplateId,
		/// <summary>Member Inactive </summary>
		Inactive, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for UserLibraryFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum UserLibraryFieldIndex
	{
		/// <summary>Member UserId </summary>
		UserId,
		/// <summary>Member LibraryId </summary>
		LibraryId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for UserMediaTemplateFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum UserMediaTemplateFieldIndex
	{
		/// <summary>Member UserId </summary>
		UserId,
		/// <summary>Member MediaTemplateId </summary>
		MediaTemplateId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for UserTemplateLibraryFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum UserTemplateLibraryFieldIndex
	{
		/// <summary>Member UserId </summary>
		UserId,
		/// <summary>Member TemplateLibraryId </summary>
		TemplateLibraryId, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for WatermarkFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum WatermarkFieldIndex
	{
		/// <summary>Member WatermarkId </summary>
		WatermarkId,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member Text </summary>
		Text,
		/// <summary>Member FontFamily </summary>
		FontFamily,
		/// <summary>Member Size </summary>
		Size,
		/// <summary>Member Rotation </summary>
		Rotation,
		/// <summary>Member Alpha </summary>
		Alpha,
		/// <summary>Member Red </summary>
		Red,
		/// <summary>Member Green </summary>
		Green,
		/// <summary>Member Blue </summary>
		Blue,
		/// <summary>Member Use </summary>
		Use, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
	/// <summary>Enum definition for WebsiteFieldIndex. Used for addressing fields in an indexed manner</summary>
	public enum WebsiteFieldIndex
	{
		/// <summary>Member WebsiteId </summary>
		WebsiteId,
		/// <summary>Member PortalId </summary>
		PortalId,
		/// <summary>Member Url </summary>
		Url, 
		/// <summary>Dummy entry which can be used to determine how many enums are present in this enum type.</summary>
		AmountOfFields
	}
}
