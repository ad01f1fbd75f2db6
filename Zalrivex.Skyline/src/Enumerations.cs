using System;
namespace Zalrivex.Skyline
{
	/// <summary>
	/// Enum definition for Account fields
	/// </summary>
	public enum AccountFieldIndex
	{
		/// <summary>AccountId</summary>
		AccountId,
		///<summary>AccountCode</summary>
		AccountCode,
		///<summary>Description</summary>
		Description,
		///<summary>Detail</summary>
		Detail,
		///<summary>PortalId</summary>
		PortalId,
		/// <summary>
		/// Members are numbered from 0, so AmountOfFields equals the field count. Here AccountId to
		/// PortalId give 5 fields, so AmountOfFields is 5. A member added after it would fall
		/// outside that count.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for AccountPortal fields
	/// </summary>
	public enum AccountPortalFieldIndex
	{
		///<summary>AccountCode</summary>
		AccountCode,
		///<summary>PortalId</summary>
		PortalId,
		/// <summary>
		/// AccountCode is 0 and PortalId is 1, so AmountOfFields is 2, the number of AccountPortal
		/// fields.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Basket fields
	/// </summary>
	public enum BasketFieldIndex
	{
		///<summary>BasketId</summary>
		BasketId,
		///<summary>UserId</summary>
		UserId,
		///<summary>PortalId</summary>
		PortalId,
		/// <summary>
		/// BasketId, UserId and PortalId take 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for BasketItem fields
	/// </summary>
	public enum BasketItemFieldIndex
	{
		///<summary>ItemId</summary>
		ItemId,
		///<summary>BasketId</summary>
		BasketId,
		///<summary>DocumentId</summary>
		DocumentId,
		///<summary>ProductId</summary>
		ProductId,
		///<summary>Price</summary>
		Price,
		///<summary>Jdf</summary>
		Jdf,
		///<summary>ProductXml</summary>
		ProductXml,
		///<summary>PaperCopies</summary>
		PaperCopies,
		/// <summary>
		/// Eight fields, ItemId (0) to PaperCopies (7), so AmountOfFields is 8. Inserting a field
		/// in the middle shifts every later index.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for ConfigurationDataType fields
	/// </summary>
	public enum ConfigurationDataTypeFieldIndex
	{
		///<summary>ConfigurationDataType</summary>
		ConfigurationDataType,
		/// <summary>
		/// The single field ConfigurationDataType is index 0, so AmountOfFields is 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Configuration fields
	/// </summary>
	public enum ConfigurationFieldIndex
	{
		///<summary>ConfigurationId</summary>
		ConfigurationId,
		///<summary>Key</summary>
		Key,
		///<summary>Value</summary>
		Value,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>DataType</summary>
		DataType,
		///<summary>AvailableValues</summary>
		AvailableValues,
		///<summary>HostCanView</summary>
		HostCanView,
		///<summary>PortalCanView</summary>
		PortalCanView,
		/// <summary>
		/// ConfigurationId (0) through PortalCanView (7) give 8 fields, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for CurrentTrackedOrderDetails fields
	/// </summary>
	public enum CurrentTrackedOrderDetailsFieldIndex
	{
		///<summary>OrderDetailId</summary>
		OrderDetailId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>CurrentTrackingId</summary>
		CurrentTrackingId,
		///<summary>CurrentOrderPriceId</summary>
		CurrentOrderPriceId,
		///<summary>CurrentOrderDetailStatusTrackingId</summary>
		CurrentOrderDetailStatusTrackingId,
		/// <summary>
		/// Five fields, OrderDetailId (0) to CurrentOrderDetailStatusTrackingId (4), so
		/// AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for CustomEmail fields
	/// </summary>
	public enum CustomEmailFieldIndex
	{
		///<summary>EmailType</summary>
		EmailType,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>EmailContent</summary>
		EmailContent,
		///<summary>EmailSubject</summary>
		EmailSubject,
		/// <summary>
		/// EmailType, PortalId, EmailContent and EmailSubject take 0 to 3, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for DeliveryTemplate fields
	/// </summary>
	public enum DeliveryTemplateFieldIndex
	{
		///<summary>DeliveryTemplateId</summary>
		DeliveryTemplateId,
		///<summary>Name</summary>
		Name,
		///<summary>Description</summary>
		Description,
		///<summary>ProductXml</summary>
		ProductXml,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>Default</summary>
		Default,
		/// <summary>
		/// DeliveryTemplateId (0) through Default (5) give 6 fields, so AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for DeliveryType fields
	/// </summary>
	public enum DeliveryTypeFieldIndex
	{
		///<summary>DeliveryTypeId</summary>
		DeliveryTypeId,
		///<summary>Name</summary>
		Name,
		///<summary>Description</summary>
		Description,
		///<summary>ProductXml</summary>
		ProductXml,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>Default</summary>
		Default,
		/// <summary>
		/// This has the same member list and order as DeliveryTemplate, so AmountOfFields is also
		/// 6. Indexes from one enum only line up with the other while both orders stay identical.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for DocumentBackCoverTracking fields
	/// </summary>
	public enum DocumentBackCoverTrackingFieldIndex
	{
		///<summary>BackCoverTrackingId</summary>
		BackCoverTrackingId,
		///<summary>TrackingId</summary>
		TrackingId,
		///<summary>FrontCoating</summary>
		FrontCoating,
		///<summary>BackCoating</summary>
		BackCoating,
		///<summary>PrintedSides</summary>
		PrintedSides,
		///<summary>PrinterType</summary>
		PrinterType,
		///<summary>DescriptiveName</summary>
		DescriptiveName,
		///<summary>MediaName</summary>
		MediaName,
		///<summary>MediaType</summary>
		MediaType,
		///<summary>MediaColour</summary>
		MediaColour,
		///<summary>MediaOpacity</summary>
		MediaOpacity,
		///<summary>MediaWeight</summary>
		MediaWeight,
		///<summary>FinishedSize</summary>
		FinishedSize,
		///<summary>NumUp</summary>
		NumUp,
		///<summary>ProductionType</summary>
		ProductionType,
		///<summary>Laminated</summary>
		Laminated,
		///<summary>PrePunchedHoles</summary>
		PrePunchedHoles,
		/// <summary>
		/// Seventeen fields, BackCoverTrackingId (0) to PrePunchedHoles (16), so AmountOfFields is
		/// 17.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for DocumentBodyTracking fields
	/// </summary>
	public enum DocumentBodyTrackingFieldIndex
	{
		///<summary>TrackingId</summary>
		TrackingId,
		///<summary>BodyPartNumber</summary>
		BodyPartNumber,
		///<summary>FrontCoating</summary>
		FrontCoating,
		///<summary>BackCoating</summary>
		BackCoating,
		///<summary>PrintedSides</summary>
		PrintedSides,
		///<summary>PrinterType</summary>
		PrinterType,
		///<summary>DescriptiveName</summary>
		DescriptiveName,
		///<summary>MediaName</summary>
		MediaName,
		///<summary>MediaType</summary>
		MediaType,
		///<summary>MediaColour</summary>
		MediaColour,
		///<summary>MediaOpacity</summary>
		MediaOpacity,
		///<summary>MediaWeight</summary>
		MediaWeight,
		///<summary>FinishedSize</summary>
		FinishedSize,
		///<summary>NumUp</summary>
		NumUp,
		///<summary>ProductionType</summary>
		ProductionType,
		///<summary>Laminated</summary>
		Laminated,
		///<summary>PrePunchedHoles</summary>
		PrePunchedHoles,
		/// <summary>
		/// Seventeen fields, TrackingId (0) to PrePunchedHoles (16), so AmountOfFields is 17. The
		/// coating and media members sit one position lower than in the back-cover list, because
		/// BodyPartNumber takes index 1 and the list does not start with its own id.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Document fields
	/// </summary>
	public enum DocumentFieldIndex
	{
		///<summary>DocumentId</summary>
		DocumentId,
		///<summary>LibraryId</summary>
		LibraryId,
		///<summary>FileName</summary>
		FileName,
		///<summary>Description</summary>
		Description,
		///<summary>OriginalExtension</summary>
		OriginalExtension,
		///<summary>FinalExtension</summary>
		FinalExtension,
		///<summary>StatusId</summary>
		StatusId,
		///<summary>CreatedDate</summary>
		CreatedDate,
		///<summary>UpdateDate</summary>
		UpdateDate,
		///<summary>MissingFonts</summary>
		MissingFonts,
		///<summary>NumberOfPages</summary>
		NumberOfPages,
		///<summary>FileTypeId</summary>
		FileTypeId,
		///<summary>LastOrderedDate</summary>
		LastOrderedDate,
		///<summary>FileSize</summary>
		FileSize,
		///<summary>ErrorMessage</summary>
		ErrorMessage,
		///<summary>UploadedBy</summary>
		UploadedBy,
		///<summary>ProductXml</summary>
		ProductXml,
		///<summary>ProductId</summary>
		ProductId,
		///<summary>ThumbnailsCreated</summary>
		ThumbnailsCreated,
		/// <summary>
		/// Nineteen fields, DocumentId (0) to ThumbnailsCreated (18), so AmountOfFields is 19.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for DocumentFrontCoverTracking fields
	/// </summary>
	public enum DocumentFrontCoverTrackingFieldIndex
	{
		///<summary>FrontCoverTrackingId</summary>
		FrontCoverTrackingId,
		///<summary>TrackingId</summary>
		TrackingId,
		///<summary>FrontCoating</summary>
		FrontCoating,
		///<summary>BackCoating</summary>
		BackCoating,
		///<summary>PrintedSides</summary>
		PrintedSides,
		///<summary>PrinterType</summary>
		PrinterType,
		///<summary>DescriptiveName</summary>
		DescriptiveName,
		///<summary>MediaName</summary>
		MediaName,
		///<summary>MediaType</summary>
		MediaType,
		///<summary>MediaColour</summary>
		MediaColour,
		///<summary>MediaOpacity</summary>
		MediaOpacity,
		///<summary>MediaWeight</summary>
		MediaWeight,
		///<summary>FinishedSize</summary>
		FinishedSize,
		///<summary>NumUp</summary>
		NumUp,
		///<summary>ProductionType</summary>
		ProductionType,
		///<summary>Laminated</summary>
		Laminated,
		///<summary>PrePunchedHoles</summary>
		PrePunchedHoles,
		/// <summary>
		/// This has the same shape as the back-cover list, from FrontCoverTrackingId (0) to
		/// PrePunchedHoles (16), so AmountOfFields is 17.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for DocumentStatus fields
	/// </summary>
	public enum DocumentStatusFieldIndex
	{
		///<summary>StatusId</summary>
		StatusId,
		///<summary>StatusName</summary>
		StatusName,
		/// <summary>
		/// StatusId is 0 and StatusName is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for EmailTemplate fields
	/// </summary>
	public enum EmailTemplateFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>TemplateHtml</summary>
		TemplateHtml,
		///<summary>EmailTemplateId</summary>
		EmailTemplateId,
		/// <summary>
		/// The id field comes last here: PortalId 0, TemplateHtml 1, EmailTemplateId 2.
		/// AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for ExternalAccount fields
	/// </summary>
	public enum ExternalAccountFieldIndex
	{
		///<summary>ExternalAccountId</summary>
		ExternalAccountId,
		///<summary>Name</summary>
		Name,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>SelectStatement</summary>
		SelectStatement,
		///<summary>SelectOneStatement</summary>
		SelectOneStatement,
		///<summary>ConnectionString</summary>
		ConnectionString,
		/// <summary>
		/// ExternalAccountId (0) through ConnectionString (5) give 6 fields, so AmountOfFields is
		/// 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for FileType fields
	/// </summary>
	public enum FileTypeFieldIndex
	{
		///<summary>FileTypeId</summary>
		FileTypeId,
		///<summary>Extension</summary>
		Extension,
		/// <summary>
		/// FileTypeId is 0 and Extension is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Group fields
	/// </summary>
	public enum GroupFieldIndex
	{
		///<summary>GroupId</summary>
		GroupId,
		///<summary>Name</summary>
		Name,
		/// <summary>
		/// GroupId is 0 and Name is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for JobTicketTracking fields
	/// </summary>
	public enum JobTicketTrackingFieldIndex
	{
		///<summary>TrackingId</summary>
		TrackingId,
		///<summary>OrderDetailId</summary>
		OrderDetailId,
		///<summary>DateChanged</summary>
		DateChanged,
		///<summary>OrderDetailStatusId</summary>
		OrderDetailStatusId,
		///<summary>UserId</summary>
		UserId,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>PdfName</summary>
		PdfName,
		///<summary>DocumentName</summary>
		DocumentName,
		///<summary>DescriptiveName</summary>
		DescriptiveName,
		///<summary>NumberOfPages</summary>
		NumberOfPages,
		///<summary>DocumentQuantity</summary>
		DocumentQuantity,
		///<summary>DateRequired</summary>
		DateRequired,
		///<summary>HoleType</summary>
		HoleType,
		///<summary>Scaling</summary>
		Scaling,
		///<summary>BindingType</summary>
		BindingType,
		///<summary>BindingSide</summary>
		BindingSide,
		///<summary>BindingSaddleStitchStaples</summary>
		BindingSaddleStitchStaples,
		///<summary>BindingSideStitchStaples</summary>
		BindingSideStitchStaples,
		///<summary>BindingHoleType</summary>
		BindingHoleType,
		///<summary>Folding</summary>
		Folding,
		///<summary>Stapling</summary>
		Stapling,
		///<summary>HolePunch</summary>
		HolePunch,
		///<summary>ServiceLevel</summary>
		ServiceLevel,
		///<summary>DeliveryMethod</summary>
		DeliveryMethod,
		///<summary>BillingCode</summary>
		BillingCode,
		///<summary>BillingCodeName</summary>
		BillingCodeName,
		///<summary>BillingCodeDescription</summary>
		BillingCodeDescription,
		///<summary>CustomerCompanyName</summary>
		CustomerCompanyName,
		///<summary>DocumentUserNotes</summary>
		DocumentUserNotes,
		///<summary>ChangeNotes</summary>
		ChangeNotes,
		///<summary>Street</summary>
		Street,
		///<summary>City</summary>
		City,
		///<summary>Region</summary>
		Region,
		///<summary>PostCode</summary>
		PostCode,
		///<summary>Price</summary>
		Price,
		///<summary>CustomerPrefix</summary>
		CustomerPrefix,
		///<summary>CustomerFirstName</summary>
		CustomerFirstName,
		///<summary>CustomerFamilyName</summary>
		CustomerFamilyName,
		///<summary>CustomerPhone</summary>
		CustomerPhone,
		///<summary>CustomerEmail</summary>
		CustomerEmail,
		///<summary>RoleNames</summary>
		RoleNames,
		///<summary>RoleDescriptions</summary>
		RoleDescriptions,
		///<summary>EquitracPaperSizeDetails</summary>
		EquitracPaperSizeDetails,
		///<summary>EquitracFinishingDetails</summary>
		EquitracFinishingDetails,
		///<summary>TotalPages</summary>
		TotalPages,
		/// <summary>
		/// Forty-five fields, TrackingId (0) to TotalPages (44), so AmountOfFields is 45. With a
		/// list this long, an insertion shifts many indexes at once.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Language fields
	/// </summary>
	public enum LanguageFieldIndex
	{
		///<summary>LanguageId</summary>
		LanguageId,
		///<summary>Language</summary>
		Language,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>IsDefault</summary>
		IsDefault,
		/// <summary>
		/// LanguageId (0) through IsDefault (3) give 4 fields, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Library fields
	/// </summary>
	public enum LibraryFieldIndex
	{
		///<summary>LibraryId</summary>
		LibraryId,
		///<summary>Name</summary>
		Name,
		///<summary>OwnerId</summary>
		OwnerId,
		///<summary>OrderColumn</summary>
		OrderColumn,
		///<summary>AllUsersHaveFullControl</summary>
		AllUsersHaveFullControl,
		/// <summary>
		/// LibraryId (0) through AllUsersHaveFullControl (4) give 5 fields, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Localisation fields
	/// </summary>
	public enum LocalisationFieldIndex
	{
		///<summary>LocalisationId</summary>
		LocalisationId,
		///<summary>Key</summary>
		Key,
		///<summary>Value</summary>
		Value,
		///<summary>Type</summary>
		Type,
		///<summary>LanguageId</summary>
		LanguageId,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>Default</summary>
		Default,
		///<summary>Namespace</summary>
		Namespace,
		///<summary>DateModified</summary>
		DateModified,
		/// <summary>
		/// Nine fields, LocalisationId (0) to DateModified (8), so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Masterpage fields
	/// </summary>
	public enum MasterpageFieldIndex
	{
		///<summary>MasterpageId</summary>
		MasterpageId,
		///<summary>Theme</summary>
		Theme,
		///<summary>Html</summary>
		Html,
		/// <summary>
		/// MasterpageId, Theme and Html take 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for MediaTemplate fields
	/// </summary>
	public enum MediaTemplateFieldIndex
	{
		///<summary>MediaTemplateId</summary>
		MediaTemplateId,
		///<summary>TemplateLibraryId</summary>
		TemplateLibraryId,
		///<summary>TemplateId</summary>
		TemplateId,
		///<summary>ProductId</summary>
		ProductId,
		///<summary>Thumbnail</summary>
		Thumbnail,
		///<summary>Title</summary>
		Title,
		///<summary>Description</summary>
		Description,
		///<summary>TemplateXml</summary>
		TemplateXml,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>UploadedBy</summary>
		UploadedBy,
		///<summary>UploadDate</summary>
		UploadDate,
		/// <summary>
		/// Eleven fields, MediaTemplateId (0) to UploadDate (10), so AmountOfFields is 11.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for MembershipProvider fields
	/// </summary>
	public enum MembershipProviderFieldIndex
	{
		///<summary>MembershipProviderName</summary>
		MembershipProviderName,
		/// <summary>
		/// The single field MembershipProviderName is index 0, so AmountOfFields is 1.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Menu fields
	/// </summary>
	public enum MenuFieldIndex
	{
		///<summary>MenuId</summary>
		MenuId,
		///<summary>Url</summary>
		Url,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>Name</summary>
		Name,
		/// <summary>
		/// MenuId (0) through Name (3) give 4 fields, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Namespace fields
	/// </summary>
	public enum NamespaceFieldIndex
	{
		///<summary>NamespaceId</summary>
		NamespaceId,
		///<summary>Name</summary>
		Name,
		/// <summary>
		/// NamespaceId is 0 and Name is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Option fields
	/// </summary>
	public enum OptionFieldIndex
	{
		///<summary>OptionId</summary>
		OptionId,
		///<summary>Value</summary>
		Value,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>Global</summary>
		Global,
		/// <summary>
		/// OptionId (0) through Global (3) give 4 fields, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for OrderAdditionalPriceTracking fields
	/// </summary>
	public enum OrderAdditionalPriceTrackingFieldIndex
	{
		///<summary>OrderPriceId</summary>
		OrderPriceId,
		///<summary>AdditionalTrackingId</summary>
		AdditionalTrackingId,
		///<summary>AdditionalPriceId</summary>
		AdditionalPriceId,
		///<summary>AdditionalDescription</summary>
		AdditionalDescription,
		///<summary>AdditionalPrice</summary>
		AdditionalPrice,
		/// <summary>
		/// OrderPriceId (0) through AdditionalPrice (4) give 5 fields, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for OrderDetail fields
	/// </summary>
	public enum OrderDetailFieldIndex
	{
		///<summary>OrderDetailId</summary>
		OrderDetailId,
		///<summary>ShortOrderDetailId</summary>
		ShortOrderDetailId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>DocumentId</summary>
		DocumentId,
		///<summary>OrderDetailStatusId</summary>
		OrderDetailStatusId,
		///<summary>JobticketId</summary>
		JobticketId,
		///<summary>Jdf</summary>
		Jdf,
		///<summary>Price</summary>
		Price,
		///<summary>ProductXml</summary>
		ProductXml,
		///<summary>PrintstationId</summary>
		PrintstationId,
		///<summary>PaperCopies</summary>
		PaperCopies,
		///<summary>ProductId</summary>
		ProductId,
		///<summary>Cancellled</summary>
		Cancellled,
		/// <summary>
		/// Thirteen fields, OrderDetailId (0) to Cancellled (12), so AmountOfFields is 13. The
		/// member name is used exactly as spelled.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for OrderDetailStatus fields
	/// </summary>
	public enum OrderDetailStatusFieldIndex
	{
		///<summary>OrderDetailStatusId</summary>
		OrderDetailStatusId,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>StatusName</summary>
		StatusName,
		///<summary>ShowUser</summary>
		ShowUser,
		///<summary>EndUserDisplay</summary>
		EndUserDisplay,
		///<summary>EmailUser</summary>
		EmailUser,
		///<summary>AllowDelete</summary>
		AllowDelete,
		///<summary>ShowPrintStation</summary>
		ShowPrintStation,
		///<summary>InitialStatus</summary>
		InitialStatus,
		///<summary>AwaitingPaperOriginals</summary>
		AwaitingPaperOriginals,
		///<summary>QueryOutstanding</summary>
		QueryOutstanding,
		///<summary>InProduction</summary>
		InProduction,
		///<summary>Printed</summary>
		Printed,
		///<summary>Deleted</summary>
		Deleted,
		///<summary>Archived</summary>
		Archived,
		///<summary>Complete</summary>
		Complete,
		///<summary>Downloaded</summary>
		Downloaded,
		///<summary>SystemStatus</summary>
		SystemStatus,
		///<summary>StatusDeleted</summary>
		StatusDeleted,
		///<summary>EmailContent</summary>
		EmailContent,
		///<summary>EmailSubject</summary>
		EmailSubject,
		/// <summary>
		/// Twenty-one fields, OrderDetailStatusId (0) to EmailSubject (20), so AmountOfFields is
		/// 21.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Order fields
	/// </summary>
	public enum OrderFieldIndex
	{
		///<summary>OrderId</summary>
		OrderId,
		///<summary>OrderDate</summary>
		OrderDate,
		///<summary>ShortOrderId</summary>
		ShortOrderId,
		///<summary>UserId</summary>
		UserId,
		///<summary>AccountCode</summary>
		AccountCode,
		///<summary>ApprovalRequired</summary>
		ApprovalRequired,
		///<summary>Approved</summary>
		Approved,
		///<summary>ApprovedBy</summary>
		ApprovedBy,
		///<summary>ApprovedDate</summary>
		ApprovedDate,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>AwaitingQuote</summary>
		AwaitingQuote,
		///<summary>Price</summary>
		Price,
		///<summary>OrderComplete</summary>
		OrderComplete,
		///<summary>CompletedDate</summary>
		CompletedDate,
		///<summary>PendingConfirmation</summary>
		PendingConfirmation,
		///<summary>AwaitingPayment</summary>
		AwaitingPayment,
		///<summary>PaymentReceived</summary>
		PaymentReceived,
		///<summary>PaymentStatus</summary>
		PaymentStatus,
		///<summary>PayPalTxnId</summary>
		PayPalTxnId,
		/// <summary>
		/// Nineteen fields, OrderId (0) to PayPalTxnId (18), so AmountOfFields is 19.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for OrderItemPriceTracking fields
	/// </summary>
	public enum OrderItemPriceTrackingFieldIndex
	{
		///<summary>OrderDetailPriceTrackingId</summary>
		OrderDetailPriceTrackingId,
		///<summary>OrderPriceId</summary>
		OrderPriceId,
		///<summary>OrderDetailId</summary>
		OrderDetailId,
		///<summary>TotalBodyCost</summary>
		TotalBodyCost,
		///<summary>TotalFrontCoverCost</summary>
		TotalFrontCoverCost,
		///<summary>TotalBackCoverCost</summary>
		TotalBackCoverCost,
		///<summary>Binding</summary>
		Binding,
		///<summary>ProductMarkUp</summary>
		ProductMarkUp,
		///<summary>BackCoverPrintingCost</summary>
		BackCoverPrintingCost,
		///<summary>FrontCoverPrintingCost</summary>
		FrontCoverPrintingCost,
		///<summary>BodyPrintingCost</summary>
		BodyPrintingCost,
		///<summary>BackCoverLaminating</summary>
		BackCoverLaminating,
		///<summary>FrontCoverLaminating</summary>
		FrontCoverLaminating,
		///<summary>BodyLaminating</summary>
		BodyLaminating,
		///<summary>ProductPrice</summary>
		ProductPrice,
		///<summary>BackCoverLabour</summary>
		BackCoverLabour,
		///<summary>FrontCoverLabour</summary>
		FrontCoverLabour,
		///<summary>BodyLabour</summary>
		BodyLabour,
		///<summary>FrontCoverMediaCost</summary>
		FrontCoverMediaCost,
		///<summary>BackCoverMediaCost</summary>
		BackCoverMediaCost,
		///<summary>BodyMediaCost</summary>
		BodyMediaCost,
		///<summary>AdditionalFrontCoverCost</summary>
		AdditionalFrontCoverCost,
		///<summary>AdditionalBackCoverCost</summary>
		AdditionalBackCoverCost,
		///<summary>AdditionalBodyCost</summary>
		AdditionalBodyCost,
		///<summary>AdditionalFullDocCost</summary>
		AdditionalFullDocCost,
		///<summary>AdditionalProductCost</summary>
		AdditionalProductCost,
		///<summary>Scaling</summary>
		Scaling,
		///<summary>ProductTax</summary>
		ProductTax,
		///<summary>TotalItemCost</summary>
		TotalItemCost,
		/// <summary>
		/// Twenty-nine fields, OrderDetailPriceTrackingId (0) to TotalItemCost (28), so
		/// AmountOfFields is 29.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for OrderNumber fields
	/// </summary>
	public enum OrderNumberFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>OrderNumber</summary>
		OrderNumber,
		/// <summary>
		/// PortalId is 0 and OrderNumber is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for OrderPriceTracking fields
	/// </summary>
	public enum OrderPriceTrackingFieldIndex
	{
		///<summary>OrderPriceId</summary>
		OrderPriceId,
		///<summary>OrderId</summary>
		OrderId,
		///<summary>Delivery</summary>
		Delivery,
		///<summary>Priority</summary>
		Priority,
		///<summary>DeliveryTax</summary>
		DeliveryTax,
		///<summary>FullOrderCost</summary>
		FullOrderCost,
		///<summary>DateChanged</summary>
		DateChanged,
		///<summary>UserId</summary>
		UserId,
		/// <summary>
		/// OrderPriceId (0) through UserId (7) give 8 fields, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for OrderStatusTracking fields
	/// </summary>
	public enum OrderStatusTrackingFieldIndex
	{
		///<summary>OrderStatusTrackingId</summary>
		OrderStatusTrackingId,
		///<summary>OrderDetailId</summary>
		OrderDetailId,
		///<summary>OrderDetailStatusId</summary>
		OrderDetailStatusId,
		///<summary>PrinstationId</summary>
		PrinstationId,
		///<summary>UserId</summary>
		UserId,
		///<summary>Date</summary>
		Date,
		/// <summary>
		/// OrderStatusTrackingId (0) through Date (5) give 6 fields, so AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PaymentProvider fields
	/// </summary>
	public enum PaymentProviderFieldIndex
	{
		///<summary>PaymentProviderId</summary>
		PaymentProviderId,
		///<summary>Name</summary>
		Name,
		/// <summary>
		/// PaymentProviderId is 0 and Name is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalDeliveryTemplate fields
	/// </summary>
	public enum PortalDeliveryTemplateFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>DeliveryTemplateId</summary>
		DeliveryTemplateId,
		/// <summary>
		/// PortalId is 0 and DeliveryTemplateId is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalDeliveryType fields
	/// </summary>
	public enum PortalDeliveryTypeFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>DeliveryTypeId</summary>
		DeliveryTypeId,
		/// <summary>
		/// PortalId is 0 and DeliveryTypeId is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalExternalAccount fields
	/// </summary>
	public enum PortalExternalAccountFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>ExternalAccountId</summary>
		ExternalAccountId,
		/// <summary>
		/// PortalId is 0 and ExternalAccountId is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for Portal fields
	/// </summary>
	public enum PortalFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>PortalName</summary>
		PortalName,
		///<summary>Culture</summary>
		Culture,
		///<summary>Default</summary>
		Default,
		///<summary>MembershipProviderName</summary>
		MembershipProviderName,
		///<summary>ExpiryDate</summary>
		ExpiryDate,
		///<summary>AutoDeleteDate</summary>
		AutoDeleteDate,
		///<summary>AwaitingUpdate</summary>
		AwaitingUpdate,
		/// <summary>
		/// PortalId (0) through AwaitingUpdate (7) give 8 fields, so AmountOfFields is 8.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalMenu fields
	/// </summary>
	public enum PortalMenuFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>MenuId</summary>
		MenuId,
		///<summary>Order</summary>
		Order,
		/// <summary>
		/// PortalId, MenuId and Order take 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalPaymentProvider fields
	/// </summary>
	public enum PortalPaymentProviderFieldIndex
	{
		///<summary>PaymentProviderId</summary>
		PaymentProviderId,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>PayPalEmail</summary>
		PayPalEmail,
		///<summary>TransactionCurrency</summary>
		TransactionCurrency,
		///<summary>Sandbox</summary>
		Sandbox,
		/// <summary>
		/// PaymentProviderId (0) through Sandbox (4) give 5 fields, so AmountOfFields is 5.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalPricePart fields
	/// </summary>
	public enum PortalPricePartFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>PricePartId</summary>
		PricePartId,
		///<summary>Order</summary>
		Order,
		/// <summary>
		/// PortalId, PricePartId and Order take 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalProduct fields
	/// </summary>
	public enum PortalProductFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>ProductId</summary>
		ProductId,
		///<summary>Order</summary>
		Order,
		/// <summary>
		/// PortalId, ProductId and Order take 0 to 2, so AmountOfFields is 3.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalTheme fields
	/// </summary>
	public enum PortalThemeFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>ThemeName</summary>
		ThemeName,
		/// <summary>
		/// PortalId is 0 and ThemeName is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PortalWatermark fields
	/// </summary>
	public enum PortalWatermarkFieldIndex
	{
		///<summary>PortalId</summary>
		PortalId,
		///<summary>WatermarkId</summary>
		WatermarkId,
		/// <summary>
		/// PortalId is 0 and WatermarkId is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PricePart fields
	/// </summary>
	public enum PricePartFieldIndex
	{
		///<summary>PricePartId</summary>
		PricePartId,
		///<summary>Name</summary>
		Name,
		///<summary>PricePartQuery</summary>
		PricePartQuery,
		///<summary>PortalId</summary>
		PortalId,
		///<summary>PriceSectionId</summary>
		PriceSectionId,
		///<summary>Constant</summary>
		Constant,
		///<summary>String</summary>
		String,
		///<summary>Number</summary>
		Number,
		///<summary>GlobalStatic</summary>
		GlobalStatic,
		/// <summary>
		/// Nine fields, PricePartId (0) to GlobalStatic (8), so AmountOfFields is 9.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PriceQuote fields
	/// </summary>
	public enum PriceQuoteFieldIndex
	{
		///<summary>PriceQuoteId</summary>
		PriceQuoteId,
		///<summary>OrderDetailId</summary>
		OrderDetailId,
		///<summary>DateCreated</summary>
		DateCreated,
		///<summary>Quote</summary>
		Quote,
		///<summary>QuoteNotes</summary>
		QuoteNotes,
		///<summary>Approved</summary>
		Approved,
		/// <summary>
		/// PriceQuoteId (0) through Approved (5) give 6 fields, so AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PriceSection fields
	/// </summary>
	public enum PriceSectionFieldIndex
	{
		///<summary>PriceSectionId</summary>
		PriceSectionId,
		///<summary>Name</summary>
		Name,
		///<summary>ContainsPrices</summary>
		ContainsPrices,
		///<summary>PortalId</summary>
		PortalId,
		/// <summary>
		/// PriceSectionId (0) through PortalId (3) give 4 fields, so AmountOfFields is 4.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PrinstationGroup fields
	/// </summary>
	public enum PrinstationGroupFieldIndex
	{
		///<summary>GroupId</summary>
		GroupId,
		///<summary>PrinstationId</summary>
		PrinstationId,
		/// <summary>
		/// GroupId is 0 and PrinstationId is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PrintLocation fields
	/// </summary>
	public enum PrintLocationFieldIndex
	{
		///<summary>PrintLocationId</summary>
		PrintLocationId,
		///<summary>PrintstationId</summary>
		PrintstationId,
		///<summary>Type</summary>
		Type,
		///<summary>PrintType</summary>
		PrintType,
		///<summary>Name</summary>
		Name,
		///<summary>Location</summary>
		Location,
		/// <summary>
		/// PrintLocationId (0) through Location (5) give 6 fields, so AmountOfFields is 6.
		/// </summary>
		AmountOfFields
	}

	/// <summary>
	/// Enum definition for PrintStationPortal fields
	/// </summary>
	public enum PrintStationPortalFieldIndex
	{
		///<summary>PrintStationId</summary>
		PrintStationId,
		///<summary>PortalId</summary>
		PortalId,
		/// <summary>
		/// PrintStationId is 0 and PortalId is 1, so AmountOfFields is 2.
		/// </summary>
		AmountOfFields
	}

}
