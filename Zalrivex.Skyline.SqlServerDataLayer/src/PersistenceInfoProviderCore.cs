/*
 * Registers how each entity of the data layer maps onto a table and its columns, so the ORM
 * runtime can build SQL against [Skyline].[dbo]. The constructor calls Init, which sizes the
 * stores with InitClass and then calls one Init...Mappings method per entity. Each of those
 * methods declares the entity's table with AddElementMapping and then each column with
 * AddElementFieldMapping. The field count given to AddElementMapping matches the number of field
 * calls that follow it, and field indexes run from 0 upward without gaps. Adding or removing a
 * column therefore means changing the count and renumbering the indexes after it.
 */
namespace Zalrivex.Skyline.SqlServerDataLayer
{
	using System;
	using System.Data;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>
	/// Singleton implementation of the PersistenceInfoProvider interface. All persistence information for the entities
	/// of this project: each entity is mapped on the table of the same name (without "Entity") in [Skyline].[dbo],
	/// each field on the column of the same name.
	/// </summary>
	internal class PersistenceInfoProviderCore : PersistenceInfoProviderBase
	{
		/// <summary>Initializes a new instance of the <see cref="PersistenceInfoProviderCore"/> class.</summary>
		internal PersistenceInfoProviderCore()
		{
			// The stores are filled inside the constructor, so an instance is complete before any
			// caller can read from it. Nothing else in this class adds mappings afterwards.
			Init();
		}

		/// <summary>Method which initializes the internal datastores with the structure of hierarchical types.</summary>
		private void Init()
		{
			// Every AddElementFieldMapping call takes: entity name, field name, column name, column nullable,
			// column type, max length, identity column, field index.
			InitClass(81);
			// The 81 passed to InitClass equals the number of per-entity calls in this list, from
			// InitAccountEntityMappings to InitWebsiteEntityMappings. If an entity is added to or
			// removed from the list, that number has to change with it. Each call registers only
			// its own entity, using that entity's name as the key for all of its field calls.
			InitAccountEntityMappings();
			InitAccountPortalEntityMappings();
			InitBasketEntityMappings();
			InitBasketItemEntityMappings();
			InitConfigurationEntityMappings();
			InitConfigurationDataTypeEntityMappings();
			InitCurrentTrackedOrderDetailsEntityMappings();
			InitCustomEmailEntityMappings();
			InitDeliveryTemplateEntityMappings();
			InitDeliveryTypeEntityMappings();
			InitDocumentEntityMappings();
			InitDocumentBackCoverTrackingEntityMappings();
			InitDocumentBodyTrackingEntityMappings();
			InitDocumentFrontCoverTrackingEntityMappings();
			InitDocumentStatusEntityMappings();
			InitEmailTemplateEntityMappings();
			InitExternalAccountEntityMappings();
			InitFileTypeEntityMappings();
			InitGroupEntityMappings();
			InitJobTicketTrackingEntityMappings();
			InitLanguageEntityMappings();
			InitLibraryEntityMappings();
			InitLocalisationEntityMappings();
			InitMasterpageEntityMappings();
			InitMediaTemplateEntityMappings();
			InitMembershipProviderEntityMappings();
			InitMenuEntityMappings();
			InitNamespaceEntityMappings();
			InitOptionEntityMappings();
			InitOrderEntityMappings();
			InitOrderAdditionalPriceTrackingEntityMappings();
			InitOrderDetailEntityMappings();
			InitOrderDetailStatusEntityMappings();
			InitOrderItemPriceTrackingEntityMappings();
			InitOrderNumberEntityMappings();
			InitOrderPriceTrackingEntityMappings();
			InitOrderStatusTrackingEntityMappings();
			InitPaymentProviderEntityMappings();
			InitPortalEntityMappings();
			InitPortalDeliveryTemplateEntityMappings();
			InitPortalDeliveryTypeEntityMappings();
			InitPortalExternalAccountEntityMappings();
			InitPortalMenuEntityMappings();
			InitPortalPaymentProviderEntityMappings();
			InitPortalPricePartEntityMappings();
			InitPortalProductEntityMappings();
			InitPortalThemeEntityMappings();
			InitPortalWatermarkEntityMappings();
			InitPricePartEntityMappings();
			InitPriceQuoteEntityMappings();
			InitPriceSectionEntityMappings();
			InitPrinstationGroupEntityMappings();
			InitPrintedTrackingEntityMappings();
			InitPrintLocationEntityMappings();
			InitPrintstationEntityMappings();
			InitPrintStationPortalEntityMappings();
			InitPrintStationStaffPortalEntityMappings();
			InitProductEntityMappings();
			InitProductControlEntityMappings();
			InitProductControlControlItemEntityMappings();
			InitProductControlItemEntityMappings();
			InitProductControlItemElementEntityMappings();
			InitProductElementEntityMappings();
			InitProductElementControlEntityMappings();
			InitProductElementControlElementEntityMappings();
			InitReportQueryEntityMappings();
			InitRoleLibraryEntityMappings();
			InitRoleMediaTemplateEntityMappings();
			InitRoleTemplateLibraryEntityMappings();
			InitRuleEntityMappings();
			InitSecurityGroupEntityMappings();
			InitSecurityGroupNameEntityMappings();
			InitTabEntityMappings();
			InitTemplateLibraryEntityMappings();
			InitUserEntityMappings();
			InitUserDefaultLibraryEntityMappings();
			InitUserLibraryEntityMappings();
			InitUserMediaTemplateEntityMappings();
			InitUserTemplateLibraryEntityMappings();
			InitWatermarkEntityMappings();
			InitWebsiteEntityMappings();
		}

