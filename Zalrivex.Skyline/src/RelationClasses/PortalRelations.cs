///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 7.3
// Code generated on:         28-2-2013 14:57:04
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design
//////////////////////////////////////////////////////////////
using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline;


namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Portal. </summary>
	public class PortalRelations
	{
		/// <summary>Returns all relation objects of type 'IEntityRelation' which relate to entity Portal</summary>
		/// <returns>A static list with all the relation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a fresh list of fresh relation objects, so a caller can change or
			// reorder it without affecting other callers. The entries follow the order of the
			// properties below, and the membership-provider relation is the only one where Portal
			// is not the primary-key side.
			return new List<IEntityRelation>()
			{        
				this.BasketEntityUsingPortalId,        
				this.ConfigurationEntityUsingPortalId,        
				this.DeliveryTemplateEntityUsingPortalId,        
				this.EmailTemplateEntityUsingPortalId,        
				this.ExternalAccountEntityUsingPortalId,        
				this.JobTicketTrackingEntityUsingPortalId,        
				this.LanguageEntityUsingPortalId,        
				this.LocalisationEntityUsingPortalId,        
				this.OrderEntityUsingPortalId,        
				this.OrderDetailStatusEntityUsingPortalId,        
				this.PortalDeliveryTemplateEntityUsingPortalId,        
				this.PortalDeliveryTypeEntityUsingPortalId,        
				this.PortalExternalAccountEntityUsingPortalId,        
				this.PortalMenuEntityUsingPortalId,        
				this.PortalPaymentProviderEntityUsingPortalId,        
				this.PortalPricePartEntityUsingPortalId,        
				this.PortalProductEntityUsingPortalId,        
				this.PortalThemeEntityUsingPortalId,        
				this.PortalWatermarkEntityUsingPortalId,        
				this.PricePartEntityUsingPortalId,        
				this.PrintStationPortalEntityUsingPortalId,        
				this.PrintStationStaffPortalEntityUsingPortalId,        
				this.ProductEntityUsingPortalId,        
				this.ProductControlItemEntityUsingPortalId,        
				this.ProductElementEntityUsingPortalId,        
				this.ReportQueryEntityUsingPortalId,        
				this.SecurityGroupEntityUsingPortalId,        
				this.TemplateLibraryEntityUsingPortalId,        
				this.WebsiteEntityUsingPortalId,        
				this.OrderNumberEntityUsingPortalId,        
				this.MembershipProviderEntityUsingMembershipProviderName        
			};
		}
		
		#region Class Property Declarations
		/// <summary>Returns a new IEntityRelation object, between PortalEntity and BasketEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - Basket.PortalId</summary>
		public virtual IEntityRelation BasketEntityUsingPortalId
		{
			get
			{
				// Every get creates a new EntityRelation, so changing one (adding an alias or a
				// filter) never leaks into another query. The true flag marks Portal as the start
				// entity on the primary-key side, and "Basket" is the name of the field on Portal
				// that holds the related baskets.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Basket", true);
				// The primary-key field is given first and the foreign key second. Swapping the
				// two would reverse the join direction for this 1:n relation.
				relation.AddEntityFieldPair(PortalFields.PortalId, BasketFields.PortalId);
				// The true flag goes with PortalEntity, the start entity. It is the same pairing
				// used in every relation where Portal holds the primary key.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				// Basket is the dependent side, so the flag is false. A portal with no baskets
				// gives an empty set of related rows, not an error.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and ConfigurationEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - Configuration.PortalId</summary>
		public virtual IEntityRelation ConfigurationEntityUsingPortalId
		{
			get
			{
				// Configuration rows hang off a portal through their PortalId column.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Configuration", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, ConfigurationFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ConfigurationEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and DeliveryTemplateEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - DeliveryTemplate.PortalId</summary>
		public virtual IEntityRelation DeliveryTemplateEntityUsingPortalId
		{
			get
			{
				// DeliveryTemplate has its own PortalId and is a separate relation from
				// PortalDeliveryTemplate further down. Each relation joins on its own table's
				// PortalId column.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "DeliveryTemplate", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, DeliveryTemplateFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and EmailTemplateEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - EmailTemplate.PortalId</summary>
		public virtual IEntityRelation EmailTemplateEntityUsingPortalId
		{
			get
			{
				// Email templates are fetched per portal by matching on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "EmailTemplate", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, EmailTemplateFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EmailTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and ExternalAccountEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - ExternalAccount.PortalId</summary>
		public virtual IEntityRelation ExternalAccountEntityUsingPortalId
		{
			get
			{
				// ExternalAccount is related directly by PortalId, apart from the
				// PortalExternalAccount relation further down.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ExternalAccount", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, ExternalAccountFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ExternalAccountEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and JobTicketTrackingEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - JobTicketTracking.PortalId</summary>
		public virtual IEntityRelation JobTicketTrackingEntityUsingPortalId
		{
			get
			{
				// JobTicketTracking rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "JobTicketTracking", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, JobTicketTrackingFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and LanguageEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - Language.PortalId</summary>
		public virtual IEntityRelation LanguageEntityUsingPortalId
		{
			get
			{
				// Language rows are owned per portal through their PortalId column.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Language", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, LanguageFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and LocalisationEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - Localisation.PortalId</summary>
		public virtual IEntityRelation LocalisationEntityUsingPortalId
		{
			get
			{
				// Localisation rows join on PortalId, the same way as Language.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Localisation", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, LocalisationFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocalisationEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and OrderEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - Order.PortalId</summary>
		public virtual IEntityRelation OrderEntityUsingPortalId
		{
			get
			{
				// Orders join on PortalId. OrderNumber further down uses the same key, but as a
				// 1:1 relation.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Order", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, OrderFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and OrderDetailStatusEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - OrderDetailStatus.PortalId</summary>
		public virtual IEntityRelation OrderDetailStatusEntityUsingPortalId
		{
			get
			{
				// OrderDetailStatus rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderDetailStatus", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, OrderDetailStatusFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailStatusEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalDeliveryTemplateEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalDeliveryTemplate.PortalId</summary>
		public virtual IEntityRelation PortalDeliveryTemplateEntityUsingPortalId
		{
			get
			{
				// PortalDeliveryTemplate joins on its own PortalId, which is not the same as
				// DeliveryTemplate.PortalId above.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalDeliveryTemplate", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalDeliveryTemplateFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTemplateEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalDeliveryTypeEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalDeliveryType.PortalId</summary>
		public virtual IEntityRelation PortalDeliveryTypeEntityUsingPortalId
		{
			get
			{
				// PortalDeliveryType rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalDeliveryType", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalDeliveryTypeFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTypeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalExternalAccountEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalExternalAccount.PortalId</summary>
		public virtual IEntityRelation PortalExternalAccountEntityUsingPortalId
		{
			get
			{
				// PortalExternalAccount joins on its own PortalId, independently of
				// ExternalAccount above.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalExternalAccount", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalExternalAccountFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalExternalAccountEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalMenuEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalMenu.PortalId</summary>
		public virtual IEntityRelation PortalMenuEntityUsingPortalId
		{
			get
			{
				// PortalMenu rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalMenu", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalMenuFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalMenuEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalPaymentProviderEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalPaymentProvider.PortalId</summary>
		public virtual IEntityRelation PortalPaymentProviderEntityUsingPortalId
		{
			get
			{
				// PortalPaymentProvider rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalPaymentProvider", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalPaymentProviderFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPaymentProviderEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalPricePartEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalPricePart.PortalId</summary>
		public virtual IEntityRelation PortalPricePartEntityUsingPortalId
		{
			get
			{
				// PortalPricePart has its own PortalId, which is a separate join from
				// PricePart.PortalId below.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalPricePart", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalPricePartFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPricePartEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalProductEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalProduct.PortalId</summary>
		public virtual IEntityRelation PortalProductEntityUsingPortalId
		{
			get
			{
				// PortalProduct has its own PortalId, which is a separate join from
				// Product.PortalId below.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalProduct", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalProductFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalProductEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalThemeEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalTheme.PortalId</summary>
		public virtual IEntityRelation PortalThemeEntityUsingPortalId
		{
			get
			{
				// PortalTheme rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalTheme", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalThemeFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalThemeEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PortalWatermarkEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PortalWatermark.PortalId</summary>
		public virtual IEntityRelation PortalWatermarkEntityUsingPortalId
		{
			get
			{
				// PortalWatermark rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalWatermark", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalWatermarkFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalWatermarkEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PricePartEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PricePart.PortalId</summary>
		public virtual IEntityRelation PricePartEntityUsingPortalId
		{
			get
			{
				// PricePart joins directly on its own PortalId, apart from PortalPricePart above.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PricePart", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PricePartFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PricePartEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PrintStationPortalEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PrintStationPortal.PortalId</summary>
		public virtual IEntityRelation PrintStationPortalEntityUsingPortalId
		{
			get
			{
				// PrintStationPortal joins on PortalId. PrintStationStaffPortal below is a
				// separate relation over its own table.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrintStationPortal", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PrintStationPortalFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationPortalEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and PrintStationStaffPortalEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - PrintStationStaffPortal.PortalId</summary>
		public virtual IEntityRelation PrintStationStaffPortalEntityUsingPortalId
		{
			get
			{
				// PrintStationStaffPortal rows join to the portal on their own PortalId column.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrintStationStaffPortal", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, PrintStationStaffPortalFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationStaffPortalEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and ProductEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - Product.PortalId</summary>
		public virtual IEntityRelation ProductEntityUsingPortalId
		{
			get
			{
				// Product joins directly on its own PortalId, apart from PortalProduct above.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Product", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, ProductFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and ProductControlItemEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - ProductControlItem.PortalId</summary>
		public virtual IEntityRelation ProductControlItemEntityUsingPortalId
		{
			get
			{
				// ProductControlItem rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductControlItem", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, ProductControlItemFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and ProductElementEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - ProductElement.PortalId</summary>
		public virtual IEntityRelation ProductElementEntityUsingPortalId
		{
			get
			{
				// ProductElement rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductElement", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, ProductElementFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and ReportQueryEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - ReportQuery.PortalId</summary>
		public virtual IEntityRelation ReportQueryEntityUsingPortalId
		{
			get
			{
				// ReportQuery rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ReportQuery", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, ReportQueryFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportQueryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and SecurityGroupEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - SecurityGroup.PortalId</summary>
		public virtual IEntityRelation SecurityGroupEntityUsingPortalId
		{
			get
			{
				// SecurityGroup rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SecurityGroup", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, SecurityGroupFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecurityGroupEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and TemplateLibraryEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - TemplateLibrary.PortalId</summary>
		public virtual IEntityRelation TemplateLibraryEntityUsingPortalId
		{
			get
			{
				// TemplateLibrary rows join to the portal on PortalId.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "TemplateLibrary", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, TemplateLibraryFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and WebsiteEntity over the 1:n relation they have, using the relation between the fields: Portal.PortalId - Website.PortalId</summary>
		public virtual IEntityRelation WebsiteEntityUsingPortalId
		{
			get
			{
				// Website rows join to the portal on PortalId, so one portal can have several
				// websites.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Website", true);
				relation.AddEntityFieldPair(PortalFields.PortalId, WebsiteFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("WebsiteEntity", false);
				return relation;
			}
		}			

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and OrderNumberEntity over the 1:1 relation they have, using the relation between the fields: Portal.PortalId - OrderNumber.PortalId</summary>
		public virtual IEntityRelation OrderNumberEntityUsingPortalId
		{
			get
			{
				// This is OneToOne rather than OneToMany: at most one OrderNumber per portal, so
				// the related side is a single entity and not a collection. Portal is still the
				// primary-key side.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne, "OrderNumber", true);
				// The key pair has the same shape as the 1:n relations. Only the relation type
				// above sets the cardinality to 1:1.
				relation.AddEntityFieldPair(PortalFields.PortalId, OrderNumberFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderNumberEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalEntity and MembershipProviderEntity over the m:1 relation they have, using the relation between the fields: Portal.MembershipProviderName - MembershipProvider.MembershipProviderName</summary>
		public virtual IEntityRelation MembershipProviderEntityUsingMembershipProviderName
		{
			get
			{
				// This is the only relation where Portal is the foreign-key side, so the flag is
				// false. It is many-to-one, and "MembershipProvider" is the field on Portal that
				// holds the single related provider.
				EntityRelation relation= new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MembershipProvider", false);
				// The join is on a name column, not an id. MembershipProvider's key is listed
				// first because it is the primary-key side. A portal whose MembershipProviderName
				// matches no provider has no related provider.
				relation.AddEntityFieldPair(MembershipProviderFields.MembershipProviderName, PortalFields.MembershipProviderName);
				// The primary-key side here is MembershipProviderEntity, which is not the start
				// entity, so its flag is false.
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MembershipProviderEntity", false);
				// Portal sits on the foreign-key side but keeps the true flag as the start entity,
				// the reverse of the 1:n relations.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", true);
				return relation;
			}
		}			
		#endregion

		/// <summary>CTor</summary>
		public PortalRelations()
		{
		}

		/// <summary>Gets a relation to a sub-type of this entity in a type hierarchy.</summary>
		/// <param name="subTypeEntityName">Name of the sub type entity in the type hierarchy.</param>
		/// <returns>Always null, as this entity has no sub-types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Portal has no sub-types, so every name passed in, including null, gives null.
			return null;
		}


		/// <summary>Gets a relation to the supertype of this entity in a type hierarchy, so related entities of the supertype of this entity can be fetched.</summary>
		/// <returns>Relation of this entity to its related entities of its supertype or null if there is no sub-type relation needed</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Portal has no supertype, so there is never a supertype relation to add when
			// fetching.
			return null;
		}
	}
}
