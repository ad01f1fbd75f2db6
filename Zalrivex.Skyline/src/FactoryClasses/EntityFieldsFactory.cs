/*
 * Builds the set of field objects for one entity type by asking the field info provider for it by
 * entity name. CreateEntityFieldsObject turns an EntityType value into that member's own name as a
 * string and requests an IEntityFields2 container, passing the inheritance info provider along. A
 * value that matches no case gives null. CreateFields skips the enum step, forwards the name
 * string as given and returns a bare IEntityFieldCore array from the same field info provider. The
 * private constructor leaves the static methods as the only way in, and the class keeps no state
 * between calls.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>Entity Factory to produce EntityFields objects for this project</summary>
	public class EntityFieldsFactory
	{
		/// <summary>private CTor, no instantiation possible</summary>
		private EntityFieldsFactory()
		{
		}

		/// <summary>factory method to produce an EntityFields container used by an EntityCollection for example, for the Entity type specified</summary>
		/// <param name="relatedEntityType">Entity type to return an EntityFields collection object with all IEntityFieldCore implementation objects for the requested entity type.</param>
		/// <returns>ready to use EntityFields object for the entity type passed</returns>
		public static IEntityFields2 CreateEntityFieldsObject(EntityType relatedEntityType)
		{
			// Starts as null and is replaced only inside a matching case. There is no default
			// branch, so a value such as (EntityType)9999, which an int cast can produce, passes
			// through the switch untouched. The method then returns null instead of throwing, and
			// callers have to handle that null.
			IEntityFields2 toReturn = null;
			// Fetched once, before the switch, and handed to whichever GetEntityFields call runs,
			// so the field info provider can take the named entity's inheritance hierarchy into
			// account when it assembles the fields.
			IInheritanceInfoProvider inheritanceInfoProvider = InheritanceInfoProviderSingleton.GetInstance();
            // Both providers are obtained through GetInstance on every call rather than held in a
            // field. They are obtained even when the value then matches no case and neither is
            // used.
            IFieldInfoProvider fieldInfoProviderToUse = FieldInfoProviderSingleton.GetInstance();
			// Each case passes the EntityType member's own name, character for character, as the
			// entity name. Example: EntityType.UserEntity lands in its case and calls
			// GetEntityFields(inheritanceInfoProvider, "UserEntity"), and that call's result is
			// what the method returns.
			switch(relatedEntityType)
			{
				// The literal is the only link between the enum value and the provider's metadata.
				// A mistyped literal still compiles, so a mismatch between the enum member and the
				// string would surface only at run time, in whatever the provider gives back for
				// that name.
				case EntityType.AccountEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "AccountEntity");
					// C# does not let a non-empty case fall into the next one, so each case needs
					// its break. Deleting one is a compile error, not a silent fall-through into
					// the following entity's lookup.
					break;
				// The order of the case labels has no effect on which branch runs, since the
				// switch matches on the value alone. The cases here follow the same sequence as
				// the switch in GeneralEntityFactory.Create, which makes the two lists easy to
				// compare member by member.
				case EntityType.AccountPortalEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "AccountPortalEntity");
					break;
				case EntityType.BasketEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "BasketEntity");
					break;
				case EntityType.BasketItemEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "BasketItemEntity");
					break;
				case EntityType.ConfigurationEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ConfigurationEntity");
					break;
				case EntityType.ConfigurationDataTypeEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ConfigurationDataTypeEntity");
					break;
				case EntityType.CurrentTrackedOrderDetailsEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "CurrentTrackedOrderDetailsEntity");
					break;
				case EntityType.CustomEmailEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "CustomEmailEntity");
					break;
				case EntityType.DeliveryTemplateEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "DeliveryTemplateEntity");
					break;
				case EntityType.DeliveryTypeEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "DeliveryTypeEntity");
					break;
				// DocumentEntity and DocumentStatusEntity, like OrderDetailEntity and
				// OrderDetailStatusEntity further down, are separate members that ask for
				// different names. Copying the literal from a neighbouring case would return
				// another entity's fields without any error.
				case EntityType.DocumentEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "DocumentEntity");
					break;
				case EntityType.DocumentBackCoverTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "DocumentBackCoverTrackingEntity");
					break;
				case EntityType.DocumentBodyTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "DocumentBodyTrackingEntity");
					break;
				case EntityType.DocumentFrontCoverTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "DocumentFrontCoverTrackingEntity");
					break;
				case EntityType.DocumentStatusEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "DocumentStatusEntity");
					break;
				case EntityType.EmailTemplateEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "EmailTemplateEntity");
					break;
				case EntityType.ExternalAccountEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ExternalAccountEntity");
					break;
				case EntityType.FileTypeEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "FileTypeEntity");
					break;
				case EntityType.GroupEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "GroupEntity");
					break;
				case EntityType.JobTicketTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "JobTicketTrackingEntity");
					break;
				case EntityType.LanguageEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "LanguageEntity");
					break;
				case EntityType.LibraryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "LibraryEntity");
					break;
				case EntityType.LocalisationEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "LocalisationEntity");
					break;
				case EntityType.MasterpageEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "MasterpageEntity");
					break;
				case EntityType.MediaTemplateEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "MediaTemplateEntity");
					break;
				case EntityType.MembershipProviderEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "MembershipProviderEntity");
					break;
				case EntityType.MenuEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "MenuEntity");
					break;
				case EntityType.NamespaceEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "NamespaceEntity");
					break;
				case EntityType.OptionEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OptionEntity");
					break;
				case EntityType.OrderEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderEntity");
					break;
				case EntityType.OrderAdditionalPriceTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderAdditionalPriceTrackingEntity");
					break;
				case EntityType.OrderDetailEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderDetailEntity");
					break;
				case EntityType.OrderDetailStatusEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderDetailStatusEntity");
					break;
				case EntityType.OrderItemPriceTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderItemPriceTrackingEntity");
					break;
				case EntityType.OrderNumberEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderNumberEntity");
					break;
				case EntityType.OrderPriceTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderPriceTrackingEntity");
					break;
				case EntityType.OrderStatusTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "OrderStatusTrackingEntity");
					break;
				case EntityType.PaymentProviderEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PaymentProviderEntity");
					break;
				case EntityType.PortalEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalEntity");
					break;
				case EntityType.PortalDeliveryTemplateEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalDeliveryTemplateEntity");
					break;
				case EntityType.PortalDeliveryTypeEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalDeliveryTypeEntity");
					break;
				case EntityType.PortalExternalAccountEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalExternalAccountEntity");
					break;
				case EntityType.PortalMenuEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalMenuEntity");
					break;
				case EntityType.PortalPaymentProviderEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalPaymentProviderEntity");
					break;
				case EntityType.PortalPricePartEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalPricePartEntity");
					break;
				case EntityType.PortalProductEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalProductEntity");
					break;
				case EntityType.PortalThemeEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalThemeEntity");
					break;
				case EntityType.PortalWatermarkEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PortalWatermarkEntity");
					break;
				case EntityType.PricePartEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PricePartEntity");
					break;
				case EntityType.PriceQuoteEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PriceQuoteEntity");
					break;
				case EntityType.PriceSectionEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PriceSectionEntity");
					break;
				// PrinstationGroupEntity, PrintstationEntity and PrintStationPortalEntity are
				// spelled and capitalised differently from one another. Each literal repeats its
				// own enum member exactly as written, so a literal edited to look like the others
				// would no longer equal its member's name.
				case EntityType.PrinstationGroupEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PrinstationGroupEntity");
					break;
				case EntityType.PrintedTrackingEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PrintedTrackingEntity");
					break;
				case EntityType.PrintLocationEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PrintLocationEntity");
					break;
				case EntityType.PrintstationEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PrintstationEntity");
					break;
				case EntityType.PrintStationPortalEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PrintStationPortalEntity");
					break;
				case EntityType.PrintStationStaffPortalEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "PrintStationStaffPortalEntity");
					break;
				case EntityType.ProductEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductEntity");
					break;
				case EntityType.ProductControlEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductControlEntity");
					break;
				// The repeated word in ProductControlControlItemEntity is part of the member's
				// name, and the literal carries it unchanged. ProductControlItemEntity in the next
				// case is a different member with a different literal.
				case EntityType.ProductControlControlItemEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductControlControlItemEntity");
					break;
				case EntityType.ProductControlItemEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductControlItemEntity");
					break;
				case EntityType.ProductControlItemElementEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductControlItemElementEntity");
					break;
				case EntityType.ProductElementEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductElementEntity");
					break;
				case EntityType.ProductElementControlEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductElementControlEntity");
					break;
				case EntityType.ProductElementControlElementEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ProductElementControlElementEntity");
					break;
				case EntityType.ReportQueryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "ReportQueryEntity");
					break;
				case EntityType.RoleLibraryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "RoleLibraryEntity");
					break;
				case EntityType.RoleMediaTemplateEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "RoleMediaTemplateEntity");
					break;
				case EntityType.RoleTemplateLibraryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "RoleTemplateLibraryEntity");
					break;
				case EntityType.RuleEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "RuleEntity");
					break;
				case EntityType.SecurityGroupEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "SecurityGroupEntity");
					break;
				case EntityType.SecurityGroupNameEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "SecurityGroupNameEntity");
					break;
				case EntityType.TabEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "TabEntity");
					break;
				case EntityType.TemplateLibraryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "TemplateLibraryEntity");
					break;
				case EntityType.UserEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "UserEntity");
					break;
				case EntityType.UserDefaultLibraryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "UserDefaultLibraryEntity");
					break;
				case EntityType.UserLibraryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "UserLibraryEntity");
					break;
				case EntityType.UserMediaTemplateEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "UserMediaTemplateEntity");
					break;
				case EntityType.UserTemplateLibraryEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "UserTemplateLibraryEntity");
					break;
				case EntityType.WatermarkEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "WatermarkEntity");
					break;
				// A newly added EntityType member needs its own case here, with its name as the
				// literal; without one, this method returns null for the new type.
				// GeneralEntityFactory.Create needs a matching case too, or EntityFactoryFactory's
				// static constructor fails for the whole enum.
				case EntityType.WebsiteEntity:
					toReturn = fieldInfoProviderToUse.GetEntityFields(inheritanceInfoProvider, "WebsiteEntity");
					break;
			}
			// The switch only decides which name to ask for. The container comes straight from the
			// provider and is returned without further changes.
			return toReturn;
		}
        /// <summary>Creates fields for an entity (factory support method)</summary>
        /// <param name="entityName">Name of the entity.</param>
        /// <returns>ready to use IEntityFieldCore array</returns>
        internal static IEntityFieldCore[] CreateFields(string entityName)
        {
            // Forwards the name exactly as given, with no enum translation and no check of its
            // own, and passes no inheritance info provider. The result is a plain IEntityFieldCore
            // array rather than an IEntityFields2 container, so callers get the individual field
            // objects without the wrapper CreateEntityFieldsObject returns.
            return FieldInfoProviderSingleton.GetInstance().GetEntityFieldsArray(entityName);
        }
	}
}
