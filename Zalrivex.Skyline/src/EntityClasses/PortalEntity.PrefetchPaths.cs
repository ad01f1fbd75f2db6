using System.Runtime.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;

using Zalrivex.Skyline;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Portal'.<br/><br/></summary>
	public partial class PortalEntity : CommonEntityBase, ISerializable
	{
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintStationStaffPortal
		{
			// Each one-to-many getter builds a new element with its own empty collection on every
			// call. Callers can therefore add filters or sub-paths to the result without affecting
			// other callers. The first relation that GetRelationsForField returns is the direct
			// portal-to-child relation. The 0 passed as the maximum item count places no cap on
			// fetched rows. The property name string must match the field name so that fetched
			// entities are assigned to that field.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PrintStationStaffPortalEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintStationStaffPortalEntityFactory))), (IEntityRelation)GetRelationsForField("PrintStationStaffPortal")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PrintStationStaffPortalEntity, 0, null, null, null, null, "PrintStationStaffPortal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathProduct
		{
			// This follows products that reference the portal directly. The link-table product
			// path appears further down.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), (IEntityRelation)GetRelationsForField("Product")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, null, null, "Product", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathProductControlItem
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ProductControlItemEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductControlItemEntityFactory))), (IEntityRelation)GetRelationsForField("ProductControlItem")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ProductControlItemEntity, 0, null, null, null, null, "ProductControlItem", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathProductElement
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ProductElementEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductElementEntityFactory))), (IEntityRelation)GetRelationsForField("ProductElement")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ProductElementEntity, 0, null, null, null, null, "ProductElement", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathReportQuery
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ReportQueryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ReportQueryEntityFactory))), (IEntityRelation)GetRelationsForField("ReportQuery")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ReportQueryEntity, 0, null, null, null, null, "ReportQuery", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathSecurityGroup
		{
			// SecurityGroup is also used as the link table in
			// PrefetchPathSecurityGroupNameCollectionViaSecurityGroup.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SecurityGroupEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupEntityFactory))), (IEntityRelation)GetRelationsForField("SecurityGroup")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.SecurityGroupEntity, 0, null, null, null, null, "SecurityGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathTemplateLibrary
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<TemplateLibraryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(TemplateLibraryEntityFactory))), (IEntityRelation)GetRelationsForField("TemplateLibrary")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.TemplateLibraryEntity, 0, null, null, null, null, "TemplateLibrary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 

		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathWebsite
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<WebsiteEntity>(EntityFactoryCache2.GetEntityFactory(typeof(WebsiteEntityFactory))), (IEntityRelation)GetRelationsForField("Website")[0], (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.WebsiteEntity, 0, null, null, null, null, "Website", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		} 
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathConfigurationDataTypeCollectionViaConfiguration
		{
			// Building the element inside the getter means each caller gets its own relation setup
			// and its own empty collection for this path.
			get
			{
				// The relation is aliased before it is passed to the element, because the element
				// keeps this relation object as its intermediate hop.
				IEntityRelation intermediateRelation = Relations.ConfigurationEntityUsingPortalId;
				// The link table is aliased so that joining it does not collide with another
				// reference to the same table in the query. The portal side is left with an empty
				// alias, so it stays the unaliased start of the path.
				intermediateRelation.SetAliases(string.Empty, "Configuration_");
				// The many-to-many paths share one pattern. The portal-to-link-table relation is
				// the intermediate hop, and the link table gets an alias while the portal side
				// keeps none. The rest of the join chain comes from GetRelationsForField, so the
				// alias and that chain have to agree for the generated query to join correctly.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ConfigurationDataTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ConfigurationDataTypeEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ConfigurationDataTypeEntity, 0, null, null, GetRelationsForField("ConfigurationDataTypeCollectionViaConfiguration"), null, "ConfigurationDataTypeCollectionViaConfiguration", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathDeliveryTemplateCollectionViaPortalDeliveryTemplate
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PortalDeliveryTemplateEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PortalDeliveryTemplate_");
				// The alias "PortalDeliveryTemplate_" is the link table's name followed by an
				// underscore, which is the convention every many-to-many path here follows.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<DeliveryTemplateEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTemplateEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.DeliveryTemplateEntity, 0, null, null, GetRelationsForField("DeliveryTemplateCollectionViaPortalDeliveryTemplate"), null, "DeliveryTemplateCollectionViaPortalDeliveryTemplate", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathDeliveryTypeCollectionViaPortalDeliveryType
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PortalDeliveryTypeEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PortalDeliveryType_");
				// Delivery types are reached through the PortalDeliveryType link table. The entity
				// types passed in are the portal as parent and DeliveryType as the destination.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<DeliveryTypeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(DeliveryTypeEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.DeliveryTypeEntity, 0, null, null, GetRelationsForField("DeliveryTypeCollectionViaPortalDeliveryType"), null, "DeliveryTypeCollectionViaPortalDeliveryType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathExternalAccountCollectionViaPortalExternalAccount
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PortalExternalAccountEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PortalExternalAccount_");
				// External accounts are reached through the PortalExternalAccount link table,
				// aliased "PortalExternalAccount_".
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ExternalAccountEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ExternalAccountEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ExternalAccountEntity, 0, null, null, GetRelationsForField("ExternalAccountCollectionViaPortalExternalAccount"), null, "ExternalAccountCollectionViaPortalExternalAccount", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathLanguageCollectionViaLocalisation
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.LocalisationEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "Localisation_");
				// Languages are reached through Localisation, which acts as the link table between
				// portal and language.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<LanguageEntity>(EntityFactoryCache2.GetEntityFactory(typeof(LanguageEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.LanguageEntity, 0, null, null, GetRelationsForField("LanguageCollectionViaLocalisation"), null, "LanguageCollectionViaLocalisation", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathMenuCollectionViaPortalMenu
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PortalMenuEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PortalMenu_");
				// Menus are reached through the PortalMenu link table. The field name passed in
				// must match "MenuCollectionViaPortalMenu" exactly for results to be assigned to
				// the right field.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<MenuEntity>(EntityFactoryCache2.GetEntityFactory(typeof(MenuEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.MenuEntity, 0, null, null, GetRelationsForField("MenuCollectionViaPortalMenu"), null, "MenuCollectionViaPortalMenu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderCollectionViaJobTicketTracking
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.JobTicketTrackingEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "JobTicketTracking_");
				// Order, OrderDetail and OrderDetailStatus all go through JobTicketTracking and
				// all use the same "JobTicketTracking_" alias. Only the target collection and the
				// field name differ between these three.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<OrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.OrderEntity, 0, null, null, GetRelationsForField("OrderCollectionViaJobTicketTracking"), null, "OrderCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailCollectionViaJobTicketTracking
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.JobTicketTrackingEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "JobTicketTracking_");
				// Only the target entity type and the field name differ from the order path above.
				// The intermediate relation and its alias are the same.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<OrderDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailEntity, 0, null, null, GetRelationsForField("OrderDetailCollectionViaJobTicketTracking"), null, "OrderDetailCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathOrderDetailStatusCollectionViaJobTicketTracking
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.JobTicketTrackingEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "JobTicketTracking_");
				// This path reaches order detail statuses through the same JobTicketTracking link
				// and alias as the two order paths above.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<OrderDetailStatusEntity>(EntityFactoryCache2.GetEntityFactory(typeof(OrderDetailStatusEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.OrderDetailStatusEntity, 0, null, null, GetRelationsForField("OrderDetailStatusCollectionViaJobTicketTracking"), null, "OrderDetailStatusCollectionViaJobTicketTracking", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathPaymentProviderCollectionViaPortalPaymentProvider
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PortalPaymentProviderEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PortalPaymentProvider_");
				// Payment providers are reached through the PortalPaymentProvider link table,
				// aliased "PortalPaymentProvider_".
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PaymentProviderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PaymentProviderEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PaymentProviderEntity, 0, null, null, GetRelationsForField("PaymentProviderCollectionViaPortalPaymentProvider"), null, "PaymentProviderCollectionViaPortalPaymentProvider", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathPricePartCollectionViaPortalPricePart
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PortalPricePartEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PortalPricePart_");
				// Price parts are reached through the PortalPricePart link table. This is distinct
				// from the PriceSection path, which uses PricePart itself as the link.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PricePartEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PricePartEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PricePartEntity, 0, null, null, GetRelationsForField("PricePartCollectionViaPortalPricePart"), null, "PricePartCollectionViaPortalPricePart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathPriceSectionCollectionViaPricePart
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PricePartEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PricePart_");
				// This path runs through PricePart, which is itself the target of the PricePart
				// path above. Here PricePart serves as the link table toward PriceSection, under
				// the alias "PricePart_".
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PriceSectionEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PriceSectionEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PriceSectionEntity, 0, null, null, GetRelationsForField("PriceSectionCollectionViaPricePart"), null, "PriceSectionCollectionViaPricePart", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathPrintstationCollectionViaPrintStationPortal
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PrintStationPortalEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PrintStationPortal_");
				// Print stations are reached through the PrintStationPortal link table. The
				// destination type is PrintstationEntity, spelled as the entity is named.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PrintstationEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrintstationEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.PrintstationEntity, 0, null, null, GetRelationsForField("PrintstationCollectionViaPrintStationPortal"), null, "PrintstationCollectionViaPrintStationPortal", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathProductCollectionViaPortalProduct
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.PortalProductEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "PortalProduct_");
				// This many-to-many product path is separate from the one-to-many
				// PrefetchPathProduct. That one follows products that point at the portal
				// directly, and this one follows the PortalProduct link table. The two fill
				// different fields.
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<ProductEntity>(EntityFactoryCache2.GetEntityFactory(typeof(ProductEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.ProductEntity, 0, null, null, GetRelationsForField("ProductCollectionViaPortalProduct"), null, "ProductCollectionViaPortalProduct", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
				
		/// <summary>Returns a prefetch path element which can be used for eager loading the related element(s)</summary>
		public static IPrefetchPathElement2 PrefetchPathSecurityGroupNameCollectionViaSecurityGroup
		{
			get
			{
				IEntityRelation intermediateRelation = Relations.SecurityGroupEntityUsingPortalId;
				intermediateRelation.SetAliases(string.Empty, "SecurityGroup_");
				// SecurityGroup is the direct one-to-many target in PrefetchPathSecurityGroup.
				// Here it serves as the link table toward SecurityGroupName, aliased
				// "SecurityGroup_".
				return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SecurityGroupNameEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SecurityGroupNameEntityFactory))), intermediateRelation, (int)Zalrivex.Skyline.EntityType.PortalEntity, (int)Zalrivex.Skyline.EntityType.SecurityGroupNameEntity, 0, null, null, GetRelationsForField("SecurityGroupNameCollectionViaSecurityGroup"), null, "SecurityGroupNameCollectionViaSecurityGroup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToMany);
 			} 
		}
	}
}
