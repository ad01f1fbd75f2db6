/////////////////////////////////////////////////////////////
// This is generated code.
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;


namespace Zalrivex.Skyline.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	
	/// <summary>
	/// Entity class which represents the entity 'Portal'.<br/><br/>
	/// 
	/// </summary>
	public partial class PortalEntity : CommonEntityBase
		, ISerializable				{

		#region IEntity2 methods

		/// <summary>Creates the entity collections needed to fetch the related entities of this entity in a queue. This means the IEntityCollection object of type EntityCollection[TEntity] for
		/// a 1:1/m:1 related entity won't be created and it will be left to 'null', while it will create and add it to the queue in the LLBLGenProEntityCollection if it's a 1:n related entity.
		/// All other collections will always be created and added to the queue.</summary>
		/// <param name="collectionsQueue">The collections queue to add the created collections to</param>
		/// <param name="requiredQueue">Queue with bool which indicates if the collection has to be created.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<BasketEntity>(EntityFactoryCache2.GetEntityFactory(typeof(BasketEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ConfigurationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DeliveryTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<EmailTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EmailTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ExternalAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExternalAccountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<JobTicketTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(JobTicketTrackingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LanguageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LanguageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LocalisationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LocalisationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalDeliveryTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalDeliveryTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalDeliveryTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalExternalAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalExternalAccountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalMenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalMenuEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalPaymentProviderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalPaymentProviderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalPricePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalPricePartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalThemeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalThemeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PortalWatermarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PortalWatermarkEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PricePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PricePartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrintStationPortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintStationPortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrintStationStaffPortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintStationStaffPortalEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ReportQueryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportQueryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SecurityGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<TemplateLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateLibraryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WebsiteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WebsiteEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ConfigurationDataTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationDataTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DeliveryTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTemplateEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<DeliveryTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTypeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ExternalAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExternalAccountEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<LanguageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LanguageEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<MenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PaymentProviderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PaymentProviderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PricePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PricePartEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PriceSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PriceSectionEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SecurityGroupNameEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupNameEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<UserEntity>(EntityFactoryCache2.GetEntityFactory(typeof(UserEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<WatermarkEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WatermarkEntityFactory))) : null);
		}
		#endregion
		
