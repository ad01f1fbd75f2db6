/*
 * Handles the relation bookkeeping of the partial PortalEntity for LLBLGen Pro's adapter entities,
 * which are built on IEntity2. It unlinks a related entity by relation name, reports the two
 * single-entity references by direction, lists the entity collections the portal holds, and writes
 * related data into the serialization stream. UnsetRelatedEntity, GetMemberEntityCollections and
 * GetObjectData all work over the same relation names and backing fields, such as _basket,
 * _orderNumber and _membershipProvider. The single references MembershipProvider and OrderNumber
 * take a separate path from the 29 collection relations in each method. Adding a relation
 * therefore means touching the switch, one of the reference lists or the collection list, and the
 * serialization block together.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	///<summary>
	/// Entity class which represents the entity 'Portal'.<br/><br/>
	/// </summary>
	/// <remarks>Mapped on table: 'Portal'</remarks>
	public partial class PortalEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable		{
		

		/// <inheritdoc/>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Dispatches on the relation name as an exact, case-sensitive string that matches a
			// property name. A name with no case does nothing and throws nothing, so a misspelt or
			// renamed relation fails silently.
			switch(fieldName)
			{
				// MembershipProvider is a single reference, not a collection, so it is cleared
				// through DesetupSyncMembershipProvider instead of collection removal. Neither
				// relatedEntity nor signalRelatedEntityManyToOne is passed on in this case, so the
				// caller's signal flag has no effect here.
				case "MembershipProvider":
					DesetupSyncMembershipProvider(false, true);
					break;
				// Each collection case hands the matching collection property, the entity to drop
				// and the caller's signal flag to the base PerformRelatedEntityRemoval. That base
				// method does the actual removal, so these cases differ only in which collection
				// they pass.
				case "Basket":
					base.PerformRelatedEntityRemoval(Basket, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Configuration":
					base.PerformRelatedEntityRemoval(Configuration, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "DeliveryTemplate":
					base.PerformRelatedEntityRemoval(DeliveryTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EmailTemplate":
					base.PerformRelatedEntityRemoval(EmailTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ExternalAccount":
					base.PerformRelatedEntityRemoval(ExternalAccount, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JobTicketTracking":
					base.PerformRelatedEntityRemoval(JobTicketTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Language":
					base.PerformRelatedEntityRemoval(Language, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Localisation":
					base.PerformRelatedEntityRemoval(Localisation, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Order":
					base.PerformRelatedEntityRemoval(Order, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderDetailStatus":
					base.PerformRelatedEntityRemoval(OrderDetailStatus, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalDeliveryTemplate":
					base.PerformRelatedEntityRemoval(PortalDeliveryTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalDeliveryType":
					base.PerformRelatedEntityRemoval(PortalDeliveryType, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalExternalAccount":
					base.PerformRelatedEntityRemoval(PortalExternalAccount, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalMenu":
					base.PerformRelatedEntityRemoval(PortalMenu, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalPaymentProvider":
					base.PerformRelatedEntityRemoval(PortalPaymentProvider, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalPricePart":
					base.PerformRelatedEntityRemoval(PortalPricePart, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalProduct":
					base.PerformRelatedEntityRemoval(PortalProduct, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalTheme":
					base.PerformRelatedEntityRemoval(PortalTheme, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PortalWatermark":
					base.PerformRelatedEntityRemoval(PortalWatermark, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PricePart":
					base.PerformRelatedEntityRemoval(PricePart, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrintStationPortal":
					base.PerformRelatedEntityRemoval(PrintStationPortal, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrintStationStaffPortal":
					base.PerformRelatedEntityRemoval(PrintStationStaffPortal, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Product":
					base.PerformRelatedEntityRemoval(Product, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ProductControlItem":
					base.PerformRelatedEntityRemoval(ProductControlItem, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ProductElement":
					base.PerformRelatedEntityRemoval(ProductElement, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "ReportQuery":
					base.PerformRelatedEntityRemoval(ReportQuery, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SecurityGroup":
					base.PerformRelatedEntityRemoval(SecurityGroup, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "TemplateLibrary":
					base.PerformRelatedEntityRemoval(TemplateLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Website":
					base.PerformRelatedEntityRemoval(Website, relatedEntity, signalRelatedEntityManyToOne);
					break;
				// OrderNumber is the other single reference and is cleared through
				// DesetupSyncOrderNumber with the same fixed arguments as MembershipProvider. As
				// there, the passed entity and signal flag are ignored.
				case "OrderNumber":
					DesetupSyncOrderNumber(false, true);
					break;
				// Unknown names land here and are ignored. This includes the many-to-many
				// "CollectionVia" relations that GetObjectData serializes, because none of them
				// has a case in this switch.
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references for this entity type which point to other entities (so DependingRelations). The list is empty if this type has no such relations with other entities.</summary>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only _orderNumber is reported as a reference this portal depends on. When it is null
			// the list comes back empty rather than null, so callers can iterate without a check.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._orderNumber!=null) { toReturn.Add(this._orderNumber); }
			return toReturn;
		}

		/// <summary>Gets a list of all entity references for this entity type which point to this entity (so DependentRelations). The list is empty if this type isn't referenced by other entities.</summary>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only _membershipProvider is reported as a reference that depends on this portal, the
			// opposite direction from _orderNumber in GetDependingRelatedEntities. A null field
			// again yields an empty list, never null.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._membershipProvider!=null) { toReturn.Add(this._membershipProvider); }
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which are directly referenced by this entity (so MemberEntityCollections)</summary>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Returns 29 collections, the same set and order as the collection cases in
			// UnsetRelatedEntity. It reads the public properties rather than the backing fields.
			// None of the "CollectionVia" collections is included. Each call builds a new list, so
			// adding to or removing from the result does not change which collections the entity
			// holds.
			return new List<IEntityCollection2> {
					Basket, Configuration, DeliveryTemplate, EmailTemplate, ExternalAccount, JobTicketTracking, Language, Localisation, Order, OrderDetailStatus, PortalDeliveryTemplate, PortalDeliveryType, PortalExternalAccount, PortalMenu, PortalPaymentProvider, PortalPricePart, PortalProduct, PortalTheme, PortalWatermark, PricePart, PrintStationPortal, PrintStationStaffPortal, Product, ProductControlItem, ProductElement, ReportQuery, SecurityGroup, TemplateLibrary, Website	};
		}

	
		#region GetObjectData
		/// <summary>
		/// GetObjectData implementation, used by ISerializable interface. Used by .NET Remoting and other .NET mechanisms to serialize this object
		/// in call graphs whereby this object is serialized as well.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Related data is added by hand only when the serialization optimization is not Fast.
			// In Fast mode this whole block is skipped and only the base call below runs, so none
			// of these keys are written by this method.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// persist the fields with data
				info.AddValue("_basket", ((_basket!=null) && (_basket.Count>0) && !this.MarkedForDeletion)?_basket:null);
				// Each collection key is always written, but its value is the collection only if
				// it is non-null, holds at least one item and the portal is not marked for
				// deletion; otherwise null is stored. For example, _configuration with 2 items on
				// a live entity is written as is. The same collection with 0 items, or on an
				// entity marked for deletion, is written as null, so readers see null for both
				// missing and empty collections.
				info.AddValue("_configuration", ((_configuration!=null) && (_configuration.Count>0) && !this.MarkedForDeletion)?_configuration:null);
				info.AddValue("_deliveryTemplate", ((_deliveryTemplate!=null) && (_deliveryTemplate.Count>0) && !this.MarkedForDeletion)?_deliveryTemplate:null);
				info.AddValue("_emailTemplate", ((_emailTemplate!=null) && (_emailTemplate.Count>0) && !this.MarkedForDeletion)?_emailTemplate:null);
				info.AddValue("_externalAccount", ((_externalAccount!=null) && (_externalAccount.Count>0) && !this.MarkedForDeletion)?_externalAccount:null);
				info.AddValue("_jobTicketTracking", ((_jobTicketTracking!=null) && (_jobTicketTracking.Count>0) && !this.MarkedForDeletion)?_jobTicketTracking:null);
				info.AddValue("_language", ((_language!=null) && (_language.Count>0) && !this.MarkedForDeletion)?_language:null);
				info.AddValue("_localisation", ((_localisation!=null) && (_localisation.Count>0) && !this.MarkedForDeletion)?_localisation:null);
				// _order follows the same rule: a portal holding 5 orders that is then marked for
				// deletion serializes null under "_order", not the 5 orders.
				info.AddValue("_order", ((_order!=null) && (_order.Count>0) && !this.MarkedForDeletion)?_order:null);
				info.AddValue("_orderDetailStatus", ((_orderDetailStatus!=null) && (_orderDetailStatus.Count>0) && !this.MarkedForDeletion)?_orderDetailStatus:null);
				info.AddValue("_portalDeliveryTemplate", ((_portalDeliveryTemplate!=null) && (_portalDeliveryTemplate.Count>0) && !this.MarkedForDeletion)?_portalDeliveryTemplate:null);
				info.AddValue("_portalDeliveryType", ((_portalDeliveryType!=null) && (_portalDeliveryType.Count>0) && !this.MarkedForDeletion)?_portalDeliveryType:null);
				info.AddValue("_portalExternalAccount", ((_portalExternalAccount!=null) && (_portalExternalAccount.Count>0) && !this.MarkedForDeletion)?_portalExternalAccount:null);
				info.AddValue("_portalMenu", ((_portalMenu!=null) && (_portalMenu.Count>0) && !this.MarkedForDeletion)?_portalMenu:null);
				info.AddValue("_portalPaymentProvider", ((_portalPaymentProvider!=null) && (_portalPaymentProvider.Count>0) && !this.MarkedForDeletion)?_portalPaymentProvider:null);
				info.AddValue("_portalPricePart", ((_portalPricePart!=null) && (_portalPricePart.Count>0) && !this.MarkedForDeletion)?_portalPricePart:null);
				info.AddValue("_portalProduct", ((_portalProduct!=null) && (_portalProduct.Count>0) && !this.MarkedForDeletion)?_portalProduct:null);
				info.AddValue("_portalTheme", ((_portalTheme!=null) && (_portalTheme.Count>0) && !this.MarkedForDeletion)?_portalTheme:null);
				info.AddValue("_portalWatermark", ((_portalWatermark!=null) && (_portalWatermark.Count>0) && !this.MarkedForDeletion)?_portalWatermark:null);
				info.AddValue("_pricePart", ((_pricePart!=null) && (_pricePart.Count>0) && !this.MarkedForDeletion)?_pricePart:null);
				info.AddValue("_printStationPortal", ((_printStationPortal!=null) && (_printStationPortal.Count>0) && !this.MarkedForDeletion)?_printStationPortal:null);
				info.AddValue("_printStationStaffPortal", ((_printStationStaffPortal!=null) && (_printStationStaffPortal.Count>0) && !this.MarkedForDeletion)?_printStationStaffPortal:null);
				info.AddValue("_product", ((_product!=null) && (_product.Count>0) && !this.MarkedForDeletion)?_product:null);
				info.AddValue("_productControlItem", ((_productControlItem!=null) && (_productControlItem.Count>0) && !this.MarkedForDeletion)?_productControlItem:null);
				info.AddValue("_productElement", ((_productElement!=null) && (_productElement.Count>0) && !this.MarkedForDeletion)?_productElement:null);
				info.AddValue("_reportQuery", ((_reportQuery!=null) && (_reportQuery.Count>0) && !this.MarkedForDeletion)?_reportQuery:null);
				info.AddValue("_securityGroup", ((_securityGroup!=null) && (_securityGroup.Count>0) && !this.MarkedForDeletion)?_securityGroup:null);
				info.AddValue("_templateLibrary", ((_templateLibrary!=null) && (_templateLibrary.Count>0) && !this.MarkedForDeletion)?_templateLibrary:null);
				info.AddValue("_website", ((_website!=null) && (_website.Count>0) && !this.MarkedForDeletion)?_website:null);
				// The "CollectionVia" collections follow the same three-part rule as the direct
				// collections above. Their key names match the field names exactly, and any code
				// reading this data back must use the same strings.
				info.AddValue("_configurationDataTypeCollectionViaConfiguration", ((_configurationDataTypeCollectionViaConfiguration!=null) && (_configurationDataTypeCollectionViaConfiguration.Count>0) && !this.MarkedForDeletion)?_configurationDataTypeCollectionViaConfiguration:null);
				info.AddValue("_deliveryTemplateCollectionViaPortalDeliveryTemplate", ((_deliveryTemplateCollectionViaPortalDeliveryTemplate!=null) && (_deliveryTemplateCollectionViaPortalDeliveryTemplate.Count>0) && !this.MarkedForDeletion)?_deliveryTemplateCollectionViaPortalDeliveryTemplate:null);
				info.AddValue("_deliveryTypeCollectionViaPortalDeliveryType", ((_deliveryTypeCollectionViaPortalDeliveryType!=null) && (_deliveryTypeCollectionViaPortalDeliveryType.Count>0) && !this.MarkedForDeletion)?_deliveryTypeCollectionViaPortalDeliveryType:null);
				info.AddValue("_externalAccountCollectionViaPortalExternalAccount", ((_externalAccountCollectionViaPortalExternalAccount!=null) && (_externalAccountCollectionViaPortalExternalAccount.Count>0) && !this.MarkedForDeletion)?_externalAccountCollectionViaPortalExternalAccount:null);
				info.AddValue("_languageCollectionViaLocalisation", ((_languageCollectionViaLocalisation!=null) && (_languageCollectionViaLocalisation.Count>0) && !this.MarkedForDeletion)?_languageCollectionViaLocalisation:null);
				info.AddValue("_menuCollectionViaPortalMenu", ((_menuCollectionViaPortalMenu!=null) && (_menuCollectionViaPortalMenu.Count>0) && !this.MarkedForDeletion)?_menuCollectionViaPortalMenu:null);
				// _orderCollectionViaJobTicketTracking and the three JobTicketTracking-based "Via"
				// collections after it are separate fields. Each is checked and written on its
				// own, even though all of them are reached through the same linking table.
				info.AddValue("_orderCollectionViaJobTicketTracking", ((_orderCollectionViaJobTicketTracking!=null) && (_orderCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_orderCollectionViaJobTicketTracking:null);
				info.AddValue("_orderDetailCollectionViaJobTicketTracking", ((_orderDetailCollectionViaJobTicketTracking!=null) && (_orderDetailCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailCollectionViaJobTicketTracking:null);
				info.AddValue("_orderDetailStatusCollectionViaJobTicketTracking", ((_orderDetailStatusCollectionViaJobTicketTracking!=null) && (_orderDetailStatusCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_orderDetailStatusCollectionViaJobTicketTracking:null);
				info.AddValue("_paymentProviderCollectionViaPortalPaymentProvider", ((_paymentProviderCollectionViaPortalPaymentProvider!=null) && (_paymentProviderCollectionViaPortalPaymentProvider.Count>0) && !this.MarkedForDeletion)?_paymentProviderCollectionViaPortalPaymentProvider:null);
				info.AddValue("_pricePartCollectionViaPortalPricePart", ((_pricePartCollectionViaPortalPricePart!=null) && (_pricePartCollectionViaPortalPricePart.Count>0) && !this.MarkedForDeletion)?_pricePartCollectionViaPortalPricePart:null);
				info.AddValue("_priceSectionCollectionViaPricePart", ((_priceSectionCollectionViaPricePart!=null) && (_priceSectionCollectionViaPricePart.Count>0) && !this.MarkedForDeletion)?_priceSectionCollectionViaPricePart:null);
				info.AddValue("_printstationCollectionViaPrintStationPortal", ((_printstationCollectionViaPrintStationPortal!=null) && (_printstationCollectionViaPrintStationPortal.Count>0) && !this.MarkedForDeletion)?_printstationCollectionViaPrintStationPortal:null);
				info.AddValue("_productCollectionViaPortalProduct", ((_productCollectionViaPortalProduct!=null) && (_productCollectionViaPortalProduct.Count>0) && !this.MarkedForDeletion)?_productCollectionViaPortalProduct:null);
				info.AddValue("_securityGroupNameCollectionViaSecurityGroup", ((_securityGroupNameCollectionViaSecurityGroup!=null) && (_securityGroupNameCollectionViaSecurityGroup.Count>0) && !this.MarkedForDeletion)?_securityGroupNameCollectionViaSecurityGroup:null);
				// Two user collections are written under distinct keys, one reached through
				// PrintStationStaffPortal and one through JobTicketTracking. Merging or renaming
				// either key would change what a reader finds under it.
				info.AddValue("_userCollectionViaPrintStationStaffPortal", ((_userCollectionViaPrintStationStaffPortal!=null) && (_userCollectionViaPrintStationStaffPortal.Count>0) && !this.MarkedForDeletion)?_userCollectionViaPrintStationStaffPortal:null);
				info.AddValue("_userCollectionViaJobTicketTracking", ((_userCollectionViaJobTicketTracking!=null) && (_userCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion)?_userCollectionViaJobTicketTracking:null);
				info.AddValue("_watermarkCollectionViaPortalWatermark", ((_watermarkCollectionViaPortalWatermark!=null) && (_watermarkCollectionViaPortalWatermark.Count>0) && !this.MarkedForDeletion)?_watermarkCollectionViaPortalWatermark:null);
				// The two single references have no item count to check, so only the deletion flag
				// applies. A null reference is stored as null, and a portal marked for deletion
				// stores null even when the reference is set.
				info.AddValue("_membershipProvider", (!this.MarkedForDeletion?_membershipProvider:null));
				info.AddValue("_orderNumber", (!this.MarkedForDeletion?_orderNumber:null));
			}

			// The base GetObjectData runs last and in both optimization modes, after any keys
			// above have been added. Keep it outside the if so Fast mode still passes through
			// base.
			base.GetObjectData(info, context);
		}
		#endregion
	}
}
