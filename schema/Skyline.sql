-- Skyline database schema (dbo), plainest working form.
-- Tables of the data-layer entities, the OpenAccess model classes and the EF6 model; no foreign keys.

CREATE TABLE [dbo].[Account] (
    [AccountId] uniqueidentifier NOT NULL,
    [AccountCode] nvarchar(50) NOT NULL,
    [Description] nvarchar(200) NULL,
    [Detail] nvarchar(200) NULL,
    [PortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_Account] PRIMARY KEY CLUSTERED ([AccountId] ASC)
)
GO

CREATE TABLE [dbo].[AccountPortal] (
    [AccountCode] nvarchar(20) NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [AccountPortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_AccountPortal] PRIMARY KEY CLUSTERED ([AccountCode] ASC, [PortalId] ASC)
)
GO

CREATE TABLE [dbo].[Basket] (
    [BasketId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL DEFAULT '00000000-0000-0000-0000-000000000000',
    CONSTRAINT [PK_Basket] PRIMARY KEY CLUSTERED ([BasketId] ASC)
)
GO

CREATE TABLE [dbo].[BasketItem] (
    [ItemId] uniqueidentifier NOT NULL,
    [BasketId] uniqueidentifier NOT NULL,
    [DocumentId] uniqueidentifier NULL,
    [ProductId] uniqueidentifier NULL,
    [Price] money NOT NULL,
    [Jdf] nvarchar(max) NOT NULL,
    [ProductXml] nvarchar(max) NOT NULL,
    [PaperCopies] bit NOT NULL,
    [OrderDetailId] uniqueidentifier NULL,
    [BillingCode] nvarchar(max) NULL,
    [BillingCodeName] nvarchar(max) NULL,
    [BillingCodeDescription] nvarchar(max) NULL,
    [CustomDocumentOption1] nvarchar(max) NULL,
    [CustomDocumentOption2] nvarchar(max) NULL,
    [CustomDocumentOption3] nvarchar(max) NULL,
    [CustomDocumentOption4] nvarchar(max) NULL,
    [CustomDocumentOption5] nvarchar(max) NULL,
    [CustomDocumentOption6] nvarchar(max) NULL,
    CONSTRAINT [PK_BasketItem] PRIMARY KEY CLUSTERED ([ItemId] ASC)
)
GO

CREATE TABLE [dbo].[Configuration] (
    [ConfigurationId] uniqueidentifier NOT NULL DEFAULT NEWID(),
    [Key] nvarchar(50) NOT NULL,
    [Value] nvarchar(512) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [DataType] nvarchar(50) NOT NULL,
    [AvailableValues] nvarchar(1000) NULL,
    [HostCanView] bit NOT NULL DEFAULT 1,
    [PortalCanView] bit NOT NULL DEFAULT 1,
    CONSTRAINT [PK_Configuration] PRIMARY KEY CLUSTERED ([ConfigurationId] ASC)
)
GO

CREATE TABLE [dbo].[ConfigurationDataType] (
    [ConfigurationDataType] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_ConfigurationDataType] PRIMARY KEY CLUSTERED ([ConfigurationDataType] ASC)
)
GO

CREATE TABLE [dbo].[CurrentTrackedOrderDetails] (
    [OrderDetailId] uniqueidentifier NOT NULL,
    [OrderId] uniqueidentifier NOT NULL,
    [CurrentTrackingId] uniqueidentifier NOT NULL,
    [CurrentOrderPriceId] uniqueidentifier NULL,
    [CurrentOrderDetailStatusTrackingId] int NULL,
    CONSTRAINT [PK_CurrentTrackedOrderDetails] PRIMARY KEY CLUSTERED ([OrderDetailId] ASC)
)
GO

CREATE TABLE [dbo].[CustomEmail] (
    [EmailType] int NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [EmailContent] nvarchar(2000) NOT NULL,
    [EmailSubject] nvarchar(200) NOT NULL,
    [CustomEmailId] uniqueidentifier NULL,
    CONSTRAINT [PK_CustomEmail] PRIMARY KEY CLUSTERED ([EmailType] ASC, [PortalId] ASC)
)
GO

CREATE TABLE [dbo].[DeliveryTemplate] (
    [DeliveryTemplateId] uniqueidentifier NOT NULL,
    [Name] nvarchar(255) NOT NULL,
    [Description] nvarchar(max) NULL,
    [ProductXml] nvarchar(max) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [Default] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_DeliveryTemplate] PRIMARY KEY CLUSTERED ([DeliveryTemplateId] ASC)
)
GO

CREATE TABLE [dbo].[DeliveryType] (
    [DeliveryTypeId] uniqueidentifier NOT NULL,
    [Name] nvarchar(255) NULL,
    [Description] nvarchar(max) NULL,
    [ProductXml] nvarchar(max) NULL,
    [PortalId] uniqueidentifier NULL,
    [Default] bit NOT NULL,
    CONSTRAINT [PK_DeliveryType] PRIMARY KEY CLUSTERED ([DeliveryTypeId] ASC)
)
GO

CREATE TABLE [dbo].[Document] (
    [DocumentId] uniqueidentifier NOT NULL,
    [LibraryId] uniqueidentifier NULL,
    [FileName] nvarchar(256) NOT NULL,
    [Description] nvarchar(512) NULL,
    [OriginalExtension] nvarchar(6) NOT NULL,
    [FinalExtension] nvarchar(6) NOT NULL,
    [StatusId] nvarchar(50) NOT NULL,
    [CreatedDate] datetime NOT NULL,
    [UpdateDate] datetime NOT NULL,
    [MissingFonts] nvarchar(500) NULL,
    [NumberOfPages] int NULL,
    [FileTypeId] int NOT NULL,
    [LastOrderedDate] datetime NULL,
    [FileSize] int NOT NULL,
    [ErrorMessage] nvarchar(1000) NULL,
    [UploadedBy] uniqueidentifier NOT NULL,
    [ProductXml] nvarchar(max) NULL,
    [ProductId] uniqueidentifier NULL,
    [ThumbnailsCreated] int NULL,
    [Hidden] bit NULL,
    [DeleteOnOrder] bit NOT NULL DEFAULT 0,
    [ColourAnalysed] bit NULL,
    [ColourPages] int NULL,
    [MonoPages] int NULL,
    CONSTRAINT [PK_Document] PRIMARY KEY CLUSTERED ([DocumentId] ASC)
)
GO

CREATE TABLE [dbo].[DocumentBackCoverTracking] (
    [BackCoverTrackingId] uniqueidentifier NOT NULL,
    [TrackingId] uniqueidentifier NOT NULL,
    [FrontCoating] nvarchar(max) NULL,
    [BackCoating] nvarchar(max) NULL,
    [PrintedSides] nvarchar(max) NULL,
    [PrinterType] nvarchar(max) NULL,
    [DescriptiveName] nvarchar(max) NULL,
    [MediaName] nvarchar(max) NULL,
    [MediaType] nvarchar(max) NULL,
    [MediaColour] nvarchar(max) NULL,
    [MediaOpacity] nvarchar(max) NULL,
    [MediaWeight] nvarchar(max) NULL,
    [FinishedSize] nvarchar(max) NULL,
    [NumUp] nvarchar(max) NULL,
    [ProductionType] nvarchar(max) NULL,
    [Laminated] nvarchar(max) NULL,
    [PrePunchedHoles] nvarchar(max) NULL,
    CONSTRAINT [PK_DocumentBackCoverTracking] PRIMARY KEY CLUSTERED ([BackCoverTrackingId] ASC, [TrackingId] ASC)
)
GO