#if !CF
		/// <summary>Gets a  list of all member variables which are currently set and have to be serialized. Only is called if the SerializationInfo object is not null.</summary>
		/// <returns>Dictionary with name-value pairs of all member variables of this entity which have to be serialized.</returns>
		public override Dictionary<string, object> GetRelatedData() 
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("MembershipProvider", _membershipProvider);
			toReturn.Add("Basket", _basket);
			toReturn.Add("Configuration", _configuration);
			toReturn.Add("DeliveryTemplate", _deliveryTemplate);
			toReturn.Add("EmailTemplate", _emailTemplate);
			toReturn.Add("ExternalAccount", _externalAccount);
			toReturn.Add("JobTicketTracking", _jobTicketTracking);
			toReturn.Add("Language", _language);
			toReturn.Add("Localisation", _localisation);
			toReturn.Add("Order", _order);
			toReturn.Add("OrderDetailStatus", _orderDetailStatus);
			toReturn.Add("PortalDeliveryTemplate", _portalDeliveryTemplate);
			toReturn.Add("PortalDeliveryType", _portalDeliveryType);
			toReturn.Add("PortalExternalAccount", _portalExternalAccount);
			toReturn.Add("PortalMenu", _portalMenu);
			toReturn.Add("PortalPaymentProvider", _portalPaymentProvider);
			toReturn.Add("PortalPricePart", _portalPricePart);
			toReturn.Add("PortalProduct", _portalProduct);
			toReturn.Add("PortalTheme", _portalTheme);
			toReturn.Add("PortalWatermark", _portalWatermark);
			toReturn.Add("PricePart", _pricePart);
			toReturn.Add("PrintStationPortal", _printStationPortal);
			toReturn.Add("PrintStationStaffPortal", _printStationStaffPortal);
			toReturn.Add("Product", _product);
			toReturn.Add("ProductControlItem", _productControlItem);
			toReturn.Add("ProductElement", _productElement);
			toReturn.Add("ReportQuery", _reportQuery);
			toReturn.Add("SecurityGroup", _securityGroup);
			toReturn.Add("TemplateLibrary", _templateLibrary);
			toReturn.Add("Website", _website);
			toReturn.Add("ConfigurationDataTypeCollectionViaConfiguration", _configurationDataTypeCollectionViaConfiguration);
			toReturn.Add("DeliveryTemplateCollectionViaPortalDeliveryTemplate", _deliveryTemplateCollectionViaPortalDeliveryTemplate);
			toReturn.Add("DeliveryTypeCollectionViaPortalDeliveryType", _deliveryTypeCollectionViaPortalDeliveryType);
			toReturn.Add("ExternalAccountCollectionViaPortalExternalAccount", _externalAccountCollectionViaPortalExternalAccount);
			toReturn.Add("LanguageCollectionViaLocalisation", _languageCollectionViaLocalisation);
			toReturn.Add("MenuCollectionViaPortalMenu", _menuCollectionViaPortalMenu);
			toReturn.Add("OrderCollectionViaJobTicketTracking", _orderCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailCollectionViaJobTicketTracking", _orderDetailCollectionViaJobTicketTracking);
			toReturn.Add("OrderDetailStatusCollectionViaJobTicketTracking", _orderDetailStatusCollectionViaJobTicketTracking);
			toReturn.Add("PaymentProviderCollectionViaPortalPaymentProvider", _paymentProviderCollectionViaPortalPaymentProvider);
			toReturn.Add("PricePartCollectionViaPortalPricePart", _pricePartCollectionViaPortalPricePart);
			toReturn.Add("PriceSectionCollectionViaPricePart", _priceSectionCollectionViaPricePart);
			toReturn.Add("PrintstationCollectionViaPrintStationPortal", _printstationCollectionViaPrintStationPortal);
			toReturn.Add("ProductCollectionViaPortalProduct", _productCollectionViaPortalProduct);
			toReturn.Add("SecurityGroupNameCollectionViaSecurityGroup", _securityGroupNameCollectionViaSecurityGroup);
			toReturn.Add("UserCollectionViaPrintStationStaffPortal", _userCollectionViaPrintStationStaffPortal);
			toReturn.Add("UserCollectionViaJobTicketTracking", _userCollectionViaJobTicketTracking);
			toReturn.Add("WatermarkCollectionViaPortalWatermark", _watermarkCollectionViaPortalWatermark);
			toReturn.Add("OrderNumber", _orderNumber);
			return toReturn;
		}
