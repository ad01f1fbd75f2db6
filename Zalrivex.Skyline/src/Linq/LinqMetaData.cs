using System.Linq;
using SD.LLBLGen.Pro.LinqSupportClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.Linq
{
	/// <summary> 
	/// Meta-data class for the construction of Linq queries which are to be executed using LLBLGen Pro.
	/// </summary>
	public partial class LinqMetaData: SD.LLBLGen.Pro.LinqSupportClasses.ILinqMetaData
	{
		/// <summary>
		/// Null when the parameterless constructor is used. Every data source created while this is
		/// null receives null as its adapter. All data sources created while it is set share this
		/// one adapter instance.
		/// </summary>
		private IDataAccessAdapter _adapterToUse;
		/// <summary>
		/// Null unless it is passed to the constructor or set through CustomFunctionMappings. Each
		/// data source receives whatever reference is held here when that data source is created.
		/// </summary>
		private FunctionMappingStore _customFunctionMappings;
		/// <summary>
		/// No constructor assigns this field, so it stays null until ContextToUse is set. Until
		/// then, every data source is created with a null context.
		/// </summary>
		private Context _contextToUse;

		/// <summary>CTor. Using this ctor will leave the IDataAccessAdapter object to use empty. In that case, a new IDataAccessAdapter object is created with every call.</summary>
		public LinqMetaData() : this(null, null)
		{
		}
		
		/// <summary>CTor. Using this ctor will force the Linq query to be executed to use the IDataAccessAdapter object specified.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter object to use for all queries.</param>
		public LinqMetaData(IDataAccessAdapter adapterToUse) : this(adapterToUse, null)
		{
		}

		/// <summary>CTor which optionally accepts a custom function mappings store and a context object.</summary>
		/// <param name="adapterToUse">IDataAccessAdapter object to use for all queries.</param>
		/// <param name="customFunctionMappings">Custom function mappings implementation instance to use. Use this overload to specify your own set of method -> SQL mappings</param>
		public LinqMetaData(IDataAccessAdapter adapterToUse, FunctionMappingStore customFunctionMappings)
		{
			// The adapter is stored by reference. The same instance is handed to every data source
			// built afterwards, so its lifetime and disposal belong to the caller who passed it
			// in.
			_adapterToUse = adapterToUse;
			// A null value is stored as given. Each data source then receives null as its mappings
			// argument.
			_customFunctionMappings = customFunctionMappings;
		}
		
		/// <summary>Gets the IQueryable of the Entities of the given type (passed through seed)</summary>
		/// <param name="typeOfEntity">The type of the entity.</param>
		/// <returns>IQueryable of the Entities of the given type (passed through seed)</returns>
		public IDataSource GetQueryableForEntity(int typeOfEntity)
		{
			// Stays null unless one of the cases below matches, so callers must check for null
			// before using the result.
			IDataSource toReturn = null;
			// The cast from int to EntityType never throws in C#. Any integer is accepted, and
			// values with no matching case fall through to the default branch.
			switch((EntityType)typeOfEntity)
			{
				case EntityType.AccountEntity:
					// Each case reads a property that builds a new data source on every read, so
					// two calls for the same type never return the same instance.
					toReturn = this.Account; 
					break;
				case EntityType.AccountPortalEntity:
					toReturn = this.AccountPortal; 
					break;
				case EntityType.BasketEntity:
					toReturn = this.Basket; 
					break;
				case EntityType.BasketItemEntity:
					toReturn = this.BasketItem; 
					break;
				case EntityType.ConfigurationEntity:
					toReturn = this.Configuration; 
					break;
				case EntityType.ConfigurationDataTypeEntity:
					toReturn = this.ConfigurationDataType; 
					break;
				case EntityType.CurrentTrackedOrderDetailsEntity:
					toReturn = this.CurrentTrackedOrderDetails; 
					break;
				case EntityType.CustomEmailEntity:
					toReturn = this.CustomEmail; 
					break;
				case EntityType.DeliveryTemplateEntity:
					toReturn = this.DeliveryTemplate; 
					break;
				case EntityType.DeliveryTypeEntity:
					toReturn = this.DeliveryType; 
					break;
				case EntityType.DocumentEntity:
					toReturn = this.Document; 
					break;
				case EntityType.DocumentBackCoverTrackingEntity:
					toReturn = this.DocumentBackCoverTracking; 
					break;
				case EntityType.DocumentBodyTrackingEntity:
					toReturn = this.DocumentBodyTracking; 
					break;
				case EntityType.DocumentFrontCoverTrackingEntity:
					toReturn = this.DocumentFrontCoverTracking; 
					break;
				case EntityType.DocumentStatusEntity:
					toReturn = this.DocumentStatus; 
					break;
				case EntityType.EmailTemplateEntity:
					toReturn = this.EmailTemplate; 
					break;
				case EntityType.ExternalAccountEntity:
					toReturn = this.ExternalAccount; 
					break;
				case EntityType.FileTypeEntity:
					toReturn = this.FileType; 
					break;
				case EntityType.GroupEntity:
					toReturn = this.Group; 
					break;
				case EntityType.JobTicketTrackingEntity:
					toReturn = this.JobTicketTracking; 
					break;
				case EntityType.LanguageEntity:
					toReturn = this.Language; 
					break;
				case EntityType.LibraryEntity:
					toReturn = this.Library; 
					break;
				case EntityType.LocalisationEntity:
					toReturn = this.Localisation; 
					break;
				case EntityType.MasterpageEntity:
					toReturn = this.Masterpage; 
					break;
				case EntityType.MediaTemplateEntity:
					toReturn = this.MediaTemplate; 
					break;
				case EntityType.MembershipProviderEntity:
					toReturn = this.MembershipProvider; 
					break;
				case EntityType.MenuEntity:
					toReturn = this.Menu; 
					break;
				case EntityType.NamespaceEntity:
					toReturn = this.Namespace; 
					break;
				case EntityType.OptionEntity:
					toReturn = this.Option; 
					break;
				case EntityType.OrderEntity:
					toReturn = this.Order; 
					break;
				case EntityType.OrderAdditionalPriceTrackingEntity:
					toReturn = this.OrderAdditionalPriceTracking; 
					break;
				case EntityType.OrderDetailEntity:
					toReturn = this.OrderDetail; 
					break;
				case EntityType.OrderDetailStatusEntity:
					toReturn = this.OrderDetailStatus; 
					break;
				case EntityType.OrderItemPriceTrackingEntity:
					toReturn = this.OrderItemPriceTracking; 
					break;
				case EntityType.OrderNumberEntity:
					toReturn = this.OrderNumber; 
					break;
				case EntityType.OrderPriceTrackingEntity:
					toReturn = this.OrderPriceTracking; 
					break;
				case EntityType.OrderStatusTrackingEntity:
					toReturn = this.OrderStatusTracking; 
					break;
				case EntityType.PaymentProviderEntity:
					toReturn = this.PaymentProvider; 
					break;
				case EntityType.PortalEntity:
					toReturn = this.Portal; 
					break;
				case EntityType.PortalDeliveryTemplateEntity:
					toReturn = this.PortalDeliveryTemplate; 
					break;
				case EntityType.PortalDeliveryTypeEntity:
					toReturn = this.PortalDeliveryType; 
					break;
				case EntityType.PortalExternalAccountEntity:
					toReturn = this.PortalExternalAccount; 
					break;
				case EntityType.PortalMenuEntity:
					toReturn = this.PortalMenu; 
					break;
				case EntityType.PortalPaymentProviderEntity:
					toReturn = this.PortalPaymentProvider; 
					break;
				case EntityType.PortalPricePartEntity:
					toReturn = this.PortalPricePart; 
					break;
				case EntityType.PortalProductEntity:
					toReturn = this.PortalProduct; 
					break;
				case EntityType.PortalThemeEntity:
					toReturn = this.PortalTheme; 
					break;
				case EntityType.PortalWatermarkEntity:
					toReturn = this.PortalWatermark; 
					break;
				case EntityType.PricePartEntity:
					toReturn = this.PricePart; 
					break;
				case EntityType.PriceQuoteEntity:
					toReturn = this.PriceQuote; 
					break;
				case EntityType.PriceSectionEntity:
					toReturn = this.PriceSection; 
					break;
				case EntityType.PrinstationGroupEntity:
					toReturn = this.PrinstationGroup; 
					break;
				case EntityType.PrintedTrackingEntity:
					toReturn = this.PrintedTracking; 
					break;
				case EntityType.PrintLocationEntity:
					toReturn = this.PrintLocation; 
					break;
				case EntityType.PrintstationEntity:
					toReturn = this.Printstation; 
					break;
				case EntityType.PrintStationPortalEntity:
					toReturn = this.PrintStationPortal; 
					break;
				case EntityType.PrintStationStaffPortalEntity:
					toReturn = this.PrintStationStaffPortal; 
					break;
				case EntityType.ProductEntity:
					toReturn = this.Product; 
					break;
				case EntityType.ProductControlEntity:
					toReturn = this.ProductControl; 
					break;
				case EntityType.ProductControlControlItemEntity:
					toReturn = this.ProductControlControlItem; 
					break;
				case EntityType.ProductControlItemEntity:
					toReturn = this.ProductControlItem; 
					break;
				case EntityType.ProductControlItemElementEntity:
					toReturn = this.ProductControlItemElement; 
					break;
				case EntityType.ProductElementEntity:
					toReturn = this.ProductElement; 
					break;
				case EntityType.ProductElementControlEntity:
					toReturn = this.ProductElementControl; 
					break;
				case EntityType.ProductElementControlElementEntity:
					toReturn = this.ProductElementControlElement; 
					break;
				case EntityType.ReportQueryEntity:
					toReturn = this.ReportQuery; 
					break;
				case EntityType.RoleLibraryEntity:
					toReturn = this.RoleLibrary; 
					break;
				case EntityType.RoleMediaTemplateEntity:
					toReturn = this.RoleMediaTemplate; 
					break;
				case EntityType.RoleTemplateLibraryEntity:
					toReturn = this.RoleTemplateLibrary; 
					break;
				case EntityType.RuleEntity:
					toReturn = this.Rule; 
					break;
				case EntityType.SecurityGroupEntity:
					toReturn = this.SecurityGroup; 
					break;
				case EntityType.SecurityGroupNameEntity:
					toReturn = this.SecurityGroupName; 
					break;
				case EntityType.TabEntity:
					toReturn = this.Tab; 
					break;
				case EntityType.TemplateLibraryEntity:
					toReturn = this.TemplateLibrary; 
					break;
				case EntityType.UserEntity:
					toReturn = this.User; 
					break;
				case EntityType.UserDefaultLibraryEntity:
					toReturn = this.UserDefaultLibrary; 
					break;
				case EntityType.UserLibraryEntity:
					toReturn = this.UserLibrary; 
					break;
				case EntityType.UserMediaTemplateEntity:
					toReturn = this.UserMediaTemplate; 
					break;
				case EntityType.UserTemplateLibraryEntity:
					toReturn = this.UserTemplateLibrary; 
					break;
				case EntityType.WatermarkEntity:
					toReturn = this.Watermark; 
					break;
				case EntityType.WebsiteEntity:
					toReturn = this.Website; 
					break;
				// Unknown or unmapped type values land here and return null rather than throwing.
				// A new entity type needs both a case here and a matching property below, or this
				// method returns null for it.
				default:
					toReturn = null;
					break;
			}
			// Single exit point, so the result is whatever the switch left in toReturn, including
			// null for the default case.
			return toReturn;
		}


		/// <summary>Gets the IQueryable for Account which targets the db directly</summary>
		public DataSource2<AccountEntity> Account
		{
			// Every read builds a new data source and a new ElementCreator. It takes the adapter,
			// mappings and context held by the fields at this moment, so later changes to those
			// fields do not affect data sources already handed out.
			get { return new DataSource2<AccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for AccountPortal which targets the db directly</summary>
		public DataSource2<AccountPortalEntity> AccountPortal
		{
			// Built the same way as every other entity property: a fresh instance on each read,
			// carrying the current adapter, mappings and context.
			get { return new DataSource2<AccountPortalEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Basket which targets the db directly</summary>
		public DataSource2<BasketEntity> Basket
		{
			get { return new DataSource2<BasketEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for BasketItem which targets the db directly</summary>
		public DataSource2<BasketItemEntity> BasketItem
		{
			get { return new DataSource2<BasketItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Configuration which targets the db directly</summary>
		public DataSource2<ConfigurationEntity> Configuration
		{
			get { return new DataSource2<ConfigurationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ConfigurationDataType which targets the db directly</summary>
		public DataSource2<ConfigurationDataTypeEntity> ConfigurationDataType
		{
			get { return new DataSource2<ConfigurationDataTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for CurrentTrackedOrderDetails which targets the db directly</summary>
		public DataSource2<CurrentTrackedOrderDetailsEntity> CurrentTrackedOrderDetails
		{
			get { return new DataSource2<CurrentTrackedOrderDetailsEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for CustomEmail which targets the db directly</summary>
		public DataSource2<CustomEmailEntity> CustomEmail
		{
			get { return new DataSource2<CustomEmailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for DeliveryTemplate which targets the db directly</summary>
		public DataSource2<DeliveryTemplateEntity> DeliveryTemplate
		{
			get { return new DataSource2<DeliveryTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for DeliveryType which targets the db directly</summary>
		public DataSource2<DeliveryTypeEntity> DeliveryType
		{
			get { return new DataSource2<DeliveryTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Document which targets the db directly</summary>
		public DataSource2<DocumentEntity> Document
		{
			get { return new DataSource2<DocumentEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for DocumentBackCoverTracking which targets the db directly</summary>
		public DataSource2<DocumentBackCoverTrackingEntity> DocumentBackCoverTracking
		{
			get { return new DataSource2<DocumentBackCoverTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for DocumentBodyTracking which targets the db directly</summary>
		public DataSource2<DocumentBodyTrackingEntity> DocumentBodyTracking
		{
			get { return new DataSource2<DocumentBodyTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for DocumentFrontCoverTracking which targets the db directly</summary>
		public DataSource2<DocumentFrontCoverTrackingEntity> DocumentFrontCoverTracking
		{
			get { return new DataSource2<DocumentFrontCoverTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for DocumentStatus which targets the db directly</summary>
		public DataSource2<DocumentStatusEntity> DocumentStatus
		{
			get { return new DataSource2<DocumentStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for EmailTemplate which targets the db directly</summary>
		public DataSource2<EmailTemplateEntity> EmailTemplate
		{
			get { return new DataSource2<EmailTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ExternalAccount which targets the db directly</summary>
		public DataSource2<ExternalAccountEntity> ExternalAccount
		{
			get { return new DataSource2<ExternalAccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for FileType which targets the db directly</summary>
		public DataSource2<FileTypeEntity> FileType
		{
			get { return new DataSource2<FileTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Group which targets the db directly</summary>
		public DataSource2<GroupEntity> Group
		{
			get { return new DataSource2<GroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for JobTicketTracking which targets the db directly</summary>
		public DataSource2<JobTicketTrackingEntity> JobTicketTracking
		{
			get { return new DataSource2<JobTicketTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Language which targets the db directly</summary>
		public DataSource2<LanguageEntity> Language
		{
			get { return new DataSource2<LanguageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Library which targets the db directly</summary>
		public DataSource2<LibraryEntity> Library
		{
			get { return new DataSource2<LibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Localisation which targets the db directly</summary>
		public DataSource2<LocalisationEntity> Localisation
		{
			get { return new DataSource2<LocalisationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Masterpage which targets the db directly</summary>
		public DataSource2<MasterpageEntity> Masterpage
		{
			get { return new DataSource2<MasterpageEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for MediaTemplate which targets the db directly</summary>
		public DataSource2<MediaTemplateEntity> MediaTemplate
		{
			get { return new DataSource2<MediaTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for MembershipProvider which targets the db directly</summary>
		public DataSource2<MembershipProviderEntity> MembershipProvider
		{
			get { return new DataSource2<MembershipProviderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Menu which targets the db directly</summary>
		public DataSource2<MenuEntity> Menu
		{
			get { return new DataSource2<MenuEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Namespace which targets the db directly</summary>
		public DataSource2<NamespaceEntity> Namespace
		{
			get { return new DataSource2<NamespaceEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Option which targets the db directly</summary>
		public DataSource2<OptionEntity> Option
		{
			get { return new DataSource2<OptionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Order which targets the db directly</summary>
		public DataSource2<OrderEntity> Order
		{
			// Each access to Order yields a separate data source. A query composed from two reads
			// runs against whatever adapter each read captured.
			get { return new DataSource2<OrderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for OrderAdditionalPriceTracking which targets the db directly</summary>
		public DataSource2<OrderAdditionalPriceTrackingEntity> OrderAdditionalPriceTracking
		{
			get { return new DataSource2<OrderAdditionalPriceTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for OrderDetail which targets the db directly</summary>
		public DataSource2<OrderDetailEntity> OrderDetail
		{
			get { return new DataSource2<OrderDetailEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for OrderDetailStatus which targets the db directly</summary>
		public DataSource2<OrderDetailStatusEntity> OrderDetailStatus
		{
			get { return new DataSource2<OrderDetailStatusEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for OrderItemPriceTracking which targets the db directly</summary>
		public DataSource2<OrderItemPriceTrackingEntity> OrderItemPriceTracking
		{
			get { return new DataSource2<OrderItemPriceTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for OrderNumber which targets the db directly</summary>
		public DataSource2<OrderNumberEntity> OrderNumber
		{
			get { return new DataSource2<OrderNumberEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for OrderPriceTracking which targets the db directly</summary>
		public DataSource2<OrderPriceTrackingEntity> OrderPriceTracking
		{
			get { return new DataSource2<OrderPriceTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for OrderStatusTracking which targets the db directly</summary>
		public DataSource2<OrderStatusTrackingEntity> OrderStatusTracking
		{
			get { return new DataSource2<OrderStatusTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PaymentProvider which targets the db directly</summary>
		public DataSource2<PaymentProviderEntity> PaymentProvider
		{
			get { return new DataSource2<PaymentProviderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Portal which targets the db directly</summary>
		public DataSource2<PortalEntity> Portal
		{
			get { return new DataSource2<PortalEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalDeliveryTemplate which targets the db directly</summary>
		public DataSource2<PortalDeliveryTemplateEntity> PortalDeliveryTemplate
		{
			get { return new DataSource2<PortalDeliveryTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalDeliveryType which targets the db directly</summary>
		public DataSource2<PortalDeliveryTypeEntity> PortalDeliveryType
		{
			get { return new DataSource2<PortalDeliveryTypeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalExternalAccount which targets the db directly</summary>
		public DataSource2<PortalExternalAccountEntity> PortalExternalAccount
		{
			get { return new DataSource2<PortalExternalAccountEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalMenu which targets the db directly</summary>
		public DataSource2<PortalMenuEntity> PortalMenu
		{
			get { return new DataSource2<PortalMenuEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalPaymentProvider which targets the db directly</summary>
		public DataSource2<PortalPaymentProviderEntity> PortalPaymentProvider
		{
			get { return new DataSource2<PortalPaymentProviderEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalPricePart which targets the db directly</summary>
		public DataSource2<PortalPricePartEntity> PortalPricePart
		{
			get { return new DataSource2<PortalPricePartEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalProduct which targets the db directly</summary>
		public DataSource2<PortalProductEntity> PortalProduct
		{
			get { return new DataSource2<PortalProductEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalTheme which targets the db directly</summary>
		public DataSource2<PortalThemeEntity> PortalTheme
		{
			get { return new DataSource2<PortalThemeEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PortalWatermark which targets the db directly</summary>
		public DataSource2<PortalWatermarkEntity> PortalWatermark
		{
			get { return new DataSource2<PortalWatermarkEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PricePart which targets the db directly</summary>
		public DataSource2<PricePartEntity> PricePart
		{
			get { return new DataSource2<PricePartEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PriceQuote which targets the db directly</summary>
		public DataSource2<PriceQuoteEntity> PriceQuote
		{
			get { return new DataSource2<PriceQuoteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PriceSection which targets the db directly</summary>
		public DataSource2<PriceSectionEntity> PriceSection
		{
			get { return new DataSource2<PriceSectionEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PrinstationGroup which targets the db directly</summary>
		public DataSource2<PrinstationGroupEntity> PrinstationGroup
		{
			get { return new DataSource2<PrinstationGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PrintedTracking which targets the db directly</summary>
		public DataSource2<PrintedTrackingEntity> PrintedTracking
		{
			get { return new DataSource2<PrintedTrackingEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PrintLocation which targets the db directly</summary>
		public DataSource2<PrintLocationEntity> PrintLocation
		{
			get { return new DataSource2<PrintLocationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Printstation which targets the db directly</summary>
		public DataSource2<PrintstationEntity> Printstation
		{
			get { return new DataSource2<PrintstationEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PrintStationPortal which targets the db directly</summary>
		public DataSource2<PrintStationPortalEntity> PrintStationPortal
		{
			get { return new DataSource2<PrintStationPortalEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for PrintStationStaffPortal which targets the db directly</summary>
		public DataSource2<PrintStationStaffPortalEntity> PrintStationStaffPortal
		{
			get { return new DataSource2<PrintStationStaffPortalEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Product which targets the db directly</summary>
		public DataSource2<ProductEntity> Product
		{
			get { return new DataSource2<ProductEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ProductControl which targets the db directly</summary>
		public DataSource2<ProductControlEntity> ProductControl
		{
			get { return new DataSource2<ProductControlEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ProductControlControlItem which targets the db directly</summary>
		public DataSource2<ProductControlControlItemEntity> ProductControlControlItem
		{
			get { return new DataSource2<ProductControlControlItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ProductControlItem which targets the db directly</summary>
		public DataSource2<ProductControlItemEntity> ProductControlItem
		{
			get { return new DataSource2<ProductControlItemEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ProductControlItemElement which targets the db directly</summary>
		public DataSource2<ProductControlItemElementEntity> ProductControlItemElement
		{
			get { return new DataSource2<ProductControlItemElementEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ProductElement which targets the db directly</summary>
		public DataSource2<ProductElementEntity> ProductElement
		{
			get { return new DataSource2<ProductElementEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ProductElementControl which targets the db directly</summary>
		public DataSource2<ProductElementControlEntity> ProductElementControl
		{
			get { return new DataSource2<ProductElementControlEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ProductElementControlElement which targets the db directly</summary>
		public DataSource2<ProductElementControlElementEntity> ProductElementControlElement
		{
			get { return new DataSource2<ProductElementControlElementEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for ReportQuery which targets the db directly</summary>
		public DataSource2<ReportQueryEntity> ReportQuery
		{
			get { return new DataSource2<ReportQueryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for RoleLibrary which targets the db directly</summary>
		public DataSource2<RoleLibraryEntity> RoleLibrary
		{
			get { return new DataSource2<RoleLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for RoleMediaTemplate which targets the db directly</summary>
		public DataSource2<RoleMediaTemplateEntity> RoleMediaTemplate
		{
			get { return new DataSource2<RoleMediaTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for RoleTemplateLibrary which targets the db directly</summary>
		public DataSource2<RoleTemplateLibraryEntity> RoleTemplateLibrary
		{
			get { return new DataSource2<RoleTemplateLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Rule which targets the db directly</summary>
		public DataSource2<RuleEntity> Rule
		{
			get { return new DataSource2<RuleEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for SecurityGroup which targets the db directly</summary>
		public DataSource2<SecurityGroupEntity> SecurityGroup
		{
			get { return new DataSource2<SecurityGroupEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for SecurityGroupName which targets the db directly</summary>
		public DataSource2<SecurityGroupNameEntity> SecurityGroupName
		{
			get { return new DataSource2<SecurityGroupNameEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Tab which targets the db directly</summary>
		public DataSource2<TabEntity> Tab
		{
			get { return new DataSource2<TabEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for TemplateLibrary which targets the db directly</summary>
		public DataSource2<TemplateLibraryEntity> TemplateLibrary
		{
			get { return new DataSource2<TemplateLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for User which targets the db directly</summary>
		public DataSource2<UserEntity> User
		{
			// Same rule as the other properties: a fresh data source per read, bound to the field
			// values current at the time of the read.
			get { return new DataSource2<UserEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for UserDefaultLibrary which targets the db directly</summary>
		public DataSource2<UserDefaultLibraryEntity> UserDefaultLibrary
		{
			get { return new DataSource2<UserDefaultLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for UserLibrary which targets the db directly</summary>
		public DataSource2<UserLibraryEntity> UserLibrary
		{
			get { return new DataSource2<UserLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for UserMediaTemplate which targets the db directly</summary>
		public DataSource2<UserMediaTemplateEntity> UserMediaTemplate
		{
			get { return new DataSource2<UserMediaTemplateEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for UserTemplateLibrary which targets the db directly</summary>
		public DataSource2<UserTemplateLibraryEntity> UserTemplateLibrary
		{
			get { return new DataSource2<UserTemplateLibraryEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Watermark which targets the db directly</summary>
		public DataSource2<WatermarkEntity> Watermark
		{
			get { return new DataSource2<WatermarkEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets the IQueryable for Website which targets the db directly</summary>
		public DataSource2<WebsiteEntity> Website
		{
			// The last entity property. Its matching case in GetQueryableForEntity is the final
			// case before the default branch.
			get { return new DataSource2<WebsiteEntity>(_adapterToUse, new ElementCreator(), _customFunctionMappings, _contextToUse); }
		}

		/// <summary>Gets or sets the IDataAccessAdapter instance to use. If not set, a new IDataAccessAdapter instance will be created with every use.</summary>
		public IDataAccessAdapter AdapterToUse
		{
			// Returns the reference currently stored, which is null when no adapter was supplied.
			get { return _adapterToUse; }
			// Replacing the adapter only affects data sources read from the properties after this
			// assignment. Data sources obtained earlier keep the reference they were constructed
			// with.
			set { _adapterToUse = value; }
		}

		/// <summary>Gets or sets custom function mappings to use. If not set, a new set will be created with every use. </summary>
		public FunctionMappingStore CustomFunctionMappings
		{
			// Returns the stored store, which is null unless one was supplied. This getter never
			// creates a store itself.
			get { return _customFunctionMappings; }
			// Like the adapter, a new mapping store only reaches data sources created after this
			// assignment. Set it before reading any entity property if all queries should use it.
			set { _customFunctionMappings = value; }
		}
		
		/// <summary>Gets or sets the Context instance to use. If not set, the queries will be executed non-Context bound.</summary>
		public Context ContextToUse
		{
			// Returns null until a context has been assigned through the setter.
			get { return _contextToUse; }
			// This is the only way the context is ever assigned. It must be set before reading an
			// entity property for that data source to be created with it. Setting it back to null
			// makes later data sources receive a null context again.
			set { _contextToUse = value; }
		}
	}
}