CREATE TABLE [dbo].[DocumentBodyTracking] (
    [TrackingId] uniqueidentifier NOT NULL,
    [BodyPartNumber] int NOT NULL,
    [FrontCoating] nvarchar(max) NULL,
    [BackCoating] nvarchar(max) NULL,
    [PrintedSides] nvarchar(max) NULL,
    [PrinterType] nvarchar(max) NULL,
    [DescriptiveName] nvarchar(max) NULL,
    [MediaName] nvarchar(max) NULL,
    [MediaType] nvarchar(max) NULL,
    [MediaColour] nvarchar(max) NULL,
    [MediaOpacity] nvarchar(max) NULL,
    [MediaWeight] nvarchar(max) NULL,
    [FinishedSize] nvarchar(max) NULL,
    [NumUp] nvarchar(max) NULL,
    [ProductionType] nvarchar(max) NULL,
    [Laminated] nvarchar(max) NULL,
    [PrePunchedHoles] nvarchar(max) NULL,
    CONSTRAINT [PK_DocumentBodyTracking] PRIMARY KEY CLUSTERED ([TrackingId] ASC, [BodyPartNumber] ASC)
)
GO

CREATE TABLE [dbo].[DocumentFrontCoverTracking] (
    [FrontCoverTrackingId] uniqueidentifier NOT NULL,
    [TrackingId] uniqueidentifier NOT NULL,
    [FrontCoating] nvarchar(max) NULL,
    [BackCoating] nvarchar(max) NULL,
    [PrintedSides] nvarchar(max) NULL,
    [PrinterType] nvarchar(max) NULL,
    [DescriptiveName] nvarchar(max) NULL,
    [MediaName] nvarchar(max) NULL,
    [MediaType] nvarchar(max) NULL,
    [MediaColour] nvarchar(max) NULL,
    [MediaOpacity] nvarchar(max) NULL,
    [MediaWeight] nvarchar(max) NULL,
    [FinishedSize] nvarchar(max) NULL,
    [NumUp] nvarchar(max) NULL,
    [ProductionType] nvarchar(max) NULL,
    [Laminated] nvarchar(max) NULL,
    [PrePunchedHoles] nvarchar(max) NULL,
    CONSTRAINT [PK_DocumentFrontCoverTracking] PRIMARY KEY CLUSTERED ([FrontCoverTrackingId] ASC, [TrackingId] ASC)
)
GO

CREATE TABLE [dbo].[DocumentStatus] (
    [StatusId] nvarchar(50) NOT NULL,
    [StatusName] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_DocumentStatus] PRIMARY KEY CLUSTERED ([StatusId] ASC)
)
GO

CREATE TABLE [dbo].[EmailTemplate] (
    [PortalId] uniqueidentifier NULL,
    [TemplateHtml] nvarchar(max) NOT NULL,
    [EmailTemplateId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_EmailTemplate] PRIMARY KEY CLUSTERED ([EmailTemplateId] ASC)
)
GO

CREATE TABLE [dbo].[ExternalAccount] (
    [ExternalAccountId] uniqueidentifier NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [SelectStatement] nvarchar(1000) NULL,
    [SelectOneStatement] nvarchar(1000) NULL,
    [ConnectionString] nvarchar(1000) NULL,
    CONSTRAINT [PK_ExternalAccount] PRIMARY KEY CLUSTERED ([ExternalAccountId] ASC)
)
GO

CREATE TABLE [dbo].[FileType] (
    [FileTypeId] int IDENTITY(1,1) NOT NULL,
    [Extension] nvarchar(20) NOT NULL,
    CONSTRAINT [PK_FileType] PRIMARY KEY CLUSTERED ([FileTypeId] ASC)
)
GO

CREATE TABLE [dbo].[Group] (
    [GroupId] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    CONSTRAINT [PK_Group] PRIMARY KEY CLUSTERED ([GroupId] ASC)
)
GO

CREATE TABLE [dbo].[JobTicketTracking] (
    [TrackingId] uniqueidentifier NOT NULL,
    [OrderDetailId] uniqueidentifier NOT NULL,
    [DateChanged] datetime NOT NULL,
    [OrderDetailStatusId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [OrderId] uniqueidentifier NOT NULL,
    [PdfName] nvarchar(max) NULL,
    [DocumentName] nvarchar(max) NULL,
    [DescriptiveName] nvarchar(max) NULL,
    [NumberOfPages] int NULL,
    [DocumentQuantity] int NULL,
    [DateRequired] datetime NULL,
    [HoleType] nvarchar(max) NULL,
    [Scaling] nvarchar(max) NULL,
    [BindingType] nvarchar(max) NULL,
    [BindingSide] nvarchar(max) NULL,
    [BindingSaddleStitchStaples] nvarchar(max) NULL,
    [BindingSideStitchStaples] nvarchar(max) NULL,
    [BindingHoleType] nvarchar(max) NULL,
    [Folding] nvarchar(max) NULL,
    [Stapling] nvarchar(max) NULL,
    [HolePunch] nvarchar(max) NULL,
    [ServiceLevel] nvarchar(max) NULL,
    [DeliveryMethod] nvarchar(max) NULL,
    [BillingCode] nvarchar(max) NULL,
    [BillingCodeName] nvarchar(max) NULL,
    [BillingCodeDescription] nvarchar(max) NULL,
    [CustomerCompanyName] nvarchar(max) NULL,
    [DocumentUserNotes] nvarchar(max) NULL,
    [ChangeNotes] nvarchar(2000) NULL,
    [Street] nvarchar(max) NULL,
    [City] nvarchar(max) NULL,
    [Region] nvarchar(max) NULL,
    [PostCode] nvarchar(max) NULL,
    [Price] decimal(18,0) NULL,
    [CustomerPrefix] nvarchar(50) NULL,
    [CustomerFirstName] nvarchar(max) NULL,
    [CustomerFamilyName] nvarchar(max) NULL,
    [CustomerPhone] nvarchar(max) NULL,
    [CustomerEmail] nvarchar(max) NULL,
    [RoleNames] nvarchar(max) NULL,
    [RoleDescriptions] nvarchar(max) NULL,
    [EquitracPaperSizeDetails] nvarchar(max) NULL,
    [EquitracFinishingDetails] nvarchar(max) NULL,
    [TotalPages] int NULL,
    CONSTRAINT [PK_JobTicketTracking] PRIMARY KEY CLUSTERED ([TrackingId] ASC)
)
GO

CREATE TABLE [dbo].[Language] (
    [LanguageId] int IDENTITY(1,1) NOT NULL,
    [Language] nvarchar(50) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [IsDefault] bit NOT NULL,
    CONSTRAINT [PK_Language] PRIMARY KEY CLUSTERED ([LanguageId] ASC)
)
GO

CREATE TABLE [dbo].[Library] (
    [LibraryId] uniqueidentifier NOT NULL,
    [Name] nvarchar(30) NOT NULL,
    [OwnerId] uniqueidentifier NOT NULL,
    [OrderColumn] int IDENTITY(1,1) NOT NULL,
    [AllUsersHaveFullControl] bit NOT NULL DEFAULT 0,
    [ParentId] uniqueidentifier NULL,
    CONSTRAINT [PK_Library] PRIMARY KEY CLUSTERED ([LibraryId] ASC)
)
GO

CREATE TABLE [dbo].[Localisation] (
    [LocalisationId] uniqueidentifier NOT NULL,
    [Key] nvarchar(100) NOT NULL,
    [Value] nvarchar(max) NOT NULL,
    [Type] nvarchar(20) NOT NULL,
    [LanguageId] int NULL,
    [PortalId] uniqueidentifier NULL,
    [Default] bit NULL,
    [Namespace] nvarchar(255) NULL,
    [DateModified] datetime NULL,
    CONSTRAINT [PK_Localisation] PRIMARY KEY CLUSTERED ([LocalisationId] ASC)
)
GO

CREATE TABLE [dbo].[Masterpage] (
    [MasterpageId] uniqueidentifier NOT NULL,
    [Theme] nvarchar(20) NOT NULL,
    [Html] nvarchar(max) NOT NULL,
    CONSTRAINT [PK_Masterpage] PRIMARY KEY CLUSTERED ([MasterpageId] ASC)
)
GO

CREATE TABLE [dbo].[MediaTemplate] (
    [MediaTemplateId] int IDENTITY(1,1) NOT NULL,
    [TemplateLibraryId] int NOT NULL,
    [TemplateId] uniqueidentifier NOT NULL,
    [ProductId] uniqueidentifier NOT NULL,
    [Thumbnail] varbinary(max) NOT NULL,
    [Title] nvarchar(255) NOT NULL,
    [Description] nvarchar(max) NOT NULL,
    [TemplateXml] nvarchar(max) NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [UploadedBy] uniqueidentifier NOT NULL,
    [UploadDate] datetime NOT NULL DEFAULT GETDATE(),
    CONSTRAINT [PK_MediaTemplate] PRIMARY KEY CLUSTERED ([MediaTemplateId] ASC)
)
GO

CREATE TABLE [dbo].[MembershipProvider] (
    [MembershipProviderName] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_MembershipProvider] PRIMARY KEY CLUSTERED ([MembershipProviderName] ASC)
)
GO

