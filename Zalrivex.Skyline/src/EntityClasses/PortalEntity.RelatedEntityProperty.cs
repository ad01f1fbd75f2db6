/*
 * Lets code that holds only a property name and a base-typed entity attach that entity to a Portal
 * by mapping the name onto one of the Portal's typed relation members. SetRelatedEntityProperty
 * picks the member with a string switch and casts the IEntity2 argument to that member's element
 * type. It then either assigns the result (for the two single-valued members) or adds it to a
 * collection. Collections named with "CollectionVia" are opened for writing only around their Add.
 * GetRelationsForFieldOfType passes straight through to GetRelationsForField.
 */
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Portal'.
	/// </summary>
	public partial class PortalEntity : CommonEntityBase
		, ISerializable
	{
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary> 
		/// <param name="propertyName">Name of the property.</param> 
		/// <param name="entity">Entity to set as an related entity</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 entity)
		{
			// The string match is exact and case-sensitive, so "basket" or "Basket " matches no
			// case and falls to default. A null propertyName also matches no case and reaches
			// default without throwing. Each case casts entity to one concrete type, so calling
			// with "Basket" and a LanguageEntity throws InvalidCastException instead of adding
			// anything.
			switch(propertyName)
			{
				// Single-valued relation: the cast result is handed to the property setter, so a
				// second call replaces the first entity rather than accumulating. A null entity
				// passes the cast, and null is handed to the setter.
				case "MembershipProvider":
					this.MembershipProvider = (MembershipProviderEntity)entity;
					break;
				// From here through Website, each call appends exactly one entity to the
				// collection returned by the property getter. No read-only flag is touched on
				// these collections.
				case "Basket":
					this.Basket.Add((BasketEntity)entity);
					break;
				case "Configuration":
					this.Configuration.Add((ConfigurationEntity)entity);
					break;
				case "DeliveryTemplate":
					this.DeliveryTemplate.Add((DeliveryTemplateEntity)entity);
					break;
				case "EmailTemplate":
					this.EmailTemplate.Add((EmailTemplateEntity)entity);
					break;
				case "ExternalAccount":
					this.ExternalAccount.Add((ExternalAccountEntity)entity);
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)entity);
					break;
				case "Language":
					this.Language.Add((LanguageEntity)entity);
					break;
				case "Localisation":
					this.Localisation.Add((LocalisationEntity)entity);
					break;
				case "Order":
					this.Order.Add((OrderEntity)entity);
					break;
				case "OrderDetailStatus":
					this.OrderDetailStatus.Add((OrderDetailStatusEntity)entity);
					break;
				case "PortalDeliveryTemplate":
					this.PortalDeliveryTemplate.Add((PortalDeliveryTemplateEntity)entity);
					break;
				case "PortalDeliveryType":
					this.PortalDeliveryType.Add((PortalDeliveryTypeEntity)entity);
					break;
				case "PortalExternalAccount":
					this.PortalExternalAccount.Add((PortalExternalAccountEntity)entity);
					break;
				case "PortalMenu":
					this.PortalMenu.Add((PortalMenuEntity)entity);
					break;
				case "PortalPaymentProvider":
					this.PortalPaymentProvider.Add((PortalPaymentProviderEntity)entity);
					break;
				case "PortalPricePart":
					this.PortalPricePart.Add((PortalPricePartEntity)entity);
					break;
				case "PortalProduct":
					this.PortalProduct.Add((PortalProductEntity)entity);
					break;
				case "PortalTheme":
					this.PortalTheme.Add((PortalThemeEntity)entity);
					break;
				case "PortalWatermark":
					this.PortalWatermark.Add((PortalWatermarkEntity)entity);
					break;
				case "PricePart":
					this.PricePart.Add((PricePartEntity)entity);
					break;
				case "PrintStationPortal":
					this.PrintStationPortal.Add((PrintStationPortalEntity)entity);
					break;
				case "PrintStationStaffPortal":
					this.PrintStationStaffPortal.Add((PrintStationStaffPortalEntity)entity);
					break;
				case "Product":
					this.Product.Add((ProductEntity)entity);
					break;
				case "ProductControlItem":
					this.ProductControlItem.Add((ProductControlItemEntity)entity);
					break;
				case "ProductElement":
					this.ProductElement.Add((ProductElementEntity)entity);
					break;
				case "ReportQuery":
					this.ReportQuery.Add((ReportQueryEntity)entity);
					break;
				case "SecurityGroup":
					this.SecurityGroup.Add((SecurityGroupEntity)entity);
					break;
				case "TemplateLibrary":
					this.TemplateLibrary.Add((TemplateLibraryEntity)entity);
					break;
				case "Website":
					this.Website.Add((WebsiteEntity)entity);
					break;
				// Collections named "CollectionVia" are written in three steps: IsReadOnly is
				// lowered, the entity is added, and IsReadOnly is raised again. Code outside this
				// method therefore finds them read-only, while this path can still fill them. The
				// flag always ends true, whatever it was before the call. Removing the first step
				// would make Add run against a collection marked read-only. Removing the last
				// would leave the collection writable for every later caller.
				case "ConfigurationDataTypeCollectionViaConfiguration":
					this.ConfigurationDataTypeCollectionViaConfiguration.IsReadOnly = false;
					this.ConfigurationDataTypeCollectionViaConfiguration.Add((ConfigurationDataTypeEntity)entity);
					this.ConfigurationDataTypeCollectionViaConfiguration.IsReadOnly = true;
					break;
				case "DeliveryTemplateCollectionViaPortalDeliveryTemplate":
					this.DeliveryTemplateCollectionViaPortalDeliveryTemplate.IsReadOnly = false;
					this.DeliveryTemplateCollectionViaPortalDeliveryTemplate.Add((DeliveryTemplateEntity)entity);
					this.DeliveryTemplateCollectionViaPortalDeliveryTemplate.IsReadOnly = true;
					break;
				case "DeliveryTypeCollectionViaPortalDeliveryType":
					this.DeliveryTypeCollectionViaPortalDeliveryType.IsReadOnly = false;
					this.DeliveryTypeCollectionViaPortalDeliveryType.Add((DeliveryTypeEntity)entity);
					this.DeliveryTypeCollectionViaPortalDeliveryType.IsReadOnly = true;
					break;
				case "ExternalAccountCollectionViaPortalExternalAccount":
					this.ExternalAccountCollectionViaPortalExternalAccount.IsReadOnly = false;
					this.ExternalAccountCollectionViaPortalExternalAccount.Add((ExternalAccountEntity)entity);
					this.ExternalAccountCollectionViaPortalExternalAccount.IsReadOnly = true;
					break;
				case "LanguageCollectionViaLocalisation":
					this.LanguageCollectionViaLocalisation.IsReadOnly = false;
					this.LanguageCollectionViaLocalisation.Add((LanguageEntity)entity);
					this.LanguageCollectionViaLocalisation.IsReadOnly = true;
					break;
				case "MenuCollectionViaPortalMenu":
					this.MenuCollectionViaPortalMenu.IsReadOnly = false;
					this.MenuCollectionViaPortalMenu.Add((MenuEntity)entity);
					this.MenuCollectionViaPortalMenu.IsReadOnly = true;
					break;
				// Three collections (orders, order details and order detail statuses) share the
				// JobTicketTracking suffix. Only the name decides which one receives the entity;
				// the entity's type must then fit that collection's cast.
				case "OrderCollectionViaJobTicketTracking":
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderCollectionViaJobTicketTracking.Add((OrderEntity)entity);
					this.OrderCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderDetailCollectionViaJobTicketTracking.Add((OrderDetailEntity)entity);
					this.OrderDetailCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly = false;
					this.OrderDetailStatusCollectionViaJobTicketTracking.Add((OrderDetailStatusEntity)entity);
					this.OrderDetailStatusCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				case "PaymentProviderCollectionViaPortalPaymentProvider":
					this.PaymentProviderCollectionViaPortalPaymentProvider.IsReadOnly = false;
					this.PaymentProviderCollectionViaPortalPaymentProvider.Add((PaymentProviderEntity)entity);
					this.PaymentProviderCollectionViaPortalPaymentProvider.IsReadOnly = true;
					break;
				case "PricePartCollectionViaPortalPricePart":
					this.PricePartCollectionViaPortalPricePart.IsReadOnly = false;
					this.PricePartCollectionViaPortalPricePart.Add((PricePartEntity)entity);
					this.PricePartCollectionViaPortalPricePart.IsReadOnly = true;
					break;
				case "PriceSectionCollectionViaPricePart":
					this.PriceSectionCollectionViaPricePart.IsReadOnly = false;
					this.PriceSectionCollectionViaPricePart.Add((PriceSectionEntity)entity);
					this.PriceSectionCollectionViaPricePart.IsReadOnly = true;
					break;
				case "PrintstationCollectionViaPrintStationPortal":
					this.PrintstationCollectionViaPrintStationPortal.IsReadOnly = false;
					this.PrintstationCollectionViaPrintStationPortal.Add((PrintstationEntity)entity);
					this.PrintstationCollectionViaPrintStationPortal.IsReadOnly = true;
					break;
				case "ProductCollectionViaPortalProduct":
					this.ProductCollectionViaPortalProduct.IsReadOnly = false;
					this.ProductCollectionViaPortalProduct.Add((ProductEntity)entity);
					this.ProductCollectionViaPortalProduct.IsReadOnly = true;
					break;
				case "SecurityGroupNameCollectionViaSecurityGroup":
					this.SecurityGroupNameCollectionViaSecurityGroup.IsReadOnly = false;
					this.SecurityGroupNameCollectionViaSecurityGroup.Add((SecurityGroupNameEntity)entity);
					this.SecurityGroupNameCollectionViaSecurityGroup.IsReadOnly = true;
					break;
				// Two cases accept a UserEntity, and the property name alone chooses the target.
				// "UserCollectionViaPrintStationStaffPortal" fills this collection, while
				// "UserCollectionViaJobTicketTracking" below fills a different one. The same user
				// passed with each name lands in both.
				case "UserCollectionViaPrintStationStaffPortal":
					this.UserCollectionViaPrintStationStaffPortal.IsReadOnly = false;
					this.UserCollectionViaPrintStationStaffPortal.Add((UserEntity)entity);
					this.UserCollectionViaPrintStationStaffPortal.IsReadOnly = true;
					break;
				case "UserCollectionViaJobTicketTracking":
					this.UserCollectionViaJobTicketTracking.IsReadOnly = false;
					this.UserCollectionViaJobTicketTracking.Add((UserEntity)entity);
					this.UserCollectionViaJobTicketTracking.IsReadOnly = true;
					break;
				// This is the last of the "CollectionVia" cases. Any new one needs the same
				// lower-add-raise sequence to stay writable only inside this method.
				case "WatermarkCollectionViaPortalWatermark":
					this.WatermarkCollectionViaPortalWatermark.IsReadOnly = false;
					this.WatermarkCollectionViaPortalWatermark.Add((WatermarkEntity)entity);
					this.WatermarkCollectionViaPortalWatermark.IsReadOnly = true;
					break;
				// This is the second single-valued relation, handled by assignment like
				// MembershipProvider. Its place after the collection cases has no effect on
				// matching, because every case label is a distinct constant.
				case "OrderNumber":
					this.OrderNumber = (OrderNumberEntity)entity;
					break;
					// An unrecognised name is ignored. The entity is not attached anywhere, and no
					// exception or return value signals the miss. A caller that misspells a name
					// therefore gets no feedback.
					default:
						break;
			}
		}

		/// <summary>Gets a list of all the related entities, related to this entity through the relation specified by the fieldname specified</summary> 
		/// <param name="fieldName">FieldName of the field mapped onto a relation of which the related entities to get, should be returned.</param>
		public override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// The fieldName is forwarded unchanged, and the RelationCollection from
			// GetRelationsForField is returned as is. This method adds no filtering, checking or
			// type handling of its own.
			return GetRelationsForField(fieldName);
		}
	}
}
