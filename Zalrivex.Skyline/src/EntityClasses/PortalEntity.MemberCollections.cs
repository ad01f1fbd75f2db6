/*
 * Restores and inspects the related-entity collection fields of the Portal entity.
 * GetFromMemberEntityCollectionsQueue takes entries from a shared queue in a fixed order and
 * assigns one to each of 47 collection fields. The first 29 fields are direct collections; the 18
 * after them have names ending in a "Via" path. HasPopulatedMemberEntityCollections reads the same
 * 47 fields and reports whether any of them holds a collection. Both methods call the base class,
 * so the base's own collections take part in both the queue order and the populated check.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Portal'.<br/><br/></summary>
	public partial class PortalEntity : CommonEntityBase
		, ISerializable
	{
		/// <summary> Gets the collections of related entities which are stored in this entity, stored in the passed in queue.</summary>
		/// <param name="collectionsQueue">Queue to load the collections in.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base call runs first and dequeues its own entries from the front of the queue.
			// This class's 47 entries must therefore come after whatever the base consumes. If the
			// base took a different number of items, every cast below would read the wrong slot.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Each line removes exactly one item and casts it to the field's collection type, so
			// the queue's order must match this field order one for one. If an item has the wrong
			// type, the cast throws InvalidCastException. If the queue holds fewer items than the
			// base plus these 47, Dequeue throws InvalidOperationException partway through, and
			// the fields assigned before that point keep their new values. A null entry casts
			// without error and leaves the field null.
			this._basket =  (Zalrivex.Skyline.HelperClasses.EntityCollection<BasketEntity>)collectionsQueue.Dequeue(); 
			this._configuration =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationEntity>)collectionsQueue.Dequeue(); 
			// This field and _deliveryTemplateCollectionViaPortalDeliveryTemplate have the same
			// element type. If their two entries were swapped in the queue, no cast would fail,
			// and each field would silently receive the other's collection.
			this._deliveryTemplate =  (Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>)collectionsQueue.Dequeue(); 
			this._emailTemplate =  (Zalrivex.Skyline.HelperClasses.EntityCollection<EmailTemplateEntity>)collectionsQueue.Dequeue(); 
			this._externalAccount =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity>)collectionsQueue.Dequeue(); 
			this._jobTicketTracking =  (Zalrivex.Skyline.HelperClasses.EntityCollection<JobTicketTrackingEntity>)collectionsQueue.Dequeue(); 
			this._language =  (Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity>)collectionsQueue.Dequeue(); 
			this._localisation =  (Zalrivex.Skyline.HelperClasses.EntityCollection<LocalisationEntity>)collectionsQueue.Dequeue(); 
			this._order =  (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue(); 
			this._orderDetailStatus =  (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)collectionsQueue.Dequeue(); 
			this._portalDeliveryTemplate =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTemplateEntity>)collectionsQueue.Dequeue(); 
			this._portalDeliveryType =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalDeliveryTypeEntity>)collectionsQueue.Dequeue(); 
			this._portalExternalAccount =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalExternalAccountEntity>)collectionsQueue.Dequeue(); 
			this._portalMenu =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalMenuEntity>)collectionsQueue.Dequeue(); 
			this._portalPaymentProvider =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPaymentProviderEntity>)collectionsQueue.Dequeue(); 
			this._portalPricePart =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalPricePartEntity>)collectionsQueue.Dequeue(); 
			this._portalProduct =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalProductEntity>)collectionsQueue.Dequeue(); 
			this._portalTheme =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalThemeEntity>)collectionsQueue.Dequeue(); 
			this._portalWatermark =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PortalWatermarkEntity>)collectionsQueue.Dequeue(); 
			this._pricePart =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>)collectionsQueue.Dequeue(); 
			this._printStationPortal =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationPortalEntity>)collectionsQueue.Dequeue(); 
			this._printStationStaffPortal =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintStationStaffPortalEntity>)collectionsQueue.Dequeue(); 
			this._product =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)collectionsQueue.Dequeue(); 
			this._productControlItem =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductControlItemEntity>)collectionsQueue.Dequeue(); 
			this._productElement =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductElementEntity>)collectionsQueue.Dequeue(); 
			this._reportQuery =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ReportQueryEntity>)collectionsQueue.Dequeue(); 
			this._securityGroup =  (Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupEntity>)collectionsQueue.Dequeue(); 
			this._templateLibrary =  (Zalrivex.Skyline.HelperClasses.EntityCollection<TemplateLibraryEntity>)collectionsQueue.Dequeue(); 
			this._website =  (Zalrivex.Skyline.HelperClasses.EntityCollection<WebsiteEntity>)collectionsQueue.Dequeue(); 
			// From here to the end, the fields are the collections whose names end in a "Via"
			// path. They are dequeued after all 29 direct collections, so the producer of the
			// queue must place them in this same trailing order.
			this._configurationDataTypeCollectionViaConfiguration =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ConfigurationDataTypeEntity>)collectionsQueue.Dequeue(); 
			this._deliveryTemplateCollectionViaPortalDeliveryTemplate =  (Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTemplateEntity>)collectionsQueue.Dequeue(); 
			this._deliveryTypeCollectionViaPortalDeliveryType =  (Zalrivex.Skyline.HelperClasses.EntityCollection<DeliveryTypeEntity>)collectionsQueue.Dequeue(); 
			this._externalAccountCollectionViaPortalExternalAccount =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ExternalAccountEntity>)collectionsQueue.Dequeue(); 
			this._languageCollectionViaLocalisation =  (Zalrivex.Skyline.HelperClasses.EntityCollection<LanguageEntity>)collectionsQueue.Dequeue(); 
			this._menuCollectionViaPortalMenu =  (Zalrivex.Skyline.HelperClasses.EntityCollection<MenuEntity>)collectionsQueue.Dequeue(); 
			this._orderCollectionViaJobTicketTracking =  (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderEntity>)collectionsQueue.Dequeue(); 
			this._orderDetailCollectionViaJobTicketTracking =  (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailEntity>)collectionsQueue.Dequeue(); 
			this._orderDetailStatusCollectionViaJobTicketTracking =  (Zalrivex.Skyline.HelperClasses.EntityCollection<OrderDetailStatusEntity>)collectionsQueue.Dequeue(); 
			this._paymentProviderCollectionViaPortalPaymentProvider =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PaymentProviderEntity>)collectionsQueue.Dequeue(); 
			this._pricePartCollectionViaPortalPricePart =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PricePartEntity>)collectionsQueue.Dequeue(); 
			this._priceSectionCollectionViaPricePart =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PriceSectionEntity>)collectionsQueue.Dequeue(); 
			this._printstationCollectionViaPrintStationPortal =  (Zalrivex.Skyline.HelperClasses.EntityCollection<PrintstationEntity>)collectionsQueue.Dequeue(); 
			this._productCollectionViaPortalProduct =  (Zalrivex.Skyline.HelperClasses.EntityCollection<ProductEntity>)collectionsQueue.Dequeue(); 
			this._securityGroupNameCollectionViaSecurityGroup =  (Zalrivex.Skyline.HelperClasses.EntityCollection<SecurityGroupNameEntity>)collectionsQueue.Dequeue(); 
			// The next field also holds UserEntity collections, so only the dequeue order tells
			// them apart. The PrintStationStaffPortal one is taken first and the JobTicketTracking
			// one second. Swapping these two lines would exchange their contents without any
			// error.
			this._userCollectionViaPrintStationStaffPortal =  (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)collectionsQueue.Dequeue(); 
			this._userCollectionViaJobTicketTracking =  (Zalrivex.Skyline.HelperClasses.EntityCollection<UserEntity>)collectionsQueue.Dequeue(); 
			// This is the 47th and last entry this class reads. Any items still in the queue after
			// this line stay there for whatever code reads the queue next.
			this._watermarkCollectionViaPortalWatermark =  (Zalrivex.Skyline.HelperClasses.EntityCollection<WatermarkEntity>)collectionsQueue.Dequeue(); 
		}
		/// <summary> Checks whether any of the member collections of related entities is set. </summary>
		/// <returns>true if a member collection is set, otherwise the result of the base class.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			// Checks run in the same field order as the dequeue method, and the method returns
			// true at the first non-null field. For example, if only _website is set, the 28
			// checks before it fail, the method returns true at _website, and neither the later
			// fields nor the base are examined.
			if(_basket != null)
			{
				return true;
			}
			if(_configuration != null)
			{
				return true;
			}
			if(_deliveryTemplate != null)
			{
				return true;
			}
			if(_emailTemplate != null)
			{
				return true;
			}
			if(_externalAccount != null)
			{
				return true;
			}
			if(_jobTicketTracking != null)
			{
				return true;
			}
			if(_language != null)
			{
				return true;
			}
			if(_localisation != null)
			{
				return true;
			}
			if(_order != null)
			{
				return true;
			}
			if(_orderDetailStatus != null)
			{
				return true;
			}
			if(_portalDeliveryTemplate != null)
			{
				return true;
			}
			if(_portalDeliveryType != null)
			{
				return true;
			}
			if(_portalExternalAccount != null)
			{
				return true;
			}
			if(_portalMenu != null)
			{
				return true;
			}
			if(_portalPaymentProvider != null)
			{
				return true;
			}
			if(_portalPricePart != null)
			{
				return true;
			}
			if(_portalProduct != null)
			{
				return true;
			}
			if(_portalTheme != null)
			{
				return true;
			}
			if(_portalWatermark != null)
			{
				return true;
			}
			if(_pricePart != null)
			{
				return true;
			}
			if(_printStationPortal != null)
			{
				return true;
			}
			if(_printStationStaffPortal != null)
			{
				return true;
			}
			if(_product != null)
			{
				return true;
			}
			if(_productControlItem != null)
			{
				return true;
			}
			if(_productElement != null)
			{
				return true;
			}
			if(_reportQuery != null)
			{
				return true;
			}
			if(_securityGroup != null)
			{
				return true;
			}
			if(_templateLibrary != null)
			{
				return true;
			}
			if(_website != null)
			{
				return true;
			}
			// Only reference nullness is tested, so a collection that is present but holds zero
			// entities still counts as populated. The "Via" fields count the same as the direct
			// ones.
			if(_configurationDataTypeCollectionViaConfiguration != null)
			{
				return true;
			}
			if(_deliveryTemplateCollectionViaPortalDeliveryTemplate != null)
			{
				return true;
			}
			if(_deliveryTypeCollectionViaPortalDeliveryType != null)
			{
				return true;
			}
			if(_externalAccountCollectionViaPortalExternalAccount != null)
			{
				return true;
			}
			if(_languageCollectionViaLocalisation != null)
			{
				return true;
			}
			if(_menuCollectionViaPortalMenu != null)
			{
				return true;
			}
			if(_orderCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_orderDetailCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_orderDetailStatusCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			if(_paymentProviderCollectionViaPortalPaymentProvider != null)
			{
				return true;
			}
			if(_pricePartCollectionViaPortalPricePart != null)
			{
				return true;
			}
			if(_priceSectionCollectionViaPricePart != null)
			{
				return true;
			}
			if(_printstationCollectionViaPrintStationPortal != null)
			{
				return true;
			}
			if(_productCollectionViaPortalProduct != null)
			{
				return true;
			}
			if(_securityGroupNameCollectionViaSecurityGroup != null)
			{
				return true;
			}
			if(_userCollectionViaPrintStationStaffPortal != null)
			{
				return true;
			}
			if(_userCollectionViaJobTicketTracking != null)
			{
				return true;
			}
			// This is the last of the 47 field checks. Reaching the line after it means every
			// field of this class is null.
			if(_watermarkCollectionViaPortalWatermark != null)
			{
				return true;
			}
			// The base result is used only when all 47 fields here are null. So an entity with no
			// collections of its own can still report true if the base class holds a populated
			// collection.
			return base.HasPopulatedMemberEntityCollections();
		}
	}
}