CREATE TABLE [dbo].[Menu] (
    [MenuId] uniqueidentifier NOT NULL,
    [Url] nvarchar(100) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [Name] nvarchar(100) NOT NULL,
    CONSTRAINT [PK_Menu] PRIMARY KEY CLUSTERED ([MenuId] ASC)
)
GO

CREATE TABLE [dbo].[Namespace] (
    [NamespaceId] int IDENTITY(1,1) NOT NULL,
    [Name] nvarchar(255) NOT NULL,
    CONSTRAINT [PK_Namespace] PRIMARY KEY CLUSTERED ([NamespaceId] ASC)
)
GO

CREATE TABLE [dbo].[Option] (
    [OptionId] nvarchar(50) NOT NULL,
    [Value] nvarchar(50) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [Global] bit NULL,
    CONSTRAINT [PK_Option] PRIMARY KEY CLUSTERED ([OptionId] ASC)
)
GO

CREATE TABLE [dbo].[Order] (
    [OrderId] uniqueidentifier NOT NULL,
    [OrderDate] datetime NOT NULL,
    [ShortOrderId] nvarchar(36) NOT NULL,
    [UserId] uniqueidentifier NOT NULL,
    [AccountCode] nvarchar(50) NULL,
    [ApprovalRequired] bit NOT NULL,
    [Approved] bit NULL,
    [ApprovedBy] uniqueidentifier NULL,
    [ApprovedDate] datetime NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [AwaitingQuote] bit NULL,
    [Price] money NOT NULL,
    [OrderComplete] bit NOT NULL,
    [CompletedDate] datetime NULL,
    [PendingConfirmation] bit NOT NULL,
    [AwaitingPayment] bit NOT NULL,
    [PaymentReceived] bit NULL,
    [PaymentStatus] nvarchar(50) NULL,
    [PayPalTxnId] nvarchar(50) NULL,
    [DeliveryPrice] money NULL,
    [PriorityPrice] money NULL,
    CONSTRAINT [PK_Order] PRIMARY KEY CLUSTERED ([OrderId] ASC)
)
GO

CREATE TABLE [dbo].[OrderAdditionalPriceTracking] (
    [OrderPriceId] uniqueidentifier NOT NULL,
    [AdditionalTrackingId] uniqueidentifier NOT NULL DEFAULT NEWID(),
    [AdditionalPriceId] nvarchar(50) NOT NULL,
    [AdditionalDescription] nvarchar(200) NOT NULL,
    [AdditionalPrice] money NOT NULL,
    CONSTRAINT [PK_OrderAdditionalPriceTracking] PRIMARY KEY CLUSTERED ([AdditionalTrackingId] ASC)
)
GO

CREATE TABLE [dbo].[OrderDetail] (
    [OrderDetailId] uniqueidentifier NOT NULL,
    [ShortOrderDetailId] int IDENTITY(1,1) NOT NULL,
    [OrderId] uniqueidentifier NOT NULL,
    [DocumentId] uniqueidentifier NULL,
    [OrderDetailStatusId] uniqueidentifier NULL,
    [JobticketId] uniqueidentifier NULL,
    [Jdf] nvarchar(max) NOT NULL,
    [Price] money NULL,
    [ProductXml] nvarchar(max) NOT NULL,
    [PrintstationId] uniqueidentifier NULL,
    [PaperCopies] bit NOT NULL,
    [ProductId] uniqueidentifier NULL,
    [Cancellled] bit NOT NULL,
    [ShortDocumentId] nvarchar(max) NULL,
    [AddressNotes] nvarchar(max) NULL,
    [DeliveryNotes] nvarchar(max) NULL,
    [ProductNotes] nvarchar(max) NULL,
    [ApprovalRequired] bit NULL,
    [Approved] bit NULL,
    [ApprovalNotes] nvarchar(max) NULL,
    [Approver1] uniqueidentifier NULL,
    [Approver2] uniqueidentifier NULL,
    [ApprovalDateTime1] datetime NULL,
    [ApprovalDateTime2] datetime NULL,
    [LockUserId] uniqueidentifier NULL,
    [LockDateTime] datetime NULL,
    [BillingCode] nvarchar(max) NULL,
    [BillingCodeName] nvarchar(max) NULL,
    [BillingCodeDescription] nvarchar(max) NULL,
    [FrontCoverSheets] int NULL,
    [BackCoverSheets] int NULL,
    [BodySheets] int NULL,
    [PrintedSides] nvarchar(max) NULL,
    [CustomDocumentOption1Name] nvarchar(max) NULL,
    [CustomDocumentOption1Value] nvarchar(max) NULL,
    [CustomDocumentOption2Name] nvarchar(max) NULL,
    [CustomDocumentOption2Value] nvarchar(max) NULL,
    [CustomDocumentOption3Name] nvarchar(max) NULL,
    [CustomDocumentOption3Value] nvarchar(max) NULL,
    [CustomDocumentOption4Name] nvarchar(max) NULL,
    [CustomDocumentOption4Value] nvarchar(max) NULL,
    [CustomDocumentOption5Name] nvarchar(max) NULL,
    [CustomDocumentOption5Value] nvarchar(max) NULL,
    [CustomDocumentOption6Name] nvarchar(max) NULL,
    [CustomDocumentOption6Value] nvarchar(max) NULL,
    CONSTRAINT [PK_OrderDetail] PRIMARY KEY CLUSTERED ([OrderDetailId] ASC)
)
GO

