/*
 * Supplies LLBLGen Pro's FieldInfoProviderBase with the field metadata of 81 entities: for each
 * field its entity name, field name, .NET type, primary-key, foreign-key, read-only and nullable
 * flags, zero-based index, maximum length, scale and precision. The constructor calls Init, which
 * runs three steps in order. It first sizes the base class's store with InitClass(81), then calls
 * one private method per entity that registers that entity's fields through AddElementFieldInfo,
 * and finally calls ConstructElementFieldStructures with the inheritance info provider. The class
 * declares no fields of its own; the base class holds all registered data.
 */
namespace Zalrivex.Skyline.HelperClasses {
	using System;
	using System.Data.SqlClient;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Class which implements specific database schema information interface.
	/// </summary>
	internal class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// CTor
		/// </summary>
		internal FieldInfoProviderCore()
		{
			// Running Init from the constructor means the metadata is complete as soon as the
			// object exists. Sizing, the 81 registration methods and the final structure build all
			// happen inside this call, so a caller has no separate setup step to perform. Because
			// Init is private, it cannot be run a second time on the same instance from outside.
			Init();
		}
		
		/// <summary> Initializes the this object's elements.</summary>
		private void Init()
		{
			// InitClass has to run before any AddElementFieldInfo call, because it prepares the
			// base-class storage those calls fill. The 81 passed here equals the number of
			// Init...EntityInfos calls in the region below. When an entity method is added or
			// removed, change this number with it so the two counts stay equal.
			InitClass(81);
			#region InitElementFieldInfos
			// Each call registers one entity. Fields are grouped by the entity-name string passed
			// to AddElementFieldInfo, not by the method that adds them. A new entity therefore
			// needs a private method that registers its fields and a call in this list, and that
			// call must come before ConstructElementFieldStructures.
			InitAccountEntityInfos();
			InitAccountPortalEntityInfos();
			InitBasketEntityInfos();
			InitBasketItemEntityInfos();
			InitConfigurationEntityInfos();
			InitConfigurationDataTypeEntityInfos();
			InitCurrentTrackedOrderDetailsEntityInfos();
			InitCustomEmailEntityInfos();
			InitDeliveryTemplateEntityInfos();
			InitDeliveryTypeEntityInfos();
			InitDocumentEntityInfos();
			InitDocumentBackCoverTrackingEntityInfos();
			InitDocumentBodyTrackingEntityInfos();
			InitDocumentFrontCoverTrackingEntityInfos();
			InitDocumentStatusEntityInfos();
			InitEmailTemplateEntityInfos();
			InitExternalAccountEntityInfos();
			InitFileTypeEntityInfos();
			InitGroupEntityInfos();
			InitJobTicketTrackingEntityInfos();
			InitLanguageEntityInfos();
			InitLibraryEntityInfos();
			InitLocalisationEntityInfos();
			InitMasterpageEntityInfos();
			InitMediaTemplateEntityInfos();
			InitMembershipProviderEntityInfos();
			InitMenuEntityInfos();
			InitNamespaceEntityInfos();
			InitOptionEntityInfos();
			InitOrderEntityInfos();
			InitOrderAdditionalPriceTrackingEntityInfos();
			InitOrderDetailEntityInfos();
			InitOrderDetailStatusEntityInfos();
			InitOrderItemPriceTrackingEntityInfos();
			InitOrderNumberEntityInfos();
			InitOrderPriceTrackingEntityInfos();
			InitOrderStatusTrackingEntityInfos();
			InitPaymentProviderEntityInfos();
			InitPortalEntityInfos();
			InitPortalDeliveryTemplateEntityInfos();
			InitPortalDeliveryTypeEntityInfos();
			InitPortalExternalAccountEntityInfos();
			InitPortalMenuEntityInfos();
			InitPortalPaymentProviderEntityInfos();
			InitPortalPricePartEntityInfos();
			InitPortalProductEntityInfos();
			InitPortalThemeEntityInfos();
			InitPortalWatermarkEntityInfos();
			InitPricePartEntityInfos();
			InitPriceQuoteEntityInfos();
			InitPriceSectionEntityInfos();
			InitPrinstationGroupEntityInfos();
			InitPrintedTrackingEntityInfos();
			InitPrintLocationEntityInfos();
			InitPrintstationEntityInfos();
			InitPrintStationPortalEntityInfos();
			InitPrintStationStaffPortalEntityInfos();
			InitProductEntityInfos();
			InitProductControlEntityInfos();
			InitProductControlControlItemEntityInfos();
			InitProductControlItemEntityInfos();
			InitProductControlItemElementEntityInfos();
			InitProductElementEntityInfos();
			InitProductElementControlEntityInfos();
			InitProductElementControlElementEntityInfos();
			InitReportQueryEntityInfos();
			InitRoleLibraryEntityInfos();
			InitRoleMediaTemplateEntityInfos();
			InitRoleTemplateLibraryEntityInfos();
			InitRuleEntityInfos();
			InitSecurityGroupEntityInfos();
			InitSecurityGroupNameEntityInfos();
			InitTabEntityInfos();
			InitTemplateLibraryEntityInfos();
			InitUserEntityInfos();
			InitUserDefaultLibraryEntityInfos();
			InitUserLibraryEntityInfos();
			InitUserMediaTemplateEntityInfos();
			InitUserTemplateLibraryEntityInfos();
			InitWatermarkEntityInfos();
			InitWebsiteEntityInfos();
			#endregion

			// This runs after all 81 registration calls, so the structures it builds cover the
			// fields registered above. The instance returned by
			// InheritanceInfoProviderSingleton.GetInstance() is passed to the base class to
			// consult while it builds the per-element field structures. Keep this call last in
			// Init.
			ConstructElementFieldStructures(InheritanceInfoProviderSingleton.GetInstance());
		}
		
		#region InitElementFieldInfo methods
		
