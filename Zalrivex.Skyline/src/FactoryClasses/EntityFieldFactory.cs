using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Factory class to produce IEntityField2 objects.
	/// </summary>
	public class EntityFieldFactory
	{
		/// <summary>
		/// Private CTor, no instances.
		/// </summary>
		private EntityFieldFactory()
		{
		}

		/// <summary>Returns a new IEntityField2 object which represents the Account field of the Account ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Account field in a query or other context.</returns>
		public static IEntityField2 Create(AccountFieldIndex fieldIndex)
		{
			// Each typed overload works the same way. It pairs a literal entity name with the
			// integer value of the enum member and asks the shared provider for that field's
			// metadata. The enum value is used as a position in the entity's field list, so a
			// member whose value is 3 selects the fourth field registered for "AccountEntity". The
			// enum order and the provider's field order must therefore stay in step. A new
			// EntityField2 is built on every call, so one caller's changes to its field object (an
			// alias or an expression, say) never reach another caller.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AccountEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the AccountPortal field of the AccountPortal ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the AccountPortal field in a query or other context.</returns>
		public static IEntityField2 Create(AccountPortalFieldIndex fieldIndex)
		{
			// The literal "AccountPortalEntity" must match the name under which the provider
			// registered this entity. It is the only link between AccountPortalFieldIndex and the
			// metadata, and nothing checks it at compile time.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("AccountPortalEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Basket field of the Basket ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Basket field in a query or other context.</returns>
		public static IEntityField2 Create(BasketFieldIndex fieldIndex)
		{
			// The cast to int passes the BasketFieldIndex member's numeric value as the field
			// position. Reordering or inserting members in that enum changes which Basket field
			// every caller receives.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BasketEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the BasketItem field of the BasketItem ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the BasketItem field in a query or other context.</returns>
		public static IEntityField2 Create(BasketItemFieldIndex fieldIndex)
		{
			// BasketItemFieldIndex is kept apart from BasketFieldIndex even though the names are
			// close. Overload resolution picks this method by the enum type, so the type and the
			// "BasketItemEntity" string must refer to the same entity.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("BasketItemEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Configuration field of the Configuration ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Configuration field in a query or other context.</returns>
		public static IEntityField2 Create(ConfigurationFieldIndex fieldIndex)
		{
			// The result is a fresh field object on each call and is never cached here.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ConfigurationEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ConfigurationDataType field of the ConfigurationDataType ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ConfigurationDataType field in a query or other context.</returns>
		public static IEntityField2 Create(ConfigurationDataTypeFieldIndex fieldIndex)
		{
			// "ConfigurationDataTypeEntity" and "ConfigurationEntity" are separate lookups.
			// Copying one of these lines and editing only the enum type would quietly return
			// Configuration metadata for a ConfigurationDataType index.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ConfigurationDataTypeEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the CurrentTrackedOrderDetails field of the CurrentTrackedOrderDetails ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the CurrentTrackedOrderDetails field in a query or other context.</returns>
		public static IEntityField2 Create(CurrentTrackedOrderDetailsFieldIndex fieldIndex)
		{
			// The value of a CurrentTrackedOrderDetailsFieldIndex member is used as the position
			// in the field list registered under this name.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("CurrentTrackedOrderDetailsEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the CustomEmail field of the CustomEmail ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the CustomEmail field in a query or other context.</returns>
		public static IEntityField2 Create(CustomEmailFieldIndex fieldIndex)
		{
			// Each overload hard-codes its own entity name. Renaming the entity means changing
			// this string together with the enum type in the signature.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("CustomEmailEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the DeliveryTemplate field of the DeliveryTemplate ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the DeliveryTemplate field in a query or other context.</returns>
		public static IEntityField2 Create(DeliveryTemplateFieldIndex fieldIndex)
		{
			// The position comes from DeliveryTemplateFieldIndex, and the metadata comes from the
			// list stored for "DeliveryTemplateEntity".
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeliveryTemplateEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the DeliveryType field of the DeliveryType ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the DeliveryType field in a query or other context.</returns>
		public static IEntityField2 Create(DeliveryTypeFieldIndex fieldIndex)
		{
			// This uses the same lookup as the other typed overloads. The string must match the
			// provider's entity key exactly, character for character.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DeliveryTypeEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Document field of the Document ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Document field in a query or other context.</returns>
		public static IEntityField2 Create(DocumentFieldIndex fieldIndex)
		{
			// A DocumentFieldIndex value is resolved against the Document field list only. An
			// integer taken from one of the Document tracking enums would name a different column
			// here.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DocumentEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the DocumentBackCoverTracking field of the DocumentBackCoverTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the DocumentBackCoverTracking field in a query or other context.</returns>
		public static IEntityField2 Create(DocumentBackCoverTrackingFieldIndex fieldIndex)
		{
			// "DocumentBackCoverTrackingEntity" is one of three tracking lookups next to each
			// other. Each must keep its own name so that a back-cover index is never resolved
			// against the body or front-cover list.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DocumentBackCoverTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the DocumentBodyTracking field of the DocumentBodyTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the DocumentBodyTracking field in a query or other context.</returns>
		public static IEntityField2 Create(DocumentBodyTrackingFieldIndex fieldIndex)
		{
			// The body-tracking lookup has its own field list, and positions are taken from
			// DocumentBodyTrackingFieldIndex.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DocumentBodyTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the DocumentFrontCoverTracking field of the DocumentFrontCoverTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the DocumentFrontCoverTracking field in a query or other context.</returns>
		public static IEntityField2 Create(DocumentFrontCoverTrackingFieldIndex fieldIndex)
		{
			// Front-cover tracking uses its own field list. The enum and the string must name the
			// same entity.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DocumentFrontCoverTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the DocumentStatus field of the DocumentStatus ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the DocumentStatus field in a query or other context.</returns>
		public static IEntityField2 Create(DocumentStatusFieldIndex fieldIndex)
		{
			// Each call returns a new field object, so callers may set aliases or aggregates on it
			// freely.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("DocumentStatusEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the EmailTemplate field of the EmailTemplate ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the EmailTemplate field in a query or other context.</returns>
		public static IEntityField2 Create(EmailTemplateFieldIndex fieldIndex)
		{
			// The value of an EmailTemplateFieldIndex member is the position passed to the
			// provider.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("EmailTemplateEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ExternalAccount field of the ExternalAccount ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ExternalAccount field in a query or other context.</returns>
		public static IEntityField2 Create(ExternalAccountFieldIndex fieldIndex)
		{
			// "ExternalAccountEntity" and "PortalExternalAccountEntity" are distinct lookups, and
			// each is bound to its own enum type.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ExternalAccountEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the FileType field of the FileType ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the FileType field in a query or other context.</returns>
		public static IEntityField2 Create(FileTypeFieldIndex fieldIndex)
		{
			// The integer value of FileTypeFieldIndex must keep matching the provider's field
			// order for FileType.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("FileTypeEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Group field of the Group ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Group field in a query or other context.</returns>
		public static IEntityField2 Create(GroupFieldIndex fieldIndex)
		{
			// This is the same shape as the other overloads. The literal is the provider key for
			// the Group entity.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("GroupEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the JobTicketTracking field of the JobTicketTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the JobTicketTracking field in a query or other context.</returns>
		public static IEntityField2 Create(JobTicketTrackingFieldIndex fieldIndex)
		{
			// The JobTicketTracking position comes from the enum's numeric value.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("JobTicketTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Language field of the Language ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Language field in a query or other context.</returns>
		public static IEntityField2 Create(LanguageFieldIndex fieldIndex)
		{
			// Positions in LanguageFieldIndex are read as indexes into the Language field list.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LanguageEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Library field of the Library ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Library field in a query or other context.</returns>
		public static IEntityField2 Create(LibraryFieldIndex fieldIndex)
		{
			// "LibraryEntity" is separate from the several role and user library lookups further
			// down. Each library link entity has its own key.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LibraryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Localisation field of the Localisation ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Localisation field in a query or other context.</returns>
		public static IEntityField2 Create(LocalisationFieldIndex fieldIndex)
		{
			// Localisation field metadata is looked up by this exact spelling.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("LocalisationEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Masterpage field of the Masterpage ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Masterpage field in a query or other context.</returns>
		public static IEntityField2 Create(MasterpageFieldIndex fieldIndex)
		{
			// The Masterpage lookup returns a new field object on each call.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MasterpageEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the MediaTemplate field of the MediaTemplate ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the MediaTemplate field in a query or other context.</returns>
		public static IEntityField2 Create(MediaTemplateFieldIndex fieldIndex)
		{
			// MediaTemplate positions are separate from RoleMediaTemplate and UserMediaTemplate
			// positions.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MediaTemplateEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the MembershipProvider field of the MembershipProvider ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the MembershipProvider field in a query or other context.</returns>
		public static IEntityField2 Create(MembershipProviderFieldIndex fieldIndex)
		{
			// The integer value of the MembershipProviderFieldIndex member selects the field.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MembershipProviderEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Menu field of the Menu ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Menu field in a query or other context.</returns>
		public static IEntityField2 Create(MenuFieldIndex fieldIndex)
		{
			// "MenuEntity" and "PortalMenuEntity" are different keys with different field lists.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("MenuEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Namespace field of the Namespace ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Namespace field in a query or other context.</returns>
		public static IEntityField2 Create(NamespaceFieldIndex fieldIndex)
		{
			// This is the entity key for Namespace, paired with NamespaceFieldIndex.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("NamespaceEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Option field of the Option ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Option field in a query or other context.</returns>
		public static IEntityField2 Create(OptionFieldIndex fieldIndex)
		{
			// The Option field position is taken from the enum value.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OptionEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Order field of the Order ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Order field in a query or other context.</returns>
		public static IEntityField2 Create(OrderFieldIndex fieldIndex)
		{
			// "OrderEntity" is distinct from the many Order-prefixed tracking and detail keys that
			// follow. Each keeps its own field ordering.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderAdditionalPriceTracking field of the OrderAdditionalPriceTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the OrderAdditionalPriceTracking field in a query or other context.</returns>
		public static IEntityField2 Create(OrderAdditionalPriceTrackingFieldIndex fieldIndex)
		{
			// The additional price tracking lookup takes its positions from
			// OrderAdditionalPriceTrackingFieldIndex only.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderAdditionalPriceTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderDetail field of the OrderDetail ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the OrderDetail field in a query or other context.</returns>
		public static IEntityField2 Create(OrderDetailFieldIndex fieldIndex)
		{
			// OrderDetail has its own list. Its indexes must not be mixed with OrderDetailStatus
			// indexes.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderDetailEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderDetailStatus field of the OrderDetailStatus ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the OrderDetailStatus field in a query or other context.</returns>
		public static IEntityField2 Create(OrderDetailStatusFieldIndex fieldIndex)
		{
			// The OrderDetailStatus key is paired with its own enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderDetailStatusEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderItemPriceTracking field of the OrderItemPriceTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the OrderItemPriceTracking field in a query or other context.</returns>
		public static IEntityField2 Create(OrderItemPriceTrackingFieldIndex fieldIndex)
		{
			// The item price tracking list is looked up by this literal.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderItemPriceTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderNumber field of the OrderNumber ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the OrderNumber field in a query or other context.</returns>
		public static IEntityField2 Create(OrderNumberFieldIndex fieldIndex)
		{
			// OrderNumber metadata is looked up by this key.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderNumberEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderPriceTracking field of the OrderPriceTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the OrderPriceTracking field in a query or other context.</returns>
		public static IEntityField2 Create(OrderPriceTrackingFieldIndex fieldIndex)
		{
			// Order price tracking positions come from OrderPriceTrackingFieldIndex.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderPriceTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the OrderStatusTracking field of the OrderStatusTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the OrderStatusTracking field in a query or other context.</returns>
		public static IEntityField2 Create(OrderStatusTrackingFieldIndex fieldIndex)
		{
			// Status tracking for orders uses this key and its own enum ordering.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("OrderStatusTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PaymentProvider field of the PaymentProvider ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PaymentProvider field in a query or other context.</returns>
		public static IEntityField2 Create(PaymentProviderFieldIndex fieldIndex)
		{
			// "PaymentProviderEntity" is separate from "PortalPaymentProviderEntity".
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PaymentProviderEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Portal field of the Portal ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Portal field in a query or other context.</returns>
		public static IEntityField2 Create(PortalFieldIndex fieldIndex)
		{
			// "PortalEntity" is the base key. The Portal-prefixed link entities below each have
			// separate keys.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalDeliveryTemplate field of the PortalDeliveryTemplate ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalDeliveryTemplate field in a query or other context.</returns>
		public static IEntityField2 Create(PortalDeliveryTemplateFieldIndex fieldIndex)
		{
			// The PortalDeliveryTemplate position is taken from its enum value.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalDeliveryTemplateEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalDeliveryType field of the PortalDeliveryType ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalDeliveryType field in a query or other context.</returns>
		public static IEntityField2 Create(PortalDeliveryTypeFieldIndex fieldIndex)
		{
			// The PortalDeliveryType key is paired with its own index enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalDeliveryTypeEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalExternalAccount field of the PortalExternalAccount ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalExternalAccount field in a query or other context.</returns>
		public static IEntityField2 Create(PortalExternalAccountFieldIndex fieldIndex)
		{
			// PortalExternalAccount metadata comes from this exact name.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalExternalAccountEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalMenu field of the PortalMenu ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalMenu field in a query or other context.</returns>
		public static IEntityField2 Create(PortalMenuFieldIndex fieldIndex)
		{
			// The PortalMenu lookup creates a fresh field object on each call.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalMenuEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalPaymentProvider field of the PortalPaymentProvider ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalPaymentProvider field in a query or other context.</returns>
		public static IEntityField2 Create(PortalPaymentProviderFieldIndex fieldIndex)
		{
			// PortalPaymentProvider positions follow the order of its enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalPaymentProviderEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalPricePart field of the PortalPricePart ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalPricePart field in a query or other context.</returns>
		public static IEntityField2 Create(PortalPricePartFieldIndex fieldIndex)
		{
			// PortalPricePart is distinct from PricePart, and each has its own field list.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalPricePartEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalProduct field of the PortalProduct ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalProduct field in a query or other context.</returns>
		public static IEntityField2 Create(PortalProductFieldIndex fieldIndex)
		{
			// PortalProduct indexes resolve against the PortalProduct list only.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalProductEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalTheme field of the PortalTheme ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalTheme field in a query or other context.</returns>
		public static IEntityField2 Create(PortalThemeFieldIndex fieldIndex)
		{
			// The PortalTheme key is paired with PortalThemeFieldIndex.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalThemeEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PortalWatermark field of the PortalWatermark ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PortalWatermark field in a query or other context.</returns>
		public static IEntityField2 Create(PortalWatermarkFieldIndex fieldIndex)
		{
			// PortalWatermark and Watermark are separate keys.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PortalWatermarkEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PricePart field of the PricePart ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PricePart field in a query or other context.</returns>
		public static IEntityField2 Create(PricePartFieldIndex fieldIndex)
		{
			// The PricePart position comes from the enum's numeric value.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PricePartEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PriceQuote field of the PriceQuote ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PriceQuote field in a query or other context.</returns>
		public static IEntityField2 Create(PriceQuoteFieldIndex fieldIndex)
		{
			// PriceQuote metadata is looked up by this literal.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PriceQuoteEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PriceSection field of the PriceSection ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PriceSection field in a query or other context.</returns>
		public static IEntityField2 Create(PriceSectionFieldIndex fieldIndex)
		{
			// The PriceSection key is paired with its own enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PriceSectionEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PrinstationGroup field of the PrinstationGroup ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PrinstationGroup field in a query or other context.</returns>
		public static IEntityField2 Create(PrinstationGroupFieldIndex fieldIndex)
		{
			// "PrinstationGroupEntity" is used exactly as spelled. The key must match the
			// provider's spelling, not "Printstation".
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PrinstationGroupEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PrintedTracking field of the PrintedTracking ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PrintedTracking field in a query or other context.</returns>
		public static IEntityField2 Create(PrintedTrackingFieldIndex fieldIndex)
		{
			// PrintedTracking positions come from PrintedTrackingFieldIndex.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PrintedTrackingEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PrintLocation field of the PrintLocation ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PrintLocation field in a query or other context.</returns>
		public static IEntityField2 Create(PrintLocationFieldIndex fieldIndex)
		{
			// The PrintLocation key is paired with its own enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PrintLocationEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Printstation field of the Printstation ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Printstation field in a query or other context.</returns>
		public static IEntityField2 Create(PrintstationFieldIndex fieldIndex)
		{
			// "PrintstationEntity" uses a lower-case "s", which differs from the
			// PrintStation-prefixed keys below. The casing must match the provider's key.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PrintstationEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PrintStationPortal field of the PrintStationPortal ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PrintStationPortal field in a query or other context.</returns>
		public static IEntityField2 Create(PrintStationPortalFieldIndex fieldIndex)
		{
			// PrintStationPortal is looked up with a capital "S".
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PrintStationPortalEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the PrintStationStaffPortal field of the PrintStationStaffPortal ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the PrintStationStaffPortal field in a query or other context.</returns>
		public static IEntityField2 Create(PrintStationStaffPortalFieldIndex fieldIndex)
		{
			// PrintStationStaffPortal has its own field list, separate from PrintStationPortal.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("PrintStationStaffPortalEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Product field of the Product ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Product field in a query or other context.</returns>
		public static IEntityField2 Create(ProductFieldIndex fieldIndex)
		{
			// "ProductEntity" is the base key. The Product-prefixed control and element keys below
			// are separate lookups.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ProductControl field of the ProductControl ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ProductControl field in a query or other context.</returns>
		public static IEntityField2 Create(ProductControlFieldIndex fieldIndex)
		{
			// ProductControl positions come from its enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductControlEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ProductControlControlItem field of the ProductControlControlItem ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ProductControlControlItem field in a query or other context.</returns>
		public static IEntityField2 Create(ProductControlControlItemFieldIndex fieldIndex)
		{
			// ProductControlControlItem has its own list, distinct from ProductControlItem.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductControlControlItemEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ProductControlItem field of the ProductControlItem ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ProductControlItem field in a query or other context.</returns>
		public static IEntityField2 Create(ProductControlItemFieldIndex fieldIndex)
		{
			// ProductControlItem is resolved by this exact name.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductControlItemEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ProductControlItemElement field of the ProductControlItemElement ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ProductControlItemElement field in a query or other context.</returns>
		public static IEntityField2 Create(ProductControlItemElementFieldIndex fieldIndex)
		{
			// ProductControlItemElement indexes resolve against this key only.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductControlItemElementEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ProductElement field of the ProductElement ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ProductElement field in a query or other context.</returns>
		public static IEntityField2 Create(ProductElementFieldIndex fieldIndex)
		{
			// ProductElement is separate from ProductElementControl.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductElementEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ProductElementControl field of the ProductElementControl ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ProductElementControl field in a query or other context.</returns>
		public static IEntityField2 Create(ProductElementControlFieldIndex fieldIndex)
		{
			// The ProductElementControl key is paired with its own enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductElementControlEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ProductElementControlElement field of the ProductElementControlElement ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ProductElementControlElement field in a query or other context.</returns>
		public static IEntityField2 Create(ProductElementControlElementFieldIndex fieldIndex)
		{
			// ProductElementControlElement is looked up by its full name.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ProductElementControlElementEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the ReportQuery field of the ReportQuery ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the ReportQuery field in a query or other context.</returns>
		public static IEntityField2 Create(ReportQueryFieldIndex fieldIndex)
		{
			// The ReportQuery position comes from its enum value.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("ReportQueryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the RoleLibrary field of the RoleLibrary ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the RoleLibrary field in a query or other context.</returns>
		public static IEntityField2 Create(RoleLibraryFieldIndex fieldIndex)
		{
			// RoleLibrary, RoleTemplateLibrary and the user library keys are all distinct.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RoleLibraryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the RoleMediaTemplate field of the RoleMediaTemplate ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the RoleMediaTemplate field in a query or other context.</returns>
		public static IEntityField2 Create(RoleMediaTemplateFieldIndex fieldIndex)
		{
			// RoleMediaTemplate has its own field list.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RoleMediaTemplateEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the RoleTemplateLibrary field of the RoleTemplateLibrary ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the RoleTemplateLibrary field in a query or other context.</returns>
		public static IEntityField2 Create(RoleTemplateLibraryFieldIndex fieldIndex)
		{
			// The RoleTemplateLibrary key is paired with its own enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RoleTemplateLibraryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Rule field of the Rule ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Rule field in a query or other context.</returns>
		public static IEntityField2 Create(RuleFieldIndex fieldIndex)
		{
			// The Rule field position is taken from RuleFieldIndex.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("RuleEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the SecurityGroup field of the SecurityGroup ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the SecurityGroup field in a query or other context.</returns>
		public static IEntityField2 Create(SecurityGroupFieldIndex fieldIndex)
		{
			// SecurityGroup is separate from SecurityGroupName.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SecurityGroupEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the SecurityGroupName field of the SecurityGroupName ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the SecurityGroupName field in a query or other context.</returns>
		public static IEntityField2 Create(SecurityGroupNameFieldIndex fieldIndex)
		{
			// The SecurityGroupName key is paired with its own enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("SecurityGroupNameEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Tab field of the Tab ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Tab field in a query or other context.</returns>
		public static IEntityField2 Create(TabFieldIndex fieldIndex)
		{
			// Tab metadata is looked up by this literal.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TabEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the TemplateLibrary field of the TemplateLibrary ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the TemplateLibrary field in a query or other context.</returns>
		public static IEntityField2 Create(TemplateLibraryFieldIndex fieldIndex)
		{
			// The TemplateLibrary position comes from its enum value.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("TemplateLibraryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the User field of the User ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the User field in a query or other context.</returns>
		public static IEntityField2 Create(UserFieldIndex fieldIndex)
		{
			// "UserEntity" is the base key. The User-prefixed link entities below use separate
			// keys.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the UserDefaultLibrary field of the UserDefaultLibrary ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the UserDefaultLibrary field in a query or other context.</returns>
		public static IEntityField2 Create(UserDefaultLibraryFieldIndex fieldIndex)
		{
			// The UserDefaultLibrary key is paired with its own enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserDefaultLibraryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the UserLibrary field of the UserLibrary ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the UserLibrary field in a query or other context.</returns>
		public static IEntityField2 Create(UserLibraryFieldIndex fieldIndex)
		{
			// UserLibrary is distinct from UserDefaultLibrary and UserTemplateLibrary.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserLibraryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the UserMediaTemplate field of the UserMediaTemplate ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the UserMediaTemplate field in a query or other context.</returns>
		public static IEntityField2 Create(UserMediaTemplateFieldIndex fieldIndex)
		{
			// UserMediaTemplate indexes resolve against this list only.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserMediaTemplateEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the UserTemplateLibrary field of the UserTemplateLibrary ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the UserTemplateLibrary field in a query or other context.</returns>
		public static IEntityField2 Create(UserTemplateLibraryFieldIndex fieldIndex)
		{
			// The UserTemplateLibrary position comes from its enum.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("UserTemplateLibraryEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Watermark field of the Watermark ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Watermark field in a query or other context.</returns>
		public static IEntityField2 Create(WatermarkFieldIndex fieldIndex)
		{
			// The Watermark key is separate from PortalWatermark.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WatermarkEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the Website field of the Website ObjectName. As it's an enum based benefit, there are no recurring allocs in .NET to do so.</summary>
		/// <param name="fieldIndex">The field in the fieldList which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the Website field in a query or other context.</returns>
		public static IEntityField2 Create(WebsiteFieldIndex fieldIndex)
		{
			// The Website field position is taken from WebsiteFieldIndex.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo("WebsiteEntity", (int)fieldIndex));
		}

		/// <summary>Returns a new IEntityField2 object which represents the fieldName field of the objectName ObjectName.</summary>
		/// <param name="objectName">The object name from which to generate the field object.</param>
		/// <param name="fieldName">The field name of field of objectName which is requested.</param>
		/// <returns>A new IEntityField2 object which acts as a representative of the fieldName field in a query or other context.</returns>
		public static IEntityField2 Create(string objectName, string fieldName)
		{
			// Unlike the typed overloads, both the entity name and the field name are plain
			// strings matched at run time, so a misspelling or a renamed field is not caught by
			// the compiler. Callers must pass the entity name in the same form the typed overloads
			// use, with the "Entity" suffix (for example "OrderEntity"), together with the field
			// name as the provider knows it.
			return new EntityField2(Zalrivex.Skyline.HelperClasses.FieldInfoProviderSingleton.GetInstance().GetFieldInfo(objectName, fieldName));
		}
	}
}