CREATE TABLE [dbo].[OrderDetailStatus] (
    [OrderDetailStatusId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [StatusName] nvarchar(50) NOT NULL,
    [ShowUser] bit NOT NULL,
    [EndUserDisplay] nvarchar(200) NOT NULL,
    [EmailUser] bit NOT NULL,
    [AllowDelete] bit NOT NULL,
    [ShowPrintStation] bit NOT NULL,
    [InitialStatus] bit NOT NULL,
    [AwaitingPaperOriginals] bit NOT NULL,
    [QueryOutstanding] bit NOT NULL,
    [InProduction] bit NOT NULL,
    [Printed] bit NOT NULL,
    [Deleted] bit NOT NULL,
    [Archived] bit NOT NULL,
    [Complete] bit NOT NULL,
    [Downloaded] bit NOT NULL,
    [SystemStatus] bit NOT NULL,
    [StatusDeleted] bit NOT NULL,
    [EmailContent] nvarchar(1000) NULL,
    [EmailSubject] nvarchar(200) NULL,
    [PaperOriginalsRecieved] bit NULL,
    [DisplayOrder] int NULL,
    CONSTRAINT [PK_OrderDetailStatus] PRIMARY KEY CLUSTERED ([OrderDetailStatusId] ASC)
)
GO

CREATE TABLE [dbo].[OrderItemPriceTracking] (
    [OrderDetailPriceTrackingId] uniqueidentifier NOT NULL DEFAULT NEWID(),
    [OrderPriceId] uniqueidentifier NOT NULL,
    [OrderDetailId] uniqueidentifier NOT NULL,
    [TotalBodyCost] money NOT NULL,
    [TotalFrontCoverCost] money NOT NULL,
    [TotalBackCoverCost] money NOT NULL,
    [Binding] money NOT NULL,
    [ProductMarkUp] money NOT NULL,
    [BackCoverPrintingCost] money NOT NULL,
    [FrontCoverPrintingCost] money NOT NULL,
    [BodyPrintingCost] money NOT NULL,
    [BackCoverLaminating] money NOT NULL,
    [FrontCoverLaminating] money NOT NULL,
    [BodyLaminating] money NOT NULL,
    [ProductPrice] money NOT NULL,
    [BackCoverLabour] money NOT NULL,
    [FrontCoverLabour] money NOT NULL,
    [BodyLabour] money NOT NULL,
    [FrontCoverMediaCost] money NOT NULL,
    [BackCoverMediaCost] money NOT NULL,
    [BodyMediaCost] money NOT NULL,
    [AdditionalFrontCoverCost] money NOT NULL,
    [AdditionalBackCoverCost] money NOT NULL,
    [AdditionalBodyCost] money NOT NULL,
    [AdditionalFullDocCost] money NOT NULL DEFAULT 0,
    [AdditionalProductCost] money NOT NULL DEFAULT 0,
    [Scaling] money NOT NULL,
    [ProductTax] money NOT NULL,
    [TotalItemCost] money NOT NULL,
    CONSTRAINT [PK_OrderItemPriceTracking] PRIMARY KEY CLUSTERED ([OrderDetailPriceTrackingId] ASC)
)
GO

CREATE TABLE [dbo].[OrderNumber] (
    [PortalId] uniqueidentifier NOT NULL,
    [OrderNumber] int NOT NULL,
    CONSTRAINT [PK_OrderNumber] PRIMARY KEY CLUSTERED ([PortalId] ASC)
)
GO

CREATE TABLE [dbo].[OrderPriceTracking] (
    [OrderPriceId] uniqueidentifier NOT NULL,
    [OrderId] uniqueidentifier NOT NULL,
    [Delivery] money NOT NULL,
    [Priority] money NOT NULL,
    [DeliveryTax] decimal(18,4) NOT NULL,
    [FullOrderCost] money NOT NULL,
    [DateChanged] datetime NOT NULL DEFAULT GETDATE(),
    [UserId] uniqueidentifier NULL,
    CONSTRAINT [PK_OrderPriceTracking] PRIMARY KEY CLUSTERED ([OrderPriceId] ASC)
)
GO

CREATE TABLE [dbo].[OrderStatusTracking] (
    [OrderStatusTrackingId] int IDENTITY(1,1) NOT NULL,
    [OrderDetailId] uniqueidentifier NOT NULL,
    [OrderDetailStatusId] uniqueidentifier NOT NULL,
    [PrinstationId] uniqueidentifier NULL,
    [UserId] uniqueidentifier NULL,
    [Date] datetime NOT NULL,
    CONSTRAINT [PK_OrderStatusTracking] PRIMARY KEY CLUSTERED ([OrderStatusTrackingId] ASC)
)
GO

CREATE TABLE [dbo].[PaymentProvider] (
    [PaymentProviderId] int NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    CONSTRAINT [PK_PaymentProvider] PRIMARY KEY CLUSTERED ([PaymentProviderId] ASC)
)
GO

CREATE TABLE [dbo].[Portal] (
    [PortalId] uniqueidentifier NOT NULL,
    [PortalName] nvarchar(20) NOT NULL,
    [Culture] nvarchar(5) NULL,
    [Default] bit NULL,
    [MembershipProviderName] nvarchar(50) NULL,
    [ExpiryDate] datetime NULL,
    [AutoDeleteDate] datetime NULL,
    [AwaitingUpdate] bit NOT NULL,
    [HTTPS] bit NULL,
    CONSTRAINT [PK_Portal] PRIMARY KEY CLUSTERED ([PortalId] ASC)
)
GO

CREATE TABLE [dbo].[PortalDeliveryTemplate] (
    [PortalId] uniqueidentifier NOT NULL,
    [DeliveryTemplateId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_PortalDeliveryTemplate] PRIMARY KEY CLUSTERED ([PortalId] ASC, [DeliveryTemplateId] ASC)
)
GO

CREATE TABLE [dbo].[PortalDeliveryType] (
    [PortalId] uniqueidentifier NOT NULL,
    [DeliveryTypeId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_PortalDeliveryType] PRIMARY KEY CLUSTERED ([PortalId] ASC, [DeliveryTypeId] ASC)
)
GO

CREATE TABLE [dbo].[PortalExternalAccount] (
    [PortalId] uniqueidentifier NOT NULL,
    [ExternalAccountId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_PortalExternalAccount] PRIMARY KEY CLUSTERED ([PortalId] ASC, [ExternalAccountId] ASC)
)
GO

CREATE TABLE [dbo].[PortalMenu] (
    [PortalId] uniqueidentifier NOT NULL,
    [MenuId] uniqueidentifier NOT NULL,
    [Order] int NOT NULL DEFAULT 0,
    CONSTRAINT [PK_PortalMenu] PRIMARY KEY CLUSTERED ([PortalId] ASC, [MenuId] ASC)
)
GO

CREATE TABLE [dbo].[PortalPaymentProvider] (
    [PaymentProviderId] int NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [PayPalEmail] nvarchar(500) NOT NULL,
    [TransactionCurrency] nvarchar(3) NOT NULL,
    [Sandbox] bit NOT NULL,
    [PortalPaymentProviderId] uniqueidentifier NULL,
    CONSTRAINT [PK_PortalPaymentProvider] PRIMARY KEY CLUSTERED ([PaymentProviderId] ASC, [PortalId] ASC)
)
GO

CREATE TABLE [dbo].[PortalPricePart] (
    [PortalId] uniqueidentifier NOT NULL,
    [PricePartId] uniqueidentifier NOT NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_PortalPricePart] PRIMARY KEY CLUSTERED ([PortalId] ASC, [PricePartId] ASC)
)
GO

CREATE TABLE [dbo].[PortalProduct] (
    [PortalId] uniqueidentifier NOT NULL,
    [ProductId] uniqueidentifier NOT NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_PortalProduct] PRIMARY KEY CLUSTERED ([PortalId] ASC, [ProductId] ASC)
)
GO

CREATE TABLE [dbo].[PortalTheme] (
    [PortalId] uniqueidentifier NOT NULL,
    [ThemeName] nvarchar(50) NOT NULL,
    [PortalThemeId] uniqueidentifier NULL,
    CONSTRAINT [PK_PortalTheme] PRIMARY KEY CLUSTERED ([PortalId] ASC, [ThemeName] ASC)
)
GO

CREATE TABLE [dbo].[PortalWatermark] (
    [PortalId] uniqueidentifier NOT NULL,
    [WatermarkId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_PortalWatermark] PRIMARY KEY CLUSTERED ([PortalId] ASC, [WatermarkId] ASC)
)
GO

CREATE TABLE [dbo].[PricePart] (
    [PricePartId] uniqueidentifier NOT NULL DEFAULT NEWID(),
    [Name] nvarchar(50) NOT NULL,
    [PricePartQuery] nvarchar(max) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [PriceSectionId] uniqueidentifier NULL,
    [Constant] bit NOT NULL DEFAULT 0,
    [String] bit NULL,
    [Number] bit NULL,
    [GlobalStatic] bit NOT NULL DEFAULT 0,
    CONSTRAINT [PK_PricePart] PRIMARY KEY CLUSTERED ([PricePartId] ASC)
)
GO

CREATE TABLE [dbo].[PriceQuote] (
    [PriceQuoteId] uniqueidentifier NOT NULL,
    [OrderDetailId] uniqueidentifier NOT NULL,
    [DateCreated] datetime NOT NULL,
    [Quote] money NOT NULL,
    [QuoteNotes] nvarchar(1000) NULL,
    [Approved] bit NULL,
    CONSTRAINT [PK_PriceQuote] PRIMARY KEY CLUSTERED ([PriceQuoteId] ASC, [OrderDetailId] ASC)
)
GO

CREATE TABLE [dbo].[PriceSection] (
    [PriceSectionId] uniqueidentifier NOT NULL,
    [Name] nvarchar(100) NOT NULL,
    [ContainsPrices] bit NOT NULL,
    [PortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_PriceSection] PRIMARY KEY CLUSTERED ([PriceSectionId] ASC)
)
GO