		/// <summary>Inits AccountEntity's mappings</summary>
		private void InitAccountEntityMappings()
		{
			// The 5 counts the field calls below, which use indexes 0 to 4. AccountCode is a
			// required NVarChar(50), the same length OrderEntity gives its AccountCode.
			// Description and Detail are each nullable NVarChar(200). PortalId is nullable, so the
			// mapping accepts an account row with no portal.
			AddElementMapping("AccountEntity", "Skyline", "dbo", "Account", 5);
			// UniqueIdentifier columns carry length 0, as do all the fixed-size types in this
			// mapping. The length argument matters only for the NVarChar and VarBinary columns.
			AddElementFieldMapping("AccountEntity", "AccountId", "AccountId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("AccountEntity", "AccountCode", "AccountCode", false, SqlDbType.NVarChar, 50, false, 1);
			AddElementFieldMapping("AccountEntity", "Description", "Description", true, SqlDbType.NVarChar, 200, false, 2);
			AddElementFieldMapping("AccountEntity", "Detail", "Detail", true, SqlDbType.NVarChar, 200, false, 3);
			AddElementFieldMapping("AccountEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
		}

		/// <summary>Inits AccountPortalEntity's mappings</summary>
		private void InitAccountPortalEntityMappings()
		{
			// The entity has two required fields and neither is an identity column. AccountCode
			// here is NVarChar(20), shorter than the 50 that AccountEntity declares. A code of 21
			// to 50 characters therefore fits the Account column but exceeds this one.
			AddElementMapping("AccountPortalEntity", "Skyline", "dbo", "AccountPortal", 2);
			AddElementFieldMapping("AccountPortalEntity", "AccountCode", "AccountCode", false, SqlDbType.NVarChar, 20, false, 0);
			AddElementFieldMapping("AccountPortalEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits BasketEntity's mappings</summary>
		private void InitBasketEntityMappings()
		{
			// The entity has three UniqueIdentifier fields, none nullable and none flagged as
			// identity. UserId and PortalId are both required here, unlike the nullable PortalId
			// most other entities in this mapping declare.
			AddElementMapping("BasketEntity", "Skyline", "dbo", "Basket", 3);
			AddElementFieldMapping("BasketEntity", "BasketId", "BasketId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("BasketEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("BasketEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
		}

		/// <summary>Inits BasketItemEntity's mappings</summary>
		private void InitBasketItemEntityMappings()
		{
			// The entity has eight fields, indexed 0 to 7. Jdf and ProductXml take 2147483647, the
			// largest Int32 value, as their length. Both are declared not nullable, so an item row
			// carries both strings. DocumentId and ProductId are both nullable, and nothing in the
			// mapping requires either one to be set.
			AddElementMapping("BasketItemEntity", "Skyline", "dbo", "BasketItem", 8);
			AddElementFieldMapping("BasketItemEntity", "ItemId", "ItemId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("BasketItemEntity", "BasketId", "BasketId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("BasketItemEntity", "DocumentId", "DocumentId", true, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("BasketItemEntity", "ProductId", "ProductId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
			// Price is a required Decimal with length 0. Precision and scale are not among the
			// arguments passed here, so the mapping records neither.
			AddElementFieldMapping("BasketItemEntity", "Price", "Price", false, SqlDbType.Decimal, 0, false, 4);
			AddElementFieldMapping("BasketItemEntity", "Jdf", "Jdf", false, SqlDbType.NVarChar, 2147483647, false, 5);
			AddElementFieldMapping("BasketItemEntity", "ProductXml", "ProductXml", false, SqlDbType.NVarChar, 2147483647, false, 6);
			// PaperCopies is a required Bit, declared the same way as the PaperCopies field of
			// OrderDetailEntity.
			AddElementFieldMapping("BasketItemEntity", "PaperCopies", "PaperCopies", false, SqlDbType.Bit, 0, false, 7);
		}

		/// <summary>Inits ConfigurationEntity's mappings</summary>
		private void InitConfigurationEntityMappings()
		{
			// The entity has eight fields. Key and Value are a required NVarChar(50) and
			// NVarChar(512). DataType is a required NVarChar(50), the same type and length as the
			// single field of ConfigurationDataTypeEntity. HostCanView and PortalCanView are
			// required Bits, so each row states both flags. A null PortalId is accepted.
			AddElementMapping("ConfigurationEntity", "Skyline", "dbo", "Configuration", 8);
			AddElementFieldMapping("ConfigurationEntity", "ConfigurationId", "ConfigurationId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ConfigurationEntity", "Key", "Key", false, SqlDbType.NVarChar, 50, false, 1);
			AddElementFieldMapping("ConfigurationEntity", "Value", "Value", false, SqlDbType.NVarChar, 512, false, 2);
			AddElementFieldMapping("ConfigurationEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
			AddElementFieldMapping("ConfigurationEntity", "DataType", "DataType", false, SqlDbType.NVarChar, 50, false, 4);
			// AvailableValues is a nullable NVarChar(1000). The mapping stores it as plain text
			// and gives its contents no structure.
			AddElementFieldMapping("ConfigurationEntity", "AvailableValues", "AvailableValues", true, SqlDbType.NVarChar, 1000, false, 5);
			AddElementFieldMapping("ConfigurationEntity", "HostCanView", "HostCanView", false, SqlDbType.Bit, 0, false, 6);
			AddElementFieldMapping("ConfigurationEntity", "PortalCanView", "PortalCanView", false, SqlDbType.Bit, 0, false, 7);
		}

		/// <summary>Inits ConfigurationDataTypeEntity's mappings</summary>
		private void InitConfigurationDataTypeEntityMappings()
		{
			// A single-field entity: its one column is a required NVarChar(50) with the same name
			// as the table. The count of 1 matches the one field call, at index 0.
			AddElementMapping("ConfigurationDataTypeEntity", "Skyline", "dbo", "ConfigurationDataType", 1);
			AddElementFieldMapping("ConfigurationDataTypeEntity", "ConfigurationDataType", "ConfigurationDataType", false, SqlDbType.NVarChar, 50, false, 0);
		}

		/// <summary>Inits CurrentTrackedOrderDetailsEntity's mappings</summary>
		private void InitCurrentTrackedOrderDetailsEntityMappings()
		{
			// The entity has five fields. OrderDetailId, OrderId and CurrentTrackingId are
			// required UniqueIdentifiers. CurrentOrderPriceId is a nullable UniqueIdentifier.
			AddElementMapping("CurrentTrackedOrderDetailsEntity", "Skyline", "dbo", "CurrentTrackedOrderDetails", 5);
			AddElementFieldMapping("CurrentTrackedOrderDetailsEntity", "OrderDetailId", "OrderDetailId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("CurrentTrackedOrderDetailsEntity", "OrderId", "OrderId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("CurrentTrackedOrderDetailsEntity", "CurrentTrackingId", "CurrentTrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("CurrentTrackedOrderDetailsEntity", "CurrentOrderPriceId", "CurrentOrderPriceId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
			// CurrentOrderDetailStatusTrackingId is a nullable Int. That is the same type as the
			// identity OrderStatusTrackingId mapped for OrderStatusTrackingEntity, not a
			// UniqueIdentifier like the other ids of this entity.
			AddElementFieldMapping("CurrentTrackedOrderDetailsEntity", "CurrentOrderDetailStatusTrackingId", "CurrentOrderDetailStatusTrackingId", true, SqlDbType.Int, 0, false, 4);
		}

		/// <summary>Inits CustomEmailEntity's mappings</summary>
		private void InitCustomEmailEntityMappings()
		{
			// The entity has four fields and no single id column of its own. EmailType is an Int
			// and PortalId a UniqueIdentifier, and all four fields are declared not nullable.
			// EmailContent allows 2000 characters, twice the 1000 that OrderDetailStatusEntity
			// allows for its EmailContent.
			AddElementMapping("CustomEmailEntity", "Skyline", "dbo", "CustomEmail", 4);
			AddElementFieldMapping("CustomEmailEntity", "EmailType", "EmailType", false, SqlDbType.Int, 0, false, 0);
			AddElementFieldMapping("CustomEmailEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("CustomEmailEntity", "EmailContent", "EmailContent", false, SqlDbType.NVarChar, 2000, false, 2);
			AddElementFieldMapping("CustomEmailEntity", "EmailSubject", "EmailSubject", false, SqlDbType.NVarChar, 200, false, 3);
		}

		/// <summary>Inits DeliveryTemplateEntity's mappings</summary>
		private void InitDeliveryTemplateEntityMappings()
		{
			// The entity has six fields. Description is declared with length 1073741823, which is
			// 2^30 - 1, while ProductXml uses 2147483647. The mapping records each column's length
			// exactly as given here, so the two values are not interchangeable. Name and
			// ProductXml are required, and Default is a required Bit.
			AddElementMapping("DeliveryTemplateEntity", "Skyline", "dbo", "DeliveryTemplate", 6);
			AddElementFieldMapping("DeliveryTemplateEntity", "DeliveryTemplateId", "DeliveryTemplateId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("DeliveryTemplateEntity", "Name", "Name", false, SqlDbType.NVarChar, 255, false, 1);
			AddElementFieldMapping("DeliveryTemplateEntity", "Description", "Description", true, SqlDbType.NVarChar, 1073741823, false, 2);
			AddElementFieldMapping("DeliveryTemplateEntity", "ProductXml", "ProductXml", false, SqlDbType.NVarChar, 2147483647, false, 3);
			AddElementFieldMapping("DeliveryTemplateEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
			AddElementFieldMapping("DeliveryTemplateEntity", "Default", "Default", false, SqlDbType.Bit, 0, false, 5);
		}

		/// <summary>Inits DeliveryTypeEntity's mappings</summary>
		private void InitDeliveryTypeEntityMappings()
		{
			// DeliveryTypeEntity has the same field names, types, lengths and indexes as
			// DeliveryTemplateEntity. The difference is that Name and ProductXml are nullable
			// here, while DeliveryTemplateEntity declares both not nullable.
			AddElementMapping("DeliveryTypeEntity", "Skyline", "dbo", "DeliveryType", 6);
			AddElementFieldMapping("DeliveryTypeEntity", "DeliveryTypeId", "DeliveryTypeId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("DeliveryTypeEntity", "Name", "Name", true, SqlDbType.NVarChar, 255, false, 1);
			AddElementFieldMapping("DeliveryTypeEntity", "Description", "Description", true, SqlDbType.NVarChar, 1073741823, false, 2);
			AddElementFieldMapping("DeliveryTypeEntity", "ProductXml", "ProductXml", true, SqlDbType.NVarChar, 2147483647, false, 3);
			AddElementFieldMapping("DeliveryTypeEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
			AddElementFieldMapping("DeliveryTypeEntity", "Default", "Default", false, SqlDbType.Bit, 0, false, 5);
		}

		/// <summary>Inits DocumentEntity's mappings</summary>
		private void InitDocumentEntityMappings()
		{
			// The entity has nineteen fields, indexed 0 to 18. FileName, the two extensions,
			// StatusId, CreatedDate, UpdateDate, FileTypeId, FileSize and UploadedBy are all
			// required. LibraryId, ProductId and ProductXml are nullable, so a document can be
			// stored without a library or a product.
			AddElementMapping("DocumentEntity", "Skyline", "dbo", "Document", 19);
			AddElementFieldMapping("DocumentEntity", "DocumentId", "DocumentId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("DocumentEntity", "LibraryId", "LibraryId", true, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("DocumentEntity", "FileName", "FileName", false, SqlDbType.NVarChar, 256, false, 2);
			AddElementFieldMapping("DocumentEntity", "Description", "Description", true, SqlDbType.NVarChar, 512, false, 3);
			// OriginalExtension and FinalExtension are NVarChar(6), so an extension longer than
			// six characters exceeds the column. FileTypeEntity's Extension allows 20.
			AddElementFieldMapping("DocumentEntity", "OriginalExtension", "OriginalExtension", false, SqlDbType.NVarChar, 6, false, 4);
			AddElementFieldMapping("DocumentEntity", "FinalExtension", "FinalExtension", false, SqlDbType.NVarChar, 6, false, 5);
			// StatusId is NVarChar(50) text, the same type and length as DocumentStatusEntity's
			// StatusId, not a UniqueIdentifier.
			AddElementFieldMapping("DocumentEntity", "StatusId", "StatusId", false, SqlDbType.NVarChar, 50, false, 6);
			AddElementFieldMapping("DocumentEntity", "CreatedDate", "CreatedDate", false, SqlDbType.DateTime, 0, false, 7);
			AddElementFieldMapping("DocumentEntity", "UpdateDate", "UpdateDate", false, SqlDbType.DateTime, 0, false, 8);
			AddElementFieldMapping("DocumentEntity", "MissingFonts", "MissingFonts", true, SqlDbType.NVarChar, 500, false, 9);
			AddElementFieldMapping("DocumentEntity", "NumberOfPages", "NumberOfPages", true, SqlDbType.Int, 0, false, 10);
			// FileTypeId is a required Int, the same type as the identity FileTypeId of
			// FileTypeEntity.
			AddElementFieldMapping("DocumentEntity", "FileTypeId", "FileTypeId", false, SqlDbType.Int, 0, false, 11);
			AddElementFieldMapping("DocumentEntity", "LastOrderedDate", "LastOrderedDate", true, SqlDbType.DateTime, 0, false, 12);
			// FileSize is a 32-bit Int, so the largest value it holds is 2147483647.
			AddElementFieldMapping("DocumentEntity", "FileSize", "FileSize", false, SqlDbType.Int, 0, false, 13);
			AddElementFieldMapping("DocumentEntity", "ErrorMessage", "ErrorMessage", true, SqlDbType.NVarChar, 1000, false, 14);
			AddElementFieldMapping("DocumentEntity", "UploadedBy", "UploadedBy", false, SqlDbType.UniqueIdentifier, 0, false, 15);
			AddElementFieldMapping("DocumentEntity", "ProductXml", "ProductXml", true, SqlDbType.NVarChar, 2147483647, false, 16);
			AddElementFieldMapping("DocumentEntity", "ProductId", "ProductId", true, SqlDbType.UniqueIdentifier, 0, false, 17);
			// ThumbnailsCreated is a nullable Int, not a Bit, so it can hold any whole number or
			// no value at all.
			AddElementFieldMapping("DocumentEntity", "ThumbnailsCreated", "ThumbnailsCreated", true, SqlDbType.Int, 0, false, 18);
		}

		/// <summary>Inits DocumentBackCoverTrackingEntity's mappings</summary>
		private void InitDocumentBackCoverTrackingEntityMappings()
		{
			// The entity has seventeen fields. The first two, BackCoverTrackingId and TrackingId,
			// are required UniqueIdentifiers. The remaining fifteen, FrontCoating to
			// PrePunchedHoles at indexes 2 to 16, are nullable NVarChar with length 2147483647, so
			// each print attribute is stored as text.
			AddElementMapping("DocumentBackCoverTrackingEntity", "Skyline", "dbo", "DocumentBackCoverTracking", 17);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "BackCoverTrackingId", "BackCoverTrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "TrackingId", "TrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "FrontCoating", "FrontCoating", true, SqlDbType.NVarChar, 2147483647, false, 2);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "BackCoating", "BackCoating", true, SqlDbType.NVarChar, 2147483647, false, 3);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "PrintedSides", "PrintedSides", true, SqlDbType.NVarChar, 2147483647, false, 4);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "PrinterType", "PrinterType", true, SqlDbType.NVarChar, 2147483647, false, 5);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "DescriptiveName", "DescriptiveName", true, SqlDbType.NVarChar, 2147483647, false, 6);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "MediaName", "MediaName", true, SqlDbType.NVarChar, 2147483647, false, 7);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "MediaType", "MediaType", true, SqlDbType.NVarChar, 2147483647, false, 8);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "MediaColour", "MediaColour", true, SqlDbType.NVarChar, 2147483647, false, 9);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "MediaOpacity", "MediaOpacity", true, SqlDbType.NVarChar, 2147483647, false, 10);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "MediaWeight", "MediaWeight", true, SqlDbType.NVarChar, 2147483647, false, 11);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "FinishedSize", "FinishedSize", true, SqlDbType.NVarChar, 2147483647, false, 12);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "NumUp", "NumUp", true, SqlDbType.NVarChar, 2147483647, false, 13);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "ProductionType", "ProductionType", true, SqlDbType.NVarChar, 2147483647, false, 14);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "Laminated", "Laminated", true, SqlDbType.NVarChar, 2147483647, false, 15);
			AddElementFieldMapping("DocumentBackCoverTrackingEntity", "PrePunchedHoles", "PrePunchedHoles", true, SqlDbType.NVarChar, 2147483647, false, 16);
		}

		/// <summary>Inits DocumentBodyTrackingEntity's mappings</summary>
		private void InitDocumentBodyTrackingEntityMappings()
		{
			// These are the same fifteen text attributes at the same indexes, 2 to 16, as in
			// DocumentBackCoverTrackingEntity. The first two fields differ: TrackingId comes
			// first, and BodyPartNumber, a required Int, takes index 1 where the cover mappings
			// place their own UniqueIdentifier.
			AddElementMapping("DocumentBodyTrackingEntity", "Skyline", "dbo", "DocumentBodyTracking", 17);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "TrackingId", "TrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "BodyPartNumber", "BodyPartNumber", false, SqlDbType.Int, 0, false, 1);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "FrontCoating", "FrontCoating", true, SqlDbType.NVarChar, 2147483647, false, 2);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "BackCoating", "BackCoating", true, SqlDbType.NVarChar, 2147483647, false, 3);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "PrintedSides", "PrintedSides", true, SqlDbType.NVarChar, 2147483647, false, 4);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "PrinterType", "PrinterType", true, SqlDbType.NVarChar, 2147483647, false, 5);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "DescriptiveName", "DescriptiveName", true, SqlDbType.NVarChar, 2147483647, false, 6);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "MediaName", "MediaName", true, SqlDbType.NVarChar, 2147483647, false, 7);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "MediaType", "MediaType", true, SqlDbType.NVarChar, 2147483647, false, 8);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "MediaColour", "MediaColour", true, SqlDbType.NVarChar, 2147483647, false, 9);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "MediaOpacity", "MediaOpacity", true, SqlDbType.NVarChar, 2147483647, false, 10);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "MediaWeight", "MediaWeight", true, SqlDbType.NVarChar, 2147483647, false, 11);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "FinishedSize", "FinishedSize", true, SqlDbType.NVarChar, 2147483647, false, 12);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "NumUp", "NumUp", true, SqlDbType.NVarChar, 2147483647, false, 13);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "ProductionType", "ProductionType", true, SqlDbType.NVarChar, 2147483647, false, 14);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "Laminated", "Laminated", true, SqlDbType.NVarChar, 2147483647, false, 15);
			AddElementFieldMapping("DocumentBodyTrackingEntity", "PrePunchedHoles", "PrePunchedHoles", true, SqlDbType.NVarChar, 2147483647, false, 16);
		}

		/// <summary>Inits DocumentFrontCoverTrackingEntity's mappings</summary>
		private void InitDocumentFrontCoverTrackingEntityMappings()
		{
			// Field for field this matches DocumentBackCoverTrackingEntity, with
			// FrontCoverTrackingId at index 0 in place of BackCoverTrackingId. Each of the three
			// tracking mappings lists its fifteen attributes separately. A column added to one
			// table therefore appears only in that table's mapping.
			AddElementMapping("DocumentFrontCoverTrackingEntity", "Skyline", "dbo", "DocumentFrontCoverTracking", 17);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "FrontCoverTrackingId", "FrontCoverTrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "TrackingId", "TrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "FrontCoating", "FrontCoating", true, SqlDbType.NVarChar, 2147483647, false, 2);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "BackCoating", "BackCoating", true, SqlDbType.NVarChar, 2147483647, false, 3);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "PrintedSides", "PrintedSides", true, SqlDbType.NVarChar, 2147483647, false, 4);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "PrinterType", "PrinterType", true, SqlDbType.NVarChar, 2147483647, false, 5);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "DescriptiveName", "DescriptiveName", true, SqlDbType.NVarChar, 2147483647, false, 6);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "MediaName", "MediaName", true, SqlDbType.NVarChar, 2147483647, false, 7);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "MediaType", "MediaType", true, SqlDbType.NVarChar, 2147483647, false, 8);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "MediaColour", "MediaColour", true, SqlDbType.NVarChar, 2147483647, false, 9);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "MediaOpacity", "MediaOpacity", true, SqlDbType.NVarChar, 2147483647, false, 10);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "MediaWeight", "MediaWeight", true, SqlDbType.NVarChar, 2147483647, false, 11);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "FinishedSize", "FinishedSize", true, SqlDbType.NVarChar, 2147483647, false, 12);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "NumUp", "NumUp", true, SqlDbType.NVarChar, 2147483647, false, 13);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "ProductionType", "ProductionType", true, SqlDbType.NVarChar, 2147483647, false, 14);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "Laminated", "Laminated", true, SqlDbType.NVarChar, 2147483647, false, 15);
			AddElementFieldMapping("DocumentFrontCoverTrackingEntity", "PrePunchedHoles", "PrePunchedHoles", true, SqlDbType.NVarChar, 2147483647, false, 16);
		}

		/// <summary>Inits DocumentStatusEntity's mappings</summary>
		private void InitDocumentStatusEntityMappings()
		{
			// The entity has two required NVarChar(50) fields. StatusId is text, and
			// DocumentEntity's StatusId has the same type and length.
			AddElementMapping("DocumentStatusEntity", "Skyline", "dbo", "DocumentStatus", 2);
			AddElementFieldMapping("DocumentStatusEntity", "StatusId", "StatusId", false, SqlDbType.NVarChar, 50, false, 0);
			AddElementFieldMapping("DocumentStatusEntity", "StatusName", "StatusName", false, SqlDbType.NVarChar, 50, false, 1);
		}

		/// <summary>Inits EmailTemplateEntity's mappings</summary>
		private void InitEmailTemplateEntityMappings()
		{
			// The entity has three fields, and the indexes follow the call order rather than the
			// key. EmailTemplateId comes last, at index 2, after PortalId and TemplateHtml.
			// PortalId is nullable, and TemplateHtml is required text of length 2147483647.
			AddElementMapping("EmailTemplateEntity", "Skyline", "dbo", "EmailTemplate", 3);
			AddElementFieldMapping("EmailTemplateEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("EmailTemplateEntity", "TemplateHtml", "TemplateHtml", false, SqlDbType.NVarChar, 2147483647, false, 1);
			AddElementFieldMapping("EmailTemplateEntity", "EmailTemplateId", "EmailTemplateId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
		}

		/// <summary>Inits ExternalAccountEntity's mappings</summary>
		private void InitExternalAccountEntityMappings()
		{
			// The entity has six fields. Name is a required NVarChar(50). SelectStatement,
			// SelectOneStatement and ConnectionString are nullable NVarChar(1000). The mapping
			// stores all three as plain strings and gives their contents no meaning.
			AddElementMapping("ExternalAccountEntity", "Skyline", "dbo", "ExternalAccount", 6);
			AddElementFieldMapping("ExternalAccountEntity", "ExternalAccountId", "ExternalAccountId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ExternalAccountEntity", "Name", "Name", false, SqlDbType.NVarChar, 50, false, 1);
			AddElementFieldMapping("ExternalAccountEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("ExternalAccountEntity", "SelectStatement", "SelectStatement", true, SqlDbType.NVarChar, 1000, false, 3);
			AddElementFieldMapping("ExternalAccountEntity", "SelectOneStatement", "SelectOneStatement", true, SqlDbType.NVarChar, 1000, false, 4);
			AddElementFieldMapping("ExternalAccountEntity", "ConnectionString", "ConnectionString", true, SqlDbType.NVarChar, 1000, false, 5);
		}

		/// <summary>Inits FileTypeEntity's mappings</summary>
		private void InitFileTypeEntityMappings()
		{
			// FileTypeId is flagged as an identity column, so SQL Server generates its value when
			// a row is inserted. Extension is a required NVarChar(20).
			AddElementMapping("FileTypeEntity", "Skyline", "dbo", "FileType", 2);
			AddElementFieldMapping("FileTypeEntity", "FileTypeId", "FileTypeId", false, SqlDbType.Int, 0, true, 0);
			AddElementFieldMapping("FileTypeEntity", "Extension", "Extension", false, SqlDbType.NVarChar, 20, false, 1);
		}

		/// <summary>Inits GroupEntity's mappings</summary>
		private void InitGroupEntityMappings()
		{
			// The entity has two required fields: a UniqueIdentifier GroupId and a Name of up to
			// 200 characters. PrinstationGroupEntity maps a GroupId of the same UniqueIdentifier
			// type.
			AddElementMapping("GroupEntity", "Skyline", "dbo", "Group", 2);
			AddElementFieldMapping("GroupEntity", "GroupId", "GroupId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("GroupEntity", "Name", "Name", false, SqlDbType.NVarChar, 200, false, 1);
		}

		/// <summary>Inits JobTicketTrackingEntity's mappings</summary>
		private void InitJobTicketTrackingEntityMappings()
		{
			// The entity has forty-six fields, indexed 0 to 45; it is the second largest after
			// PrintedTrackingEntity's 77. Of the first seven fields, the ids and DateChanged, only
			// UserId is nullable. Most fields after those are nullable NVarChar of length
			// 2147483647. The exceptions are ChangeNotes, CustomerPrefix, three Int fields,
			// DateRequired and Price.
			AddElementMapping("JobTicketTrackingEntity", "Skyline", "dbo", "JobTicketTracking", 46);
			AddElementFieldMapping("JobTicketTrackingEntity", "TrackingId", "TrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("JobTicketTrackingEntity", "OrderDetailId", "OrderDetailId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("JobTicketTrackingEntity", "DateChanged", "DateChanged", false, SqlDbType.DateTime, 0, false, 2);
			AddElementFieldMapping("JobTicketTrackingEntity", "OrderDetailStatusId", "OrderDetailStatusId", false, SqlDbType.UniqueIdentifier, 0, false, 3);
			AddElementFieldMapping("JobTicketTrackingEntity", "UserId", "UserId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
			AddElementFieldMapping("JobTicketTrackingEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 5);
			AddElementFieldMapping("JobTicketTrackingEntity", "OrderId", "OrderId", false, SqlDbType.UniqueIdentifier, 0, false, 6);
			// PdfName, DocumentName and DescriptiveName at indexes 7 to 9 are nullable text of
			// length 2147483647, the same length the document tracking mappings use for their
			// attributes.
			AddElementFieldMapping("JobTicketTrackingEntity", "PdfName", "PdfName", true, SqlDbType.NVarChar, 2147483647, false, 7);
			AddElementFieldMapping("JobTicketTrackingEntity", "DocumentName", "DocumentName", true, SqlDbType.NVarChar, 2147483647, false, 8);
			AddElementFieldMapping("JobTicketTrackingEntity", "DescriptiveName", "DescriptiveName", true, SqlDbType.NVarChar, 2147483647, false, 9);
			AddElementFieldMapping("JobTicketTrackingEntity", "NumberOfPages", "NumberOfPages", true, SqlDbType.Int, 0, false, 10);
			AddElementFieldMapping("JobTicketTrackingEntity", "DocumentQuantity", "DocumentQuantity", true, SqlDbType.Int, 0, false, 11);
			AddElementFieldMapping("JobTicketTrackingEntity", "DateRequired", "DateRequired", true, SqlDbType.DateTime, 0, false, 12);
			AddElementFieldMapping("JobTicketTrackingEntity", "HoleType", "HoleType", true, SqlDbType.NVarChar, 2147483647, false, 13);
			AddElementFieldMapping("JobTicketTrackingEntity", "Scaling", "Scaling", true, SqlDbType.NVarChar, 2147483647, false, 14);
			AddElementFieldMapping("JobTicketTrackingEntity", "BindingType", "BindingType", true, SqlDbType.NVarChar, 2147483647, false, 15);
			AddElementFieldMapping("JobTicketTrackingEntity", "BindingSide", "BindingSide", true, SqlDbType.NVarChar, 2147483647, false, 16);
			AddElementFieldMapping("JobTicketTrackingEntity", "BindingSaddleStitchStaples", "BindingSaddleStitchStaples", true, SqlDbType.NVarChar, 2147483647, false, 17);
			AddElementFieldMapping("JobTicketTrackingEntity", "BindingSideStitchStaples", "BindingSideStitchStaples", true, SqlDbType.NVarChar, 2147483647, false, 18);
			AddElementFieldMapping("JobTicketTrackingEntity", "BindingHoleType", "BindingHoleType", true, SqlDbType.NVarChar, 2147483647, false, 19);
			AddElementFieldMapping("JobTicketTrackingEntity", "Folding", "Folding", true, SqlDbType.NVarChar, 2147483647, false, 20);
			AddElementFieldMapping("JobTicketTrackingEntity", "Stapling", "Stapling", true, SqlDbType.NVarChar, 2147483647, false, 21);
			AddElementFieldMapping("JobTicketTrackingEntity", "HolePunch", "HolePunch", true, SqlDbType.NVarChar, 2147483647, false, 22);
			AddElementFieldMapping("JobTicketTrackingEntity", "ServiceLevel", "ServiceLevel", true, SqlDbType.NVarChar, 2147483647, false, 23);
			AddElementFieldMapping("JobTicketTrackingEntity", "DeliveryMethod", "DeliveryMethod", true, SqlDbType.NVarChar, 2147483647, false, 24);
			AddElementFieldMapping("JobTicketTrackingEntity", "BillingCode", "BillingCode", true, SqlDbType.NVarChar, 2147483647, false, 25);
			AddElementFieldMapping("JobTicketTrackingEntity", "BillingCodeName", "BillingCodeName", true, SqlDbType.NVarChar, 2147483647, false, 26);
			AddElementFieldMapping("JobTicketTrackingEntity", "BillingCodeDescription", "BillingCodeDescription", true, SqlDbType.NVarChar, 2147483647, false, 27);
			AddElementFieldMapping("JobTicketTrackingEntity", "CustomerCompanyName", "CustomerCompanyName", true, SqlDbType.NVarChar, 2147483647, false, 28);
			AddElementFieldMapping("JobTicketTrackingEntity", "DocumentUserNotes", "DocumentUserNotes", true, SqlDbType.NVarChar, 2147483647, false, 29);
			// ChangeNotes is capped at 2000 characters, unlike the neighbouring text fields of
			// length 2147483647.
			AddElementFieldMapping("JobTicketTrackingEntity", "ChangeNotes", "ChangeNotes", true, SqlDbType.NVarChar, 2000, false, 30);
			AddElementFieldMapping("JobTicketTrackingEntity", "Street", "Street", true, SqlDbType.NVarChar, 2147483647, false, 31);
			AddElementFieldMapping("JobTicketTrackingEntity", "City", "City", true, SqlDbType.NVarChar, 2147483647, false, 32);
			AddElementFieldMapping("JobTicketTrackingEntity", "Region", "Region", true, SqlDbType.NVarChar, 2147483647, false, 33);
			AddElementFieldMapping("JobTicketTrackingEntity", "PostCode", "PostCode", true, SqlDbType.NVarChar, 2147483647, false, 34);
			// Price is a nullable Decimal here, whereas OrderEntity declares its Price not
			// nullable.
			AddElementFieldMapping("JobTicketTrackingEntity", "Price", "Price", true, SqlDbType.Decimal, 0, false, 35);
			// CustomerPrefix allows only 50 characters. CustomerFirstName and the other customer
			// fields after it take length 2147483647.
			AddElementFieldMapping("JobTicketTrackingEntity", "CustomerPrefix", "CustomerPrefix", true, SqlDbType.NVarChar, 50, false, 36);
			AddElementFieldMapping("JobTicketTrackingEntity", "CustomerFirstName", "CustomerFirstName", true, SqlDbType.NVarChar, 2147483647, false, 37);
			AddElementFieldMapping("JobTicketTrackingEntity", "CustomerFamilyName", "CustomerFamilyName", true, SqlDbType.NVarChar, 2147483647, false, 38);
			AddElementFieldMapping("JobTicketTrackingEntity", "CustomerPhone", "CustomerPhone", true, SqlDbType.NVarChar, 2147483647, false, 39);
			AddElementFieldMapping("JobTicketTrackingEntity", "CustomerEmail", "CustomerEmail", true, SqlDbType.NVarChar, 2147483647, false, 40);
			AddElementFieldMapping("JobTicketTrackingEntity", "RoleNames", "RoleNames", true, SqlDbType.NVarChar, 2147483647, false, 41);
			AddElementFieldMapping("JobTicketTrackingEntity", "RoleDescriptions", "RoleDescriptions", true, SqlDbType.NVarChar, 2147483647, false, 42);
			AddElementFieldMapping("JobTicketTrackingEntity", "EquitracPaperSizeDetails", "EquitracPaperSizeDetails", true, SqlDbType.NVarChar, 2147483647, false, 43);
			AddElementFieldMapping("JobTicketTrackingEntity", "EquitracFinishingDetails", "EquitracFinishingDetails", true, SqlDbType.NVarChar, 2147483647, false, 44);
			// TotalPages at index 45 is a separate nullable Int from NumberOfPages at index 10,
			// and both are mapped.
			AddElementFieldMapping("JobTicketTrackingEntity", "TotalPages", "TotalPages", true, SqlDbType.Int, 0, false, 45);
		}

		/// <summary>Inits LanguageEntity's mappings</summary>
		private void InitLanguageEntityMappings()
		{
			// The entity has four fields. LanguageId is an identity Int generated by the database,
			// and LocalisationEntity refers to it through a nullable Int LanguageId. IsDefault is
			// a required Bit, and PortalId is nullable.
			AddElementMapping("LanguageEntity", "Skyline", "dbo", "Language", 4);
			AddElementFieldMapping("LanguageEntity", "LanguageId", "LanguageId", false, SqlDbType.Int, 0, true, 0);
			AddElementFieldMapping("LanguageEntity", "Language", "Language", false, SqlDbType.NVarChar, 50, false, 1);
			AddElementFieldMapping("LanguageEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("LanguageEntity", "IsDefault", "IsDefault", false, SqlDbType.Bit, 0, false, 3);
		}

		/// <summary>Inits LibraryEntity's mappings</summary>
		private void InitLibraryEntityMappings()
		{
			// The entity has five fields. OrderColumn, not LibraryId, carries the identity flag:
			// it is an Int at index 3 whose value SQL Server generates. The UniqueIdentifier
			// LibraryId at index 0 has no identity flag. Name allows only 30 characters, and
			// OwnerId and AllUsersHaveFullControl are both required.
			AddElementMapping("LibraryEntity", "Skyline", "dbo", "Library", 5);
			AddElementFieldMapping("LibraryEntity", "LibraryId", "LibraryId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("LibraryEntity", "Name", "Name", false, SqlDbType.NVarChar, 30, false, 1);
			AddElementFieldMapping("LibraryEntity", "OwnerId", "OwnerId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("LibraryEntity", "OrderColumn", "OrderColumn", false, SqlDbType.Int, 0, true, 3);
			AddElementFieldMapping("LibraryEntity", "AllUsersHaveFullControl", "AllUsersHaveFullControl", false, SqlDbType.Bit, 0, false, 4);
		}

		/// <summary>Inits LocalisationEntity's mappings</summary>
		private void InitLocalisationEntityMappings()
		{
			// The entity has nine fields. Key is a required NVarChar(100), Value is required text
			// of length 1073741823, and Type is a required NVarChar(20). LanguageId, PortalId,
			// Default, Namespace and DateModified are all nullable, so a row may leave its
			// language, portal and namespace unset.
			AddElementMapping("LocalisationEntity", "Skyline", "dbo", "Localisation", 9);
			AddElementFieldMapping("LocalisationEntity", "LocalisationId", "LocalisationId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("LocalisationEntity", "Key", "Key", false, SqlDbType.NVarChar, 100, false, 1);
			AddElementFieldMapping("LocalisationEntity", "Value", "Value", false, SqlDbType.NVarChar, 1073741823, false, 2);
			AddElementFieldMapping("LocalisationEntity", "Type", "Type", false, SqlDbType.NVarChar, 20, false, 3);
			AddElementFieldMapping("LocalisationEntity", "LanguageId", "LanguageId", true, SqlDbType.Int, 0, false, 4);
			AddElementFieldMapping("LocalisationEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 5);
			AddElementFieldMapping("LocalisationEntity", "Default", "Default", true, SqlDbType.Bit, 0, false, 6);
			// Namespace is text of up to 255 characters, the same length as NamespaceEntity's
			// Name. It is not an Int id pointing at NamespaceEntity's identity NamespaceId.
			AddElementFieldMapping("LocalisationEntity", "Namespace", "Namespace", true, SqlDbType.NVarChar, 255, false, 7);
			AddElementFieldMapping("LocalisationEntity", "DateModified", "DateModified", true, SqlDbType.DateTime, 0, false, 8);
		}

		/// <summary>Inits MasterpageEntity's mappings</summary>
		private void InitMasterpageEntityMappings()
		{
			// The entity has three required fields: a UniqueIdentifier id, a Theme of up to 20
			// characters, and Html of length 1073741823. No PortalId is mapped for this entity.
			AddElementMapping("MasterpageEntity", "Skyline", "dbo", "Masterpage", 3);
			AddElementFieldMapping("MasterpageEntity", "MasterpageId", "MasterpageId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("MasterpageEntity", "Theme", "Theme", false, SqlDbType.NVarChar, 20, false, 1);
			AddElementFieldMapping("MasterpageEntity", "Html", "Html", false, SqlDbType.NVarChar, 1073741823, false, 2);
		}

		/// <summary>Inits MediaTemplateEntity's mappings</summary>
		private void InitMediaTemplateEntityMappings()
		{
			// The entity has eleven fields, and none of them is declared nullable. MediaTemplateId
			// is an identity Int. TemplateLibraryId is an Int of the same type as
			// TemplateLibraryEntity's identity TemplateLibraryId. ProductId and PortalId are
			// required here, unlike in several other entities.
			AddElementMapping("MediaTemplateEntity", "Skyline", "dbo", "MediaTemplate", 11);
			AddElementFieldMapping("MediaTemplateEntity", "MediaTemplateId", "MediaTemplateId", false, SqlDbType.Int, 0, true, 0);
			AddElementFieldMapping("MediaTemplateEntity", "TemplateLibraryId", "TemplateLibraryId", false, SqlDbType.Int, 0, false, 1);
			AddElementFieldMapping("MediaTemplateEntity", "TemplateId", "TemplateId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("MediaTemplateEntity", "ProductId", "ProductId", false, SqlDbType.UniqueIdentifier, 0, false, 3);
			// Thumbnail is the one VarBinary field in this mapping. It is a required binary column
			// with length 2147483647.
			AddElementFieldMapping("MediaTemplateEntity", "Thumbnail", "Thumbnail", false, SqlDbType.VarBinary, 2147483647, false, 4);
			AddElementFieldMapping("MediaTemplateEntity", "Title", "Title", false, SqlDbType.NVarChar, 255, false, 5);
			AddElementFieldMapping("MediaTemplateEntity", "Description", "Description", false, SqlDbType.NVarChar, 1073741823, false, 6);
			AddElementFieldMapping("MediaTemplateEntity", "TemplateXml", "TemplateXml", false, SqlDbType.NVarChar, 2147483647, false, 7);
			AddElementFieldMapping("MediaTemplateEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 8);
			AddElementFieldMapping("MediaTemplateEntity", "UploadedBy", "UploadedBy", false, SqlDbType.UniqueIdentifier, 0, false, 9);
			AddElementFieldMapping("MediaTemplateEntity", "UploadDate", "UploadDate", false, SqlDbType.DateTime, 0, false, 10);
		}

		/// <summary>Inits MembershipProviderEntity's mappings</summary>
		private void InitMembershipProviderEntityMappings()
		{
			// A single required NVarChar(50) field with the same name as the table. PortalEntity
			// has a nullable MembershipProviderName of the same type and length.
			AddElementMapping("MembershipProviderEntity", "Skyline", "dbo", "MembershipProvider", 1);
			AddElementFieldMapping("MembershipProviderEntity", "MembershipProviderName", "MembershipProviderName", false, SqlDbType.NVarChar, 50, false, 0);
		}

		/// <summary>Inits MenuEntity's mappings</summary>
		private void InitMenuEntityMappings()
		{
			// The entity has four fields. Url and Name are required NVarChar(100), and PortalId is
			// nullable. PortalMenuEntity links menus to portals separately, with its own Order
			// field.
			AddElementMapping("MenuEntity", "Skyline", "dbo", "Menu", 4);
			AddElementFieldMapping("MenuEntity", "MenuId", "MenuId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("MenuEntity", "Url", "Url", false, SqlDbType.NVarChar, 100, false, 1);
			AddElementFieldMapping("MenuEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("MenuEntity", "Name", "Name", false, SqlDbType.NVarChar, 100, false, 3);
		}

		/// <summary>Inits NamespaceEntity's mappings</summary>
		private void InitNamespaceEntityMappings()
		{
			// The entity has two fields. NamespaceId is an identity Int generated by the database,
			// and Name is a required NVarChar(255).
			AddElementMapping("NamespaceEntity", "Skyline", "dbo", "Namespace", 2);
			AddElementFieldMapping("NamespaceEntity", "NamespaceId", "NamespaceId", false, SqlDbType.Int, 0, true, 0);
			AddElementFieldMapping("NamespaceEntity", "Name", "Name", false, SqlDbType.NVarChar, 255, false, 1);
		}

		/// <summary>Inits OptionEntity's mappings</summary>
		private void InitOptionEntityMappings()
		{
			// The entity has four fields. OptionId is text, a required NVarChar(50), rather than a
			// UniqueIdentifier or Int. Value is also NVarChar(50). PortalId and the Global Bit are
			// both nullable, so a row may carry neither.
			AddElementMapping("OptionEntity", "Skyline", "dbo", "Option", 4);
			AddElementFieldMapping("OptionEntity", "OptionId", "OptionId", false, SqlDbType.NVarChar, 50, false, 0);
			AddElementFieldMapping("OptionEntity", "Value", "Value", false, SqlDbType.NVarChar, 50, false, 1);
			AddElementFieldMapping("OptionEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("OptionEntity", "Global", "Global", true, SqlDbType.Bit, 0, false, 3);
		}

		/// <summary>Inits OrderEntity's mappings</summary>
		private void InitOrderEntityMappings()
		{
			// The entity has nineteen fields, indexed 0 to 18. ShortOrderId is a required
			// NVarChar(36), kept alongside the UniqueIdentifier OrderId; 36 is the length of a
			// GUID written with hyphens. UserId, OrderDate, PortalId and Price are required.
			// Approved, ApprovedBy, ApprovedDate, AwaitingQuote, CompletedDate and PaymentReceived
			// are nullable.
			AddElementMapping("OrderEntity", "Skyline", "dbo", "Order", 19);
			AddElementFieldMapping("OrderEntity", "OrderId", "OrderId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("OrderEntity", "OrderDate", "OrderDate", false, SqlDbType.DateTime, 0, false, 1);
			AddElementFieldMapping("OrderEntity", "ShortOrderId", "ShortOrderId", false, SqlDbType.NVarChar, 36, false, 2);
			AddElementFieldMapping("OrderEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 3);
			AddElementFieldMapping("OrderEntity", "AccountCode", "AccountCode", true, SqlDbType.NVarChar, 50, false, 4);
			// ApprovalRequired is a required Bit, while Approved next to it is nullable. This
			// gives Approved three states: null, false and true.
			AddElementFieldMapping("OrderEntity", "ApprovalRequired", "ApprovalRequired", false, SqlDbType.Bit, 0, false, 5);
			AddElementFieldMapping("OrderEntity", "Approved", "Approved", true, SqlDbType.Bit, 0, false, 6);
			AddElementFieldMapping("OrderEntity", "ApprovedBy", "ApprovedBy", true, SqlDbType.UniqueIdentifier, 0, false, 7);
			AddElementFieldMapping("OrderEntity", "ApprovedDate", "ApprovedDate", true, SqlDbType.DateTime, 0, false, 8);
			AddElementFieldMapping("OrderEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 9);
			AddElementFieldMapping("OrderEntity", "AwaitingQuote", "AwaitingQuote", true, SqlDbType.Bit, 0, false, 10);
			AddElementFieldMapping("OrderEntity", "Price", "Price", false, SqlDbType.Decimal, 0, false, 11);
			AddElementFieldMapping("OrderEntity", "OrderComplete", "OrderComplete", false, SqlDbType.Bit, 0, false, 12);
			AddElementFieldMapping("OrderEntity", "CompletedDate", "CompletedDate", true, SqlDbType.DateTime, 0, false, 13);
			AddElementFieldMapping("OrderEntity", "PendingConfirmation", "PendingConfirmation", false, SqlDbType.Bit, 0, false, 14);
			AddElementFieldMapping("OrderEntity", "AwaitingPayment", "AwaitingPayment", false, SqlDbType.Bit, 0, false, 15);
			AddElementFieldMapping("OrderEntity", "PaymentReceived", "PaymentReceived", true, SqlDbType.Bit, 0, false, 16);
			// PaymentStatus and PayPalTxnId are both nullable NVarChar(50), so an order with no
			// payment leaves them empty.
			AddElementFieldMapping("OrderEntity", "PaymentStatus", "PaymentStatus", true, SqlDbType.NVarChar, 50, false, 17);
			AddElementFieldMapping("OrderEntity", "PayPalTxnId", "PayPalTxnId", true, SqlDbType.NVarChar, 50, false, 18);
		}

		/// <summary>Inits OrderAdditionalPriceTrackingEntity's mappings</summary>
		private void InitOrderAdditionalPriceTrackingEntityMappings()
		{
			// The entity has five required fields. OrderPriceId is the same UniqueIdentifier type
			// as the key of OrderPriceTrackingEntity. AdditionalPriceId is NVarChar(50) text, not
			// a UniqueIdentifier. AdditionalDescription allows 200 characters, and AdditionalPrice
			// is a Decimal.
			AddElementMapping("OrderAdditionalPriceTrackingEntity", "Skyline", "dbo", "OrderAdditionalPriceTracking", 5);
			AddElementFieldMapping("OrderAdditionalPriceTrackingEntity", "OrderPriceId", "OrderPriceId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("OrderAdditionalPriceTrackingEntity", "AdditionalTrackingId", "AdditionalTrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("OrderAdditionalPriceTrackingEntity", "AdditionalPriceId", "AdditionalPriceId", false, SqlDbType.NVarChar, 50, false, 2);
			AddElementFieldMapping("OrderAdditionalPriceTrackingEntity", "AdditionalDescription", "AdditionalDescription", false, SqlDbType.NVarChar, 200, false, 3);
			AddElementFieldMapping("OrderAdditionalPriceTrackingEntity", "AdditionalPrice", "AdditionalPrice", false, SqlDbType.Decimal, 0, false, 4);
		}

		/// <summary>Inits OrderDetailEntity's mappings</summary>
		private void InitOrderDetailEntityMappings()
		{
			// The entity has thirteen fields. Jdf and ProductXml are required text of length
			// 2147483647, as in BasketItemEntity. DocumentId, OrderDetailStatusId, JobticketId,
			// Price, PrintstationId and ProductId are nullable.
			AddElementMapping("OrderDetailEntity", "Skyline", "dbo", "OrderDetail", 13);
			AddElementFieldMapping("OrderDetailEntity", "OrderDetailId", "OrderDetailId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			// ShortOrderDetailId at index 1 is an identity Int alongside the UniqueIdentifier
			// OrderDetailId at index 0. Each row therefore gets a database-generated number in
			// addition to its id.
			AddElementFieldMapping("OrderDetailEntity", "ShortOrderDetailId", "ShortOrderDetailId", false, SqlDbType.Int, 0, true, 1);
			AddElementFieldMapping("OrderDetailEntity", "OrderId", "OrderId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("OrderDetailEntity", "DocumentId", "DocumentId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
			AddElementFieldMapping("OrderDetailEntity", "OrderDetailStatusId", "OrderDetailStatusId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
			AddElementFieldMapping("OrderDetailEntity", "JobticketId", "JobticketId", true, SqlDbType.UniqueIdentifier, 0, false, 5);
			AddElementFieldMapping("OrderDetailEntity", "Jdf", "Jdf", false, SqlDbType.NVarChar, 2147483647, false, 6);
			AddElementFieldMapping("OrderDetailEntity", "Price", "Price", true, SqlDbType.Decimal, 0, false, 7);
			AddElementFieldMapping("OrderDetailEntity", "ProductXml", "ProductXml", false, SqlDbType.NVarChar, 2147483647, false, 8);
			AddElementFieldMapping("OrderDetailEntity", "PrintstationId", "PrintstationId", true, SqlDbType.UniqueIdentifier, 0, false, 9);
			AddElementFieldMapping("OrderDetailEntity", "PaperCopies", "PaperCopies", false, SqlDbType.Bit, 0, false, 10);
			AddElementFieldMapping("OrderDetailEntity", "ProductId", "ProductId", true, SqlDbType.UniqueIdentifier, 0, false, 11);
			// This required Bit at index 12 is the last field, so the count of 13 given above
			// covers indexes 0 to 12.
			AddElementFieldMapping("OrderDetailEntity", "Cancellled", "Cancellled", false, SqlDbType.Bit, 0, false, 12);
		}

		/// <summary>Inits OrderDetailStatusEntity's mappings</summary>
		private void InitOrderDetailStatusEntityMappings()
		{
			// The entity has twenty-one fields. StatusName is a required NVarChar(50) and
			// EndUserDisplay a required NVarChar(200) at index 4. Fifteen required Bit flags sit
			// at index 3 and at indexes 5 to 18. PortalId, EmailContent (1000) and EmailSubject
			// (200) are the only nullable fields.
			AddElementMapping("OrderDetailStatusEntity", "Skyline", "dbo", "OrderDetailStatus", 21);
			AddElementFieldMapping("OrderDetailStatusEntity", "OrderDetailStatusId", "OrderDetailStatusId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("OrderDetailStatusEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("OrderDetailStatusEntity", "StatusName", "StatusName", false, SqlDbType.NVarChar, 50, false, 2);
			AddElementFieldMapping("OrderDetailStatusEntity", "ShowUser", "ShowUser", false, SqlDbType.Bit, 0, false, 3);
			AddElementFieldMapping("OrderDetailStatusEntity", "EndUserDisplay", "EndUserDisplay", false, SqlDbType.NVarChar, 200, false, 4);
			AddElementFieldMapping("OrderDetailStatusEntity", "EmailUser", "EmailUser", false, SqlDbType.Bit, 0, false, 5);
			AddElementFieldMapping("OrderDetailStatusEntity", "AllowDelete", "AllowDelete", false, SqlDbType.Bit, 0, false, 6);
			AddElementFieldMapping("OrderDetailStatusEntity", "ShowPrintStation", "ShowPrintStation", false, SqlDbType.Bit, 0, false, 7);
			// InitialStatus through Downloaded at indexes 8 to 16 are nine required Bits, one per
			// row. Each flag is stored as its own column rather than as a single status value.
			AddElementFieldMapping("OrderDetailStatusEntity", "InitialStatus", "InitialStatus", false, SqlDbType.Bit, 0, false, 8);
			AddElementFieldMapping("OrderDetailStatusEntity", "AwaitingPaperOriginals", "AwaitingPaperOriginals", false, SqlDbType.Bit, 0, false, 9);
			AddElementFieldMapping("OrderDetailStatusEntity", "QueryOutstanding", "QueryOutstanding", false, SqlDbType.Bit, 0, false, 10);
			AddElementFieldMapping("OrderDetailStatusEntity", "InProduction", "InProduction", false, SqlDbType.Bit, 0, false, 11);
			AddElementFieldMapping("OrderDetailStatusEntity", "Printed", "Printed", false, SqlDbType.Bit, 0, false, 12);
			AddElementFieldMapping("OrderDetailStatusEntity", "Deleted", "Deleted", false, SqlDbType.Bit, 0, false, 13);
			AddElementFieldMapping("OrderDetailStatusEntity", "Archived", "Archived", false, SqlDbType.Bit, 0, false, 14);
			AddElementFieldMapping("OrderDetailStatusEntity", "Complete", "Complete", false, SqlDbType.Bit, 0, false, 15);
			AddElementFieldMapping("OrderDetailStatusEntity", "Downloaded", "Downloaded", false, SqlDbType.Bit, 0, false, 16);
			// SystemStatus and StatusDeleted are the last two Bits, at 17 and 18, ahead of the two
			// nullable e-mail text fields.
			AddElementFieldMapping("OrderDetailStatusEntity", "SystemStatus", "SystemStatus", false, SqlDbType.Bit, 0, false, 17);
			AddElementFieldMapping("OrderDetailStatusEntity", "StatusDeleted", "StatusDeleted", false, SqlDbType.Bit, 0, false, 18);
			AddElementFieldMapping("OrderDetailStatusEntity", "EmailContent", "EmailContent", true, SqlDbType.NVarChar, 1000, false, 19);
			AddElementFieldMapping("OrderDetailStatusEntity", "EmailSubject", "EmailSubject", true, SqlDbType.NVarChar, 200, false, 20);
		}

		/// <summary>Inits OrderItemPriceTrackingEntity's mappings</summary>
		private void InitOrderItemPriceTrackingEntityMappings()
		{
			// The entity has twenty-nine fields, indexed 0 to 28: three required UniqueIdentifier
			// ids followed by twenty-six required Decimal amounts. None of the amounts is
			// nullable, so each cost component from TotalBodyCost to TotalItemCost needs a value,
			// zero included, whenever a row is written.
			AddElementMapping("OrderItemPriceTrackingEntity", "Skyline", "dbo", "OrderItemPriceTracking", 29);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "OrderDetailPriceTrackingId", "OrderDetailPriceTrackingId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "OrderPriceId", "OrderPriceId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "OrderDetailId", "OrderDetailId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "TotalBodyCost", "TotalBodyCost", false, SqlDbType.Decimal, 0, false, 3);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "TotalFrontCoverCost", "TotalFrontCoverCost", false, SqlDbType.Decimal, 0, false, 4);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "TotalBackCoverCost", "TotalBackCoverCost", false, SqlDbType.Decimal, 0, false, 5);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "Binding", "Binding", false, SqlDbType.Decimal, 0, false, 6);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "ProductMarkUp", "ProductMarkUp", false, SqlDbType.Decimal, 0, false, 7);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BackCoverPrintingCost", "BackCoverPrintingCost", false, SqlDbType.Decimal, 0, false, 8);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "FrontCoverPrintingCost", "FrontCoverPrintingCost", false, SqlDbType.Decimal, 0, false, 9);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BodyPrintingCost", "BodyPrintingCost", false, SqlDbType.Decimal, 0, false, 10);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BackCoverLaminating", "BackCoverLaminating", false, SqlDbType.Decimal, 0, false, 11);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "FrontCoverLaminating", "FrontCoverLaminating", false, SqlDbType.Decimal, 0, false, 12);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BodyLaminating", "BodyLaminating", false, SqlDbType.Decimal, 0, false, 13);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "ProductPrice", "ProductPrice", false, SqlDbType.Decimal, 0, false, 14);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BackCoverLabour", "BackCoverLabour", false, SqlDbType.Decimal, 0, false, 15);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "FrontCoverLabour", "FrontCoverLabour", false, SqlDbType.Decimal, 0, false, 16);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BodyLabour", "BodyLabour", false, SqlDbType.Decimal, 0, false, 17);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "FrontCoverMediaCost", "FrontCoverMediaCost", false, SqlDbType.Decimal, 0, false, 18);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BackCoverMediaCost", "BackCoverMediaCost", false, SqlDbType.Decimal, 0, false, 19);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "BodyMediaCost", "BodyMediaCost", false, SqlDbType.Decimal, 0, false, 20);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "AdditionalFrontCoverCost", "AdditionalFrontCoverCost", false, SqlDbType.Decimal, 0, false, 21);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "AdditionalBackCoverCost", "AdditionalBackCoverCost", false, SqlDbType.Decimal, 0, false, 22);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "AdditionalBodyCost", "AdditionalBodyCost", false, SqlDbType.Decimal, 0, false, 23);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "AdditionalFullDocCost", "AdditionalFullDocCost", false, SqlDbType.Decimal, 0, false, 24);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "AdditionalProductCost", "AdditionalProductCost", false, SqlDbType.Decimal, 0, false, 25);
			// Scaling is a Decimal here, whereas JobTicketTrackingEntity and PrintedTrackingEntity
			// store their Scaling as text.
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "Scaling", "Scaling", false, SqlDbType.Decimal, 0, false, 26);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "ProductTax", "ProductTax", false, SqlDbType.Decimal, 0, false, 27);
			AddElementFieldMapping("OrderItemPriceTrackingEntity", "TotalItemCost", "TotalItemCost", false, SqlDbType.Decimal, 0, false, 28);
		}

		/// <summary>Inits OrderNumberEntity's mappings</summary>
		private void InitOrderNumberEntityMappings()
		{
			// The entity has two required fields: a UniqueIdentifier PortalId and an Int
			// OrderNumber. OrderNumber has no identity flag, unlike OrderDetailEntity's
			// ShortOrderDetailId, so the mapping does not treat it as database-generated.
			AddElementMapping("OrderNumberEntity", "Skyline", "dbo", "OrderNumber", 2);
			AddElementFieldMapping("OrderNumberEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("OrderNumberEntity", "OrderNumber", "OrderNumber", false, SqlDbType.Int, 0, false, 1);
		}

		/// <summary>Inits OrderPriceTrackingEntity's mappings</summary>
		private void InitOrderPriceTrackingEntityMappings()
		{
			// The entity has eight fields: the OrderPriceId and OrderId ids, four required
			// Decimals from Delivery to FullOrderCost, a required DateChanged and a nullable
			// UserId. OrderAdditionalPriceTrackingEntity and OrderItemPriceTrackingEntity both
			// carry an OrderPriceId of the same UniqueIdentifier type.
			AddElementMapping("OrderPriceTrackingEntity", "Skyline", "dbo", "OrderPriceTracking", 8);
			AddElementFieldMapping("OrderPriceTrackingEntity", "OrderPriceId", "OrderPriceId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("OrderPriceTrackingEntity", "OrderId", "OrderId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("OrderPriceTrackingEntity", "Delivery", "Delivery", false, SqlDbType.Decimal, 0, false, 2);
			AddElementFieldMapping("OrderPriceTrackingEntity", "Priority", "Priority", false, SqlDbType.Decimal, 0, false, 3);
			AddElementFieldMapping("OrderPriceTrackingEntity", "DeliveryTax", "DeliveryTax", false, SqlDbType.Decimal, 0, false, 4);
			AddElementFieldMapping("OrderPriceTrackingEntity", "FullOrderCost", "FullOrderCost", false, SqlDbType.Decimal, 0, false, 5);
			AddElementFieldMapping("OrderPriceTrackingEntity", "DateChanged", "DateChanged", false, SqlDbType.DateTime, 0, false, 6);
			AddElementFieldMapping("OrderPriceTrackingEntity", "UserId", "UserId", true, SqlDbType.UniqueIdentifier, 0, false, 7);
		}

		/// <summary>Inits OrderStatusTrackingEntity's mappings</summary>
		private void InitOrderStatusTrackingEntityMappings()
		{
			// The entity has six fields. OrderStatusTrackingId is an identity Int, the type
			// CurrentTrackedOrderDetailsEntity uses for its CurrentOrderDetailStatusTrackingId.
			// PrinstationId and UserId are nullable, and Date is a required DateTime.
			AddElementMapping("OrderStatusTrackingEntity", "Skyline", "dbo", "OrderStatusTracking", 6);
			AddElementFieldMapping("OrderStatusTrackingEntity", "OrderStatusTrackingId", "OrderStatusTrackingId", false, SqlDbType.Int, 0, true, 0);
			AddElementFieldMapping("OrderStatusTrackingEntity", "OrderDetailId", "OrderDetailId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("OrderStatusTrackingEntity", "OrderDetailStatusId", "OrderDetailStatusId", false, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("OrderStatusTrackingEntity", "PrinstationId", "PrinstationId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
			AddElementFieldMapping("OrderStatusTrackingEntity", "UserId", "UserId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
			AddElementFieldMapping("OrderStatusTrackingEntity", "Date", "Date", false, SqlDbType.DateTime, 0, false, 5);
		}

		/// <summary>Inits PaymentProviderEntity's mappings</summary>
		private void InitPaymentProviderEntityMappings()
		{
			// The entity has two required fields. PaymentProviderId is an Int, but it has no
			// identity flag, unlike Int ids such as LanguageId. The mapping therefore does not
			// mark it as generated by the database.
			AddElementMapping("PaymentProviderEntity", "Skyline", "dbo", "PaymentProvider", 2);
			AddElementFieldMapping("PaymentProviderEntity", "PaymentProviderId", "PaymentProviderId", false, SqlDbType.Int, 0, false, 0);
			AddElementFieldMapping("PaymentProviderEntity", "Name", "Name", false, SqlDbType.NVarChar, 200, false, 1);
		}

		/// <summary>Inits PortalEntity's mappings</summary>
		private void InitPortalEntityMappings()
		{
			// The entity has eight fields. PortalName is limited to 20 characters and Culture to
			// 5. Default, MembershipProviderName, ExpiryDate and AutoDeleteDate are nullable.
			// AwaitingUpdate is a required Bit.
			AddElementMapping("PortalEntity", "Skyline", "dbo", "Portal", 8);
			AddElementFieldMapping("PortalEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalEntity", "PortalName", "PortalName", false, SqlDbType.NVarChar, 20, false, 1);
			AddElementFieldMapping("PortalEntity", "Culture", "Culture", true, SqlDbType.NVarChar, 5, false, 2);
			AddElementFieldMapping("PortalEntity", "Default", "Default", true, SqlDbType.Bit, 0, false, 3);
			AddElementFieldMapping("PortalEntity", "MembershipProviderName", "MembershipProviderName", true, SqlDbType.NVarChar, 50, false, 4);
			AddElementFieldMapping("PortalEntity", "ExpiryDate", "ExpiryDate", true, SqlDbType.DateTime, 0, false, 5);
			AddElementFieldMapping("PortalEntity", "AutoDeleteDate", "AutoDeleteDate", true, SqlDbType.DateTime, 0, false, 6);
			AddElementFieldMapping("PortalEntity", "AwaitingUpdate", "AwaitingUpdate", false, SqlDbType.Bit, 0, false, 7);
		}

		/// <summary>Inits PortalDeliveryTemplateEntity's mappings</summary>
		private void InitPortalDeliveryTemplateEntityMappings()
		{
			// A link entity of two required UniqueIdentifiers, PortalId and DeliveryTemplateId,
			// with no id or data of its own.
			AddElementMapping("PortalDeliveryTemplateEntity", "Skyline", "dbo", "PortalDeliveryTemplate", 2);
			AddElementFieldMapping("PortalDeliveryTemplateEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalDeliveryTemplateEntity", "DeliveryTemplateId", "DeliveryTemplateId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits PortalDeliveryTypeEntity's mappings</summary>
		private void InitPortalDeliveryTypeEntityMappings()
		{
			// This has the same two-field shape as PortalDeliveryTemplateEntity, pairing PortalId
			// with DeliveryTypeId. Both fields are required and neither is an identity column.
			AddElementMapping("PortalDeliveryTypeEntity", "Skyline", "dbo", "PortalDeliveryType", 2);
			AddElementFieldMapping("PortalDeliveryTypeEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalDeliveryTypeEntity", "DeliveryTypeId", "DeliveryTypeId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits PortalExternalAccountEntity's mappings</summary>
		private void InitPortalExternalAccountEntityMappings()
		{
			// This pairs PortalId with ExternalAccountId in the same two-field link shape. Both
			// are required UniqueIdentifiers.
			AddElementMapping("PortalExternalAccountEntity", "Skyline", "dbo", "PortalExternalAccount", 2);
			AddElementFieldMapping("PortalExternalAccountEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalExternalAccountEntity", "ExternalAccountId", "ExternalAccountId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits PortalMenuEntity's mappings</summary>
		private void InitPortalMenuEntityMappings()
		{
			// A link entity with a third field: a required Int named Order at index 2, alongside
			// PortalId and MenuId. PortalPricePartEntity and PortalProductEntity use the same
			// three-field shape with their own second id.
			AddElementMapping("PortalMenuEntity", "Skyline", "dbo", "PortalMenu", 3);
			AddElementFieldMapping("PortalMenuEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalMenuEntity", "MenuId", "MenuId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("PortalMenuEntity", "Order", "Order", false, SqlDbType.Int, 0, false, 2);
		}

		/// <summary>Inits PortalPaymentProviderEntity's mappings</summary>
		private void InitPortalPaymentProviderEntityMappings()
		{
			// The entity has five required fields. PaymentProviderId comes first here, before
			// PortalId, the reverse of the PortalId-first order of the other Portal link entities.
			// PayPalEmail allows 500 characters, TransactionCurrency at most 3, and Sandbox is a
			// Bit.
			AddElementMapping("PortalPaymentProviderEntity", "Skyline", "dbo", "PortalPaymentProvider", 5);
			AddElementFieldMapping("PortalPaymentProviderEntity", "PaymentProviderId", "PaymentProviderId", false, SqlDbType.Int, 0, false, 0);
			AddElementFieldMapping("PortalPaymentProviderEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("PortalPaymentProviderEntity", "PayPalEmail", "PayPalEmail", false, SqlDbType.NVarChar, 500, false, 2);
			AddElementFieldMapping("PortalPaymentProviderEntity", "TransactionCurrency", "TransactionCurrency", false, SqlDbType.NVarChar, 3, false, 3);
			AddElementFieldMapping("PortalPaymentProviderEntity", "Sandbox", "Sandbox", false, SqlDbType.Bit, 0, false, 4);
		}

		/// <summary>Inits PortalPricePartEntity's mappings</summary>
		private void InitPortalPricePartEntityMappings()
		{
			// The entity has three required fields: PortalId, PricePartId and the Int Order. This
			// is the same shape as PortalMenuEntity.
			AddElementMapping("PortalPricePartEntity", "Skyline", "dbo", "PortalPricePart", 3);
			AddElementFieldMapping("PortalPricePartEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalPricePartEntity", "PricePartId", "PricePartId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("PortalPricePartEntity", "Order", "Order", false, SqlDbType.Int, 0, false, 2);
		}

		/// <summary>Inits PortalProductEntity's mappings</summary>
		private void InitPortalProductEntityMappings()
		{
			// The entity has three required fields: PortalId, ProductId and the Int Order. This is
			// the same shape as PortalMenuEntity.
			AddElementMapping("PortalProductEntity", "Skyline", "dbo", "PortalProduct", 3);
			AddElementFieldMapping("PortalProductEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalProductEntity", "ProductId", "ProductId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("PortalProductEntity", "Order", "Order", false, SqlDbType.Int, 0, false, 2);
		}

		/// <summary>Inits PortalThemeEntity's mappings</summary>
		private void InitPortalThemeEntityMappings()
		{
			// The entity has two required fields: PortalId and a ThemeName of up to 50 characters.
			// The theme is held as text, and MasterpageEntity's Theme column allows only 20
			// characters.
			AddElementMapping("PortalThemeEntity", "Skyline", "dbo", "PortalTheme", 2);
			AddElementFieldMapping("PortalThemeEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalThemeEntity", "ThemeName", "ThemeName", false, SqlDbType.NVarChar, 50, false, 1);
		}

		/// <summary>Inits PortalWatermarkEntity's mappings</summary>
		private void InitPortalWatermarkEntityMappings()
		{
			// This pairs PortalId with WatermarkId, both required UniqueIdentifiers.
			AddElementMapping("PortalWatermarkEntity", "Skyline", "dbo", "PortalWatermark", 2);
			AddElementFieldMapping("PortalWatermarkEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PortalWatermarkEntity", "WatermarkId", "WatermarkId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits PricePartEntity's mappings</summary>
		private void InitPricePartEntityMappings()
		{
			// The entity has nine fields. PricePartQuery is required text of length 2147483647.
			// Constant and GlobalStatic are required Bits, while String and Number are nullable
			// Bits. PortalId and PriceSectionId are both nullable, so a price part can exist with
			// neither a portal nor a section.
			AddElementMapping("PricePartEntity", "Skyline", "dbo", "PricePart", 9);
			AddElementFieldMapping("PricePartEntity", "PricePartId", "PricePartId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PricePartEntity", "Name", "Name", false, SqlDbType.NVarChar, 50, false, 1);
			AddElementFieldMapping("PricePartEntity", "PricePartQuery", "PricePartQuery", false, SqlDbType.NVarChar, 2147483647, false, 2);
			AddElementFieldMapping("PricePartEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
			AddElementFieldMapping("PricePartEntity", "PriceSectionId", "PriceSectionId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
			AddElementFieldMapping("PricePartEntity", "Constant", "Constant", false, SqlDbType.Bit, 0, false, 5);
			AddElementFieldMapping("PricePartEntity", "String", "String", true, SqlDbType.Bit, 0, false, 6);
			AddElementFieldMapping("PricePartEntity", "Number", "Number", true, SqlDbType.Bit, 0, false, 7);
			AddElementFieldMapping("PricePartEntity", "GlobalStatic", "GlobalStatic", false, SqlDbType.Bit, 0, false, 8);
		}

		/// <summary>Inits PriceQuoteEntity's mappings</summary>
		private void InitPriceQuoteEntityMappings()
		{
			// The entity has six fields. Quote is a required Decimal, and QuoteNotes a nullable
			// NVarChar(1000). Approved is a nullable Bit, so it has three states: null, false and
			// true.
			AddElementMapping("PriceQuoteEntity", "Skyline", "dbo", "PriceQuote", 6);
			AddElementFieldMapping("PriceQuoteEntity", "PriceQuoteId", "PriceQuoteId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PriceQuoteEntity", "OrderDetailId", "OrderDetailId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("PriceQuoteEntity", "DateCreated", "DateCreated", false, SqlDbType.DateTime, 0, false, 2);
			AddElementFieldMapping("PriceQuoteEntity", "Quote", "Quote", false, SqlDbType.Decimal, 0, false, 3);
			AddElementFieldMapping("PriceQuoteEntity", "QuoteNotes", "QuoteNotes", true, SqlDbType.NVarChar, 1000, false, 4);
			AddElementFieldMapping("PriceQuoteEntity", "Approved", "Approved", true, SqlDbType.Bit, 0, false, 5);
		}

		/// <summary>Inits PriceSectionEntity's mappings</summary>
		private void InitPriceSectionEntityMappings()
		{
			// The entity has four fields. Name is a required NVarChar(100) and ContainsPrices a
			// required Bit. PortalId is nullable. PricePartEntity refers to this entity through
			// its nullable PriceSectionId.
			AddElementMapping("PriceSectionEntity", "Skyline", "dbo", "PriceSection", 4);
			AddElementFieldMapping("PriceSectionEntity", "PriceSectionId", "PriceSectionId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PriceSectionEntity", "Name", "Name", false, SqlDbType.NVarChar, 100, false, 1);
			AddElementFieldMapping("PriceSectionEntity", "ContainsPrices", "ContainsPrices", false, SqlDbType.Bit, 0, false, 2);
			AddElementFieldMapping("PriceSectionEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
		}

		/// <summary>Inits PrinstationGroupEntity's mappings</summary>
		private void InitPrinstationGroupEntityMappings()
		{
			// A link entity of two required UniqueIdentifiers, GroupId first and PrinstationId
			// second. GroupId has the same type as GroupEntity's id.
			AddElementMapping("PrinstationGroupEntity", "Skyline", "dbo", "PrinstationGroup", 2);
			AddElementFieldMapping("PrinstationGroupEntity", "GroupId", "GroupId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PrinstationGroupEntity", "PrinstationId", "PrinstationId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits PrintedTrackingEntity's mappings</summary>
		private void InitPrintedTrackingEntityMappings()
		{
			// The entity has seventy-seven fields, indexed 0 to 76, the largest entity in this
			// mapping. Only the first four are required: PrintedId, OrderDetailId, OrderId and
			// DatePrinted. Each NVarChar field after those is nullable and limited to 500
			// characters.
			AddElementMapping("PrintedTrackingEntity", "Skyline", "dbo", "PrintedTracking", 77);
			AddElementFieldMapping("PrintedTrackingEntity", "PrintedId", "PrintedId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PrintedTrackingEntity", "OrderDetailId", "OrderDetailId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			// OrderId here is a required NVarChar(50), not the UniqueIdentifier that OrderEntity
			// and OrderDetailEntity use. An order id is therefore held as text in this table.
			AddElementFieldMapping("PrintedTrackingEntity", "OrderId", "OrderId", false, SqlDbType.NVarChar, 50, false, 2);
			AddElementFieldMapping("PrintedTrackingEntity", "DatePrinted", "DatePrinted", false, SqlDbType.DateTime, 0, false, 3);
			AddElementFieldMapping("PrintedTrackingEntity", "ProductName", "ProductName", true, SqlDbType.NVarChar, 500, false, 4);
			AddElementFieldMapping("PrintedTrackingEntity", "DocumentName", "DocumentName", true, SqlDbType.NVarChar, 500, false, 5);
			AddElementFieldMapping("PrintedTrackingEntity", "RequestedCopies", "RequestedCopies", true, SqlDbType.Int, 0, false, 6);
			AddElementFieldMapping("PrintedTrackingEntity", "DateRequired", "DateRequired", true, SqlDbType.DateTime, 0, false, 7);
			AddElementFieldMapping("PrintedTrackingEntity", "Priority", "Priority", true, SqlDbType.NVarChar, 500, false, 8);
			AddElementFieldMapping("PrintedTrackingEntity", "DeliveryMethod", "DeliveryMethod", true, SqlDbType.NVarChar, 500, false, 9);
			AddElementFieldMapping("PrintedTrackingEntity", "AccountCode", "AccountCode", true, SqlDbType.NVarChar, 500, false, 10);
			AddElementFieldMapping("PrintedTrackingEntity", "AccountCodeName", "AccountCodeName", true, SqlDbType.NVarChar, 500, false, 11);
			AddElementFieldMapping("PrintedTrackingEntity", "AccountCodeDescription", "AccountCodeDescription", true, SqlDbType.NVarChar, 500, false, 12);
			// Price is a nullable Decimal, as in JobTicketTrackingEntity.
			AddElementFieldMapping("PrintedTrackingEntity", "Price", "Price", true, SqlDbType.Decimal, 0, false, 13);
			AddElementFieldMapping("PrintedTrackingEntity", "PrinterName", "PrinterName", true, SqlDbType.NVarChar, 500, false, 14);
			AddElementFieldMapping("PrintedTrackingEntity", "PrinterPdl", "PrinterPdl", true, SqlDbType.NVarChar, 500, false, 15);
			AddElementFieldMapping("PrintedTrackingEntity", "PrinterType", "PrinterType", true, SqlDbType.NVarChar, 500, false, 16);
			// TotalPages, PrintedPages and PrintedCopies are nullable Ints at indexes 17 to 19,
			// next to RequestedCopies at index 6.
			AddElementFieldMapping("PrintedTrackingEntity", "TotalPages", "TotalPages", true, SqlDbType.Int, 0, false, 17);
			AddElementFieldMapping("PrintedTrackingEntity", "PrintedPages", "PrintedPages", true, SqlDbType.Int, 0, false, 18);
			AddElementFieldMapping("PrintedTrackingEntity", "PrintedCopies", "PrintedCopies", true, SqlDbType.Int, 0, false, 19);
			// Collated is the one Bit field of this entity. The other options after it are stored
			// as text.
			AddElementFieldMapping("PrintedTrackingEntity", "Collated", "Collated", true, SqlDbType.Bit, 0, false, 20);
			AddElementFieldMapping("PrintedTrackingEntity", "Scaling", "Scaling", true, SqlDbType.NVarChar, 500, false, 21);
			AddElementFieldMapping("PrintedTrackingEntity", "Binding", "Binding", true, SqlDbType.NVarChar, 500, false, 22);
			AddElementFieldMapping("PrintedTrackingEntity", "Folding", "Folding", true, SqlDbType.NVarChar, 500, false, 23);
			AddElementFieldMapping("PrintedTrackingEntity", "HolePunchin", "HolePunchin", true, SqlDbType.NVarChar, 500, false, 24);
			AddElementFieldMapping("PrintedTrackingEntity", "Stapling", "Stapling", true, SqlDbType.NVarChar, 500, false, 25);
			// CustomDocumentOption1 to CustomDocumentOption6 take indexes 26 to 31, each a
			// nullable NVarChar(500).
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDocumentOption1", "CustomDocumentOption1", true, SqlDbType.NVarChar, 500, false, 26);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDocumentOption2", "CustomDocumentOption2", true, SqlDbType.NVarChar, 500, false, 27);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDocumentOption3", "CustomDocumentOption3", true, SqlDbType.NVarChar, 500, false, 28);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDocumentOption4", "CustomDocumentOption4", true, SqlDbType.NVarChar, 500, false, 29);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDocumentOption5", "CustomDocumentOption5", true, SqlDbType.NVarChar, 500, false, 30);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDocumentOption6", "CustomDocumentOption6", true, SqlDbType.NVarChar, 500, false, 31);
			// The body, front cover and back cover groups each list the same nine attributes in
			// the same order, from PaperName to Laminated. They occupy indexes 32 to 40, 41 to 49
			// and 50 to 58.
			AddElementFieldMapping("PrintedTrackingEntity", "BodyPaperName", "BodyPaperName", true, SqlDbType.NVarChar, 500, false, 32);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyPaperType", "BodyPaperType", true, SqlDbType.NVarChar, 500, false, 33);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyPaperSize", "BodyPaperSize", true, SqlDbType.NVarChar, 500, false, 34);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyPaperColour", "BodyPaperColour", true, SqlDbType.NVarChar, 500, false, 35);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyPaperWeight", "BodyPaperWeight", true, SqlDbType.NVarChar, 500, false, 36);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyPrePunchedHoles", "BodyPrePunchedHoles", true, SqlDbType.NVarChar, 500, false, 37);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyPrintedSides", "BodyPrintedSides", true, SqlDbType.NVarChar, 500, false, 38);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyNumUp", "BodyNumUp", true, SqlDbType.NVarChar, 500, false, 39);
			AddElementFieldMapping("PrintedTrackingEntity", "BodyLaminated", "BodyLaminated", true, SqlDbType.NVarChar, 500, false, 40);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverPaperName", "FrontCoverPaperName", true, SqlDbType.NVarChar, 500, false, 41);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverPaperType", "FrontCoverPaperType", true, SqlDbType.NVarChar, 500, false, 42);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverPaperSize", "FrontCoverPaperSize", true, SqlDbType.NVarChar, 500, false, 43);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverPaperColour", "FrontCoverPaperColour", true, SqlDbType.NVarChar, 500, false, 44);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverPaperWeight", "FrontCoverPaperWeight", true, SqlDbType.NVarChar, 500, false, 45);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverPrePunchedHoles", "FrontCoverPrePunchedHoles", true, SqlDbType.NVarChar, 500, false, 46);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverPrintedSides", "FrontCoverPrintedSides", true, SqlDbType.NVarChar, 500, false, 47);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverNumUp", "FrontCoverNumUp", true, SqlDbType.NVarChar, 500, false, 48);
			AddElementFieldMapping("PrintedTrackingEntity", "FrontCoverLaminated", "FrontCoverLaminated", true, SqlDbType.NVarChar, 500, false, 49);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverPaperName", "BackCoverPaperName", true, SqlDbType.NVarChar, 500, false, 50);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverPaperType", "BackCoverPaperType", true, SqlDbType.NVarChar, 500, false, 51);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverPaperSize", "BackCoverPaperSize", true, SqlDbType.NVarChar, 500, false, 52);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverPaperColour", "BackCoverPaperColour", true, SqlDbType.NVarChar, 500, false, 53);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverPaperWeight", "BackCoverPaperWeight", true, SqlDbType.NVarChar, 500, false, 54);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverPrePunchedHoles", "BackCoverPrePunchedHoles", true, SqlDbType.NVarChar, 500, false, 55);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverPrintedSides", "BackCoverPrintedSides", true, SqlDbType.NVarChar, 500, false, 56);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverNumUp", "BackCoverNumUp", true, SqlDbType.NVarChar, 500, false, 57);
			AddElementFieldMapping("PrintedTrackingEntity", "BackCoverLaminated", "BackCoverLaminated", true, SqlDbType.NVarChar, 500, false, 58);
			// Username through PostCode, at indexes 59 to 69, are eleven nullable NVarChar(500)
			// fields.
			AddElementFieldMapping("PrintedTrackingEntity", "Username", "Username", true, SqlDbType.NVarChar, 500, false, 59);
			AddElementFieldMapping("PrintedTrackingEntity", "NamePrefix", "NamePrefix", true, SqlDbType.NVarChar, 500, false, 60);
			AddElementFieldMapping("PrintedTrackingEntity", "FirstName", "FirstName", true, SqlDbType.NVarChar, 500, false, 61);
			AddElementFieldMapping("PrintedTrackingEntity", "FamilyName", "FamilyName", true, SqlDbType.NVarChar, 500, false, 62);
			AddElementFieldMapping("PrintedTrackingEntity", "EmailAddress", "EmailAddress", true, SqlDbType.NVarChar, 500, false, 63);
			AddElementFieldMapping("PrintedTrackingEntity", "PhoneNumber", "PhoneNumber", true, SqlDbType.NVarChar, 500, false, 64);
			AddElementFieldMapping("PrintedTrackingEntity", "OrganisationName", "OrganisationName", true, SqlDbType.NVarChar, 500, false, 65);
			AddElementFieldMapping("PrintedTrackingEntity", "Street", "Street", true, SqlDbType.NVarChar, 500, false, 66);
			AddElementFieldMapping("PrintedTrackingEntity", "City", "City", true, SqlDbType.NVarChar, 500, false, 67);
			AddElementFieldMapping("PrintedTrackingEntity", "Region", "Region", true, SqlDbType.NVarChar, 500, false, 68);
			AddElementFieldMapping("PrintedTrackingEntity", "PostCode", "PostCode", true, SqlDbType.NVarChar, 500, false, 69);
			// CustomDelivery1 to CustomDelivery5 take indexes 70 to 74.
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDelivery1", "CustomDelivery1", true, SqlDbType.NVarChar, 500, false, 70);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDelivery2", "CustomDelivery2", true, SqlDbType.NVarChar, 500, false, 71);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDelivery3", "CustomDelivery3", true, SqlDbType.NVarChar, 500, false, 72);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDelivery4", "CustomDelivery4", true, SqlDbType.NVarChar, 500, false, 73);
			AddElementFieldMapping("PrintedTrackingEntity", "CustomDelivery5", "CustomDelivery5", true, SqlDbType.NVarChar, 500, false, 74);
			// RoleNames and RoleDescriptions are limited to 500 characters here, whereas
			// JobTicketTrackingEntity gives its fields of the same names length 2147483647.
			AddElementFieldMapping("PrintedTrackingEntity", "RoleNames", "RoleNames", true, SqlDbType.NVarChar, 500, false, 75);
			AddElementFieldMapping("PrintedTrackingEntity", "RoleDescriptions", "RoleDescriptions", true, SqlDbType.NVarChar, 500, false, 76);
		}

		/// <summary>Inits PrintLocationEntity's mappings</summary>
		private void InitPrintLocationEntityMappings()
		{
			// The entity has six fields, and none is nullable. Type is an Int at index 2. Name
			// allows 50 characters and Location 255.
			AddElementMapping("PrintLocationEntity", "Skyline", "dbo", "PrintLocation", 6);
			AddElementFieldMapping("PrintLocationEntity", "PrintLocationId", "PrintLocationId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PrintLocationEntity", "PrintstationId", "PrintstationId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("PrintLocationEntity", "Type", "Type", false, SqlDbType.Int, 0, false, 2);
			// PrintType is the one SmallInt field in this mapping, so its values range from -32768
			// to 32767.
			AddElementFieldMapping("PrintLocationEntity", "PrintType", "PrintType", false, SqlDbType.SmallInt, 0, false, 3);
			AddElementFieldMapping("PrintLocationEntity", "Name", "Name", false, SqlDbType.NVarChar, 50, false, 4);
			AddElementFieldMapping("PrintLocationEntity", "Location", "Location", false, SqlDbType.NVarChar, 255, false, 5);
		}

		/// <summary>Inits PrintstationEntity's mappings</summary>
		private void InitPrintstationEntityMappings()
		{
			// The entity has four fields. ServerName is a required NVarChar(256). Preferences
			// (500) and Culture (5) are nullable. Culture has the same length as PortalEntity's
			// Culture.
			AddElementMapping("PrintstationEntity", "Skyline", "dbo", "Printstation", 4);
			AddElementFieldMapping("PrintstationEntity", "PrintstationId", "PrintstationId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PrintstationEntity", "ServerName", "ServerName", false, SqlDbType.NVarChar, 256, false, 1);
			AddElementFieldMapping("PrintstationEntity", "Preferences", "Preferences", true, SqlDbType.NVarChar, 500, false, 2);
			AddElementFieldMapping("PrintstationEntity", "Culture", "Culture", true, SqlDbType.NVarChar, 5, false, 3);
		}

		/// <summary>Inits PrintStationPortalEntity's mappings</summary>
		private void InitPrintStationPortalEntityMappings()
		{
			// A link entity of two required UniqueIdentifiers, PrintStationId and PortalId, with
			// no data of its own.
			AddElementMapping("PrintStationPortalEntity", "Skyline", "dbo", "PrintStationPortal", 2);
			AddElementFieldMapping("PrintStationPortalEntity", "PrintStationId", "PrintStationId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PrintStationPortalEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits PrintStationStaffPortalEntity's mappings</summary>
		private void InitPrintStationStaffPortalEntityMappings()
		{
			// A link entity of two required UniqueIdentifiers: UserId first, then PortalId.
			AddElementMapping("PrintStationStaffPortalEntity", "Skyline", "dbo", "PrintStationStaffPortal", 2);
			AddElementFieldMapping("PrintStationStaffPortalEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("PrintStationStaffPortalEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits ProductEntity's mappings</summary>
		private void InitProductEntityMappings()
		{
			// The entity has nine fields. Image and Name are required NVarChar(128), Description a
			// required NVarChar(500), and ProductXml required text of length 2147483647. Deleted,
			// TemplateProduct and EquitracProduct are required Bits. PortalId is the only nullable
			// field.
			AddElementMapping("ProductEntity", "Skyline", "dbo", "Product", 9);
			AddElementFieldMapping("ProductEntity", "ProductId", "ProductId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ProductEntity", "Image", "Image", false, SqlDbType.NVarChar, 128, false, 1);
			AddElementFieldMapping("ProductEntity", "Name", "Name", false, SqlDbType.NVarChar, 128, false, 2);
			AddElementFieldMapping("ProductEntity", "Description", "Description", false, SqlDbType.NVarChar, 500, false, 3);
			AddElementFieldMapping("ProductEntity", "ProductXml", "ProductXml", false, SqlDbType.NVarChar, 2147483647, false, 4);
			AddElementFieldMapping("ProductEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 5);
			AddElementFieldMapping("ProductEntity", "Deleted", "Deleted", false, SqlDbType.Bit, 0, false, 6);
			AddElementFieldMapping("ProductEntity", "TemplateProduct", "TemplateProduct", false, SqlDbType.Bit, 0, false, 7);
			AddElementFieldMapping("ProductEntity", "EquitracProduct", "EquitracProduct", false, SqlDbType.Bit, 0, false, 8);
		}

		/// <summary>Inits ProductControlEntity's mappings</summary>
		private void InitProductControlEntityMappings()
		{
			// The entity has eight fields, with Name at index 0 ahead of the ControlId at index 1.
			// ParentControlId is a nullable UniqueIdentifier of the same type as ControlId.
			// PortalId and ControlXml are also nullable. Caption, ControlType and GroupType are
			// required.
			AddElementMapping("ProductControlEntity", "Skyline", "dbo", "ProductControl", 8);
			AddElementFieldMapping("ProductControlEntity", "Name", "Name", false, SqlDbType.NVarChar, 200, false, 0);
			AddElementFieldMapping("ProductControlEntity", "ControlId", "ControlId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("ProductControlEntity", "Caption", "Caption", false, SqlDbType.NVarChar, 500, false, 2);
			AddElementFieldMapping("ProductControlEntity", "ControlType", "ControlType", false, SqlDbType.NVarChar, 200, false, 3);
			AddElementFieldMapping("ProductControlEntity", "GroupType", "GroupType", false, SqlDbType.NVarChar, 200, false, 4);
			AddElementFieldMapping("ProductControlEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 5);
			AddElementFieldMapping("ProductControlEntity", "ParentControlId", "ParentControlId", true, SqlDbType.UniqueIdentifier, 0, false, 6);
			AddElementFieldMapping("ProductControlEntity", "ControlXml", "ControlXml", true, SqlDbType.NVarChar, 2147483647, false, 7);
		}

		/// <summary>Inits ProductControlControlItemEntity's mappings</summary>
		private void InitProductControlControlItemEntityMappings()
		{
			// The entity has three required fields: ControlItemId and ControlId, which link an
			// item to a control, and an Int named Order.
			AddElementMapping("ProductControlControlItemEntity", "Skyline", "dbo", "ProductControlControlItem", 3);
			AddElementFieldMapping("ProductControlControlItemEntity", "ControlItemId", "ControlItemId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ProductControlControlItemEntity", "ControlId", "ControlId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("ProductControlControlItemEntity", "Order", "Order", false, SqlDbType.Int, 0, false, 2);
		}

		/// <summary>Inits ProductControlItemEntity's mappings</summary>
		private void InitProductControlItemEntityMappings()
		{
			// The entity has four fields. Name is a required NVarChar(200). ItemLocXml, text of
			// length 2147483647, and PortalId are nullable.
			AddElementMapping("ProductControlItemEntity", "Skyline", "dbo", "ProductControlItem", 4);
			AddElementFieldMapping("ProductControlItemEntity", "ControlItemId", "ControlItemId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ProductControlItemEntity", "Name", "Name", false, SqlDbType.NVarChar, 200, false, 1);
			AddElementFieldMapping("ProductControlItemEntity", "ItemLocXml", "ItemLocXml", true, SqlDbType.NVarChar, 2147483647, false, 2);
			AddElementFieldMapping("ProductControlItemEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 3);
		}

		/// <summary>Inits ProductControlItemElementEntity's mappings</summary>
		private void InitProductControlItemElementEntityMappings()
		{
			// A link entity of two required UniqueIdentifiers, ControlItemId and ElementId, with
			// no Order field, unlike ProductControlControlItemEntity.
			AddElementMapping("ProductControlItemElementEntity", "Skyline", "dbo", "ProductControlItemElement", 2);
			AddElementFieldMapping("ProductControlItemElementEntity", "ControlItemId", "ControlItemId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ProductControlItemElementEntity", "ElementId", "ElementId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits ProductElementEntity's mappings</summary>
		private void InitProductElementEntityMappings()
		{
			// The entity has eight fields. Name and Type are required NVarChar(200), and Value a
			// required NVarChar(500). CustomXpath (1000) and PortalId are nullable. ElementLocXml
			// is required text of length 2147483647, and Order is a required Int.
			AddElementMapping("ProductElementEntity", "Skyline", "dbo", "ProductElement", 8);
			AddElementFieldMapping("ProductElementEntity", "ElementId", "ElementId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ProductElementEntity", "Name", "Name", false, SqlDbType.NVarChar, 200, false, 1);
			AddElementFieldMapping("ProductElementEntity", "Type", "Type", false, SqlDbType.NVarChar, 200, false, 2);
			AddElementFieldMapping("ProductElementEntity", "Value", "Value", false, SqlDbType.NVarChar, 500, false, 3);
			AddElementFieldMapping("ProductElementEntity", "CustomXpath", "CustomXpath", true, SqlDbType.NVarChar, 1000, false, 4);
			AddElementFieldMapping("ProductElementEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 5);
			AddElementFieldMapping("ProductElementEntity", "ElementLocXml", "ElementLocXml", false, SqlDbType.NVarChar, 2147483647, false, 6);
			AddElementFieldMapping("ProductElementEntity", "Order", "Order", false, SqlDbType.Int, 0, false, 7);
		}

		/// <summary>Inits ProductElementControlEntity's mappings</summary>
		private void InitProductElementControlEntityMappings()
		{
			// The entity has seven fields. Caption, ControlType and Name are required.
			// ElementType, PortalId and ControlXml are nullable. The layout is close to
			// ProductControlEntity's, but without GroupType or a parent id.
			AddElementMapping("ProductElementControlEntity", "Skyline", "dbo", "ProductElementControl", 7);
			AddElementFieldMapping("ProductElementControlEntity", "ElementControlId", "ElementControlId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ProductElementControlEntity", "Caption", "Caption", false, SqlDbType.NVarChar, 500, false, 1);
			AddElementFieldMapping("ProductElementControlEntity", "ControlType", "ControlType", false, SqlDbType.NVarChar, 200, false, 2);
			AddElementFieldMapping("ProductElementControlEntity", "ElementType", "ElementType", true, SqlDbType.NVarChar, 200, false, 3);
			AddElementFieldMapping("ProductElementControlEntity", "Name", "Name", false, SqlDbType.NVarChar, 200, false, 4);
			AddElementFieldMapping("ProductElementControlEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 5);
			AddElementFieldMapping("ProductElementControlEntity", "ControlXml", "ControlXml", true, SqlDbType.NVarChar, 2147483647, false, 6);
		}

		/// <summary>Inits ProductElementControlElementEntity's mappings</summary>
		private void InitProductElementControlElementEntityMappings()
		{
			// The entity has three required fields: ElementControlId, ElementId and the Int Order.
			AddElementMapping("ProductElementControlElementEntity", "Skyline", "dbo", "ProductElementControlElement", 3);
			AddElementFieldMapping("ProductElementControlElementEntity", "ElementControlId", "ElementControlId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ProductElementControlElementEntity", "ElementId", "ElementId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("ProductElementControlElementEntity", "Order", "Order", false, SqlDbType.Int, 0, false, 2);
		}

		/// <summary>Inits ReportQueryEntity's mappings</summary>
		private void InitReportQueryEntityMappings()
		{
			// The entity has five fields. Query is NVarChar(4000), the one field in this mapping
			// with that length. QueryName (100) and QueryDescription (500) are required. PortalId
			// is nullable.
			AddElementMapping("ReportQueryEntity", "Skyline", "dbo", "ReportQuery", 5);
			AddElementFieldMapping("ReportQueryEntity", "ReportQueryId", "ReportQueryId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("ReportQueryEntity", "Query", "Query", false, SqlDbType.NVarChar, 4000, false, 1);
			AddElementFieldMapping("ReportQueryEntity", "QueryName", "QueryName", false, SqlDbType.NVarChar, 100, false, 2);
			AddElementFieldMapping("ReportQueryEntity", "QueryDescription", "QueryDescription", false, SqlDbType.NVarChar, 500, false, 3);
			AddElementFieldMapping("ReportQueryEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
		}

		/// <summary>Inits RoleLibraryEntity's mappings</summary>
		private void InitRoleLibraryEntityMappings()
		{
			// The entity has three required fields. RoleId is NVarChar(50) text rather than a
			// UniqueIdentifier, paired with a UniqueIdentifier LibraryId and an ApplicationName of
			// up to 50 characters.
			AddElementMapping("RoleLibraryEntity", "Skyline", "dbo", "RoleLibrary", 3);
			AddElementFieldMapping("RoleLibraryEntity", "RoleId", "RoleId", false, SqlDbType.NVarChar, 50, false, 0);
			AddElementFieldMapping("RoleLibraryEntity", "LibraryId", "LibraryId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("RoleLibraryEntity", "ApplicationName", "ApplicationName", false, SqlDbType.NVarChar, 50, false, 2);
		}

		/// <summary>Inits RoleMediaTemplateEntity's mappings</summary>
		private void InitRoleMediaTemplateEntityMappings()
		{
			// The entity has three required fields. Role is NVarChar(100) text. MediaTemplateId is
			// an Int of the same type as MediaTemplateEntity's identity key. ApplicationName
			// allows 50 characters.
			AddElementMapping("RoleMediaTemplateEntity", "Skyline", "dbo", "RoleMediaTemplate", 3);
			AddElementFieldMapping("RoleMediaTemplateEntity", "Role", "Role", false, SqlDbType.NVarChar, 100, false, 0);
			AddElementFieldMapping("RoleMediaTemplateEntity", "MediaTemplateId", "MediaTemplateId", false, SqlDbType.Int, 0, false, 1);
			AddElementFieldMapping("RoleMediaTemplateEntity", "ApplicationName", "ApplicationName", false, SqlDbType.NVarChar, 50, false, 2);
		}

		/// <summary>Inits RoleTemplateLibraryEntity's mappings</summary>
		private void InitRoleTemplateLibraryEntityMappings()
		{
			// This has the same shape as RoleMediaTemplateEntity, with an Int TemplateLibraryId in
			// place of MediaTemplateId.
			AddElementMapping("RoleTemplateLibraryEntity", "Skyline", "dbo", "RoleTemplateLibrary", 3);
			AddElementFieldMapping("RoleTemplateLibraryEntity", "Role", "Role", false, SqlDbType.NVarChar, 100, false, 0);
			AddElementFieldMapping("RoleTemplateLibraryEntity", "TemplateLibraryId", "TemplateLibraryId", false, SqlDbType.Int, 0, false, 1);
			AddElementFieldMapping("RoleTemplateLibraryEntity", "ApplicationName", "ApplicationName", false, SqlDbType.NVarChar, 50, false, 2);
		}

		/// <summary>Inits RuleEntity's mappings</summary>
		private void InitRuleEntityMappings()
		{
			// The entity has five fields. Only RuleId is required. PortalId, ProductId, the Int
			// RuleType and the NVarChar(1000) RuleExpression are all nullable.
			AddElementMapping("RuleEntity", "Skyline", "dbo", "Rule", 5);
			AddElementFieldMapping("RuleEntity", "RuleId", "RuleId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("RuleEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("RuleEntity", "ProductId", "ProductId", true, SqlDbType.UniqueIdentifier, 0, false, 2);
			AddElementFieldMapping("RuleEntity", "RuleType", "RuleType", true, SqlDbType.Int, 0, false, 3);
			AddElementFieldMapping("RuleEntity", "RuleExpression", "RuleExpression", true, SqlDbType.NVarChar, 1000, false, 4);
		}

		/// <summary>Inits SecurityGroupEntity's mappings</summary>
		private void InitSecurityGroupEntityMappings()
		{
			// The entity has five fields. SecurityGroupName is NVarChar(50) and RoleName
			// NVarChar(256), both required. IsGlobal is a required Bit, and PortalId is nullable.
			AddElementMapping("SecurityGroupEntity", "Skyline", "dbo", "SecurityGroup", 5);
			AddElementFieldMapping("SecurityGroupEntity", "SecurityGroupId", "SecurityGroupId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("SecurityGroupEntity", "SecurityGroupName", "SecurityGroupName", false, SqlDbType.NVarChar, 50, false, 1);
			AddElementFieldMapping("SecurityGroupEntity", "RoleName", "RoleName", false, SqlDbType.NVarChar, 256, false, 2);
			AddElementFieldMapping("SecurityGroupEntity", "IsGlobal", "IsGlobal", false, SqlDbType.Bit, 0, false, 3);
			AddElementFieldMapping("SecurityGroupEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
		}

		/// <summary>Inits SecurityGroupNameEntity's mappings</summary>
		private void InitSecurityGroupNameEntityMappings()
		{
			// A single required NVarChar(50) field. It has the same type and length as
			// SecurityGroupEntity's SecurityGroupName.
			AddElementMapping("SecurityGroupNameEntity", "Skyline", "dbo", "SecurityGroupName", 1);
			AddElementFieldMapping("SecurityGroupNameEntity", "SecurityGroupName", "SecurityGroupName", false, SqlDbType.NVarChar, 50, false, 0);
		}

		/// <summary>Inits TabEntity's mappings</summary>
		private void InitTabEntityMappings()
		{
			// The entity has seven fields. PortalId is required here. Name and Title allow 50
			// characters and Url 255. Language is NVarChar(10) text, not LanguageEntity's Int id.
			// Order is a nullable Int, whereas the link entities declare their Order not nullable.
			AddElementMapping("TabEntity", "Skyline", "dbo", "Tab", 7);
			AddElementFieldMapping("TabEntity", "TabId", "TabId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("TabEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("TabEntity", "Name", "Name", false, SqlDbType.NVarChar, 50, false, 2);
			AddElementFieldMapping("TabEntity", "Title", "Title", false, SqlDbType.NVarChar, 50, false, 3);
			AddElementFieldMapping("TabEntity", "Url", "Url", false, SqlDbType.NVarChar, 255, false, 4);
			AddElementFieldMapping("TabEntity", "Language", "Language", false, SqlDbType.NVarChar, 10, false, 5);
			AddElementFieldMapping("TabEntity", "Order", "Order", true, SqlDbType.Int, 0, false, 6);
		}

		/// <summary>Inits TemplateLibraryEntity's mappings</summary>
		private void InitTemplateLibraryEntityMappings()
		{
			// The entity has five fields. TemplateLibraryId is an identity Int generated by the
			// database. ParentId is a nullable Int of the same type. Name (50), PortalId and the
			// Int Order are required.
			AddElementMapping("TemplateLibraryEntity", "Skyline", "dbo", "TemplateLibrary", 5);
			AddElementFieldMapping("TemplateLibraryEntity", "TemplateLibraryId", "TemplateLibraryId", false, SqlDbType.Int, 0, true, 0);
			AddElementFieldMapping("TemplateLibraryEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("TemplateLibraryEntity", "ParentId", "ParentId", true, SqlDbType.Int, 0, false, 2);
			AddElementFieldMapping("TemplateLibraryEntity", "Name", "Name", false, SqlDbType.NVarChar, 50, false, 3);
			AddElementFieldMapping("TemplateLibraryEntity", "Order", "Order", false, SqlDbType.Int, 0, false, 4);
		}

		/// <summary>Inits UserEntity's mappings</summary>
		private void InitUserEntityMappings()
		{
			// The entity has six fields. ApplicationName and UserName are required NVarChar(256).
			// DeliveryXml, text of length 2147483647, and DeliveryTemplateId are nullable.
			// Inactive is a required Bit.
			AddElementMapping("UserEntity", "Skyline", "dbo", "User", 6);
			AddElementFieldMapping("UserEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("UserEntity", "ApplicationName", "ApplicationName", false, SqlDbType.NVarChar, 256, false, 1);
			AddElementFieldMapping("UserEntity", "UserName", "UserName", false, SqlDbType.NVarChar, 256, false, 2);
			AddElementFieldMapping("UserEntity", "DeliveryXml", "DeliveryXml", true, SqlDbType.NVarChar, 2147483647, false, 3);
			AddElementFieldMapping("UserEntity", "DeliveryTemplateId", "DeliveryTemplateId", true, SqlDbType.UniqueIdentifier, 0, false, 4);
			AddElementFieldMapping("UserEntity", "Inactive", "Inactive", false, SqlDbType.Bit, 0, false, 5);
		}

		/// <summary>Inits UserDefaultLibraryEntity's mappings</summary>
		private void InitUserDefaultLibraryEntityMappings()
		{
			// A link entity of two required UniqueIdentifiers, UserId and LibraryId. Its field
			// list is identical to UserLibraryEntity's.
			AddElementMapping("UserDefaultLibraryEntity", "Skyline", "dbo", "UserDefaultLibrary", 2);
			AddElementFieldMapping("UserDefaultLibraryEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("UserDefaultLibraryEntity", "LibraryId", "LibraryId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits UserLibraryEntity's mappings</summary>
		private void InitUserLibraryEntityMappings()
		{
			// This has the same two fields, types and indexes as UserDefaultLibraryEntity, mapped
			// on its own UserLibrary table.
			AddElementMapping("UserLibraryEntity", "Skyline", "dbo", "UserLibrary", 2);
			AddElementFieldMapping("UserLibraryEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("UserLibraryEntity", "LibraryId", "LibraryId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
		}

		/// <summary>Inits UserMediaTemplateEntity's mappings</summary>
		private void InitUserMediaTemplateEntityMappings()
		{
			// A link of a UniqueIdentifier UserId to an Int MediaTemplateId. Both are required.
			AddElementMapping("UserMediaTemplateEntity", "Skyline", "dbo", "UserMediaTemplate", 2);
			AddElementFieldMapping("UserMediaTemplateEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("UserMediaTemplateEntity", "MediaTemplateId", "MediaTemplateId", false, SqlDbType.Int, 0, false, 1);
		}

		/// <summary>Inits UserTemplateLibraryEntity's mappings</summary>
		private void InitUserTemplateLibraryEntityMappings()
		{
			// A link of a UniqueIdentifier UserId to an Int TemplateLibraryId. Both are required.
			AddElementMapping("UserTemplateLibraryEntity", "Skyline", "dbo", "UserTemplateLibrary", 2);
			AddElementFieldMapping("UserTemplateLibraryEntity", "UserId", "UserId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("UserTemplateLibraryEntity", "TemplateLibraryId", "TemplateLibraryId", false, SqlDbType.Int, 0, false, 1);
		}

		/// <summary>Inits WatermarkEntity's mappings</summary>
		private void InitWatermarkEntityMappings()
		{
			// The entity has eleven fields. Text is required with length 1073741823, and
			// FontFamily is a nullable NVarChar(50). Size, Alpha, Red, Green and Blue are required
			// Ints, and the mapping gives them no range narrower than Int. Rotation is nullable.
			// Use is a required Bit.
			AddElementMapping("WatermarkEntity", "Skyline", "dbo", "Watermark", 11);
			AddElementFieldMapping("WatermarkEntity", "WatermarkId", "WatermarkId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("WatermarkEntity", "PortalId", "PortalId", true, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("WatermarkEntity", "Text", "Text", false, SqlDbType.NVarChar, 1073741823, false, 2);
			AddElementFieldMapping("WatermarkEntity", "FontFamily", "FontFamily", true, SqlDbType.NVarChar, 50, false, 3);
			AddElementFieldMapping("WatermarkEntity", "Size", "Size", false, SqlDbType.Int, 0, false, 4);
			AddElementFieldMapping("WatermarkEntity", "Rotation", "Rotation", true, SqlDbType.Int, 0, false, 5);
			AddElementFieldMapping("WatermarkEntity", "Alpha", "Alpha", false, SqlDbType.Int, 0, false, 6);
			AddElementFieldMapping("WatermarkEntity", "Red", "Red", false, SqlDbType.Int, 0, false, 7);
			AddElementFieldMapping("WatermarkEntity", "Green", "Green", false, SqlDbType.Int, 0, false, 8);
			AddElementFieldMapping("WatermarkEntity", "Blue", "Blue", false, SqlDbType.Int, 0, false, 9);
			AddElementFieldMapping("WatermarkEntity", "Use", "Use", false, SqlDbType.Bit, 0, false, 10);
		}

		/// <summary>Inits WebsiteEntity's mappings</summary>
		private void InitWebsiteEntityMappings()
		{
			// The entity has three required fields: a WebsiteId, a PortalId and a Url of up to 100
			// characters. This is the last entity registered by Init.
			AddElementMapping("WebsiteEntity", "Skyline", "dbo", "Website", 3);
			AddElementFieldMapping("WebsiteEntity", "WebsiteId", "WebsiteId", false, SqlDbType.UniqueIdentifier, 0, false, 0);
			AddElementFieldMapping("WebsiteEntity", "PortalId", "PortalId", false, SqlDbType.UniqueIdentifier, 0, false, 1);
			AddElementFieldMapping("WebsiteEntity", "Url", "Url", false, SqlDbType.NVarChar, 100, false, 2);
		}
	}
}
