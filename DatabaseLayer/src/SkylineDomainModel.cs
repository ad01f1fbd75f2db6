/*
 * An OpenAccess context tied to SQL Server, with its mapping read from an XML metadata resource
 * embedded in the assembly. The constructors pass three things to the base OpenAccessContext: a
 * connection name or string, a backend configuration, and a metadata source. They either use the
 * static defaults or take values from the caller. Each collection property returns GetAll<T> for
 * one mapped entity type, so callers write LINQ against those queryables. The IUnitOfWork members
 * are implemented explicitly and forward to the inherited context methods. Code that holds only
 * the interface gets the same add, delete, save and query behaviour as code that holds the class.
 */
#pragma warning disable 1591

namespace Zalrivex.Skyline.DatabaseLayer {
	
	
	/// <summary>
	/// An OpenAccess managed data store context class. This class contains metadata structures and represents an OpenAccess database.
	/// </summary>
	public class SkylineDomainModel : Telerik.OpenAccess.OpenAccessContext, ISkylineDomainModelUnitOfWork {
		
		/// <summary>
		/// Default connection argument, used by the parameterless constructor and by the one that
		/// takes only a backend. It is passed to the base constructor as is. A caller that needs
		/// another database passes its own value to the overloads that take a string instead of
		/// editing this field.
		/// </summary>
		private static string connectionStringName = "SkylineConnection";
		
		/// <summary>
		/// Built once, when the type initializes, and then shared by every instance created without
		/// an explicit backend. Because the same object is reused, changing its properties after
		/// startup would affect every later context built this way. Use GetBackendConfiguration for
		/// a private copy. The static initializers run in order, but this call reads no other
		/// static field, so the order does not matter here.
		/// </summary>
		private static Telerik.OpenAccess.BackendConfiguration backend = GetBackendConfiguration();

        /// <summary>
        /// Loaded once per type initialization from the embedded resource
        /// "SkylineDomainModel.rlinq". If anything thrown here escapes the static initializer, the
        /// runtime reports a TypeInitializationException on first use of the class. Every later use
        /// fails the same way, so a renamed or missing resource surfaces as a failure to create any
        /// context at all.
        /// </summary>
        private static Telerik.OpenAccess.Metadata.MetadataSource metadataSource = Telerik.OpenAccess.Metadata.XmlMetadataSource.FromAssemblyResource("SkylineDomainModel.rlinq");


        /// <summary>
        /// Uses all three static defaults, which makes it the constructor most call sites depend
        /// on.
        /// </summary>
        public SkylineDomainModel() : 
				base(connectionStringName, backend, metadataSource) {
		}
		
		/// <summary>
		/// Replaces only the connection argument and keeps the shared backend and the embedded
		/// mapping.
		/// </summary>
		public SkylineDomainModel(string connection) : 
				base(connection, backend, metadataSource) {
		}
		
		/// <summary>
		/// Keeps the default connection name and mapping but uses the caller's backend. This is the
		/// route for a modified copy obtained from GetBackendConfiguration.
		/// </summary>
		public SkylineDomainModel(Telerik.OpenAccess.BackendConfiguration backendConfiguration) : 
				base(connectionStringName, backendConfiguration, metadataSource) {
		}
		
