/*
 * Routes a relation field name of a portal entity to one of two actions: attaching an already
 * fetched related entity to this portal, or building the set of relations needed to join from a
 * portal to that field. SetRelatedEntity and GetRelationsForField are keyed by the same exact,
 * case-sensitive field names for the direct relations. Only GetRelationsForField also knows the
 * two-hop "…Via…" names, which are built by chaining two relations through an intermediate entity.
 * Unknown names are not errors: SetRelatedEntity ignores them and GetRelationsForField returns an
 * empty collection. CheckOneWayRelations adds no names of its own and hands every property name to
 * the base class.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using System.ComponentModel.DataAnnotations;

using Zalrivex.Skyline.EntityClasses;

using SD.LLBLGen.Pro.ORMSupportClasses;
using SD.LLBLGen.Pro.LinqSupportClasses;

namespace Zalrivex.Skyline.EntityClasses {
	/// <summary>Entity class which represents the entity 'Portal'.<br/><br/>
	/// 
	/// </summary>
	public partial class PortalEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		/// <summary>Sets the related entity for the relation with the passed field name. Default: does nothing</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation the related entity is for</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// The match is an ordinal string switch, so a name that differs only in case or
			// spelling from a property name lands in default and the entity is silently dropped
			// rather than raising an error.
			switch(fieldName)
			{
				// MembershipProvider is not appended to a collection like the cases below; it is
				// passed untouched to its own setup helper, which is why no cast appears here.
				case "MembershipProvider":
					SetupSyncMembershipProvider(relatedEntity);
					break;
				// Each collection case casts before adding, so a related entity of the wrong type
				// for the field name throws InvalidCastException before anything is added; for
				// example, passing an OrderEntity with fieldName "Basket" fails at the cast.
				case "Basket":
					this.Basket.Add((BasketEntity)relatedEntity);
					break;
				case "Configuration":
					this.Configuration.Add((ConfigurationEntity)relatedEntity);
					break;
				case "DeliveryTemplate":
					this.DeliveryTemplate.Add((DeliveryTemplateEntity)relatedEntity);
					break;
				case "EmailTemplate":
					this.EmailTemplate.Add((EmailTemplateEntity)relatedEntity);
					break;
				case "ExternalAccount":
					this.ExternalAccount.Add((ExternalAccountEntity)relatedEntity);
					break;
				case "JobTicketTracking":
					this.JobTicketTracking.Add((JobTicketTrackingEntity)relatedEntity);
					break;
				case "Language":
					this.Language.Add((LanguageEntity)relatedEntity);
					break;
				case "Localisation":
					this.Localisation.Add((LocalisationEntity)relatedEntity);
					break;
				case "Order":
					this.Order.Add((OrderEntity)relatedEntity);
					break;
				case "OrderDetailStatus":
					this.OrderDetailStatus.Add((OrderDetailStatusEntity)relatedEntity);
					break;
				case "PortalDeliveryTemplate":
					this.PortalDeliveryTemplate.Add((PortalDeliveryTemplateEntity)relatedEntity);
					break;
				case "PortalDeliveryType":
					this.PortalDeliveryType.Add((PortalDeliveryTypeEntity)relatedEntity);
					break;
				case "PortalExternalAccount":
					this.PortalExternalAccount.Add((PortalExternalAccountEntity)relatedEntity);
					break;
				case "PortalMenu":
					this.PortalMenu.Add((PortalMenuEntity)relatedEntity);
					break;
				case "PortalPaymentProvider":
					this.PortalPaymentProvider.Add((PortalPaymentProviderEntity)relatedEntity);
					break;
				case "PortalPricePart":
					this.PortalPricePart.Add((PortalPricePartEntity)relatedEntity);
					break;
				case "PortalProduct":
					this.PortalProduct.Add((PortalProductEntity)relatedEntity);
					break;
				case "PortalTheme":
					this.PortalTheme.Add((PortalThemeEntity)relatedEntity);
					break;
				case "PortalWatermark":
					this.PortalWatermark.Add((PortalWatermarkEntity)relatedEntity);
					break;
				case "PricePart":
					this.PricePart.Add((PricePartEntity)relatedEntity);
					break;
				case "PrintStationPortal":
					this.PrintStationPortal.Add((PrintStationPortalEntity)relatedEntity);
					break;
				case "PrintStationStaffPortal":
					this.PrintStationStaffPortal.Add((PrintStationStaffPortalEntity)relatedEntity);
					break;
				case "Product":
					this.Product.Add((ProductEntity)relatedEntity);
					break;
				case "ProductControlItem":
					this.ProductControlItem.Add((ProductControlItemEntity)relatedEntity);
					break;
				case "ProductElement":
					this.ProductElement.Add((ProductElementEntity)relatedEntity);
					break;
				case "ReportQuery":
					this.ReportQuery.Add((ReportQueryEntity)relatedEntity);
					break;
				case "SecurityGroup":
					this.SecurityGroup.Add((SecurityGroupEntity)relatedEntity);
					break;
				case "TemplateLibrary":
					this.TemplateLibrary.Add((TemplateLibraryEntity)relatedEntity);
					break;
				case "Website":
					this.Website.Add((WebsiteEntity)relatedEntity);
					break;
				// OrderNumber is handled like MembershipProvider, through its own setup helper
				// instead of a collection Add; it sits after the collection cases, but case order
				// has no effect in a switch.
				case "OrderNumber":
					SetupSyncOrderNumber(relatedEntity);
					break;
				// Names with no case here are ignored without a trace, and that includes every
				// "…Via…" name that GetRelationsForField accepts, such as
				// "ProductCollectionViaPortalProduct".
				default:
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity for the passed field name, using the static Relations object.</summary>
		/// <returns>Filled collection with IEntityRelation objects.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so a caller that adds to or edits the
			// result cannot affect later calls; for an unmatched name this empty collection is
			// what is returned.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				// Direct relations add a single relation from the static Relations object with no
				// aliases, so the join uses the entities' default names; each of these names
				// matches a case in SetRelatedEntity.
				case "MembershipProvider":
					toReturn.Add(Relations.MembershipProviderEntityUsingMembershipProviderName);
					break;
				case "Basket":
					toReturn.Add(Relations.BasketEntityUsingPortalId);
					break;
				case "Configuration":
					toReturn.Add(Relations.ConfigurationEntityUsingPortalId);
					break;
				case "DeliveryTemplate":
					toReturn.Add(Relations.DeliveryTemplateEntityUsingPortalId);
					break;
				case "EmailTemplate":
					toReturn.Add(Relations.EmailTemplateEntityUsingPortalId);
					break;
				case "ExternalAccount":
					toReturn.Add(Relations.ExternalAccountEntityUsingPortalId);
					break;
				case "JobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingPortalId);
					break;
				case "Language":
					toReturn.Add(Relations.LanguageEntityUsingPortalId);
					break;
				case "Localisation":
					toReturn.Add(Relations.LocalisationEntityUsingPortalId);
					break;
				case "Order":
					toReturn.Add(Relations.OrderEntityUsingPortalId);
					break;
				case "OrderDetailStatus":
					toReturn.Add(Relations.OrderDetailStatusEntityUsingPortalId);
					break;
				case "PortalDeliveryTemplate":
					toReturn.Add(Relations.PortalDeliveryTemplateEntityUsingPortalId);
					break;
				case "PortalDeliveryType":
					toReturn.Add(Relations.PortalDeliveryTypeEntityUsingPortalId);
					break;
				case "PortalExternalAccount":
					toReturn.Add(Relations.PortalExternalAccountEntityUsingPortalId);
					break;
				case "PortalMenu":
					toReturn.Add(Relations.PortalMenuEntityUsingPortalId);
					break;
				case "PortalPaymentProvider":
					toReturn.Add(Relations.PortalPaymentProviderEntityUsingPortalId);
					break;
				case "PortalPricePart":
					toReturn.Add(Relations.PortalPricePartEntityUsingPortalId);
					break;
				case "PortalProduct":
					toReturn.Add(Relations.PortalProductEntityUsingPortalId);
					break;
				case "PortalTheme":
					toReturn.Add(Relations.PortalThemeEntityUsingPortalId);
					break;
				case "PortalWatermark":
					toReturn.Add(Relations.PortalWatermarkEntityUsingPortalId);
					break;
				case "PricePart":
					toReturn.Add(Relations.PricePartEntityUsingPortalId);
					break;
				case "PrintStationPortal":
					toReturn.Add(Relations.PrintStationPortalEntityUsingPortalId);
					break;
				case "PrintStationStaffPortal":
					toReturn.Add(Relations.PrintStationStaffPortalEntityUsingPortalId);
					break;
				case "Product":
					toReturn.Add(Relations.ProductEntityUsingPortalId);
					break;
				case "ProductControlItem":
					toReturn.Add(Relations.ProductControlItemEntityUsingPortalId);
					break;
				case "ProductElement":
					toReturn.Add(Relations.ProductElementEntityUsingPortalId);
					break;
				case "ReportQuery":
					toReturn.Add(Relations.ReportQueryEntityUsingPortalId);
					break;
				case "SecurityGroup":
					toReturn.Add(Relations.SecurityGroupEntityUsingPortalId);
					break;
				case "TemplateLibrary":
					toReturn.Add(Relations.TemplateLibraryEntityUsingPortalId);
					break;
				case "Website":
					toReturn.Add(Relations.WebsiteEntityUsingPortalId);
					break;
				// Two-hop names add two relations in order; the first joins the portal, aliased
				// "PortalEntity__", to the intermediate entity aliased "Configuration_", and the
				// second starts from that same "Configuration_" alias and reaches the target with
				// an empty alias; if the end alias of the first hop and the start alias of the
				// second did not match, the second join would not attach to the first.
				case "ConfigurationDataTypeCollectionViaConfiguration":
					toReturn.Add(Relations.ConfigurationEntityUsingPortalId, "PortalEntity__", "Configuration_", JoinHint.None);
					toReturn.Add(ConfigurationEntity.Relations.ConfigurationDataTypeEntityUsingDataType, "Configuration_", string.Empty, JoinHint.None);
					break;
				// Same two-hop pattern: the intermediate PortalDeliveryTemplate links portals to
				// delivery templates, each hop using the intermediate's alias
				// "PortalDeliveryTemplate_" on the joining side.
				case "DeliveryTemplateCollectionViaPortalDeliveryTemplate":
					toReturn.Add(Relations.PortalDeliveryTemplateEntityUsingPortalId, "PortalEntity__", "PortalDeliveryTemplate_", JoinHint.None);
					toReturn.Add(PortalDeliveryTemplateEntity.Relations.DeliveryTemplateEntityUsingDeliveryTemplateId, "PortalDeliveryTemplate_", string.Empty, JoinHint.None);
					break;
				case "DeliveryTypeCollectionViaPortalDeliveryType":
					toReturn.Add(Relations.PortalDeliveryTypeEntityUsingPortalId, "PortalEntity__", "PortalDeliveryType_", JoinHint.None);
					toReturn.Add(PortalDeliveryTypeEntity.Relations.DeliveryTypeEntityUsingDeliveryTypeId, "PortalDeliveryType_", string.Empty, JoinHint.None);
					break;
				case "ExternalAccountCollectionViaPortalExternalAccount":
					toReturn.Add(Relations.PortalExternalAccountEntityUsingPortalId, "PortalEntity__", "PortalExternalAccount_", JoinHint.None);
					toReturn.Add(PortalExternalAccountEntity.Relations.ExternalAccountEntityUsingExternalAccountId, "PortalExternalAccount_", string.Empty, JoinHint.None);
					break;
				case "LanguageCollectionViaLocalisation":
					toReturn.Add(Relations.LocalisationEntityUsingPortalId, "PortalEntity__", "Localisation_", JoinHint.None);
					toReturn.Add(LocalisationEntity.Relations.LanguageEntityUsingLanguageId, "Localisation_", string.Empty, JoinHint.None);
					break;
				case "MenuCollectionViaPortalMenu":
					toReturn.Add(Relations.PortalMenuEntityUsingPortalId, "PortalEntity__", "PortalMenu_", JoinHint.None);
					toReturn.Add(PortalMenuEntity.Relations.MenuEntityUsingMenuId, "PortalMenu_", string.Empty, JoinHint.None);
					break;
				// These four names all share the same first hop, portal to JobTicketTracking with
				// alias "JobTicketTracking_", and differ only in the second hop, which picks
				// order, order detail, order detail status or user as the target.
				case "OrderCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingPortalId, "PortalEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderEntityUsingOrderId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingPortalId, "PortalEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailEntityUsingOrderDetailId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "OrderDetailStatusCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingPortalId, "PortalEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.OrderDetailStatusEntityUsingOrderDetailStatusId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "PaymentProviderCollectionViaPortalPaymentProvider":
					toReturn.Add(Relations.PortalPaymentProviderEntityUsingPortalId, "PortalEntity__", "PortalPaymentProvider_", JoinHint.None);
					toReturn.Add(PortalPaymentProviderEntity.Relations.PaymentProviderEntityUsingPaymentProviderId, "PortalPaymentProvider_", string.Empty, JoinHint.None);
					break;
				// PricePartCollectionViaPortalPricePart joins through the link entity
				// PortalPricePart, while the direct "PricePart" case above uses a separate
				// relation straight to PricePart; the two names lead to different join paths.
				case "PricePartCollectionViaPortalPricePart":
					toReturn.Add(Relations.PortalPricePartEntityUsingPortalId, "PortalEntity__", "PortalPricePart_", JoinHint.None);
					toReturn.Add(PortalPricePartEntity.Relations.PricePartEntityUsingPricePartId, "PortalPricePart_", string.Empty, JoinHint.None);
					break;
				// Here PricePart is the intermediate rather than the target: the first hop reuses
				// the same relation as the direct "PricePart" case, then the second hop goes on to
				// PriceSection.
				case "PriceSectionCollectionViaPricePart":
					toReturn.Add(Relations.PricePartEntityUsingPortalId, "PortalEntity__", "PricePart_", JoinHint.None);
					toReturn.Add(PricePartEntity.Relations.PriceSectionEntityUsingPriceSectionId, "PricePart_", string.Empty, JoinHint.None);
					break;
				case "PrintstationCollectionViaPrintStationPortal":
					toReturn.Add(Relations.PrintStationPortalEntityUsingPortalId, "PortalEntity__", "PrintStationPortal_", JoinHint.None);
					toReturn.Add(PrintStationPortalEntity.Relations.PrintstationEntityUsingPrintStationId, "PrintStationPortal_", string.Empty, JoinHint.None);
					break;
				case "ProductCollectionViaPortalProduct":
					toReturn.Add(Relations.PortalProductEntityUsingPortalId, "PortalEntity__", "PortalProduct_", JoinHint.None);
					toReturn.Add(PortalProductEntity.Relations.ProductEntityUsingProductId, "PortalProduct_", string.Empty, JoinHint.None);
					break;
				case "SecurityGroupNameCollectionViaSecurityGroup":
					toReturn.Add(Relations.SecurityGroupEntityUsingPortalId, "PortalEntity__", "SecurityGroup_", JoinHint.None);
					toReturn.Add(SecurityGroupEntity.Relations.SecurityGroupNameEntityUsingSecurityGroupName, "SecurityGroup_", string.Empty, JoinHint.None);
					break;
				// Two names reach users by different paths: this one goes through
				// PrintStationStaffPortal and the one below through JobTicketTracking, so the
				// target type alone does not identify the join.
				case "UserCollectionViaPrintStationStaffPortal":
					toReturn.Add(Relations.PrintStationStaffPortalEntityUsingPortalId, "PortalEntity__", "PrintStationStaffPortal_", JoinHint.None);
					toReturn.Add(PrintStationStaffPortalEntity.Relations.UserEntityUsingUserId, "PrintStationStaffPortal_", string.Empty, JoinHint.None);
					break;
				case "UserCollectionViaJobTicketTracking":
					toReturn.Add(Relations.JobTicketTrackingEntityUsingPortalId, "PortalEntity__", "JobTicketTracking_", JoinHint.None);
					toReturn.Add(JobTicketTrackingEntity.Relations.UserEntityUsingUserId, "JobTicketTracking_", string.Empty, JoinHint.None);
					break;
				case "WatermarkCollectionViaPortalWatermark":
					toReturn.Add(Relations.PortalWatermarkEntityUsingPortalId, "PortalEntity__", "PortalWatermark_", JoinHint.None);
					toReturn.Add(PortalWatermarkEntity.Relations.WatermarkEntityUsingWatermarkId, "PortalWatermark_", string.Empty, JoinHint.None);
					break;
				// OrderNumber is a direct, single-relation case like the ones at the top and has a
				// matching case in SetRelatedEntity.
				case "OrderNumber":
					toReturn.Add(Relations.OrderNumberEntityUsingPortalId);
					break;
				// Any other name, including a null fieldName, falls through here and leaves the
				// collection empty.
				default:
					break;
			}
			// The caller receives one relation for a direct name, two chained relations for a
			// "…Via…" name, and zero relations otherwise.
			return toReturn;
		}

		/// <summary> Determines whether this entity has the passed property name as a related entity. Is used by prefetch path logic, and recursive fetches panels</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the property is a related entity/collection, false otherwise</returns>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case changes toReturn, so it stays 0, the condition below is always false, and
			// the answer always comes from the base class's CheckOneWayRelations.
			int toReturn = 0;
			switch(propertyName)
			{
				default:
					// The only branch is default, so every property name reaches this line and the
					// result is whatever the base class decides for that name.
					return (toReturn > 0) ? true : base.CheckOneWayRelations(propertyName);
			}		
		}
	}
}