#endif

		/// <summary>Adds all directly related entities to this.ActiveContext, which the entity doesn't have a relation object for
		/// or members retaining the values after the persist action.</summary>
		protected override void AddInternalsToContext()
		{
			if(_basket!=null)
			{
				_basket.ActiveContext = base.ActiveContext;
			}
			if(_configuration!=null)
			{
				_configuration.ActiveContext = base.ActiveContext;
			}
			if(_deliveryTemplate!=null)
			{
				_deliveryTemplate.ActiveContext = base.ActiveContext;
			}
			if(_emailTemplate!=null)
			{
				_emailTemplate.ActiveContext = base.ActiveContext;
			}
			if(_externalAccount!=null)
			{
				_externalAccount.ActiveContext = base.ActiveContext;
			}
			if(_jobTicketTracking!=null)
			{
				_jobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_language!=null)
			{
				_language.ActiveContext = base.ActiveContext;
			}
			if(_localisation!=null)
			{
				_localisation.ActiveContext = base.ActiveContext;
			}
			if(_order!=null)
			{
				_order.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatus!=null)
			{
				_orderDetailStatus.ActiveContext = base.ActiveContext;
			}
			if(_portalDeliveryTemplate!=null)
			{
				_portalDeliveryTemplate.ActiveContext = base.ActiveContext;
			}
			if(_portalDeliveryType!=null)
			{
				_portalDeliveryType.ActiveContext = base.ActiveContext;
			}
			if(_portalExternalAccount!=null)
			{
				_portalExternalAccount.ActiveContext = base.ActiveContext;
			}
			if(_portalMenu!=null)
			{
				_portalMenu.ActiveContext = base.ActiveContext;
			}
			if(_portalPaymentProvider!=null)
			{
				_portalPaymentProvider.ActiveContext = base.ActiveContext;
			}
			if(_portalPricePart!=null)
			{
				_portalPricePart.ActiveContext = base.ActiveContext;
			}
			if(_portalProduct!=null)
			{
				_portalProduct.ActiveContext = base.ActiveContext;
			}
			if(_portalTheme!=null)
			{
				_portalTheme.ActiveContext = base.ActiveContext;
			}
			if(_portalWatermark!=null)
			{
				_portalWatermark.ActiveContext = base.ActiveContext;
			}
			if(_pricePart!=null)
			{
				_pricePart.ActiveContext = base.ActiveContext;
			}
			if(_printStationPortal!=null)
			{
				_printStationPortal.ActiveContext = base.ActiveContext;
			}
			if(_printStationStaffPortal!=null)
			{
				_printStationStaffPortal.ActiveContext = base.ActiveContext;
			}
			if(_product!=null)
			{
				_product.ActiveContext = base.ActiveContext;
			}
			if(_productControlItem!=null)
			{
				_productControlItem.ActiveContext = base.ActiveContext;
			}
			if(_productElement!=null)
			{
				_productElement.ActiveContext = base.ActiveContext;
			}
			if(_reportQuery!=null)
			{
				_reportQuery.ActiveContext = base.ActiveContext;
			}
			if(_securityGroup!=null)
			{
				_securityGroup.ActiveContext = base.ActiveContext;
			}
			if(_templateLibrary!=null)
			{
				_templateLibrary.ActiveContext = base.ActiveContext;
			}
			if(_website!=null)
			{
				_website.ActiveContext = base.ActiveContext;
			}
			if(_configurationDataTypeCollectionViaConfiguration!=null)
			{
				_configurationDataTypeCollectionViaConfiguration.ActiveContext = base.ActiveContext;
			}
			if(_deliveryTemplateCollectionViaPortalDeliveryTemplate!=null)
			{
				_deliveryTemplateCollectionViaPortalDeliveryTemplate.ActiveContext = base.ActiveContext;
			}
			if(_deliveryTypeCollectionViaPortalDeliveryType!=null)
			{
				_deliveryTypeCollectionViaPortalDeliveryType.ActiveContext = base.ActiveContext;
			}
			if(_externalAccountCollectionViaPortalExternalAccount!=null)
			{
				_externalAccountCollectionViaPortalExternalAccount.ActiveContext = base.ActiveContext;
			}
			if(_languageCollectionViaLocalisation!=null)
			{
				_languageCollectionViaLocalisation.ActiveContext = base.ActiveContext;
			}
			if(_menuCollectionViaPortalMenu!=null)
			{
				_menuCollectionViaPortalMenu.ActiveContext = base.ActiveContext;
			}
			if(_orderCollectionViaJobTicketTracking!=null)
			{
				_orderCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailCollectionViaJobTicketTracking!=null)
			{
				_orderDetailCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_orderDetailStatusCollectionViaJobTicketTracking!=null)
			{
				_orderDetailStatusCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_paymentProviderCollectionViaPortalPaymentProvider!=null)
			{
				_paymentProviderCollectionViaPortalPaymentProvider.ActiveContext = base.ActiveContext;
			}
			if(_pricePartCollectionViaPortalPricePart!=null)
			{
				_pricePartCollectionViaPortalPricePart.ActiveContext = base.ActiveContext;
			}
			if(_priceSectionCollectionViaPricePart!=null)
			{
				_priceSectionCollectionViaPricePart.ActiveContext = base.ActiveContext;
			}
			if(_printstationCollectionViaPrintStationPortal!=null)
			{
				_printstationCollectionViaPrintStationPortal.ActiveContext = base.ActiveContext;
			}
			if(_productCollectionViaPortalProduct!=null)
			{
				_productCollectionViaPortalProduct.ActiveContext = base.ActiveContext;
			}
			if(_securityGroupNameCollectionViaSecurityGroup!=null)
			{
				_securityGroupNameCollectionViaSecurityGroup.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaPrintStationStaffPortal!=null)
			{
				_userCollectionViaPrintStationStaffPortal.ActiveContext = base.ActiveContext;
			}
			if(_userCollectionViaJobTicketTracking!=null)
			{
				_userCollectionViaJobTicketTracking.ActiveContext = base.ActiveContext;
			}
			if(_watermarkCollectionViaPortalWatermark!=null)
			{
				_watermarkCollectionViaPortalWatermark.ActiveContext = base.ActiveContext;
			}
			if(_membershipProvider!=null)
			{
				_membershipProvider.ActiveContext = base.ActiveContext;
			}
			if(_orderNumber!=null)
			{
				_orderNumber.ActiveContext = base.ActiveContext;
			}
		}
	}
}