CREATE TABLE [dbo].[PricingMedium] (
    [PricingMediaId] uniqueidentifier NOT NULL,
    [ControlItemId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [QtyFrom] int NOT NULL,
    [QtyTo] int NOT NULL,
    [ColourSingleSided] money NOT NULL,
    [ColourDoubleSided] money NOT NULL,
    [MonoSingleSided] money NOT NULL,
    [MonoDoubleSided] money NOT NULL,
    [MediaCost] money NOT NULL,
    [LaminatingCost] money NOT NULL,
    [PrinterType] int NOT NULL,
    CONSTRAINT [PK_PricingMedium] PRIMARY KEY CLUSTERED ([PricingMediaId] ASC)
)
GO

CREATE TABLE [dbo].[PrinstationGroup] (
    [GroupId] uniqueidentifier NOT NULL,
    [PrinstationId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_PrinstationGroup] PRIMARY KEY CLUSTERED ([GroupId] ASC, [PrinstationId] ASC)
)
GO

CREATE TABLE [dbo].[PrintedTracking] (
    [PrintedId] uniqueidentifier NOT NULL,
    [OrderDetailId] uniqueidentifier NOT NULL,
    [OrderId] nvarchar(50) NOT NULL,
    [DatePrinted] datetime NOT NULL,
    [ProductName] nvarchar(500) NULL,
    [DocumentName] nvarchar(500) NULL,
    [RequestedCopies] int NULL,
    [DateRequired] datetime NULL,
    [Priority] nvarchar(500) NULL,
    [DeliveryMethod] nvarchar(500) NULL,
    [AccountCode] nvarchar(500) NULL,
    [AccountCodeName] nvarchar(500) NULL,
    [AccountCodeDescription] nvarchar(500) NULL,
    [Price] money NULL,
    [PrinterName] nvarchar(500) NULL,
    [PrinterPdl] nvarchar(500) NULL,
    [PrinterType] nvarchar(500) NULL,
    [TotalPages] int NULL,
    [PrintedPages] int NULL,
    [PrintedCopies] int NULL,
    [Collated] bit NULL,
    [Scaling] nvarchar(500) NULL,
    [Binding] nvarchar(500) NULL,
    [Folding] nvarchar(500) NULL,
    [HolePunchin] nvarchar(500) NULL,
    [Stapling] nvarchar(500) NULL,
    [CustomDocumentOption1] nvarchar(500) NULL,
    [CustomDocumentOption2] nvarchar(500) NULL,
    [CustomDocumentOption3] nvarchar(500) NULL,
    [CustomDocumentOption4] nvarchar(500) NULL,
    [CustomDocumentOption5] nvarchar(500) NULL,
    [CustomDocumentOption6] nvarchar(500) NULL,
    [BodyPaperName] nvarchar(500) NULL,
    [BodyPaperType] nvarchar(500) NULL,
    [BodyPaperSize] nvarchar(500) NULL,
    [BodyPaperColour] nvarchar(500) NULL,
    [BodyPaperWeight] nvarchar(500) NULL,
    [BodyPrePunchedHoles] nvarchar(500) NULL,
    [BodyPrintedSides] nvarchar(500) NULL,
    [BodyNumUp] nvarchar(500) NULL,
    [BodyLaminated] nvarchar(500) NULL,
    [FrontCoverPaperName] nvarchar(500) NULL,
    [FrontCoverPaperType] nvarchar(500) NULL,
    [FrontCoverPaperSize] nvarchar(500) NULL,
    [FrontCoverPaperColour] nvarchar(500) NULL,
    [FrontCoverPaperWeight] nvarchar(500) NULL,
    [FrontCoverPrePunchedHoles] nvarchar(500) NULL,
    [FrontCoverPrintedSides] nvarchar(500) NULL,
    [FrontCoverNumUp] nvarchar(500) NULL,
    [FrontCoverLaminated] nvarchar(500) NULL,
    [BackCoverPaperName] nvarchar(500) NULL,
    [BackCoverPaperType] nvarchar(500) NULL,
    [BackCoverPaperSize] nvarchar(500) NULL,
    [BackCoverPaperColour] nvarchar(500) NULL,
    [BackCoverPaperWeight] nvarchar(500) NULL,
    [BackCoverPrePunchedHoles] nvarchar(500) NULL,
    [BackCoverPrintedSides] nvarchar(500) NULL,
    [BackCoverNumUp] nvarchar(500) NULL,
    [BackCoverLaminated] nvarchar(500) NULL,
    [Username] nvarchar(500) NULL,
    [NamePrefix] nvarchar(500) NULL,
    [FirstName] nvarchar(500) NULL,
    [FamilyName] nvarchar(500) NULL,
    [EmailAddress] nvarchar(500) NULL,
    [PhoneNumber] nvarchar(500) NULL,
    [OrganisationName] nvarchar(500) NULL,
    [Street] nvarchar(500) NULL,
    [City] nvarchar(500) NULL,
    [Region] nvarchar(500) NULL,
    [PostCode] nvarchar(500) NULL,
    [CustomDelivery1] nvarchar(500) NULL,
    [CustomDelivery2] nvarchar(500) NULL,
    [CustomDelivery3] nvarchar(500) NULL,
    [CustomDelivery4] nvarchar(500) NULL,
    [CustomDelivery5] nvarchar(500) NULL,
    [RoleNames] nvarchar(500) NULL,
    [RoleDescriptions] nvarchar(500) NULL,
    [PortalId] uniqueidentifier NULL,
    [PortalName] nvarchar(500) NULL,
    [BodySheets] int NULL,
    [FrontCoverSheets] int NULL,
    [BackCoverSheets] int NULL,
    [PrintedSides] nvarchar(500) NULL,
    [FrontCoverPrinterType] nvarchar(500) NULL,
    [BackCoverPrinterType] nvarchar(500) NULL,
    CONSTRAINT [PK_PrintedTracking] PRIMARY KEY CLUSTERED ([PrintedId] ASC)
)
GO

CREATE TABLE [dbo].[PrintLocation] (
    [PrintLocationId] uniqueidentifier NOT NULL,
    [PrintstationId] uniqueidentifier NOT NULL,
    [Type] int NOT NULL,
    [PrintType] smallint NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Location] nvarchar(255) NOT NULL,
    CONSTRAINT [PK_PrintLocation] PRIMARY KEY CLUSTERED ([PrintLocationId] ASC)
)
GO

CREATE TABLE [dbo].[Printstation] (
    [PrintstationId] uniqueidentifier NOT NULL,
    [ServerName] nvarchar(256) NOT NULL,
    [Preferences] nvarchar(500) NULL,
    [Culture] nvarchar(5) NULL,
    CONSTRAINT [PK_Printstation] PRIMARY KEY CLUSTERED ([PrintstationId] ASC)
)
GO