		/// <summary> Initializes the FieldInfo objects for the AccountEntity Entity.</summary>
		private void InitAccountEntityInfos()
		{
			// Every AddElementFieldInfo call in this file takes eleven arguments. In order they
			// are: entity name, field name and .NET type; four flags for primary key, foreign key,
			// read-only and nullable; and the field's zero-based index within its entity, its
			// maximum length, scale and precision. Here AccountId is the only key, and as a Guid
			// it records zero for length, scale and precision.
			AddElementFieldInfo("AccountEntity", "AccountId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// AccountCode is required (nullable flag false) and limited to 50 characters. It is
			// not part of the key, so the metadata itself does not make account codes unique.
			AddElementFieldInfo("AccountEntity", "AccountCode", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			// Description and Detail are both capped at 200 characters and carry the nullable
			// flag, so unlike AccountCode they may be left empty of a value.
			AddElementFieldInfo("AccountEntity", "Description", typeof(System.String), false, false, false, true,  2, 200, 0, 0);
			AddElementFieldInfo("AccountEntity", "Detail", typeof(System.String), false, false, false, true,  3, 200, 0, 0);
			// The Nullable<Guid> type and the nullable flag go together here. This PortalId has no
			// foreign-key flag, whereas several other PortalId fields in this file do carry it.
			AddElementFieldInfo("AccountEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  4, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the AccountPortalEntity Entity.</summary>
		private void InitAccountPortalEntityInfos()
		{
			// Both fields carry the primary-key flag, so the key is the pair AccountCode plus
			// PortalId, and one code can appear once per portal. AccountCode is limited to 20
			// characters here, against 50 in AccountEntity.
			AddElementFieldInfo("AccountPortalEntity", "AccountCode", typeof(System.String), true, false, false, false,  0, 20, 0, 0);
			AddElementFieldInfo("AccountPortalEntity", "PortalId", typeof(System.Guid), true, false, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the BasketEntity Entity.</summary>
		private void InitBasketEntityInfos()
		{
			// UserId and PortalId are required foreign keys: non-nullable Guids with the
			// foreign-key flag set. As a result, each basket row must name both a user and a
			// portal.
			AddElementFieldInfo("BasketEntity", "BasketId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("BasketEntity", "UserId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("BasketEntity", "PortalId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the BasketItemEntity Entity.</summary>
		private void InitBasketItemEntityInfos()
		{
			AddElementFieldInfo("BasketItemEntity", "ItemId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("BasketItemEntity", "BasketId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// DocumentId and ProductId are optional foreign keys: Nullable<Guid> with both the
			// foreign-key and nullable flags set. As far as this metadata goes, an item may
			// reference a document, a product, both or neither.
			AddElementFieldInfo("BasketItemEntity", "DocumentId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("BasketItemEntity", "ProductId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			// Price has scale 4 and precision 19. That allows 19 significant digits with 4 after
			// the point, leaving 15 before it, so the largest magnitude is 999999999999999.9999.
			// All the non-nullable Decimal fields in this file use this same pair, except
			// DeliveryTax in OrderPriceTrackingEntity.
			AddElementFieldInfo("BasketItemEntity", "Price", typeof(System.Decimal), false, false, false, false,  4, 0, 4, 19);
			// Jdf and ProductXml are required strings whose maximum length is 2147483647, which is
			// Int32.MaxValue. The same limit recurs on the XML-holding columns of the delivery,
			// document, order-detail, product and user entities below.
			AddElementFieldInfo("BasketItemEntity", "Jdf", typeof(System.String), false, false, false, false,  5, 2147483647, 0, 0);
			AddElementFieldInfo("BasketItemEntity", "ProductXml", typeof(System.String), false, false, false, false,  6, 2147483647, 0, 0);
			// PaperCopies is a required Boolean. Throughout this file, Booleans, Guids and
			// DateTimes pass zero for length, scale and precision. The three size arguments are
			// non-zero only for strings, byte arrays, decimals and integers.
			AddElementFieldInfo("BasketItemEntity", "PaperCopies", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ConfigurationEntity Entity.</summary>
		private void InitConfigurationEntityInfos()
		{
			// ConfigurationId is the key. Key (50 characters) and Value (512 characters) are
			// required strings without the key flag, so nothing in this metadata makes a Key
			// unique, even within one portal.
			AddElementFieldInfo("ConfigurationEntity", "ConfigurationId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ConfigurationEntity", "Key", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			AddElementFieldInfo("ConfigurationEntity", "Value", typeof(System.String), false, false, false, false,  2, 512, 0, 0);
			// An optional foreign key, so a configuration row may exist with no portal at all.
			// HostCanView and PortalCanView at indexes 6 and 7 are required Booleans, so every row
			// stores an explicit true or false for each.
			AddElementFieldInfo("ConfigurationEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			// DataType is a required string foreign key of up to 50 characters. That is the same
			// length as the single string key of ConfigurationDataTypeEntity, registered next.
			AddElementFieldInfo("ConfigurationEntity", "DataType", typeof(System.String), false, true, false, false,  4, 50, 0, 0);
			// AvailableValues is an optional string of up to 1000 characters, the only nullable
			// string in this entity.
			AddElementFieldInfo("ConfigurationEntity", "AvailableValues", typeof(System.String), false, false, false, true,  5, 1000, 0, 0);
			AddElementFieldInfo("ConfigurationEntity", "HostCanView", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("ConfigurationEntity", "PortalCanView", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ConfigurationDataTypeEntity Entity.</summary>
		private void InitConfigurationDataTypeEntityInfos()
		{
			// An entity whose only field is its string key, capped at 50 characters, which matches
			// the length of ConfigurationEntity's DataType field.
			AddElementFieldInfo("ConfigurationDataTypeEntity", "ConfigurationDataType", typeof(System.String), true, false, false, false,  0, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the CurrentTrackedOrderDetailsEntity Entity.</summary>
		private void InitCurrentTrackedOrderDetailsEntityInfos()
		{
			// OrderDetailId is flagged both primary key and foreign key, so this entity shares its
			// key with the row it refers to. There can be at most one row here for each
			// OrderDetailId value. OrderId and CurrentTrackingId are required foreign keys, and
			// CurrentOrderPriceId is an optional one.
			AddElementFieldInfo("CurrentTrackedOrderDetailsEntity", "OrderDetailId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("CurrentTrackedOrderDetailsEntity", "OrderId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("CurrentTrackedOrderDetailsEntity", "CurrentTrackingId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("CurrentTrackedOrderDetailsEntity", "CurrentOrderPriceId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			// A nullable Int32 foreign key with precision 10. Ten is the digit count of
			// Int32.MaxValue, 2147483647, and every Int32 field in this file passes that
			// precision.
			AddElementFieldInfo("CurrentTrackedOrderDetailsEntity", "CurrentOrderDetailStatusTrackingId", typeof(System.Nullable<System.Int32>), false, true, false, true,  4, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the CustomEmailEntity Entity.</summary>
		private void InitCustomEmailEntityInfos()
		{
			// The key is the pair EmailType (Int32) plus PortalId (Guid), and neither part is
			// flagged as a foreign key. As a result, one content/subject pair is stored for each
			// email type in each portal.
			AddElementFieldInfo("CustomEmailEntity", "EmailType", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("CustomEmailEntity", "PortalId", typeof(System.Guid), true, false, false, false,  1, 0, 0, 0);
			// EmailContent (up to 2000 characters) and EmailSubject (up to 200) are both required
			// here. OrderDetailStatusEntity stores nullable fields of the same names, with limits
			// of 1000 and 200.
			AddElementFieldInfo("CustomEmailEntity", "EmailContent", typeof(System.String), false, false, false, false,  2, 2000, 0, 0);
			AddElementFieldInfo("CustomEmailEntity", "EmailSubject", typeof(System.String), false, false, false, false,  3, 200, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the DeliveryTemplateEntity Entity.</summary>
		private void InitDeliveryTemplateEntityInfos()
		{
			// The key is DeliveryTemplateId. Name (255 characters) and ProductXml (length
			// Int32.MaxValue) are required, while Description is optional.
			AddElementFieldInfo("DeliveryTemplateEntity", "DeliveryTemplateId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("DeliveryTemplateEntity", "Name", typeof(System.String), false, false, false, false,  1, 255, 0, 0);
			// Description's limit, 1073741823, is a separate and smaller value than the 2147483647
			// used for ProductXml on the next line. The same 1073741823 recurs on long text fields
			// such as LocalisationEntity.Value, MasterpageEntity.Html,
			// MediaTemplateEntity.Description and WatermarkEntity.Text.
			AddElementFieldInfo("DeliveryTemplateEntity", "Description", typeof(System.String), false, false, false, true,  2, 1073741823, 0, 0);
			AddElementFieldInfo("DeliveryTemplateEntity", "ProductXml", typeof(System.String), false, false, false, false,  3, 2147483647, 0, 0);
			// PortalId is an optional foreign key here. Default at index 5 is a required Boolean,
			// so a template always records true or false for it.
			AddElementFieldInfo("DeliveryTemplateEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("DeliveryTemplateEntity", "Default", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the DeliveryTypeEntity Entity.</summary>
		private void InitDeliveryTypeEntityInfos()
		{
			// This entity has the same six field names in the same index order as
			// DeliveryTemplateEntity. Three differ: Name and ProductXml carry the nullable flag
			// here, and PortalId has no foreign-key flag.
			AddElementFieldInfo("DeliveryTypeEntity", "DeliveryTypeId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("DeliveryTypeEntity", "Name", typeof(System.String), false, false, false, true,  1, 255, 0, 0);
			AddElementFieldInfo("DeliveryTypeEntity", "Description", typeof(System.String), false, false, false, true,  2, 1073741823, 0, 0);
			AddElementFieldInfo("DeliveryTypeEntity", "ProductXml", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("DeliveryTypeEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("DeliveryTypeEntity", "Default", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the DocumentEntity Entity.</summary>
		private void InitDocumentEntityInfos()
		{
			// Nineteen fields, indexes 0 to 18. Five are foreign keys: LibraryId and ProductId
			// (both optional), StatusId (a required 50-character string), FileTypeId (a required
			// Int32) and UploadedBy (a required Guid).
			AddElementFieldInfo("DocumentEntity", "DocumentId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("DocumentEntity", "LibraryId", typeof(System.Nullable<System.Guid>), false, true, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("DocumentEntity", "FileName", typeof(System.String), false, false, false, false,  2, 256, 0, 0);
			AddElementFieldInfo("DocumentEntity", "Description", typeof(System.String), false, false, false, true,  3, 512, 0, 0);
			// OriginalExtension and FinalExtension are both required and capped at 6 characters
			// each.
			AddElementFieldInfo("DocumentEntity", "OriginalExtension", typeof(System.String), false, false, false, false,  4, 6, 0, 0);
			AddElementFieldInfo("DocumentEntity", "FinalExtension", typeof(System.String), false, false, false, false,  5, 6, 0, 0);
			// StatusId matches DocumentStatusEntity's key in name, type and length (a 50-character
			// string), unlike most references in this file, which are Guids.
			AddElementFieldInfo("DocumentEntity", "StatusId", typeof(System.String), false, true, false, false,  6, 50, 0, 0);
			// CreatedDate and UpdateDate are required DateTimes. LastOrderedDate at index 12 is a
			// Nullable<DateTime> with the nullable flag, so it is the only date here that may be
			// unset.
			AddElementFieldInfo("DocumentEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("DocumentEntity", "UpdateDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			AddElementFieldInfo("DocumentEntity", "MissingFonts", typeof(System.String), false, false, false, true,  9, 500, 0, 0);
			// NumberOfPages is a nullable Int32, whereas FileSize at index 13 is a required Int32,
			// so a document always carries a size but may lack a page count. Both use precision
			// 10.
			AddElementFieldInfo("DocumentEntity", "NumberOfPages", typeof(System.Nullable<System.Int32>), false, false, false, true,  10, 0, 0, 10);
			// FileTypeId is a required Int32 foreign key. FileTypeEntity registers an Int32 key of
			// the same name, with the read-only flag set.
			AddElementFieldInfo("DocumentEntity", "FileTypeId", typeof(System.Int32), false, true, false, false,  11, 0, 0, 10);
			AddElementFieldInfo("DocumentEntity", "LastOrderedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  12, 0, 0, 0);
			// Being an Int32, FileSize cannot exceed Int32.MaxValue, 2147483647.
			AddElementFieldInfo("DocumentEntity", "FileSize", typeof(System.Int32), false, false, false, false,  13, 0, 0, 10);
			// ErrorMessage is an optional string of up to 1000 characters.
			AddElementFieldInfo("DocumentEntity", "ErrorMessage", typeof(System.String), false, false, false, true,  14, 1000, 0, 0);
			// UploadedBy is a required foreign key, so a document row must name the uploader's
			// Guid.
			AddElementFieldInfo("DocumentEntity", "UploadedBy", typeof(System.Guid), false, true, false, false,  15, 0, 0, 0);
			AddElementFieldInfo("DocumentEntity", "ProductXml", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentEntity", "ProductId", typeof(System.Nullable<System.Guid>), false, true, false, true,  17, 0, 0, 0);
			// ThumbnailsCreated is a nullable Int32, not a Boolean, so it can carry a count or
			// other number as well as null.
			AddElementFieldInfo("DocumentEntity", "ThumbnailsCreated", typeof(System.Nullable<System.Int32>), false, false, false, true,  18, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the DocumentBackCoverTrackingEntity Entity.</summary>
		private void InitDocumentBackCoverTrackingEntityInfos()
		{
			// BackCoverTrackingId and TrackingId both carry the primary-key flag, so the key is
			// the pair, and TrackingId is also a foreign key. Indexes 2 to 16 hold fifteen
			// nullable strings of length Int32.MaxValue. These fields repeat, name for name and
			// index for index, the corresponding fields of DocumentBodyTrackingEntity and
			// DocumentFrontCoverTrackingEntity.
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "BackCoverTrackingId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "TrackingId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			// Because the three tracking entities list these fifteen fields in the same order, a
			// given index names the same field in each. For example, index 9 is MediaColour in all
			// three.
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "FrontCoating", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "BackCoating", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "PrintedSides", typeof(System.String), false, false, false, true,  4, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "PrinterType", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "DescriptiveName", typeof(System.String), false, false, false, true,  6, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "MediaName", typeof(System.String), false, false, false, true,  7, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "MediaType", typeof(System.String), false, false, false, true,  8, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "MediaColour", typeof(System.String), false, false, false, true,  9, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "MediaOpacity", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "MediaWeight", typeof(System.String), false, false, false, true,  11, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "FinishedSize", typeof(System.String), false, false, false, true,  12, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "NumUp", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "ProductionType", typeof(System.String), false, false, false, true,  14, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "Laminated", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBackCoverTrackingEntity", "PrePunchedHoles", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the DocumentBodyTrackingEntity Entity.</summary>
		private void InitDocumentBodyTrackingEntityInfos()
		{
			// Here the key is TrackingId (also a foreign key) plus the Int32 BodyPartNumber,
			// instead of a separate Guid id. Several body rows can therefore share one TrackingId
			// as long as their BodyPartNumber values differ.
			AddElementFieldInfo("DocumentBodyTrackingEntity", "TrackingId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "BodyPartNumber", typeof(System.Int32), true, false, false, false,  1, 0, 0, 10);
			// The same fifteen nullable, unlimited strings follow at indexes 2 to 16 as in the
			// back-cover entity.
			AddElementFieldInfo("DocumentBodyTrackingEntity", "FrontCoating", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "BackCoating", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "PrintedSides", typeof(System.String), false, false, false, true,  4, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "PrinterType", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "DescriptiveName", typeof(System.String), false, false, false, true,  6, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "MediaName", typeof(System.String), false, false, false, true,  7, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "MediaType", typeof(System.String), false, false, false, true,  8, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "MediaColour", typeof(System.String), false, false, false, true,  9, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "MediaOpacity", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "MediaWeight", typeof(System.String), false, false, false, true,  11, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "FinishedSize", typeof(System.String), false, false, false, true,  12, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "NumUp", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "ProductionType", typeof(System.String), false, false, false, true,  14, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "Laminated", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentBodyTrackingEntity", "PrePunchedHoles", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the DocumentFrontCoverTrackingEntity Entity.</summary>
		private void InitDocumentFrontCoverTrackingEntityInfos()
		{
			// This entity has the same key shape as the back-cover one: its own
			// FrontCoverTrackingId plus TrackingId, both key-flagged, with TrackingId also a
			// foreign key.
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "FrontCoverTrackingId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "TrackingId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			// Indexes 2 to 16 match the other two tracking entities exactly, in name, order, type,
			// nullability and length.
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "FrontCoating", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "BackCoating", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "PrintedSides", typeof(System.String), false, false, false, true,  4, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "PrinterType", typeof(System.String), false, false, false, true,  5, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "DescriptiveName", typeof(System.String), false, false, false, true,  6, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "MediaName", typeof(System.String), false, false, false, true,  7, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "MediaType", typeof(System.String), false, false, false, true,  8, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "MediaColour", typeof(System.String), false, false, false, true,  9, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "MediaOpacity", typeof(System.String), false, false, false, true,  10, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "MediaWeight", typeof(System.String), false, false, false, true,  11, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "FinishedSize", typeof(System.String), false, false, false, true,  12, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "NumUp", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "ProductionType", typeof(System.String), false, false, false, true,  14, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "Laminated", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			AddElementFieldInfo("DocumentFrontCoverTrackingEntity", "PrePunchedHoles", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the DocumentStatusEntity Entity.</summary>
		private void InitDocumentStatusEntityInfos()
		{
			// A string key of up to 50 characters, the same size as DocumentEntity's StatusId
			// foreign key. StatusName is a required 50-character string.
			AddElementFieldInfo("DocumentStatusEntity", "StatusId", typeof(System.String), true, false, false, false,  0, 50, 0, 0);
			AddElementFieldInfo("DocumentStatusEntity", "StatusName", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the EmailTemplateEntity Entity.</summary>
		private void InitEmailTemplateEntityInfos()
		{
			// Field indexes need not put the key first. Here the key EmailTemplateId is index 2,
			// after the optional PortalId foreign key at 0 and the required TemplateHtml text at
			// 1. The index argument, not the order of these calls, positions each field.
			AddElementFieldInfo("EmailTemplateEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  0, 0, 0, 0);
			AddElementFieldInfo("EmailTemplateEntity", "TemplateHtml", typeof(System.String), false, false, false, false,  1, 2147483647, 0, 0);
			AddElementFieldInfo("EmailTemplateEntity", "EmailTemplateId", typeof(System.Guid), true, false, false, false,  2, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ExternalAccountEntity Entity.</summary>
		private void InitExternalAccountEntityInfos()
		{
			// Name is required and limited to 50 characters, and PortalId is an optional foreign
			// key.
			AddElementFieldInfo("ExternalAccountEntity", "ExternalAccountId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ExternalAccountEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			AddElementFieldInfo("ExternalAccountEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			// SelectStatement, SelectOneStatement and ConnectionString are each optional strings
			// of up to 1000 characters.
			AddElementFieldInfo("ExternalAccountEntity", "SelectStatement", typeof(System.String), false, false, false, true,  3, 1000, 0, 0);
			AddElementFieldInfo("ExternalAccountEntity", "SelectOneStatement", typeof(System.String), false, false, false, true,  4, 1000, 0, 0);
			AddElementFieldInfo("ExternalAccountEntity", "ConnectionString", typeof(System.String), false, false, false, true,  5, 1000, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the FileTypeEntity Entity.</summary>
		private void InitFileTypeEntityInfos()
		{
			// The third flag, read-only, is set together with the primary-key flag. The same
			// combination appears on the Int32 keys LanguageId, MediaTemplateId, NamespaceId,
			// OrderStatusTrackingId and TemplateLibraryId. PaymentProviderId is an Int32 key
			// without it.
			AddElementFieldInfo("FileTypeEntity", "FileTypeId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			// Extension is required and capped at 20 characters.
			AddElementFieldInfo("FileTypeEntity", "Extension", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the GroupEntity Entity.</summary>
		private void InitGroupEntityInfos()
		{
			// A Guid key plus a required Name of up to 200 characters.
			AddElementFieldInfo("GroupEntity", "GroupId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("GroupEntity", "Name", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the JobTicketTrackingEntity Entity.</summary>
		private void InitJobTicketTrackingEntityInfos()
		{
			// Forty-six fields, indexes 0 to 45. Four required foreign keys (OrderDetailId,
			// OrderDetailStatusId, PortalId and OrderId) and one optional one (UserId) follow the
			// key. DateChanged at index 2 is the only required non-key field. From index 7 onward,
			// all fields are nullable.
			AddElementFieldInfo("JobTicketTrackingEntity", "TrackingId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "OrderDetailId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			// DateChanged is a required DateTime, so each tracking row records when it was
			// written.
			AddElementFieldInfo("JobTicketTrackingEntity", "DateChanged", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "OrderDetailStatusId", typeof(System.Guid), false, true, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "UserId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "PortalId", typeof(System.Guid), false, true, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "OrderId", typeof(System.Guid), false, true, false, false,  6, 0, 0, 0);
			// Most strings from here on use the Int32.MaxValue length. Only ChangeNotes (2000) and
			// CustomerPrefix (50) carry smaller limits.
			AddElementFieldInfo("JobTicketTrackingEntity", "PdfName", typeof(System.String), false, false, false, true,  7, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "DocumentName", typeof(System.String), false, false, false, true,  8, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "DescriptiveName", typeof(System.String), false, false, false, true,  9, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "NumberOfPages", typeof(System.Nullable<System.Int32>), false, false, false, true,  10, 0, 0, 10);
			AddElementFieldInfo("JobTicketTrackingEntity", "DocumentQuantity", typeof(System.Nullable<System.Int32>), false, false, false, true,  11, 0, 0, 10);
			AddElementFieldInfo("JobTicketTrackingEntity", "DateRequired", typeof(System.Nullable<System.DateTime>), false, false, false, true,  12, 0, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "HoleType", typeof(System.String), false, false, false, true,  13, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "Scaling", typeof(System.String), false, false, false, true,  14, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BindingType", typeof(System.String), false, false, false, true,  15, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BindingSide", typeof(System.String), false, false, false, true,  16, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BindingSaddleStitchStaples", typeof(System.String), false, false, false, true,  17, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BindingSideStitchStaples", typeof(System.String), false, false, false, true,  18, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BindingHoleType", typeof(System.String), false, false, false, true,  19, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "Folding", typeof(System.String), false, false, false, true,  20, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "Stapling", typeof(System.String), false, false, false, true,  21, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "HolePunch", typeof(System.String), false, false, false, true,  22, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "ServiceLevel", typeof(System.String), false, false, false, true,  23, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "DeliveryMethod", typeof(System.String), false, false, false, true,  24, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BillingCode", typeof(System.String), false, false, false, true,  25, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BillingCodeName", typeof(System.String), false, false, false, true,  26, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "BillingCodeDescription", typeof(System.String), false, false, false, true,  27, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "CustomerCompanyName", typeof(System.String), false, false, false, true,  28, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "DocumentUserNotes", typeof(System.String), false, false, false, true,  29, 2147483647, 0, 0);
			// ChangeNotes is capped at 2000 characters, one of the two bounded strings in this
			// entity.
			AddElementFieldInfo("JobTicketTrackingEntity", "ChangeNotes", typeof(System.String), false, false, false, true,  30, 2000, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "Street", typeof(System.String), false, false, false, true,  31, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "City", typeof(System.String), false, false, false, true,  32, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "Region", typeof(System.String), false, false, false, true,  33, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "PostCode", typeof(System.String), false, false, false, true,  34, 2147483647, 0, 0);
			// Price is a nullable Decimal with scale 0 and precision 18, so it declares up to 18
			// digits and none after the point. The other price fields in this file use scale 4 and
			// precision 19.
			AddElementFieldInfo("JobTicketTrackingEntity", "Price", typeof(System.Nullable<System.Decimal>), false, false, false, true,  35, 0, 0, 18);
			// CustomerPrefix is the other bounded string, at 50 characters. The neighbouring
			// customer name, phone and email fields are unbounded.
			AddElementFieldInfo("JobTicketTrackingEntity", "CustomerPrefix", typeof(System.String), false, false, false, true,  36, 50, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "CustomerFirstName", typeof(System.String), false, false, false, true,  37, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "CustomerFamilyName", typeof(System.String), false, false, false, true,  38, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "CustomerPhone", typeof(System.String), false, false, false, true,  39, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "CustomerEmail", typeof(System.String), false, false, false, true,  40, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "RoleNames", typeof(System.String), false, false, false, true,  41, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "RoleDescriptions", typeof(System.String), false, false, false, true,  42, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "EquitracPaperSizeDetails", typeof(System.String), false, false, false, true,  43, 2147483647, 0, 0);
			AddElementFieldInfo("JobTicketTrackingEntity", "EquitracFinishingDetails", typeof(System.String), false, false, false, true,  44, 2147483647, 0, 0);
			// TotalPages at index 45 is the last field. It is a nullable Int32, like NumberOfPages
			// and DocumentQuantity at indexes 10 and 11.
			AddElementFieldInfo("JobTicketTrackingEntity", "TotalPages", typeof(System.Nullable<System.Int32>), false, false, false, true,  45, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the LanguageEntity Entity.</summary>
		private void InitLanguageEntityInfos()
		{
			// LanguageId is a read-only Int32 key. LocalisationEntity has a nullable Int32
			// foreign-key field of the same name.
			AddElementFieldInfo("LanguageEntity", "LanguageId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("LanguageEntity", "Language", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			// PortalId is an optional foreign key. IsDefault at index 3 is a required Boolean.
			AddElementFieldInfo("LanguageEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("LanguageEntity", "IsDefault", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the LibraryEntity Entity.</summary>
		private void InitLibraryEntityInfos()
		{
			// Name is required and limited to 30 characters, shorter than most names in this file.
			// OwnerId is a required Guid foreign key.
			AddElementFieldInfo("LibraryEntity", "LibraryId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("LibraryEntity", "Name", typeof(System.String), false, false, false, false,  1, 30, 0, 0);
			AddElementFieldInfo("LibraryEntity", "OwnerId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// OrderColumn carries the read-only flag although it is neither a key nor a foreign
			// key, so it is marked read-only in this metadata just as identity-style keys are.
			AddElementFieldInfo("LibraryEntity", "OrderColumn", typeof(System.Int32), false, false, true, false,  3, 0, 0, 10);
			// AllUsersHaveFullControl is a required Boolean.
			AddElementFieldInfo("LibraryEntity", "AllUsersHaveFullControl", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the LocalisationEntity Entity.</summary>
		private void InitLocalisationEntityInfos()
		{
			// Key (100 characters), Value (limit 1073741823) and Type (20 characters) are
			// required. LanguageId, PortalId, Default, Namespace and DateModified are all
			// nullable.
			AddElementFieldInfo("LocalisationEntity", "LocalisationId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("LocalisationEntity", "Key", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			AddElementFieldInfo("LocalisationEntity", "Value", typeof(System.String), false, false, false, false,  2, 1073741823, 0, 0);
			AddElementFieldInfo("LocalisationEntity", "Type", typeof(System.String), false, false, false, false,  3, 20, 0, 0);
			// LanguageId and PortalId are the two optional foreign keys. LanguageId is an Int32
			// and PortalId a Guid.
			AddElementFieldInfo("LocalisationEntity", "LanguageId", typeof(System.Nullable<System.Int32>), false, true, false, true,  4, 0, 0, 10);
			AddElementFieldInfo("LocalisationEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("LocalisationEntity", "Default", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			// Namespace is a plain nullable string of up to 255 characters, the same length as
			// NamespaceEntity.Name, but it carries no foreign-key flag.
			AddElementFieldInfo("LocalisationEntity", "Namespace", typeof(System.String), false, false, false, true,  7, 255, 0, 0);
			AddElementFieldInfo("LocalisationEntity", "DateModified", typeof(System.Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the MasterpageEntity Entity.</summary>
		private void InitMasterpageEntityInfos()
		{
			// Theme is a required string of up to 20 characters, and Html is required with the
			// 1073741823 limit.
			AddElementFieldInfo("MasterpageEntity", "MasterpageId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("MasterpageEntity", "Theme", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("MasterpageEntity", "Html", typeof(System.String), false, false, false, false,  2, 1073741823, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the MediaTemplateEntity Entity.</summary>
		private void InitMediaTemplateEntityInfos()
		{
			// MediaTemplateId is a read-only Int32 key. TemplateLibraryId is a required Int32
			// foreign key. TemplateId, ProductId, PortalId and UploadedBy are required Guids
			// without the foreign-key flag.
			AddElementFieldInfo("MediaTemplateEntity", "MediaTemplateId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("MediaTemplateEntity", "TemplateLibraryId", typeof(System.Int32), false, true, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("MediaTemplateEntity", "TemplateId", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("MediaTemplateEntity", "ProductId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			// Thumbnail is the only byte-array field in this file. Its maximum length, 2147483647,
			// is Int32.MaxValue, and as with strings, its scale and precision are zero.
			AddElementFieldInfo("MediaTemplateEntity", "Thumbnail", typeof(System.Byte[]), false, false, false, false,  4, 2147483647, 0, 0);
			AddElementFieldInfo("MediaTemplateEntity", "Title", typeof(System.String), false, false, false, false,  5, 255, 0, 0);
			AddElementFieldInfo("MediaTemplateEntity", "Description", typeof(System.String), false, false, false, false,  6, 1073741823, 0, 0);
			AddElementFieldInfo("MediaTemplateEntity", "TemplateXml", typeof(System.String), false, false, false, false,  7, 2147483647, 0, 0);
			AddElementFieldInfo("MediaTemplateEntity", "PortalId", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
			AddElementFieldInfo("MediaTemplateEntity", "UploadedBy", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
			// UploadDate is a required DateTime at index 10, the last field of this entity.
			AddElementFieldInfo("MediaTemplateEntity", "UploadDate", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the MembershipProviderEntity Entity.</summary>
		private void InitMembershipProviderEntityInfos()
		{
			// A single string key of up to 50 characters. PortalEntity has a nullable foreign-key
			// field of the same name and length.
			AddElementFieldInfo("MembershipProviderEntity", "MembershipProviderName", typeof(System.String), true, false, false, false,  0, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the MenuEntity Entity.</summary>
		private void InitMenuEntityInfos()
		{
			// Url and Name are required strings of up to 100 characters. PortalId is nullable and
			// has no foreign-key flag.
			AddElementFieldInfo("MenuEntity", "MenuId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("MenuEntity", "Url", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			AddElementFieldInfo("MenuEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("MenuEntity", "Name", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the NamespaceEntity Entity.</summary>
		private void InitNamespaceEntityInfos()
		{
			// NamespaceId is a read-only Int32 key, and Name is required with up to 255
			// characters.
			AddElementFieldInfo("NamespaceEntity", "NamespaceId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("NamespaceEntity", "Name", typeof(System.String), false, false, false, false,  1, 255, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the OptionEntity Entity.</summary>
		private void InitOptionEntityInfos()
		{
			// The key is the string OptionId of up to 50 characters, and Value is also a required
			// 50-character string. PortalId is nullable without a foreign-key flag, and Global is
			// a nullable Boolean.
			AddElementFieldInfo("OptionEntity", "OptionId", typeof(System.String), true, false, false, false,  0, 50, 0, 0);
			AddElementFieldInfo("OptionEntity", "Value", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			AddElementFieldInfo("OptionEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("OptionEntity", "Global", typeof(System.Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderEntity Entity.</summary>
		private void InitOrderEntityInfos()
		{
			// Nineteen fields, indexes 0 to 18. Only PortalId at index 9 carries the foreign-key
			// flag; UserId and ApprovedBy are Guids without it. The required Booleans
			// ApprovalRequired, OrderComplete, PendingConfirmation and AwaitingPayment stand
			// beside the nullable Approved, AwaitingQuote and PaymentReceived, which can hold null
			// as well as true or false.
			AddElementFieldInfo("OrderEntity", "OrderId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "OrderDate", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			// ShortOrderId is a required string of up to 36 characters, kept alongside the Guid
			// key.
			AddElementFieldInfo("OrderEntity", "ShortOrderId", typeof(System.String), false, false, false, false,  2, 36, 0, 0);
			AddElementFieldInfo("OrderEntity", "UserId", typeof(System.Guid), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "AccountCode", typeof(System.String), false, false, false, true,  4, 50, 0, 0);
			// ApprovalRequired is a required Boolean. The three approval fields that follow
			// (Approved, ApprovedBy and ApprovedDate) are all nullable, so they can stay unset
			// until approval is recorded.
			AddElementFieldInfo("OrderEntity", "ApprovalRequired", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "Approved", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "ApprovedBy", typeof(System.Nullable<System.Guid>), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "PortalId", typeof(System.Guid), false, true, false, false,  9, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "AwaitingQuote", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			// A required order Price with scale 4 and precision 19, the same as
			// BasketItemEntity.Price.
			AddElementFieldInfo("OrderEntity", "Price", typeof(System.Decimal), false, false, false, false,  11, 0, 4, 19);
			AddElementFieldInfo("OrderEntity", "OrderComplete", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			// CompletedDate is the only other nullable date here besides ApprovedDate. OrderDate
			// at index 1 is required.
			AddElementFieldInfo("OrderEntity", "CompletedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "PendingConfirmation", typeof(System.Boolean), false, false, false, false,  14, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "AwaitingPayment", typeof(System.Boolean), false, false, false, false,  15, 0, 0, 0);
			AddElementFieldInfo("OrderEntity", "PaymentReceived", typeof(System.Nullable<System.Boolean>), false, false, false, true,  16, 0, 0, 0);
			// PaymentStatus and the transaction-id field at index 18 are optional strings of up to
			// 50 characters.
			AddElementFieldInfo("OrderEntity", "PaymentStatus", typeof(System.String), false, false, false, true,  17, 50, 0, 0);
			AddElementFieldInfo("OrderEntity", "PayPalTxnId", typeof(System.String), false, false, false, true,  18, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderAdditionalPriceTrackingEntity Entity.</summary>
		private void InitOrderAdditionalPriceTrackingEntityInfos()
		{
			// The key is AdditionalTrackingId at index 1. OrderPriceId at index 0 is a required
			// foreign key but not part of the key, so one price record can own many
			// additional-price rows.
			AddElementFieldInfo("OrderAdditionalPriceTrackingEntity", "OrderPriceId", typeof(System.Guid), false, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("OrderAdditionalPriceTrackingEntity", "AdditionalTrackingId", typeof(System.Guid), true, false, false, false,  1, 0, 0, 0);
			// AdditionalPriceId is a required 50-character string rather than a Guid, and
			// AdditionalDescription is capped at 200 characters.
			AddElementFieldInfo("OrderAdditionalPriceTrackingEntity", "AdditionalPriceId", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			AddElementFieldInfo("OrderAdditionalPriceTrackingEntity", "AdditionalDescription", typeof(System.String), false, false, false, false,  3, 200, 0, 0);
			// AdditionalPrice uses scale 4 and precision 19, so it allows up to 15 digits before
			// the point.
			AddElementFieldInfo("OrderAdditionalPriceTrackingEntity", "AdditionalPrice", typeof(System.Decimal), false, false, false, false,  4, 0, 4, 19);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderDetailEntity Entity.</summary>
		private void InitOrderDetailEntityInfos()
		{
			// OrderDetailId is the Guid key. OrderId is a required foreign key, while DocumentId,
			// OrderDetailStatusId, PrintstationId and ProductId are optional ones.
			AddElementFieldInfo("OrderDetailEntity", "OrderDetailId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			// ShortOrderDetailId is a read-only Int32 that is not the key: the read-only flag is
			// set while the primary-key flag is not.
			AddElementFieldInfo("OrderDetailEntity", "ShortOrderDetailId", typeof(System.Int32), false, false, true, false,  1, 0, 0, 10);
			AddElementFieldInfo("OrderDetailEntity", "OrderId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("OrderDetailEntity", "DocumentId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("OrderDetailEntity", "OrderDetailStatusId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			// JobticketId is a nullable Guid without the foreign-key flag.
			AddElementFieldInfo("OrderDetailEntity", "JobticketId", typeof(System.Nullable<System.Guid>), false, false, false, true,  5, 0, 0, 0);
			// Jdf and ProductXml are required and unbounded, as in BasketItemEntity. Price at
			// index 7, however, is nullable here, while BasketItemEntity requires it.
			AddElementFieldInfo("OrderDetailEntity", "Jdf", typeof(System.String), false, false, false, false,  6, 2147483647, 0, 0);
			AddElementFieldInfo("OrderDetailEntity", "Price", typeof(System.Nullable<System.Decimal>), false, false, false, true,  7, 0, 4, 19);
			AddElementFieldInfo("OrderDetailEntity", "ProductXml", typeof(System.String), false, false, false, false,  8, 2147483647, 0, 0);
			AddElementFieldInfo("OrderDetailEntity", "PrintstationId", typeof(System.Nullable<System.Guid>), false, true, false, true,  9, 0, 0, 0);
			// PaperCopies and the field at index 12 are required Booleans.
			AddElementFieldInfo("OrderDetailEntity", "PaperCopies", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			AddElementFieldInfo("OrderDetailEntity", "ProductId", typeof(System.Nullable<System.Guid>), false, true, false, true,  11, 0, 0, 0);
			AddElementFieldInfo("OrderDetailEntity", "Cancellled", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderDetailStatusEntity Entity.</summary>
		private void InitOrderDetailStatusEntityInfos()
		{
			// Twenty-one fields, indexes 0 to 20: the key, an optional PortalId foreign key, four
			// strings and fifteen required Booleans. Because none of the Booleans is nullable,
			// each status row stores an explicit true or false for every flag.
			AddElementFieldInfo("OrderDetailStatusEntity", "OrderDetailStatusId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  1, 0, 0, 0);
			// StatusName is a required 50-character string, and EndUserDisplay at index 4 is a
			// required string of up to 200 characters.
			AddElementFieldInfo("OrderDetailStatusEntity", "StatusName", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "ShowUser", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "EndUserDisplay", typeof(System.String), false, false, false, false,  4, 200, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "EmailUser", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "AllowDelete", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "ShowPrintStation", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "InitialStatus", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "AwaitingPaperOriginals", typeof(System.Boolean), false, false, false, false,  9, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "QueryOutstanding", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "InProduction", typeof(System.Boolean), false, false, false, false,  11, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "Printed", typeof(System.Boolean), false, false, false, false,  12, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "Deleted", typeof(System.Boolean), false, false, false, false,  13, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "Archived", typeof(System.Boolean), false, false, false, false,  14, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "Complete", typeof(System.Boolean), false, false, false, false,  15, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "Downloaded", typeof(System.Boolean), false, false, false, false,  16, 0, 0, 0);
			// SystemStatus and StatusDeleted at indexes 17 and 18 are the last of the fifteen
			// required Booleans.
			AddElementFieldInfo("OrderDetailStatusEntity", "SystemStatus", typeof(System.Boolean), false, false, false, false,  17, 0, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "StatusDeleted", typeof(System.Boolean), false, false, false, false,  18, 0, 0, 0);
			// EmailContent (up to 1000 characters) and EmailSubject (up to 200) are nullable here,
			// whereas CustomEmailEntity requires fields of the same names.
			AddElementFieldInfo("OrderDetailStatusEntity", "EmailContent", typeof(System.String), false, false, false, true,  19, 1000, 0, 0);
			AddElementFieldInfo("OrderDetailStatusEntity", "EmailSubject", typeof(System.String), false, false, false, true,  20, 200, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderItemPriceTrackingEntity Entity.</summary>
		private void InitOrderItemPriceTrackingEntityInfos()
		{
			// Twenty-nine fields, indexes 0 to 28. They are the key, two required foreign keys
			// (OrderPriceId and OrderDetailId) and twenty-six required Decimals at indexes 3 to
			// 28, each with scale 4 and precision 19.
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "OrderDetailPriceTrackingId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "OrderPriceId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "OrderDetailId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			// None of these cost columns is nullable, so each row must carry a value for all
			// twenty-six, zero included.
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "TotalBodyCost", typeof(System.Decimal), false, false, false, false,  3, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "TotalFrontCoverCost", typeof(System.Decimal), false, false, false, false,  4, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "TotalBackCoverCost", typeof(System.Decimal), false, false, false, false,  5, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "Binding", typeof(System.Decimal), false, false, false, false,  6, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "ProductMarkUp", typeof(System.Decimal), false, false, false, false,  7, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BackCoverPrintingCost", typeof(System.Decimal), false, false, false, false,  8, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "FrontCoverPrintingCost", typeof(System.Decimal), false, false, false, false,  9, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BodyPrintingCost", typeof(System.Decimal), false, false, false, false,  10, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BackCoverLaminating", typeof(System.Decimal), false, false, false, false,  11, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "FrontCoverLaminating", typeof(System.Decimal), false, false, false, false,  12, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BodyLaminating", typeof(System.Decimal), false, false, false, false,  13, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "ProductPrice", typeof(System.Decimal), false, false, false, false,  14, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BackCoverLabour", typeof(System.Decimal), false, false, false, false,  15, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "FrontCoverLabour", typeof(System.Decimal), false, false, false, false,  16, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BodyLabour", typeof(System.Decimal), false, false, false, false,  17, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "FrontCoverMediaCost", typeof(System.Decimal), false, false, false, false,  18, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BackCoverMediaCost", typeof(System.Decimal), false, false, false, false,  19, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "BodyMediaCost", typeof(System.Decimal), false, false, false, false,  20, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "AdditionalFrontCoverCost", typeof(System.Decimal), false, false, false, false,  21, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "AdditionalBackCoverCost", typeof(System.Decimal), false, false, false, false,  22, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "AdditionalBodyCost", typeof(System.Decimal), false, false, false, false,  23, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "AdditionalFullDocCost", typeof(System.Decimal), false, false, false, false,  24, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "AdditionalProductCost", typeof(System.Decimal), false, false, false, false,  25, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "Scaling", typeof(System.Decimal), false, false, false, false,  26, 0, 4, 19);
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "ProductTax", typeof(System.Decimal), false, false, false, false,  27, 0, 4, 19);
			// TotalItemCost is only declared here. No code in this class derives it from the other
			// cost columns.
			AddElementFieldInfo("OrderItemPriceTrackingEntity", "TotalItemCost", typeof(System.Decimal), false, false, false, false,  28, 0, 4, 19);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderNumberEntity Entity.</summary>
		private void InitOrderNumberEntityInfos()
		{
			// PortalId is both key and foreign key, so there is at most one row per portal.
			// OrderNumber is a required Int32, which limits it to Int32.MaxValue, 2147483647.
			AddElementFieldInfo("OrderNumberEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("OrderNumberEntity", "OrderNumber", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderPriceTrackingEntity Entity.</summary>
		private void InitOrderPriceTrackingEntityInfos()
		{
			// OrderPriceId is the key, and OrderId is a required foreign key. Delivery, Priority
			// and FullOrderCost have scale 4 and precision 19.
			AddElementFieldInfo("OrderPriceTrackingEntity", "OrderPriceId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("OrderPriceTrackingEntity", "OrderId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("OrderPriceTrackingEntity", "Delivery", typeof(System.Decimal), false, false, false, false,  2, 0, 4, 19);
			AddElementFieldInfo("OrderPriceTrackingEntity", "Priority", typeof(System.Decimal), false, false, false, false,  3, 0, 4, 19);
			// DeliveryTax has precision 18 with scale 4, one digit fewer than its neighbours. That
			// leaves at most 14 digits before the point instead of 15, for a maximum of
			// 99999999999999.9999.
			AddElementFieldInfo("OrderPriceTrackingEntity", "DeliveryTax", typeof(System.Decimal), false, false, false, false,  4, 0, 4, 18);
			AddElementFieldInfo("OrderPriceTrackingEntity", "FullOrderCost", typeof(System.Decimal), false, false, false, false,  5, 0, 4, 19);
			AddElementFieldInfo("OrderPriceTrackingEntity", "DateChanged", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// UserId is an optional foreign key. DateChanged at index 6 is required.
			AddElementFieldInfo("OrderPriceTrackingEntity", "UserId", typeof(System.Nullable<System.Guid>), false, true, false, true,  7, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the OrderStatusTrackingEntity Entity.</summary>
		private void InitOrderStatusTrackingEntityInfos()
		{
			// OrderStatusTrackingId is a read-only Int32 key. OrderDetailId and
			// OrderDetailStatusId are required foreign keys, and PrinstationId and UserId are
			// optional ones.
			AddElementFieldInfo("OrderStatusTrackingEntity", "OrderStatusTrackingId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("OrderStatusTrackingEntity", "OrderDetailId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("OrderStatusTrackingEntity", "OrderDetailStatusId", typeof(System.Guid), false, true, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("OrderStatusTrackingEntity", "PrinstationId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("OrderStatusTrackingEntity", "UserId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			// Date is a required DateTime.
			AddElementFieldInfo("OrderStatusTrackingEntity", "Date", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PaymentProviderEntity Entity.</summary>
		private void InitPaymentProviderEntityInfos()
		{
			// An Int32 key without the read-only flag, so it is not marked read-only as FileTypeId
			// or LanguageId are. Name is required and capped at 200 characters.
			AddElementFieldInfo("PaymentProviderEntity", "PaymentProviderId", typeof(System.Int32), true, false, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("PaymentProviderEntity", "Name", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalEntity Entity.</summary>
		private void InitPortalEntityInfos()
		{
			// PortalName is required with up to 20 characters. Culture is optional with up to 5.
			// MembershipProviderName is an optional string foreign key of 50. AwaitingUpdate at
			// index 7 is required.
			AddElementFieldInfo("PortalEntity", "PortalId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalEntity", "PortalName", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("PortalEntity", "Culture", typeof(System.String), false, false, false, true,  2, 5, 0, 0);
			// Default is a nullable Boolean here, unlike the required Default of the delivery
			// template and type entities.
			AddElementFieldInfo("PortalEntity", "Default", typeof(System.Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("PortalEntity", "MembershipProviderName", typeof(System.String), false, true, false, true,  4, 50, 0, 0);
			// ExpiryDate and AutoDeleteDate are both nullable, so a portal may have neither set.
			AddElementFieldInfo("PortalEntity", "ExpiryDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("PortalEntity", "AutoDeleteDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("PortalEntity", "AwaitingUpdate", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalDeliveryTemplateEntity Entity.</summary>
		private void InitPortalDeliveryTemplateEntityInfos()
		{
			// A pure link entity: both fields carry the key and foreign-key flags, so each
			// portal/template pair appears at most once. The same two-field shape recurs for
			// PortalDeliveryType, PortalExternalAccount, PortalWatermark, PrinstationGroup,
			// PrintStationPortal, PrintStationStaffPortal, ProductControlItemElement, UserLibrary,
			// UserMediaTemplate and UserTemplateLibrary.
			AddElementFieldInfo("PortalDeliveryTemplateEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalDeliveryTemplateEntity", "DeliveryTemplateId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalDeliveryTypeEntity Entity.</summary>
		private void InitPortalDeliveryTypeEntityInfos()
		{
			// Same shape as PortalDeliveryTemplateEntity: the key is the portal and delivery-type
			// pair, and both parts are foreign keys.
			AddElementFieldInfo("PortalDeliveryTypeEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalDeliveryTypeEntity", "DeliveryTypeId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalExternalAccountEntity Entity.</summary>
		private void InitPortalExternalAccountEntityInfos()
		{
			// The key pair links a portal to an external account, with both parts foreign keys.
			AddElementFieldInfo("PortalExternalAccountEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalExternalAccountEntity", "ExternalAccountId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalMenuEntity Entity.</summary>
		private void InitPortalMenuEntityInfos()
		{
			// A link entity with a third, non-key field: a required Int32 Order. PortalPricePart,
			// PortalProduct, ProductControlControlItem and ProductElementControlElement follow the
			// same shape of a key pair plus Order.
			AddElementFieldInfo("PortalMenuEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalMenuEntity", "MenuId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PortalMenuEntity", "Order", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalPaymentProviderEntity Entity.</summary>
		private void InitPortalPaymentProviderEntityInfos()
		{
			// The key is an Int32 PaymentProviderId plus a Guid PortalId, both foreign keys. The
			// email field is capped at 500 characters, TransactionCurrency at 3, and Sandbox is a
			// required Boolean.
			AddElementFieldInfo("PortalPaymentProviderEntity", "PaymentProviderId", typeof(System.Int32), true, true, false, false,  0, 0, 0, 10);
			AddElementFieldInfo("PortalPaymentProviderEntity", "PortalId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PortalPaymentProviderEntity", "PayPalEmail", typeof(System.String), false, false, false, false,  2, 500, 0, 0);
			AddElementFieldInfo("PortalPaymentProviderEntity", "TransactionCurrency", typeof(System.String), false, false, false, false,  3, 3, 0, 0);
			AddElementFieldInfo("PortalPaymentProviderEntity", "Sandbox", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalPricePartEntity Entity.</summary>
		private void InitPortalPricePartEntityInfos()
		{
			// The key pair ties a portal to a price part, and Order at index 2 is required.
			AddElementFieldInfo("PortalPricePartEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalPricePartEntity", "PricePartId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PortalPricePartEntity", "Order", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalProductEntity Entity.</summary>
		private void InitPortalProductEntityInfos()
		{
			// The key pair ties a portal to a product, and Order at index 2 is required.
			AddElementFieldInfo("PortalProductEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalProductEntity", "ProductId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PortalProductEntity", "Order", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalThemeEntity Entity.</summary>
		private void InitPortalThemeEntityInfos()
		{
			// PortalId is key and foreign key, while ThemeName is a key part of up to 50
			// characters with no foreign-key flag. A portal can therefore list several theme
			// names, each once.
			AddElementFieldInfo("PortalThemeEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalThemeEntity", "ThemeName", typeof(System.String), true, false, false, false,  1, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PortalWatermarkEntity Entity.</summary>
		private void InitPortalWatermarkEntityInfos()
		{
			// The key pair links a portal to a watermark, with both parts foreign keys.
			AddElementFieldInfo("PortalWatermarkEntity", "PortalId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PortalWatermarkEntity", "WatermarkId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PricePartEntity Entity.</summary>
		private void InitPricePartEntityInfos()
		{
			// The key is PricePartId. Name is required with up to 50 characters, and
			// PricePartQuery is a required unbounded string. PortalId and PriceSectionId are
			// optional foreign keys.
			AddElementFieldInfo("PricePartEntity", "PricePartId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PricePartEntity", "Name", typeof(System.String), false, false, false, false,  1, 50, 0, 0);
			AddElementFieldInfo("PricePartEntity", "PricePartQuery", typeof(System.String), false, false, false, false,  2, 2147483647, 0, 0);
			AddElementFieldInfo("PricePartEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("PricePartEntity", "PriceSectionId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			// Constant and GlobalStatic (index 8) are required Booleans. The fields named String
			// and Number between them are nullable Booleans.
			AddElementFieldInfo("PricePartEntity", "Constant", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			AddElementFieldInfo("PricePartEntity", "String", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("PricePartEntity", "Number", typeof(System.Nullable<System.Boolean>), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("PricePartEntity", "GlobalStatic", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PriceQuoteEntity Entity.</summary>
		private void InitPriceQuoteEntityInfos()
		{
			// Both PriceQuoteId and OrderDetailId carry the key flag, and OrderDetailId is also a
			// foreign key, so the key is the pair. Quote uses scale 4 and precision 19. QuoteNotes
			// is optional with up to 1000 characters, and Approved is a nullable Boolean.
			AddElementFieldInfo("PriceQuoteEntity", "PriceQuoteId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PriceQuoteEntity", "OrderDetailId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PriceQuoteEntity", "DateCreated", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("PriceQuoteEntity", "Quote", typeof(System.Decimal), false, false, false, false,  3, 0, 4, 19);
			AddElementFieldInfo("PriceQuoteEntity", "QuoteNotes", typeof(System.String), false, false, false, true,  4, 1000, 0, 0);
			AddElementFieldInfo("PriceQuoteEntity", "Approved", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PriceSectionEntity Entity.</summary>
		private void InitPriceSectionEntityInfos()
		{
			// Name is required with up to 100 characters, and ContainsPrices is a required
			// Boolean. PortalId is nullable without a foreign-key flag.
			AddElementFieldInfo("PriceSectionEntity", "PriceSectionId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PriceSectionEntity", "Name", typeof(System.String), false, false, false, false,  1, 100, 0, 0);
			AddElementFieldInfo("PriceSectionEntity", "ContainsPrices", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("PriceSectionEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  3, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PrinstationGroupEntity Entity.</summary>
		private void InitPrinstationGroupEntityInfos()
		{
			// A link entity whose key pair is GroupId plus PrinstationId, both foreign keys.
			AddElementFieldInfo("PrinstationGroupEntity", "GroupId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PrinstationGroupEntity", "PrinstationId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PrintedTrackingEntity Entity.</summary>
		private void InitPrintedTrackingEntityInfos()
		{
			// Seventy-seven fields, indexes 0 to 76. Apart from the key, only OrderDetailId (a
			// required foreign key), OrderId and DatePrinted are required; the rest are nullable.
			// OrderId here is a required 50-character string, unlike the Guid OrderId fields
			// elsewhere in this file.
			AddElementFieldInfo("PrintedTrackingEntity", "PrintedId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "OrderDetailId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "OrderId", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "DatePrinted", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			// Each string field of this entity from index 4 onward is capped at 500 characters,
			// unlike the unbounded strings of JobTicketTrackingEntity.
			AddElementFieldInfo("PrintedTrackingEntity", "ProductName", typeof(System.String), false, false, false, true,  4, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "DocumentName", typeof(System.String), false, false, false, true,  5, 500, 0, 0);
			// RequestedCopies, TotalPages, PrintedPages and PrintedCopies are nullable Int32s with
			// precision 10, and Collated at index 20 is a nullable Boolean.
			AddElementFieldInfo("PrintedTrackingEntity", "RequestedCopies", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
			AddElementFieldInfo("PrintedTrackingEntity", "DateRequired", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "Priority", typeof(System.String), false, false, false, true,  8, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "DeliveryMethod", typeof(System.String), false, false, false, true,  9, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "AccountCode", typeof(System.String), false, false, false, true,  10, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "AccountCodeName", typeof(System.String), false, false, false, true,  11, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "AccountCodeDescription", typeof(System.String), false, false, false, true,  12, 500, 0, 0);
			// Price is nullable with scale 4 and precision 19, unlike the scale-0 Price of
			// JobTicketTrackingEntity.
			AddElementFieldInfo("PrintedTrackingEntity", "Price", typeof(System.Nullable<System.Decimal>), false, false, false, true,  13, 0, 4, 19);
			AddElementFieldInfo("PrintedTrackingEntity", "PrinterName", typeof(System.String), false, false, false, true,  14, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "PrinterPdl", typeof(System.String), false, false, false, true,  15, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "PrinterType", typeof(System.String), false, false, false, true,  16, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "TotalPages", typeof(System.Nullable<System.Int32>), false, false, false, true,  17, 0, 0, 10);
			AddElementFieldInfo("PrintedTrackingEntity", "PrintedPages", typeof(System.Nullable<System.Int32>), false, false, false, true,  18, 0, 0, 10);
			AddElementFieldInfo("PrintedTrackingEntity", "PrintedCopies", typeof(System.Nullable<System.Int32>), false, false, false, true,  19, 0, 0, 10);
			AddElementFieldInfo("PrintedTrackingEntity", "Collated", typeof(System.Nullable<System.Boolean>), false, false, false, true,  20, 0, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "Scaling", typeof(System.String), false, false, false, true,  21, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "Binding", typeof(System.String), false, false, false, true,  22, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "Folding", typeof(System.String), false, false, false, true,  23, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "HolePunchin", typeof(System.String), false, false, false, true,  24, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "Stapling", typeof(System.String), false, false, false, true,  25, 500, 0, 0);
			// CustomDocumentOption1 to 6 occupy indexes 26 to 31, and CustomDelivery1 to 5 later
			// occupy indexes 70 to 74.
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDocumentOption1", typeof(System.String), false, false, false, true,  26, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDocumentOption2", typeof(System.String), false, false, false, true,  27, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDocumentOption3", typeof(System.String), false, false, false, true,  28, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDocumentOption4", typeof(System.String), false, false, false, true,  29, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDocumentOption5", typeof(System.String), false, false, false, true,  30, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDocumentOption6", typeof(System.String), false, false, false, true,  31, 500, 0, 0);
			// Three blocks of nine paper fields follow: Body at indexes 32 to 40, FrontCover at 41
			// to 49 and BackCover at 50 to 58. Each lists PaperName, PaperType, PaperSize,
			// PaperColour, PaperWeight, PrePunchedHoles, PrintedSides, NumUp and Laminated in that
			// order. So index = 32 + 9 × block + position; for example, BackCoverPaperWeight = 32
			// + 9 × 2 + 4 = 54.
			AddElementFieldInfo("PrintedTrackingEntity", "BodyPaperName", typeof(System.String), false, false, false, true,  32, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyPaperType", typeof(System.String), false, false, false, true,  33, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyPaperSize", typeof(System.String), false, false, false, true,  34, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyPaperColour", typeof(System.String), false, false, false, true,  35, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyPaperWeight", typeof(System.String), false, false, false, true,  36, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyPrePunchedHoles", typeof(System.String), false, false, false, true,  37, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyPrintedSides", typeof(System.String), false, false, false, true,  38, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyNumUp", typeof(System.String), false, false, false, true,  39, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BodyLaminated", typeof(System.String), false, false, false, true,  40, 500, 0, 0);
			// The FrontCover block starts at index 41, which is 32 + 9 × 1.
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverPaperName", typeof(System.String), false, false, false, true,  41, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverPaperType", typeof(System.String), false, false, false, true,  42, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverPaperSize", typeof(System.String), false, false, false, true,  43, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverPaperColour", typeof(System.String), false, false, false, true,  44, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverPaperWeight", typeof(System.String), false, false, false, true,  45, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverPrePunchedHoles", typeof(System.String), false, false, false, true,  46, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverPrintedSides", typeof(System.String), false, false, false, true,  47, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverNumUp", typeof(System.String), false, false, false, true,  48, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FrontCoverLaminated", typeof(System.String), false, false, false, true,  49, 500, 0, 0);
			// The BackCover block starts at index 50, which is 32 + 9 × 2.
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverPaperName", typeof(System.String), false, false, false, true,  50, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverPaperType", typeof(System.String), false, false, false, true,  51, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverPaperSize", typeof(System.String), false, false, false, true,  52, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverPaperColour", typeof(System.String), false, false, false, true,  53, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverPaperWeight", typeof(System.String), false, false, false, true,  54, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverPrePunchedHoles", typeof(System.String), false, false, false, true,  55, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverPrintedSides", typeof(System.String), false, false, false, true,  56, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverNumUp", typeof(System.String), false, false, false, true,  57, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "BackCoverLaminated", typeof(System.String), false, false, false, true,  58, 500, 0, 0);
			// Indexes 59 to 69 hold user and contact details, all nullable 500-character strings.
			AddElementFieldInfo("PrintedTrackingEntity", "Username", typeof(System.String), false, false, false, true,  59, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "NamePrefix", typeof(System.String), false, false, false, true,  60, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FirstName", typeof(System.String), false, false, false, true,  61, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "FamilyName", typeof(System.String), false, false, false, true,  62, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "EmailAddress", typeof(System.String), false, false, false, true,  63, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "PhoneNumber", typeof(System.String), false, false, false, true,  64, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "OrganisationName", typeof(System.String), false, false, false, true,  65, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "Street", typeof(System.String), false, false, false, true,  66, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "City", typeof(System.String), false, false, false, true,  67, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "Region", typeof(System.String), false, false, false, true,  68, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "PostCode", typeof(System.String), false, false, false, true,  69, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDelivery1", typeof(System.String), false, false, false, true,  70, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDelivery2", typeof(System.String), false, false, false, true,  71, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDelivery3", typeof(System.String), false, false, false, true,  72, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDelivery4", typeof(System.String), false, false, false, true,  73, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "CustomDelivery5", typeof(System.String), false, false, false, true,  74, 500, 0, 0);
			// RoleNames and RoleDescriptions at indexes 75 and 76 close the entity.
			AddElementFieldInfo("PrintedTrackingEntity", "RoleNames", typeof(System.String), false, false, false, true,  75, 500, 0, 0);
			AddElementFieldInfo("PrintedTrackingEntity", "RoleDescriptions", typeof(System.String), false, false, false, true,  76, 500, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PrintLocationEntity Entity.</summary>
		private void InitPrintLocationEntityInfos()
		{
			// PrintstationId is a required foreign key. Type is a required Int32 with precision
			// 10. Name (50 characters) and Location (255) are required strings.
			AddElementFieldInfo("PrintLocationEntity", "PrintLocationId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PrintLocationEntity", "PrintstationId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PrintLocationEntity", "Type", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			// PrintType is the only Int16 in this file. Its precision is 5 because Int16.MaxValue,
			// 32767, has five digits.
			AddElementFieldInfo("PrintLocationEntity", "PrintType", typeof(System.Int16), false, false, false, false,  3, 0, 0, 5);
			AddElementFieldInfo("PrintLocationEntity", "Name", typeof(System.String), false, false, false, false,  4, 50, 0, 0);
			AddElementFieldInfo("PrintLocationEntity", "Location", typeof(System.String), false, false, false, false,  5, 255, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PrintstationEntity Entity.</summary>
		private void InitPrintstationEntityInfos()
		{
			// ServerName is required with up to 256 characters. Preferences is optional with up to
			// 500, and Culture is optional with up to 5, the same size as PortalEntity.Culture.
			AddElementFieldInfo("PrintstationEntity", "PrintstationId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PrintstationEntity", "ServerName", typeof(System.String), false, false, false, false,  1, 256, 0, 0);
			AddElementFieldInfo("PrintstationEntity", "Preferences", typeof(System.String), false, false, false, true,  2, 500, 0, 0);
			AddElementFieldInfo("PrintstationEntity", "Culture", typeof(System.String), false, false, false, true,  3, 5, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PrintStationPortalEntity Entity.</summary>
		private void InitPrintStationPortalEntityInfos()
		{
			// A link entity whose key pair is PrintStationId plus PortalId, both foreign keys.
			AddElementFieldInfo("PrintStationPortalEntity", "PrintStationId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PrintStationPortalEntity", "PortalId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the PrintStationStaffPortalEntity Entity.</summary>
		private void InitPrintStationStaffPortalEntityInfos()
		{
			// A link entity whose key pair is UserId plus PortalId, both foreign keys.
			AddElementFieldInfo("PrintStationStaffPortalEntity", "UserId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PrintStationStaffPortalEntity", "PortalId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductEntity Entity.</summary>
		private void InitProductEntityInfos()
		{
			// Image and Name are required strings of up to 128 characters, and Description is
			// required with up to 500. ProductXml is a required unbounded string. PortalId is an
			// optional foreign key.
			AddElementFieldInfo("ProductEntity", "ProductId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ProductEntity", "Image", typeof(System.String), false, false, false, false,  1, 128, 0, 0);
			AddElementFieldInfo("ProductEntity", "Name", typeof(System.String), false, false, false, false,  2, 128, 0, 0);
			AddElementFieldInfo("ProductEntity", "Description", typeof(System.String), false, false, false, false,  3, 500, 0, 0);
			AddElementFieldInfo("ProductEntity", "ProductXml", typeof(System.String), false, false, false, false,  4, 2147483647, 0, 0);
			AddElementFieldInfo("ProductEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  5, 0, 0, 0);
			// The three Booleans at indexes 6, 7 and 8 are all required.
			AddElementFieldInfo("ProductEntity", "Deleted", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("ProductEntity", "TemplateProduct", typeof(System.Boolean), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("ProductEntity", "EquitracProduct", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductControlEntity Entity.</summary>
		private void InitProductControlEntityInfos()
		{
			// Name is index 0 and the key ControlId is index 1, so the key is not first. PortalId
			// and ParentControlId are nullable Guids without the foreign-key flag, and ControlXml
			// is optional and unbounded.
			AddElementFieldInfo("ProductControlEntity", "Name", typeof(System.String), false, false, false, false,  0, 200, 0, 0);
			AddElementFieldInfo("ProductControlEntity", "ControlId", typeof(System.Guid), true, false, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("ProductControlEntity", "Caption", typeof(System.String), false, false, false, false,  2, 500, 0, 0);
			AddElementFieldInfo("ProductControlEntity", "ControlType", typeof(System.String), false, false, false, false,  3, 200, 0, 0);
			AddElementFieldInfo("ProductControlEntity", "GroupType", typeof(System.String), false, false, false, false,  4, 200, 0, 0);
			AddElementFieldInfo("ProductControlEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("ProductControlEntity", "ParentControlId", typeof(System.Nullable<System.Guid>), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("ProductControlEntity", "ControlXml", typeof(System.String), false, false, false, true,  7, 2147483647, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductControlControlItemEntity Entity.</summary>
		private void InitProductControlControlItemEntityInfos()
		{
			// Both key parts are foreign keys, so a control item can belong to many controls and
			// each pair appears once. Order is required.
			AddElementFieldInfo("ProductControlControlItemEntity", "ControlItemId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ProductControlControlItemEntity", "ControlId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("ProductControlControlItemEntity", "Order", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductControlItemEntity Entity.</summary>
		private void InitProductControlItemEntityInfos()
		{
			// Name is required with up to 200 characters. ItemLocXml is an optional unbounded
			// string, and PortalId is an optional foreign key.
			AddElementFieldInfo("ProductControlItemEntity", "ControlItemId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ProductControlItemEntity", "Name", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
			AddElementFieldInfo("ProductControlItemEntity", "ItemLocXml", typeof(System.String), false, false, false, true,  2, 2147483647, 0, 0);
			AddElementFieldInfo("ProductControlItemEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  3, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductControlItemElementEntity Entity.</summary>
		private void InitProductControlItemElementEntityInfos()
		{
			// A link entity whose key pair is ControlItemId plus ElementId, both foreign keys.
			AddElementFieldInfo("ProductControlItemElementEntity", "ControlItemId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ProductControlItemElementEntity", "ElementId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductElementEntity Entity.</summary>
		private void InitProductElementEntityInfos()
		{
			// Name, Type (each 200 characters) and Value (500) are required. CustomXpath is
			// optional with up to 1000 characters. PortalId is an optional foreign key.
			// ElementLocXml is required and unbounded, and Order is a required Int32.
			AddElementFieldInfo("ProductElementEntity", "ElementId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ProductElementEntity", "Name", typeof(System.String), false, false, false, false,  1, 200, 0, 0);
			AddElementFieldInfo("ProductElementEntity", "Type", typeof(System.String), false, false, false, false,  2, 200, 0, 0);
			AddElementFieldInfo("ProductElementEntity", "Value", typeof(System.String), false, false, false, false,  3, 500, 0, 0);
			AddElementFieldInfo("ProductElementEntity", "CustomXpath", typeof(System.String), false, false, false, true,  4, 1000, 0, 0);
			AddElementFieldInfo("ProductElementEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("ProductElementEntity", "ElementLocXml", typeof(System.String), false, false, false, false,  6, 2147483647, 0, 0);
			AddElementFieldInfo("ProductElementEntity", "Order", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductElementControlEntity Entity.</summary>
		private void InitProductElementControlEntityInfos()
		{
			// Caption (500 characters), ControlType and Name (200 each) are required, while
			// ElementType (200) is optional. PortalId is nullable without a foreign-key flag, and
			// ControlXml is optional and unbounded.
			AddElementFieldInfo("ProductElementControlEntity", "ElementControlId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ProductElementControlEntity", "Caption", typeof(System.String), false, false, false, false,  1, 500, 0, 0);
			AddElementFieldInfo("ProductElementControlEntity", "ControlType", typeof(System.String), false, false, false, false,  2, 200, 0, 0);
			AddElementFieldInfo("ProductElementControlEntity", "ElementType", typeof(System.String), false, false, false, true,  3, 200, 0, 0);
			AddElementFieldInfo("ProductElementControlEntity", "Name", typeof(System.String), false, false, false, false,  4, 200, 0, 0);
			AddElementFieldInfo("ProductElementControlEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("ProductElementControlEntity", "ControlXml", typeof(System.String), false, false, false, true,  6, 2147483647, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the ProductElementControlElementEntity Entity.</summary>
		private void InitProductElementControlElementEntityInfos()
		{
			// The key pair plus a required Order mirrors ProductControlControlItemEntity.
			AddElementFieldInfo("ProductElementControlElementEntity", "ElementControlId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ProductElementControlElementEntity", "ElementId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("ProductElementControlElementEntity", "Order", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the ReportQueryEntity Entity.</summary>
		private void InitReportQueryEntityInfos()
		{
			// Query is capped at 4000 characters, QueryName at 100 and QueryDescription at 500,
			// all required. PortalId is an optional foreign key.
			AddElementFieldInfo("ReportQueryEntity", "ReportQueryId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("ReportQueryEntity", "Query", typeof(System.String), false, false, false, false,  1, 4000, 0, 0);
			AddElementFieldInfo("ReportQueryEntity", "QueryName", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			AddElementFieldInfo("ReportQueryEntity", "QueryDescription", typeof(System.String), false, false, false, false,  3, 500, 0, 0);
			AddElementFieldInfo("ReportQueryEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the RoleLibraryEntity Entity.</summary>
		private void InitRoleLibraryEntityInfos()
		{
			// The key is the string RoleId (50 characters) plus LibraryId, which is also a foreign
			// key. ApplicationName is required with up to 50 characters but is not part of the key
			// here.
			AddElementFieldInfo("RoleLibraryEntity", "RoleId", typeof(System.String), true, false, false, false,  0, 50, 0, 0);
			AddElementFieldInfo("RoleLibraryEntity", "LibraryId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("RoleLibraryEntity", "ApplicationName", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the RoleMediaTemplateEntity Entity.</summary>
		private void InitRoleMediaTemplateEntityInfos()
		{
			// A three-part key: Role (up to 100 characters), MediaTemplateId (an Int32 foreign
			// key) and ApplicationName (50). Unlike in RoleLibraryEntity, ApplicationName is part
			// of the key here.
			AddElementFieldInfo("RoleMediaTemplateEntity", "Role", typeof(System.String), true, false, false, false,  0, 100, 0, 0);
			AddElementFieldInfo("RoleMediaTemplateEntity", "MediaTemplateId", typeof(System.Int32), true, true, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("RoleMediaTemplateEntity", "ApplicationName", typeof(System.String), true, false, false, false,  2, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the RoleTemplateLibraryEntity Entity.</summary>
		private void InitRoleTemplateLibraryEntityInfos()
		{
			// Same three-part key shape as RoleMediaTemplateEntity, with TemplateLibraryId as the
			// Int32 foreign key.
			AddElementFieldInfo("RoleTemplateLibraryEntity", "Role", typeof(System.String), true, false, false, false,  0, 100, 0, 0);
			AddElementFieldInfo("RoleTemplateLibraryEntity", "TemplateLibraryId", typeof(System.Int32), true, true, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("RoleTemplateLibraryEntity", "ApplicationName", typeof(System.String), true, false, false, false,  2, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the RuleEntity Entity.</summary>
		private void InitRuleEntityInfos()
		{
			// Every field apart from the RuleId key is nullable, and none carries the foreign-key
			// flag. RuleType is a nullable Int32, and RuleExpression is optional with up to 1000
			// characters.
			AddElementFieldInfo("RuleEntity", "RuleId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("RuleEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("RuleEntity", "ProductId", typeof(System.Nullable<System.Guid>), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("RuleEntity", "RuleType", typeof(System.Nullable<System.Int32>), false, false, false, true,  3, 0, 0, 10);
			AddElementFieldInfo("RuleEntity", "RuleExpression", typeof(System.String), false, false, false, true,  4, 1000, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the SecurityGroupEntity Entity.</summary>
		private void InitSecurityGroupEntityInfos()
		{
			// SecurityGroupName is a required string foreign key of up to 50 characters, the same
			// as the single key of SecurityGroupNameEntity. RoleName is required with up to 256
			// characters, IsGlobal is required, and PortalId is an optional foreign key.
			AddElementFieldInfo("SecurityGroupEntity", "SecurityGroupId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("SecurityGroupEntity", "SecurityGroupName", typeof(System.String), false, true, false, false,  1, 50, 0, 0);
			AddElementFieldInfo("SecurityGroupEntity", "RoleName", typeof(System.String), false, false, false, false,  2, 256, 0, 0);
			AddElementFieldInfo("SecurityGroupEntity", "IsGlobal", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("SecurityGroupEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the SecurityGroupNameEntity Entity.</summary>
		private void InitSecurityGroupNameEntityInfos()
		{
			// An entity whose only field is its 50-character string key.
			AddElementFieldInfo("SecurityGroupNameEntity", "SecurityGroupName", typeof(System.String), true, false, false, false,  0, 50, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the TabEntity Entity.</summary>
		private void InitTabEntityInfos()
		{
			// PortalId is a required Guid without the foreign-key flag. Name and Title are capped
			// at 50 characters, Url at 255 and Language at 10. Order is a nullable Int32.
			AddElementFieldInfo("TabEntity", "TabId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("TabEntity", "PortalId", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("TabEntity", "Name", typeof(System.String), false, false, false, false,  2, 50, 0, 0);
			AddElementFieldInfo("TabEntity", "Title", typeof(System.String), false, false, false, false,  3, 50, 0, 0);
			AddElementFieldInfo("TabEntity", "Url", typeof(System.String), false, false, false, false,  4, 255, 0, 0);
			AddElementFieldInfo("TabEntity", "Language", typeof(System.String), false, false, false, false,  5, 10, 0, 0);
			AddElementFieldInfo("TabEntity", "Order", typeof(System.Nullable<System.Int32>), false, false, false, true,  6, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the TemplateLibraryEntity Entity.</summary>
		private void InitTemplateLibraryEntityInfos()
		{
			// TemplateLibraryId is a read-only Int32 key, and PortalId is a required foreign key.
			// ParentId is a nullable Int32 without the foreign-key flag. Order is required.
			AddElementFieldInfo("TemplateLibraryEntity", "TemplateLibraryId", typeof(System.Int32), true, false, true, false,  0, 0, 0, 10);
			AddElementFieldInfo("TemplateLibraryEntity", "PortalId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("TemplateLibraryEntity", "ParentId", typeof(System.Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			AddElementFieldInfo("TemplateLibraryEntity", "Name", typeof(System.String), false, false, false, false,  3, 50, 0, 0);
			AddElementFieldInfo("TemplateLibraryEntity", "Order", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the UserEntity Entity.</summary>
		private void InitUserEntityInfos()
		{
			// ApplicationName and UserName are required strings of up to 256 characters.
			// DeliveryXml is optional and unbounded. DeliveryTemplateId is an optional foreign
			// key, and Inactive is a required Boolean.
			AddElementFieldInfo("UserEntity", "UserId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("UserEntity", "ApplicationName", typeof(System.String), false, false, false, false,  1, 256, 0, 0);
			AddElementFieldInfo("UserEntity", "UserName", typeof(System.String), false, false, false, false,  2, 256, 0, 0);
			AddElementFieldInfo("UserEntity", "DeliveryXml", typeof(System.String), false, false, false, true,  3, 2147483647, 0, 0);
			AddElementFieldInfo("UserEntity", "DeliveryTemplateId", typeof(System.Nullable<System.Guid>), false, true, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("UserEntity", "Inactive", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the UserDefaultLibraryEntity Entity.</summary>
		private void InitUserDefaultLibraryEntityInfos()
		{
			// The key is the pair UserId plus LibraryId. Only LibraryId carries the foreign-key
			// flag, which sets this entity apart from the other user link entities, where both
			// parts do.
			AddElementFieldInfo("UserDefaultLibraryEntity", "UserId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("UserDefaultLibraryEntity", "LibraryId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the UserLibraryEntity Entity.</summary>
		private void InitUserLibraryEntityInfos()
		{
			// A link entity whose key pair is UserId plus LibraryId, both foreign keys.
			AddElementFieldInfo("UserLibraryEntity", "UserId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("UserLibraryEntity", "LibraryId", typeof(System.Guid), true, true, false, false,  1, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the UserMediaTemplateEntity Entity.</summary>
		private void InitUserMediaTemplateEntityInfos()
		{
			// A link entity with a Guid UserId and an Int32 MediaTemplateId, both key and foreign
			// key.
			AddElementFieldInfo("UserMediaTemplateEntity", "UserId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("UserMediaTemplateEntity", "MediaTemplateId", typeof(System.Int32), true, true, false, false,  1, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the UserTemplateLibraryEntity Entity.</summary>
		private void InitUserTemplateLibraryEntityInfos()
		{
			// A link entity with a Guid UserId and an Int32 TemplateLibraryId, both key and
			// foreign key.
			AddElementFieldInfo("UserTemplateLibraryEntity", "UserId", typeof(System.Guid), true, true, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("UserTemplateLibraryEntity", "TemplateLibraryId", typeof(System.Int32), true, true, false, false,  1, 0, 0, 10);
		}
		/// <summary> Initializes the FieldInfo objects for the WatermarkEntity Entity.</summary>
		private void InitWatermarkEntityInfos()
		{
			// PortalId is nullable without the foreign-key flag. Text is required with the
			// 1073741823 limit, and FontFamily is optional with up to 50 characters.
			AddElementFieldInfo("WatermarkEntity", "WatermarkId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("WatermarkEntity", "PortalId", typeof(System.Nullable<System.Guid>), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("WatermarkEntity", "Text", typeof(System.String), false, false, false, false,  2, 1073741823, 0, 0);
			AddElementFieldInfo("WatermarkEntity", "FontFamily", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// Size, Alpha, Red, Green and Blue are required Int32s with precision 10. Rotation is
			// the only nullable numeric field here.
			AddElementFieldInfo("WatermarkEntity", "Size", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			AddElementFieldInfo("WatermarkEntity", "Rotation", typeof(System.Nullable<System.Int32>), false, false, false, true,  5, 0, 0, 10);
			AddElementFieldInfo("WatermarkEntity", "Alpha", typeof(System.Int32), false, false, false, false,  6, 0, 0, 10);
			AddElementFieldInfo("WatermarkEntity", "Red", typeof(System.Int32), false, false, false, false,  7, 0, 0, 10);
			AddElementFieldInfo("WatermarkEntity", "Green", typeof(System.Int32), false, false, false, false,  8, 0, 0, 10);
			AddElementFieldInfo("WatermarkEntity", "Blue", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
			// Use at index 10 is a required Boolean and the last field of this entity.
			AddElementFieldInfo("WatermarkEntity", "Use", typeof(System.Boolean), false, false, false, false,  10, 0, 0, 0);
		}
		/// <summary> Initializes the FieldInfo objects for the WebsiteEntity Entity.</summary>
		private void InitWebsiteEntityInfos()
		{
			// PortalId is a required foreign key, so each website row names one portal. Url is
			// required with up to 100 characters.
			AddElementFieldInfo("WebsiteEntity", "WebsiteId", typeof(System.Guid), true, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("WebsiteEntity", "PortalId", typeof(System.Guid), false, true, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("WebsiteEntity", "Url", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
		}
		#endregion
	}
}