		/// <summary>
		/// The parameter metadataSource hides the static field of the same name. The base call
		/// therefore receives the caller's mapping, not the embedded one, while the backend is
		/// still the shared static one.
		/// </summary>
		public SkylineDomainModel(string connection, Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
				base(connection, backend, metadataSource) {
		}
		
		/// <summary>
		/// Passes every argument straight through and uses none of the static defaults.
		/// </summary>
		public SkylineDomainModel(string connection, Telerik.OpenAccess.BackendConfiguration backendConfiguration, Telerik.OpenAccess.Metadata.MetadataSource metadataSource) : 
				base(connection, backendConfiguration, metadataSource) {
		}
		
		/// <summary>
		/// Every collection property below follows this pattern. It asks the context for GetAll of
		/// one entity type and returns the queryable, so callers add Where and Select clauses to it
		/// rather than loading the whole set.
		/// </summary>
		public System.Linq.IQueryable<Website> Websites {
			get {
				return this.GetAll<Website>();
			}
		}
		
		public System.Linq.IQueryable<Watermark> Watermarks {
			get {
				return this.GetAll<Watermark>();
			}
		}
		
		public System.Linq.IQueryable<UserTemplateLibrary> UserTemplateLibraries {
			get {
				return this.GetAll<UserTemplateLibrary>();
			}
		}
		
		public System.Linq.IQueryable<UserMediaTemplate> UserMediaTemplates {
			get {
				return this.GetAll<UserMediaTemplate>();
			}
		}
		
		public System.Linq.IQueryable<UserLibrary> UserLibraries {
			get {
				return this.GetAll<UserLibrary>();
			}
		}
		
		public System.Linq.IQueryable<UserGroupTracking> UserGroupTrackings {
			get {
				return this.GetAll<UserGroupTracking>();
			}
		}
		
		/// <summary>
		/// UserGoup is used exactly as the mapped type is named, so renaming it here alone would
		/// not compile.
		/// </summary>
		public System.Linq.IQueryable<UserGoup> UserGoups {
			get {
				return this.GetAll<UserGoup>();
			}
		}
		
		public System.Linq.IQueryable<UserDefaultLibrary> UserDefaultLibraries {
			get {
				return this.GetAll<UserDefaultLibrary>();
			}
		}
		
		public System.Linq.IQueryable<User> Users {
			get {
				return this.GetAll<User>();
			}
		}
		
		public System.Linq.IQueryable<TemplateLibrary> TemplateLibraries {
			get {
				return this.GetAll<TemplateLibrary>();
			}
		}
		
		public System.Linq.IQueryable<Tab> Tabs {
			get {
				return this.GetAll<Tab>();
			}
		}
		
		public System.Linq.IQueryable<SecurityGroupName> SecurityGroupNames {
			get {
				return this.GetAll<SecurityGroupName>();
			}
		}
		
		public System.Linq.IQueryable<SecurityGroup> SecurityGroups {
			get {
				return this.GetAll<SecurityGroup>();
			}
		}
		
		public System.Linq.IQueryable<Rule> Rules {
			get {
				return this.GetAll<Rule>();
			}
		}
		
		public System.Linq.IQueryable<RoleTemplateLibrary> RoleTemplateLibraries {
			get {
				return this.GetAll<RoleTemplateLibrary>();
			}
		}
		
		public System.Linq.IQueryable<RoleMediaTemplate> RoleMediaTemplates {
			get {
				return this.GetAll<RoleMediaTemplate>();
			}
		}
		
		public System.Linq.IQueryable<RoleLibrary> RoleLibraries {
			get {
				return this.GetAll<RoleLibrary>();
			}
		}
		
		public System.Linq.IQueryable<ReportQuery> ReportQueries {
			get {
				return this.GetAll<ReportQuery>();
			}
		}
		
		public System.Linq.IQueryable<ProductElementControlElement> ProductElementControlElements {
			get {
				return this.GetAll<ProductElementControlElement>();
			}
		}
		
		public System.Linq.IQueryable<ProductElementControl> ProductElementControls {
			get {
				return this.GetAll<ProductElementControl>();
			}
		}
		
		public System.Linq.IQueryable<ProductElement> ProductElements {
			get {
				return this.GetAll<ProductElement>();
			}
		}
		
		public System.Linq.IQueryable<ProductControlItemElement> ProductControlItemElements {
			get {
				return this.GetAll<ProductControlItemElement>();
			}
		}
		
		public System.Linq.IQueryable<ProductControlItem> ProductControlItems {
			get {
				return this.GetAll<ProductControlItem>();
			}
		}
		
		public System.Linq.IQueryable<ProductControlControlItem> ProductControlControlItems {
			get {
				return this.GetAll<ProductControlControlItem>();
			}
		}
		
		public System.Linq.IQueryable<ProductControl> ProductControls {
			get {
				return this.GetAll<ProductControl>();
			}
		}
		
		public System.Linq.IQueryable<Product> Products {
			get {
				return this.GetAll<Product>();
			}
		}
		
		public System.Linq.IQueryable<PrintStationStaffPortal> PrintStationStaffPortals {
			get {
				return this.GetAll<PrintStationStaffPortal>();
			}
		}
		
		public System.Linq.IQueryable<PrintStationPortal> PrintStationPortals {
			get {
				return this.GetAll<PrintStationPortal>();
			}
		}
		
		public System.Linq.IQueryable<Printstation> Printstations {
			get {
				return this.GetAll<Printstation>();
			}
		}
		
		public System.Linq.IQueryable<PrintLocation> PrintLocations {
			get {
				return this.GetAll<PrintLocation>();
			}
		}
		
		public System.Linq.IQueryable<PrintedTracking> PrintedTrackings {
			get {
				return this.GetAll<PrintedTracking>();
			}
		}
		
		public System.Linq.IQueryable<PricingProduct> PricingProducts {
			get {
				return this.GetAll<PricingProduct>();
			}
		}
		
		public System.Linq.IQueryable<PricingOption> PricingOptions {
			get {
				return this.GetAll<PricingOption>();
			}
		}
		
		public System.Linq.IQueryable<PricingMedium> PricingMedia {
			get {
				return this.GetAll<PricingMedium>();
			}
		}
		
		public System.Linq.IQueryable<PriceSection> PriceSections {
			get {
				return this.GetAll<PriceSection>();
			}
		}
		
		public System.Linq.IQueryable<PriceQuote> PriceQuotes {
			get {
				return this.GetAll<PriceQuote>();
			}
		}
		
		public System.Linq.IQueryable<PricePart> PriceParts {
			get {
				return this.GetAll<PricePart>();
			}
		}
		
		public System.Linq.IQueryable<PortalTheme> PortalThemes {
			get {
				return this.GetAll<PortalTheme>();
			}
		}
		
		public System.Linq.IQueryable<PortalProduct> PortalProducts {
			get {
				return this.GetAll<PortalProduct>();
			}
		}
		
		public System.Linq.IQueryable<PortalPricePart> PortalPriceParts {
			get {
				return this.GetAll<PortalPricePart>();
			}
		}
		
		public System.Linq.IQueryable<PortalPaymentProvider> PortalPaymentProviders {
			get {
				return this.GetAll<PortalPaymentProvider>();
			}
		}
		
		public System.Linq.IQueryable<PortalMenu> PortalMenus {
			get {
				return this.GetAll<PortalMenu>();
			}
		}
		
		public System.Linq.IQueryable<Portal> Portals {
			get {
				return this.GetAll<Portal>();
			}
		}
		
		public System.Linq.IQueryable<PaymentProvider> PaymentProviders {
			get {
				return this.GetAll<PaymentProvider>();
			}
		}
		
		public System.Linq.IQueryable<OrderStatusTracking> OrderStatusTrackings {
			get {
				return this.GetAll<OrderStatusTracking>();
			}
		}
		
		public System.Linq.IQueryable<OrderPriceTracking> OrderPriceTrackings {
			get {
				return this.GetAll<OrderPriceTracking>();
			}
		}
		
		public System.Linq.IQueryable<OrderNumber> OrderNumbers {
			get {
				return this.GetAll<OrderNumber>();
			}
		}
		
		public System.Linq.IQueryable<OrderItemPriceTracking> OrderItemPriceTrackings {
			get {
				return this.GetAll<OrderItemPriceTracking>();
			}
		}
		
		/// <summary>
		/// The property has the same name as its entity type. Inside the type argument, the name is
		/// resolved as a type, so GetAll receives the entity class, not this property.
		/// </summary>
		public System.Linq.IQueryable<OrderDetailStatus> OrderDetailStatus {
			get {
				return this.GetAll<OrderDetailStatus>();
			}
		}
		
		public System.Linq.IQueryable<OrderDetail> OrderDetails {
			get {
				return this.GetAll<OrderDetail>();
			}
		}
		
		public System.Linq.IQueryable<OrderAdditionalPriceTracking> OrderAdditionalPriceTrackings {
			get {
				return this.GetAll<OrderAdditionalPriceTracking>();
			}
		}
		
		public System.Linq.IQueryable<Order> Orders {
			get {
				return this.GetAll<Order>();
			}
		}
		
		public System.Linq.IQueryable<Option> Options {
			get {
				return this.GetAll<Option>();
			}
		}
		
		public System.Linq.IQueryable<Namespace> Namespaces {
			get {
				return this.GetAll<Namespace>();
			}
		}
		
		public System.Linq.IQueryable<Menu> Menus {
			get {
				return this.GetAll<Menu>();
			}
		}
		
		public System.Linq.IQueryable<MembershipProvider> MembershipProviders {
			get {
				return this.GetAll<MembershipProvider>();
			}
		}
		
		public System.Linq.IQueryable<MediaTemplate> MediaTemplates {
			get {
				return this.GetAll<MediaTemplate>();
			}
		}
		
		public System.Linq.IQueryable<Masterpage> Masterpages {
			get {
				return this.GetAll<Masterpage>();
			}
		}
		
		public System.Linq.IQueryable<Localisation> Localisations {
			get {
				return this.GetAll<Localisation>();
			}
		}
		
		public System.Linq.IQueryable<Library> Libraries {
			get {
				return this.GetAll<Library>();
			}
		}
		
		public System.Linq.IQueryable<Language> Languages {
			get {
				return this.GetAll<Language>();
			}
		}
		
		public System.Linq.IQueryable<JobTicketTracking> JobTicketTrackings {
			get {
				return this.GetAll<JobTicketTracking>();
			}
		}
		
		public System.Linq.IQueryable<ItemType> ItemTypes {
			get {
				return this.GetAll<ItemType>();
			}
		}
		
		public System.Linq.IQueryable<ItemPriceBand> ItemPriceBands {
			get {
				return this.GetAll<ItemPriceBand>();
			}
		}
		
		public System.Linq.IQueryable<ItemPortal> ItemPortals {
			get {
				return this.GetAll<ItemPortal>();
			}
		}
		
		public System.Linq.IQueryable<ItemOrderAttachment> ItemOrderAttachments {
			get {
				return this.GetAll<ItemOrderAttachment>();
			}
		}
		
		public System.Linq.IQueryable<ItemOrderAnswer> ItemOrderAnswers {
			get {
				return this.GetAll<ItemOrderAnswer>();
			}
		}
		
		public System.Linq.IQueryable<ItemOrder> ItemOrders {
			get {
				return this.GetAll<ItemOrder>();
			}
		}
		
		public System.Linq.IQueryable<ItemControlValue> ItemControlValues {
			get {
				return this.GetAll<ItemControlValue>();
			}
		}
		
		public System.Linq.IQueryable<ItemControl> ItemControls {
			get {
				return this.GetAll<ItemControl>();
			}
		}
		
		public System.Linq.IQueryable<ItemCategoryImageLibrary> ItemCategoryImageLibraries {
			get {
				return this.GetAll<ItemCategoryImageLibrary>();
			}
		}
		
		public System.Linq.IQueryable<ItemCategory> ItemCategories {
			get {
				return this.GetAll<ItemCategory>();
			}
		}
		
		public System.Linq.IQueryable<Item> Items {
			get {
				return this.GetAll<Item>();
			}
		}
		
		public System.Linq.IQueryable<ImageItemLibrary> ImageItemLibraries {
			get {
				return this.GetAll<ImageItemLibrary>();
			}
		}
		
		public System.Linq.IQueryable<Group> Groups {
			get {
				return this.GetAll<Group>();
			}
		}
		
		public System.Linq.IQueryable<FileType> FileTypes {
			get {
				return this.GetAll<FileType>();
			}
		}
		
		public System.Linq.IQueryable<ExternalAccount> ExternalAccounts {
			get {
				return this.GetAll<ExternalAccount>();
			}
		}
		
		public System.Linq.IQueryable<ErrorDetail> ErrorDetails {
			get {
				return this.GetAll<ErrorDetail>();
			}
		}
		
		public System.Linq.IQueryable<EmailTemplate> EmailTemplates {
			get {
				return this.GetAll<EmailTemplate>();
			}
		}
		
		public System.Linq.IQueryable<DocumentType> DocumentTypes {
			get {
				return this.GetAll<DocumentType>();
			}
		}
		
		/// <summary>
		/// Like OrderDetailStatus, the property shares its entity's name. The generic argument
		/// still resolves to the type, and the property name has no plural form.
		/// </summary>
		public System.Linq.IQueryable<DocumentStatus> DocumentStatus {
			get {
				return this.GetAll<DocumentStatus>();
			}
		}
		
		public System.Linq.IQueryable<DocumentFrontCoverTracking> DocumentFrontCoverTrackings {
			get {
				return this.GetAll<DocumentFrontCoverTracking>();
			}
		}
		
		public System.Linq.IQueryable<DocumentBodyTracking> DocumentBodyTrackings {
			get {
				return this.GetAll<DocumentBodyTracking>();
			}
		}
		
		public System.Linq.IQueryable<DocumentBackCoverTracking> DocumentBackCoverTrackings {
			get {
				return this.GetAll<DocumentBackCoverTracking>();
			}
		}
		
		public System.Linq.IQueryable<Document> Documents {
			get {
				return this.GetAll<Document>();
			}
		}
		
		public System.Linq.IQueryable<DeliveryType> DeliveryTypes {
			get {
				return this.GetAll<DeliveryType>();
			}
		}
		
		public System.Linq.IQueryable<DeliveryTemplate> DeliveryTemplates {
			get {
				return this.GetAll<DeliveryTemplate>();
			}
		}
		
		public System.Linq.IQueryable<CustomEmail> CustomEmails {
			get {
				return this.GetAll<CustomEmail>();
			}
		}
		
		public System.Linq.IQueryable<CurrentTrackedOrderDetail> CurrentTrackedOrderDetails {
			get {
				return this.GetAll<CurrentTrackedOrderDetail>();
			}
		}
		
		public System.Linq.IQueryable<ConfigurationDataType> ConfigurationDataTypes {
			get {
				return this.GetAll<ConfigurationDataType>();
			}
		}
		
		public System.Linq.IQueryable<Configuration> Configurations {
			get {
				return this.GetAll<Configuration>();
			}
		}
		
		public System.Linq.IQueryable<ChiliPortal> ChiliPortals {
			get {
				return this.GetAll<ChiliPortal>();
			}
		}
		
		public System.Linq.IQueryable<ChiliConfig> ChiliConfigs {
			get {
				return this.GetAll<ChiliConfig>();
			}
		}
		
		public System.Linq.IQueryable<BasketItem> BasketItems {
			get {
				return this.GetAll<BasketItem>();
			}
		}
		
		public System.Linq.IQueryable<Basket> Baskets {
			get {
				return this.GetAll<Basket>();
			}
		}
		
		public System.Linq.IQueryable<Account> Accounts {
			get {
				return this.GetAll<Account>();
			}
		}
		
		/// <summary>
		/// The property and entity names are taken exactly as the mapping declares them, leading
		/// underscores included.
		/// </summary>
		public System.Linq.IQueryable<__AccountPortal> __AccountPortals {
			get {
				return this.GetAll<__AccountPortal>();
			}
		}
		
		/// <summary>
		/// Returns a new object on every call. Callers can therefore change the result and pass it
		/// to a constructor without touching the shared static backend. The backend is MsSql, and
		/// the provider is the invariant name of the ADO.NET SQL Server client. Both must match the
		/// database the connection points to.
		/// </summary>
		public static Telerik.OpenAccess.BackendConfiguration GetBackendConfiguration() {
			Telerik.OpenAccess.BackendConfiguration result = new Telerik.OpenAccess.BackendConfiguration();
			result.Backend = "MsSql";
			result.ProviderName = "System.Data.SqlClient";
			return result;
		}
		
		/// <summary>
		/// Explicit interface implementations cannot be reached through this.Delete, so the call
		/// binds to the public method inherited from the context and does not recurse. The same
		/// holds for every forwarding member below.
		/// </summary>
		void Telerik.OpenAccess.IUnitOfWork.Delete(object entity) {
			this.Delete(entity);
		}
		
		/// <summary>
		/// Writes the adds and deletes the context has recorded since the last save or clear.
		/// Callers that add or delete through the interface must call this afterwards, or nothing
		/// reaches the database.
		/// </summary>
		void Telerik.OpenAccess.IUnitOfWork.SaveChanges() {
			this.SaveChanges();
		}
		
		/// <summary>
		/// Discards the changes that are pending and not yet saved, using the same inherited
		/// method. Calling it before SaveChanges means those adds and deletes are never written.
		/// </summary>
		void Telerik.OpenAccess.IUnitOfWork.ClearChanges() {
			this.ClearChanges();
		}
		
		/// <summary>
		/// Hands the entity to the context so that the next SaveChanges includes it. The object
		/// goes into the same context instance that later saves it.
		/// </summary>
		void Telerik.OpenAccess.IUnitOfWork.Add(object entity) {
			this.Add(entity);
		}
		
		/// <summary>
		/// Exposes the same generic query that the typed properties use, so interface-only callers
		/// can reach entity types without a dedicated property.
		/// </summary>
		System.Linq.IQueryable<T> Telerik.OpenAccess.IUnitOfWork.GetAll<T>() {
			return this.GetAll<T>();
		}
		
		/// <summary>
		/// Looks up a single entity by its OpenAccess ObjectKey through the inherited method. This
		/// suits callers that hold a key rather than a query.
		/// </summary>
		T Telerik.OpenAccess.IUnitOfWork.GetObjectByKey<T>(Telerik.OpenAccess.ObjectKey key) {
			return this.GetObjectByKey<T>(key);
		}
	}
}
#pragma warning disable 1591