CREATE TABLE [dbo].[PrintStationPortal] (
    [PrintStationId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [PrintStationPortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_PrintStationPortal] PRIMARY KEY CLUSTERED ([PrintStationId] ASC, [PortalId] ASC)
)
GO

CREATE TABLE [dbo].[PrintStationStaffPortal] (
    [UserId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [PrintStationStaffPortal] uniqueidentifier NULL,
    CONSTRAINT [PK_PrintStationStaffPortal] PRIMARY KEY CLUSTERED ([UserId] ASC, [PortalId] ASC)
)
GO

CREATE TABLE [dbo].[Product] (
    [ProductId] uniqueidentifier NOT NULL,
    [Image] nvarchar(128) NOT NULL,
    [Name] nvarchar(128) NOT NULL,
    [Description] nvarchar(500) NOT NULL,
    [ProductXml] nvarchar(max) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [Deleted] bit NOT NULL,
    [TemplateProduct] bit NOT NULL,
    [EquitracProduct] bit NOT NULL,
    [ProductCategoryId] uniqueidentifier NULL,
    CONSTRAINT [PK_Product] PRIMARY KEY CLUSTERED ([ProductId] ASC)
)
GO

CREATE TABLE [dbo].[ProductControl] (
    [Name] nvarchar(200) NOT NULL,
    [ControlId] uniqueidentifier NOT NULL,
    [Caption] nvarchar(500) NOT NULL,
    [ControlType] nvarchar(200) NOT NULL,
    [GroupType] nvarchar(200) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [ParentControlId] uniqueidentifier NULL,
    [ControlXml] nvarchar(max) NULL,
    CONSTRAINT [PK_ProductControl] PRIMARY KEY CLUSTERED ([ControlId] ASC)
)
GO

CREATE TABLE [dbo].[ProductControlControlItem] (
    [ControlItemId] uniqueidentifier NOT NULL,
    [ControlId] uniqueidentifier NOT NULL,
    [Order] int NOT NULL,
    [ProductControlControlItemId] uniqueidentifier NULL,
    CONSTRAINT [PK_ProductControlControlItem] PRIMARY KEY CLUSTERED ([ControlItemId] ASC, [ControlId] ASC)
)
GO

CREATE TABLE [dbo].[ProductControlItem] (
    [ControlItemId] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [ItemLocXml] nvarchar(max) NULL,
    [PortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_ProductControlItem] PRIMARY KEY CLUSTERED ([ControlItemId] ASC)
)
GO

CREATE TABLE [dbo].[ProductControlItemElement] (
    [ControlItemId] uniqueidentifier NOT NULL,
    [ElementId] uniqueidentifier NOT NULL,
    [ProductControlItemElement] uniqueidentifier NULL,
    CONSTRAINT [PK_ProductControlItemElement] PRIMARY KEY CLUSTERED ([ControlItemId] ASC, [ElementId] ASC)
)
GO

CREATE TABLE [dbo].[ProductElement] (
    [ElementId] uniqueidentifier NOT NULL,
    [Name] nvarchar(200) NOT NULL,
    [Type] nvarchar(200) NOT NULL,
    [Value] nvarchar(500) NOT NULL,
    [CustomXpath] nvarchar(1000) NULL,
    [PortalId] uniqueidentifier NULL,
    [ElementLocXml] nvarchar(max) NOT NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_ProductElement] PRIMARY KEY CLUSTERED ([ElementId] ASC)
)
GO

CREATE TABLE [dbo].[ProductElementControl] (
    [ElementControlId] uniqueidentifier NOT NULL,
    [Caption] nvarchar(500) NOT NULL,
    [ControlType] nvarchar(200) NOT NULL,
    [ElementType] nvarchar(200) NULL,
    [Name] nvarchar(200) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [ControlXml] nvarchar(max) NULL,
    CONSTRAINT [PK_ProductElementControl] PRIMARY KEY CLUSTERED ([ElementControlId] ASC)
)
GO

CREATE TABLE [dbo].[ProductElementControlElement] (
    [ElementControlId] uniqueidentifier NOT NULL,
    [ElementId] uniqueidentifier NOT NULL,
    [Order] int NOT NULL,
    [ProductElementControlElementId] uniqueidentifier NULL,
    CONSTRAINT [PK_ProductElementControlElement] PRIMARY KEY CLUSTERED ([ElementControlId] ASC, [ElementId] ASC)
)
GO

CREATE TABLE [dbo].[ReportQuery] (
    [ReportQueryId] uniqueidentifier NOT NULL DEFAULT NEWID(),
    [Query] nvarchar(4000) NOT NULL,
    [QueryName] nvarchar(100) NOT NULL,
    [QueryDescription] nvarchar(500) NOT NULL,
    [PortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_ReportQuery] PRIMARY KEY CLUSTERED ([ReportQueryId] ASC)
)
GO

CREATE TABLE [dbo].[RoleLibrary] (
    [RoleId] nvarchar(50) NOT NULL,
    [LibraryId] uniqueidentifier NOT NULL,
    [ApplicationName] nvarchar(50) NOT NULL,
    [RoleLibraryId] uniqueidentifier NULL DEFAULT NEWID(),
    CONSTRAINT [PK_RoleLibrary] PRIMARY KEY CLUSTERED ([RoleId] ASC, [LibraryId] ASC)
)
GO

CREATE TABLE [dbo].[RoleMediaTemplate] (
    [Role] nvarchar(100) NOT NULL,
    [MediaTemplateId] int NOT NULL,
    [ApplicationName] nvarchar(50) NOT NULL,
    [RoleMediaTemplateId] uniqueidentifier NULL,
    CONSTRAINT [PK_RoleMediaTemplate] PRIMARY KEY CLUSTERED ([Role] ASC, [MediaTemplateId] ASC, [ApplicationName] ASC)
)
GO

CREATE TABLE [dbo].[RoleTemplateLibrary] (
    [Role] nvarchar(100) NOT NULL,
    [TemplateLibraryId] int NOT NULL,
    [ApplicationName] nvarchar(50) NOT NULL,
    [RoleTemplateLibraryId] uniqueidentifier NULL,
    CONSTRAINT [PK_RoleTemplateLibrary] PRIMARY KEY CLUSTERED ([Role] ASC, [TemplateLibraryId] ASC, [ApplicationName] ASC)
)
GO

CREATE TABLE [dbo].[Rule] (
    [RuleId] uniqueidentifier NOT NULL DEFAULT NEWID(),
    [PortalId] uniqueidentifier NULL,
    [ProductId] uniqueidentifier NULL,
    [RuleType] int NULL,
    [RuleExpression] nvarchar(1000) NULL,
    CONSTRAINT [PK_Rule] PRIMARY KEY CLUSTERED ([RuleId] ASC)
)
GO

CREATE TABLE [dbo].[SecurityGroup] (
    [SecurityGroupId] uniqueidentifier NOT NULL,
    [SecurityGroupName] nvarchar(50) NOT NULL,
    [RoleName] nvarchar(256) NOT NULL,
    [IsGlobal] bit NOT NULL,
    [PortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_SecurityGroup] PRIMARY KEY CLUSTERED ([SecurityGroupId] ASC)
)
GO

CREATE TABLE [dbo].[SecurityGroupName] (
    [SecurityGroupName] nvarchar(50) NOT NULL,
    CONSTRAINT [PK_SecurityGroupName] PRIMARY KEY CLUSTERED ([SecurityGroupName] ASC)
)
GO

CREATE TABLE [dbo].[Tab] (
    [TabId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [Name] nvarchar(50) NOT NULL,
    [Title] nvarchar(50) NOT NULL,
    [Url] nvarchar(255) NOT NULL,
    [Language] nvarchar(10) NOT NULL,
    [Order] int NULL,
    CONSTRAINT [PK_Tab] PRIMARY KEY CLUSTERED ([TabId] ASC)
)
GO

CREATE TABLE [dbo].[TemplateLibrary] (
    [TemplateLibraryId] int IDENTITY(1,1) NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [ParentId] int NULL,
    [Name] nvarchar(50) NOT NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_TemplateLibrary] PRIMARY KEY CLUSTERED ([TemplateLibraryId] ASC)
)
GO

CREATE TABLE [dbo].[User] (
    [UserId] uniqueidentifier NOT NULL,
    [ApplicationName] nvarchar(256) NOT NULL,
    [UserName] nvarchar(256) NOT NULL,
    [DeliveryXml] nvarchar(max) NULL,
    [DeliveryTemplateId] uniqueidentifier NULL,
    [Inactive] bit NOT NULL,
    [ApprovalLevel] int NULL,
    CONSTRAINT [PK_User] PRIMARY KEY CLUSTERED ([UserId] ASC)
)
GO

CREATE TABLE [dbo].[UserDefaultLibrary] (
    [UserId] uniqueidentifier NOT NULL,
    [LibraryId] uniqueidentifier NOT NULL,
    [UserDefaultLibraryId] uniqueidentifier NULL,
    CONSTRAINT [PK_UserDefaultLibrary] PRIMARY KEY CLUSTERED ([UserId] ASC, [LibraryId] ASC)
)
GO

CREATE TABLE [dbo].[UserLibrary] (
    [UserId] uniqueidentifier NOT NULL,
    [LibraryId] uniqueidentifier NOT NULL,
    [UserLibraryId] uniqueidentifier NULL DEFAULT NEWID(),
    CONSTRAINT [PK_UserLibrary] PRIMARY KEY CLUSTERED ([UserId] ASC, [LibraryId] ASC)
)
GO

CREATE TABLE [dbo].[UserMediaTemplate] (
    [UserId] uniqueidentifier NOT NULL,
    [MediaTemplateId] int NOT NULL,
    [UserMediaTemplateId] uniqueidentifier NULL,
    CONSTRAINT [PK_UserMediaTemplate] PRIMARY KEY CLUSTERED ([UserId] ASC, [MediaTemplateId] ASC)
)
GO

CREATE TABLE [dbo].[UserTemplateLibrary] (
    [UserId] uniqueidentifier NOT NULL,
    [TemplateLibraryId] int NOT NULL,
    [UserTemplateLibraryId] uniqueidentifier NULL,
    CONSTRAINT [PK_UserTemplateLibrary] PRIMARY KEY CLUSTERED ([UserId] ASC, [TemplateLibraryId] ASC)
)
GO

CREATE TABLE [dbo].[Watermark] (
    [WatermarkId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [Text] nvarchar(max) NOT NULL,
    [FontFamily] nvarchar(50) NULL,
    [Size] int NOT NULL,
    [Rotation] int NULL,
    [Alpha] int NOT NULL,
    [Red] int NOT NULL,
    [Green] int NOT NULL,
    [Blue] int NOT NULL,
    [Use] bit NOT NULL,
    CONSTRAINT [PK_Watermark] PRIMARY KEY CLUSTERED ([WatermarkId] ASC)
)
GO

CREATE TABLE [dbo].[Website] (
    [WebsiteId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [Url] nvarchar(100) NOT NULL,
    CONSTRAINT [PK_Website] PRIMARY KEY CLUSTERED ([WebsiteId] ASC)
)
GO

CREATE TABLE [dbo].[ErrorDetail] (
    [Id] uniqueidentifier NOT NULL,
    [Stack] nvarchar(max) NULL,
    [ErrorPath] nvarchar(max) NULL,
    [RawURL] nvarchar(max) NULL,
    [Source] nvarchar(max) NULL,
    [Message] nvarchar(max) NULL,
    [Trace] nvarchar(max) NULL,
    [ErrorTargetSite] nvarchar(max) NULL,
    [ErrorSource] nvarchar(max) NULL,
    [DateTime] datetime NULL,
    CONSTRAINT [PK_ErrorDetail] PRIMARY KEY CLUSTERED ([Id] ASC)
)
GO

CREATE TABLE [dbo].[ItemPriceBand] (
    [ItemPriceBandId] uniqueidentifier NOT NULL,
    [ItemId] uniqueidentifier NOT NULL,
    [ItemPriceType] int NOT NULL,
    [QuantityStart] int NOT NULL,
    [QuantityEnd] int NULL,
    [PriceEach] decimal(18,2) NOT NULL,
    CONSTRAINT [PK_ItemPriceBand] PRIMARY KEY CLUSTERED ([ItemPriceBandId] ASC)
)
GO

CREATE TABLE [dbo].[UserGroupTracking] (
    [UserGroupTrackingId] uniqueidentifier NOT NULL,
    [UserGroupId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_UserGroupTracking] PRIMARY KEY CLUSTERED ([UserGroupTrackingId] ASC)
)
GO

CREATE TABLE [dbo].[UserAccount] (
    [UserAccountId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL,
    [AccountId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_UserAccount] PRIMARY KEY CLUSTERED ([UserAccountId] ASC)
)
GO

CREATE TABLE [dbo].[ApproverL2Order] (
    [ApproverL2OrderId] uniqueidentifier NOT NULL,
    [OrderDetailId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ApproverL2Order] PRIMARY KEY CLUSTERED ([ApproverL2OrderId] ASC)
)
GO

CREATE TABLE [dbo].[ChiliConfig] (
    [ChiliConfigId] uniqueidentifier NOT NULL,
    [WsUrl] nvarchar(max) NULL,
    [WsEnvironment] nvarchar(max) NULL,
    [WsUser] nvarchar(max) NULL,
    [WsPassword] nvarchar(max) NULL,
    CONSTRAINT [PK_ChiliConfig] PRIMARY KEY CLUSTERED ([ChiliConfigId] ASC)
)
GO

CREATE TABLE [dbo].[Item] (
    [ItemId] uniqueidentifier NOT NULL,
    [ItemTypeId] int NULL,
    [Name] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    [ItemCategoryId] uniqueidentifier NULL,
    [PricingEnabled] bit NOT NULL,
    [PricingType] int NULL,
    [PriceDescription] nvarchar(max) NULL,
    CONSTRAINT [PK_Item] PRIMARY KEY CLUSTERED ([ItemId] ASC)
)
GO

CREATE TABLE [dbo].[ItemOrderAttachment] (
    [ItemOrderAttachmentId] uniqueidentifier NOT NULL,
    [ItemOrderId] uniqueidentifier NOT NULL,
    [Filename] nvarchar(max) NULL,
    [Attachment] varbinary(max) NULL,
    [Extension] nvarchar(max) NULL,
    [FileSize] int NOT NULL,
    CONSTRAINT [PK_ItemOrderAttachment] PRIMARY KEY CLUSTERED ([ItemOrderAttachmentId] ASC)
)
GO

CREATE TABLE [dbo].[ItemOrder] (
    [ItemOrderId] uniqueidentifier NOT NULL,
    [ItemId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL,
    [Date] datetime NOT NULL,
    [OrderId] int NOT NULL,
    [Quantity] nvarchar(max) NULL,
    CONSTRAINT [PK_ItemOrder] PRIMARY KEY CLUSTERED ([ItemOrderId] ASC)
)
GO

CREATE TABLE [dbo].[DocumentType] (
    [DocumentTypeId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NULL,
    [DocumentType] nvarchar(max) NULL,
    [Extension] nvarchar(max) NULL,
    CONSTRAINT [PK_DocumentType] PRIMARY KEY CLUSTERED ([DocumentTypeId] ASC)
)
GO

CREATE TABLE [dbo].[ChiliPortal] (
    [ChiliPortalId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [Environment] nvarchar(max) NULL,
    CONSTRAINT [PK_ChiliPortal] PRIMARY KEY CLUSTERED ([ChiliPortalId] ASC)
)
GO

CREATE TABLE [dbo].[ItemCategoryImageLibrary] (
    [ItemCategoryImageLibraryId] uniqueidentifier NOT NULL,
    [ItemCategoryId] uniqueidentifier NOT NULL,
    [Image] varbinary(max) NULL,
    CONSTRAINT [PK_ItemCategoryImageLibrary] PRIMARY KEY CLUSTERED ([ItemCategoryImageLibraryId] ASC)
)
GO

CREATE TABLE [dbo].[ItemControlValue] (
    [ItemControlValueId] uniqueidentifier NOT NULL,
    [ItemControlId] uniqueidentifier NOT NULL,
    [DisplayValue] nvarchar(max) NULL,
    [DataValue] nvarchar(max) NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_ItemControlValue] PRIMARY KEY CLUSTERED ([ItemControlValueId] ASC)
)
GO

CREATE TABLE [dbo].[ApproverUser] (
    [ApproverUserId] uniqueidentifier NOT NULL,
    [UserId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ApproverUser] PRIMARY KEY CLUSTERED ([ApproverUserId] ASC)
)
GO

CREATE TABLE [dbo].[ItemControl] (
    [ItemControlId] uniqueidentifier NOT NULL,
    [ItemId] uniqueidentifier NOT NULL,
    [ControlType] int NOT NULL,
    [ControlCaption] nvarchar(max) NULL,
    [Order] int NOT NULL,
    [ItemSection] int NOT NULL,
    [Value] nvarchar(max) NULL,
    [Mandatory] bit NOT NULL,
    [ForeColour] int NULL,
    [BackColour] int NULL,
    [ItemPage] int NOT NULL,
    [MappedField] nvarchar(max) NULL,
    CONSTRAINT [PK_ItemControl] PRIMARY KEY CLUSTERED ([ItemControlId] ASC)
)
GO

CREATE TABLE [dbo].[ItemOrderAnswer] (
    [ItemOrderAnswerId] uniqueidentifier NOT NULL,
    [ItemOrderId] uniqueidentifier NOT NULL,
    [ItemType] int NOT NULL,
    [Question] nvarchar(max) NULL,
    [Answer] nvarchar(max) NULL,
    [Order] int NOT NULL,
    CONSTRAINT [PK_ItemOrderAnswer] PRIMARY KEY CLUSTERED ([ItemOrderAnswerId] ASC)
)
GO

CREATE TABLE [dbo].[Pharo] (
    [PharoId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [PortalName] nvarchar(max) NULL,
    [Url] nvarchar(max) NULL,
    [SiteCode] nvarchar(max) NULL,
    [AuthBank] nvarchar(max) NULL,
    [BillBank] nvarchar(max) NULL,
    [ChargingModel] nvarchar(max) NULL,
    [ServerName] nvarchar(max) NULL,
    [ShowPersonalAccount] bit NOT NULL,
    [ShowCostCode] bit NOT NULL,
    [CaptionConfirmationTitle] nvarchar(max) NULL,
    [CaptionBalance] nvarchar(max) NULL,
    [CaptionFunds] nvarchar(max) NULL,
    [CaptionPersonal] nvarchar(max) NULL,
    [CaptionDropDown] nvarchar(max) NULL,
    [CaptionSpare1] nvarchar(max) NULL,
    [CaptionSpare2] nvarchar(max) NULL,
    [CaptionSpare3] nvarchar(max) NULL,
    CONSTRAINT [PK_Pharo] PRIMARY KEY CLUSTERED ([PharoId] ASC)
)
GO

CREATE TABLE [dbo].[PricingProduct] (
    [PricingProductId] uniqueidentifier NOT NULL,
    [ProductId] uniqueidentifier NOT NULL,
    [CalculatedPrice] bit NOT NULL,
    [FixedPrice] bit NOT NULL,
    [Quote] bit NOT NULL,
    [PriceEach] decimal(18,2) NOT NULL,
    [Markup] float NOT NULL,
    [TaxRate] float NOT NULL,
    CONSTRAINT [PK_PricingProduct] PRIMARY KEY CLUSTERED ([PricingProductId] ASC)
)
GO

CREATE TABLE [dbo].[ItemPortal] (
    [ItemPortalId] uniqueidentifier NOT NULL,
    [ItemId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_ItemPortal] PRIMARY KEY CLUSTERED ([ItemPortalId] ASC)
)
GO

CREATE TABLE [dbo].[ItemCategory] (
    [ItemCategoryId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [ParentId] uniqueidentifier NULL,
    [ItemTypeId] int NOT NULL,
    [Title] nvarchar(max) NULL,
    [Description] nvarchar(max) NULL,
    CONSTRAINT [PK_ItemCategory] PRIMARY KEY CLUSTERED ([ItemCategoryId] ASC)
)
GO

CREATE TABLE [dbo].[License] (
    [LicenseId] uniqueidentifier NOT NULL,
    [Serial] nvarchar(max) NULL,
    [Portals] int NULL,
    [PrintStations] int NULL,
    [TemplateManager] bit NULL,
    [Pricing] bit NULL,
    [ProductManager] bit NULL,
    CONSTRAINT [PK_License] PRIMARY KEY CLUSTERED ([LicenseId] ASC)
)
GO

CREATE TABLE [dbo].[ChiliFolder] (
    [ChiliFolderId] uniqueidentifier NOT NULL,
    [Environment] nvarchar(max) NULL,
    [ImageUrl] nvarchar(max) NULL,
    CONSTRAINT [PK_ChiliFolder] PRIMARY KEY CLUSTERED ([ChiliFolderId] ASC)
)
GO

CREATE TABLE [dbo].[PricingOption] (
    [PricingOptionId] uniqueidentifier NOT NULL,
    [ElementId] uniqueidentifier NOT NULL,
    [PortalId] uniqueidentifier NOT NULL,
    [Name] nvarchar(max) NULL,
    [Value] nvarchar(max) NULL,
    [Type] nvarchar(max) NULL,
    [Price] decimal(18,2) NOT NULL,
    [Order] int NULL,
    CONSTRAINT [PK_PricingOption] PRIMARY KEY CLUSTERED ([PricingOptionId] ASC)
)
GO

CREATE TABLE [dbo].[AdditionalDropdown] (
    [AdditionalDropdownId] uniqueidentifier NOT NULL,
    [ControlId] uniqueidentifier NOT NULL,
    [CostPerDocument] float NULL,
    [CostPerOrder] float NULL,
    [CostPerPage] float NULL,
    [Item] nvarchar(max) NULL,
    [PortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_AdditionalDropdown] PRIMARY KEY CLUSTERED ([AdditionalDropdownId] ASC)
)
GO

CREATE TABLE [dbo].[AdditionalField] (
    [AdditionalFieldId] uniqueidentifier NOT NULL,
    [CheckBoxCostPerDocument] float NULL,
    [CheckBoxCostPerOrder] float NULL,
    [CheckBoxCostPerPage] float NULL,
    [ControlId] uniqueidentifier NOT NULL,
    [ControlType] nvarchar(max) NULL,
    [PortalId] uniqueidentifier NULL,
    CONSTRAINT [PK_AdditionalField] PRIMARY KEY CLUSTERED ([AdditionalFieldId] ASC)
)
GO

CREATE TABLE [dbo].[AdditionalFieldAssignment] (
    [AdditionalFieldAssignmentId] uniqueidentifier NOT NULL,
    [AdditionalFieldId] uniqueidentifier NOT NULL,
    [ProductId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_AdditionalFieldAssignment] PRIMARY KEY CLUSTERED ([AdditionalFieldAssignmentId] ASC)
)
GO

CREATE TABLE [dbo].[AdditionalFieldsOrder] (
    [AdditionalFieldsOrdersId] uniqueidentifier NOT NULL,
    [AdditionalFieldCost] float NULL,
    [AdditionalFieldId] uniqueidentifier NOT NULL,
    [AdditionalFieldName] nvarchar(max) NULL,
    [AdditionalFieldValue] nvarchar(max) NULL,
    [ControlId] uniqueidentifier NULL,
    [CostPerOrder] float NULL,
    [OrderDetailId] uniqueidentifier NOT NULL,
    [ProductName] nvarchar(max) NULL,
    CONSTRAINT [PK_AdditionalFieldsOrder] PRIMARY KEY CLUSTERED ([AdditionalFieldsOrdersId] ASC)
)
GO

CREATE TABLE [dbo].[BasketItemAdditionalField] (
    [BasketItemAdditionalFieldId] uniqueidentifier NOT NULL,
    [AdditionalFieldCost] float NULL,
    [AdditionalFieldId] uniqueidentifier NOT NULL,
    [AdditionalFieldName] nvarchar(max) NULL,
    [AdditionalFieldValue] nvarchar(max) NULL,
    [BasketId] uniqueidentifier NOT NULL,
    [ControlId] uniqueidentifier NULL,
    CONSTRAINT [PK_BasketItemAdditionalField] PRIMARY KEY CLUSTERED ([BasketItemAdditionalFieldId] ASC)
)
GO

CREATE TABLE [dbo].[DocumentAdditionalField] (
    [DocumentAdditionalFieldId] uniqueidentifier NOT NULL,
    [AdditionalFieldId] uniqueidentifier NOT NULL,
    [DocumentId] uniqueidentifier NOT NULL,
    [AdditionalFieldValue] nvarchar(max) NULL,
    CONSTRAINT [PK_DocumentAdditionalField] PRIMARY KEY CLUSTERED ([DocumentAdditionalFieldId] ASC)
)
GO

CREATE TABLE [dbo].[OrderDetailStatusCClist] (
    [OrderDetailStatusCClistId] uniqueidentifier NOT NULL,
    [CClist] nvarchar(max) NULL,
    [OrderDetailStatusId] uniqueidentifier NOT NULL,
    CONSTRAINT [PK_OrderDetailStatusCClist] PRIMARY KEY CLUSTERED ([OrderDetailStatusCClistId] ASC)
)
GO
