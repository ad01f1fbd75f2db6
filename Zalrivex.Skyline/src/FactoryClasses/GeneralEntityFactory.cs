/*
 * Turns an EntityType value into a new, empty entity object by constructing that type's own
 * factory and asking it for an instance. Each call allocates a fresh factory and a fresh entity;
 * nothing is cached and no state is shared. EntityFactoryFactory depends on this method twice. Its
 * static constructor calls it for every EntityType member to record each entity's runtime type and
 * factory. Its enum-based GetFactory calls it again on each lookup just to read GetType() from the
 * throwaway entity.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>Entity Factory to produce entity objects of any type defined in this namespace</summary>
	[Serializable]
	public class GeneralEntityFactory
	{
		/// <summary>Static method which will create an entity object instance of the type specified using the factory associated with the entity type</summary>
		/// <param name="entityTypeToCreate">Contains the EntityType number how the framework translates to an entity type</param>
		public static IEntity2 Create(EntityType entityTypeToCreate)
		{
			// create the factory to produce the correct entity type
			IEntityFactory2 factory = null;
			// Selects the factory class named after the member, then lets it build the entity.
			// Example: EntityType.WatermarkEntity leads to new WatermarkEntityFactory(), whose
			// Create() returns new WatermarkEntity(). A value outside the listed members matches
			// no case and leaves factory null. One such value is an out-of-range int that
			// ElementCreator.GetFactoryImpl casts to EntityType and passes on through
			// EntityFactoryFactory.
			switch(entityTypeToCreate)
			{
				// The factory exists only for the length of this call, and only the entity it
				// produces leaves the method. Code that needs a factory to keep goes through
				// EntityFactoryFactory, which stores one per entity type.
				case EntityType.AccountEntity:
					factory = new AccountEntityFactory();
					break;
				case EntityType.AccountPortalEntity:
					factory = new AccountPortalEntityFactory();
					break;
				case EntityType.BasketEntity:
					factory = new BasketEntityFactory();
					break;
				case EntityType.BasketItemEntity:
					factory = new BasketItemEntityFactory();
					break;
				case EntityType.ConfigurationEntity:
					factory = new ConfigurationEntityFactory();
					break;
				case EntityType.ConfigurationDataTypeEntity:
					factory = new ConfigurationDataTypeEntityFactory();
					break;
				case EntityType.CurrentTrackedOrderDetailsEntity:
					factory = new CurrentTrackedOrderDetailsEntityFactory();
					break;
				case EntityType.CustomEmailEntity:
					factory = new CustomEmailEntityFactory();
					break;
				case EntityType.DeliveryTemplateEntity:
					factory = new DeliveryTemplateEntityFactory();
					break;
				case EntityType.DeliveryTypeEntity:
					factory = new DeliveryTypeEntityFactory();
					break;
				case EntityType.DocumentEntity:
					factory = new DocumentEntityFactory();
					break;
				case EntityType.DocumentBackCoverTrackingEntity:
					factory = new DocumentBackCoverTrackingEntityFactory();
					break;
				case EntityType.DocumentBodyTrackingEntity:
					factory = new DocumentBodyTrackingEntityFactory();
					break;
				case EntityType.DocumentFrontCoverTrackingEntity:
					factory = new DocumentFrontCoverTrackingEntityFactory();
					break;
				case EntityType.DocumentStatusEntity:
					factory = new DocumentStatusEntityFactory();
					break;
				case EntityType.EmailTemplateEntity:
					factory = new EmailTemplateEntityFactory();
					break;
				case EntityType.ExternalAccountEntity:
					factory = new ExternalAccountEntityFactory();
					break;
				case EntityType.FileTypeEntity:
					factory = new FileTypeEntityFactory();
					break;
				case EntityType.GroupEntity:
					factory = new GroupEntityFactory();
					break;
				case EntityType.JobTicketTrackingEntity:
					factory = new JobTicketTrackingEntityFactory();
					break;
				case EntityType.LanguageEntity:
					factory = new LanguageEntityFactory();
					break;
				case EntityType.LibraryEntity:
					factory = new LibraryEntityFactory();
					break;
				case EntityType.LocalisationEntity:
					factory = new LocalisationEntityFactory();
					break;
				case EntityType.MasterpageEntity:
					factory = new MasterpageEntityFactory();
					break;
				case EntityType.MediaTemplateEntity:
					factory = new MediaTemplateEntityFactory();
					break;
				case EntityType.MembershipProviderEntity:
					factory = new MembershipProviderEntityFactory();
					break;
				case EntityType.MenuEntity:
					factory = new MenuEntityFactory();
					break;
				case EntityType.NamespaceEntity:
					factory = new NamespaceEntityFactory();
					break;
				case EntityType.OptionEntity:
					factory = new OptionEntityFactory();
					break;
				case EntityType.OrderEntity:
					factory = new OrderEntityFactory();
					break;
				case EntityType.OrderAdditionalPriceTrackingEntity:
					factory = new OrderAdditionalPriceTrackingEntityFactory();
					break;
				// OrderEntityFactory, OrderDetailEntityFactory and OrderDetailStatusEntityFactory
				// are three distinct classes. A case pointing at another member's factory compiles
				// and creates the wrong entity type. If two members then yield the same type,
				// EntityFactoryFactory's static constructor fails when Dictionary.Add meets the
				// duplicate key.
				case EntityType.OrderDetailEntity:
					factory = new OrderDetailEntityFactory();
					break;
				case EntityType.OrderDetailStatusEntity:
					factory = new OrderDetailStatusEntityFactory();
					break;
				case EntityType.OrderItemPriceTrackingEntity:
					factory = new OrderItemPriceTrackingEntityFactory();
					break;
				case EntityType.OrderNumberEntity:
					factory = new OrderNumberEntityFactory();
					break;
				case EntityType.OrderPriceTrackingEntity:
					factory = new OrderPriceTrackingEntityFactory();
					break;
				case EntityType.OrderStatusTrackingEntity:
					factory = new OrderStatusTrackingEntityFactory();
					break;
				case EntityType.PaymentProviderEntity:
					factory = new PaymentProviderEntityFactory();
					break;
				case EntityType.PortalEntity:
					factory = new PortalEntityFactory();
					break;
				case EntityType.PortalDeliveryTemplateEntity:
					factory = new PortalDeliveryTemplateEntityFactory();
					break;
				case EntityType.PortalDeliveryTypeEntity:
					factory = new PortalDeliveryTypeEntityFactory();
					break;
				case EntityType.PortalExternalAccountEntity:
					factory = new PortalExternalAccountEntityFactory();
					break;
				case EntityType.PortalMenuEntity:
					factory = new PortalMenuEntityFactory();
					break;
				case EntityType.PortalPaymentProviderEntity:
					factory = new PortalPaymentProviderEntityFactory();
					break;
				case EntityType.PortalPricePartEntity:
					factory = new PortalPricePartEntityFactory();
					break;
				case EntityType.PortalProductEntity:
					factory = new PortalProductEntityFactory();
					break;
				case EntityType.PortalThemeEntity:
					factory = new PortalThemeEntityFactory();
					break;
				case EntityType.PortalWatermarkEntity:
					factory = new PortalWatermarkEntityFactory();
					break;
				case EntityType.PricePartEntity:
					factory = new PricePartEntityFactory();
					break;
				case EntityType.PriceQuoteEntity:
					factory = new PriceQuoteEntityFactory();
					break;
				case EntityType.PriceSectionEntity:
					factory = new PriceSectionEntityFactory();
					break;
				// PrinstationGroupEntityFactory, PrintstationEntityFactory and
				// PrintStationPortalEntityFactory differ in spelling and capitalisation. C#
				// identifiers are case-sensitive, so these are separate classes, and each case
				// names the one matching its own enum member.
				case EntityType.PrinstationGroupEntity:
					factory = new PrinstationGroupEntityFactory();
					break;
				case EntityType.PrintedTrackingEntity:
					factory = new PrintedTrackingEntityFactory();
					break;
				case EntityType.PrintLocationEntity:
					factory = new PrintLocationEntityFactory();
					break;
				case EntityType.PrintstationEntity:
					factory = new PrintstationEntityFactory();
					break;
				case EntityType.PrintStationPortalEntity:
					factory = new PrintStationPortalEntityFactory();
					break;
				case EntityType.PrintStationStaffPortalEntity:
					factory = new PrintStationStaffPortalEntityFactory();
					break;
				case EntityType.ProductEntity:
					factory = new ProductEntityFactory();
					break;
				case EntityType.ProductControlEntity:
					factory = new ProductControlEntityFactory();
					break;
				case EntityType.ProductControlControlItemEntity:
					factory = new ProductControlControlItemEntityFactory();
					break;
				case EntityType.ProductControlItemEntity:
					factory = new ProductControlItemEntityFactory();
					break;
				case EntityType.ProductControlItemElementEntity:
					factory = new ProductControlItemElementEntityFactory();
					break;
				case EntityType.ProductElementEntity:
					factory = new ProductElementEntityFactory();
					break;
				case EntityType.ProductElementControlEntity:
					factory = new ProductElementControlEntityFactory();
					break;
				case EntityType.ProductElementControlElementEntity:
					factory = new ProductElementControlElementEntityFactory();
					break;
				case EntityType.ReportQueryEntity:
					factory = new ReportQueryEntityFactory();
					break;
				case EntityType.RoleLibraryEntity:
					factory = new RoleLibraryEntityFactory();
					break;
				case EntityType.RoleMediaTemplateEntity:
					factory = new RoleMediaTemplateEntityFactory();
					break;
				case EntityType.RoleTemplateLibraryEntity:
					factory = new RoleTemplateLibraryEntityFactory();
					break;
				case EntityType.RuleEntity:
					factory = new RuleEntityFactory();
					break;
				case EntityType.SecurityGroupEntity:
					factory = new SecurityGroupEntityFactory();
					break;
				case EntityType.SecurityGroupNameEntity:
					factory = new SecurityGroupNameEntityFactory();
					break;
				case EntityType.TabEntity:
					factory = new TabEntityFactory();
					break;
				case EntityType.TemplateLibraryEntity:
					factory = new TemplateLibraryEntityFactory();
					break;
				case EntityType.UserEntity:
					factory = new UserEntityFactory();
					break;
				case EntityType.UserDefaultLibraryEntity:
					factory = new UserDefaultLibraryEntityFactory();
					break;
				case EntityType.UserLibraryEntity:
					factory = new UserLibraryEntityFactory();
					break;
				case EntityType.UserMediaTemplateEntity:
					factory = new UserMediaTemplateEntityFactory();
					break;
				case EntityType.UserTemplateLibraryEntity:
					factory = new UserTemplateLibraryEntityFactory();
					break;
				case EntityType.WatermarkEntity:
					factory = new WatermarkEntityFactory();
					break;
				// A newly added EntityType member needs a case here as well.
				// EntityFactoryFactory's static constructor calls Create for every value from
				// Enum.GetValues and calls GetType() on each result. A member without a case
				// therefore throws inside that constructor, and the class then fails with a
				// TypeInitializationException on every later use.
				case EntityType.WebsiteEntity:
					factory = new WebsiteEntityFactory();
					break;
			}
			// Unmatched values end here as null instead of an exception. Through
			// EntityFactoryFactory.GetFactory(EntityType) that null reaches GetType() and throws
			// NullReferenceException, so an unknown value fails one step later, in the caller.
			return ((factory != null) ? factory.Create() : null);
		}
	}
}
