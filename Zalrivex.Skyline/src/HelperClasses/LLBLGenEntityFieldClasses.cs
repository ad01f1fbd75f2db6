namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class OrderPriceTrackingFields
	{
		///<summary>Creates a new OrderPriceTrackingEntity.OrderPriceIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderPriceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.OrderPriceId);}}
		///<summary>Creates a new OrderPriceTrackingEntity.OrderIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.OrderId);}}
		///<summary>Creates a new OrderPriceTrackingEntity.DeliveryEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Delivery { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.Delivery);}}
		///<summary>Creates a new OrderPriceTrackingEntity.PriorityEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Priority { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.Priority);}}
		///<summary>Creates a new OrderPriceTrackingEntity.DeliveryTaxEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryTax { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.DeliveryTax);}}
		///<summary>Creates a new OrderPriceTrackingEntity.FullOrderCostEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FullOrderCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.FullOrderCost);}}
		///<summary>Creates a new OrderPriceTrackingEntity.DateChangedEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateChanged { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.DateChanged);}}
		///<summary>Creates a new OrderPriceTrackingEntity.UserIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderPriceTrackingFieldIndex.UserId);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class OrderStatusTrackingFields
	{
		///<summary>Creates a new OrderStatusTrackingEntity.OrderStatusTrackingIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderStatusTrackingId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderStatusTrackingFieldIndex.OrderStatusTrackingId);}}
		///<summary>Creates a new OrderStatusTrackingEntity.OrderDetailIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderStatusTrackingFieldIndex.OrderDetailId);}}
		///<summary>Creates a new OrderStatusTrackingEntity.OrderDetailStatusIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailStatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderStatusTrackingFieldIndex.OrderDetailStatusId);}}
		///<summary>Creates a new OrderStatusTrackingEntity.PrinstationIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrinstationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderStatusTrackingFieldIndex.PrinstationId);}}
		///<summary>Creates a new OrderStatusTrackingEntity.UserIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UserId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderStatusTrackingFieldIndex.UserId);}}
		///<summary>Creates a new OrderStatusTrackingEntity.DateEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Date { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(OrderStatusTrackingFieldIndex.Date);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PaymentProviderFields
	{
		///<summary>Creates a new PaymentProviderEntity.PaymentProviderIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentProviderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PaymentProviderFieldIndex.PaymentProviderId);}}
		///<summary>Creates a new PaymentProviderEntity.NameEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PaymentProviderFieldIndex.Name);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalFields
	{
		///<summary>Creates a new PortalEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.PortalId);}}
		///<summary>Creates a new PortalEntity.PortalNameEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.PortalName);}}
		///<summary>Creates a new PortalEntity.CultureEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Culture { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.Culture);}}
		///<summary>Creates a new PortalEntity.DefaultEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Default { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.Default);}}
		///<summary>Creates a new PortalEntity.MembershipProviderNameEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MembershipProviderName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.MembershipProviderName);}}
		///<summary>Creates a new PortalEntity.ExpiryDateEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExpiryDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.ExpiryDate);}}
		///<summary>Creates a new PortalEntity.AutoDeleteDateEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AutoDeleteDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.AutoDeleteDate);}}
		///<summary>Creates a new PortalEntity.AwaitingUpdateEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingUpdate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalFieldIndex.AwaitingUpdate);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalDeliveryTemplateFields
	{
		///<summary>Creates a new PortalDeliveryTemplateEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalDeliveryTemplateFieldIndex.PortalId);}}
		///<summary>Creates a new PortalDeliveryTemplateEntity.DeliveryTemplateIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryTemplateId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalDeliveryTemplateFieldIndex.DeliveryTemplateId);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalDeliveryTypeFields
	{
		///<summary>Creates a new PortalDeliveryTypeEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalDeliveryTypeFieldIndex.PortalId);}}
		///<summary>Creates a new PortalDeliveryTypeEntity.DeliveryTypeIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeliveryTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalDeliveryTypeFieldIndex.DeliveryTypeId);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalExternalAccountFields
	{
		///<summary>Creates a new PortalExternalAccountEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalExternalAccountFieldIndex.PortalId);}}
		///<summary>Creates a new PortalExternalAccountEntity.ExternalAccountIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExternalAccountId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalExternalAccountFieldIndex.ExternalAccountId);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalMenuFields
	{
		///<summary>Creates a new PortalMenuEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalMenuFieldIndex.PortalId);}}
		///<summary>Creates a new PortalMenuEntity.MenuIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MenuId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalMenuFieldIndex.MenuId);}}
		///<summary>Creates a new PortalMenuEntity.OrderEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalMenuFieldIndex.Order);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalPaymentProviderFields
	{
		///<summary>Creates a new PortalPaymentProviderEntity.PaymentProviderIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PaymentProviderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPaymentProviderFieldIndex.PaymentProviderId);}}
		///<summary>Creates a new PortalPaymentProviderEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPaymentProviderFieldIndex.PortalId);}}
		///<summary>Creates a new PortalPaymentProviderEntity.PayPalEmailEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PayPalEmail { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPaymentProviderFieldIndex.PayPalEmail);}}
		///<summary>Creates a new PortalPaymentProviderEntity.TransactionCurrencyEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TransactionCurrency { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPaymentProviderFieldIndex.TransactionCurrency);}}
		///<summary>Creates a new PortalPaymentProviderEntity.SandboxEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Sandbox { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPaymentProviderFieldIndex.Sandbox);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalPricePartFields
	{
		///<summary>Creates a new PortalPricePartEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPricePartFieldIndex.PortalId);}}
		///<summary>Creates a new PortalPricePartEntity.PricePartIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PricePartId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPricePartFieldIndex.PricePartId);}}
		///<summary>Creates a new PortalPricePartEntity.OrderEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalPricePartFieldIndex.Order);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalProductFields
	{
		///<summary>Creates a new PortalProductEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalProductFieldIndex.PortalId);}}
		///<summary>Creates a new PortalProductEntity.ProductIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ProductId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalProductFieldIndex.ProductId);}}
		///<summary>Creates a new PortalProductEntity.OrderEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Order { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalProductFieldIndex.Order);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalThemeFields
	{
		///<summary>Creates a new PortalThemeEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalThemeFieldIndex.PortalId);}}
		///<summary>Creates a new PortalThemeEntity.ThemeNameEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThemeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalThemeFieldIndex.ThemeName);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PortalWatermarkFields
	{
		///<summary>Creates a new PortalWatermarkEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalWatermarkFieldIndex.PortalId);}}
		///<summary>Creates a new PortalWatermarkEntity.WatermarkIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WatermarkId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PortalWatermarkFieldIndex.WatermarkId);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PricePartFields
	{
		///<summary>Creates a new PricePartEntity.PricePartIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PricePartId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.PricePartId);}}
		///<summary>Creates a new PricePartEntity.NameEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.Name);}}
		///<summary>Creates a new PricePartEntity.PricePartQueryEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PricePartQuery { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.PricePartQuery);}}
		///<summary>Creates a new PricePartEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.PortalId);}}
		///<summary>Creates a new PricePartEntity.PriceSectionIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceSectionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.PriceSectionId);}}
		///<summary>Creates a new PricePartEntity.ConstantEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Constant { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.Constant);}}
		///<summary>Creates a new PricePartEntity.StringEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 String { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.String);}}
		///<summary>Creates a new PricePartEntity.NumberEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Number { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.Number);}}
		///<summary>Creates a new PricePartEntity.GlobalStaticEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GlobalStatic { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PricePartFieldIndex.GlobalStatic);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PriceQuoteFields
	{
		///<summary>Creates a new PriceQuoteEntity.PriceQuoteIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceQuoteId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceQuoteFieldIndex.PriceQuoteId);}}
		///<summary>Creates a new PriceQuoteEntity.OrderDetailIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderDetailId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceQuoteFieldIndex.OrderDetailId);}}
		///<summary>Creates a new PriceQuoteEntity.DateCreatedEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateCreated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceQuoteFieldIndex.DateCreated);}}
		///<summary>Creates a new PriceQuoteEntity.QuoteEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Quote { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceQuoteFieldIndex.Quote);}}
		///<summary>Creates a new PriceQuoteEntity.QuoteNotesEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuoteNotes { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceQuoteFieldIndex.QuoteNotes);}}
		///<summary>Creates a new PriceQuoteEntity.ApprovedEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Approved { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceQuoteFieldIndex.Approved);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PriceSectionFields
	{
		///<summary>Creates a new PriceSectionEntity.PriceSectionIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PriceSectionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceSectionFieldIndex.PriceSectionId);}}
		///<summary>Creates a new PriceSectionEntity.NameEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceSectionFieldIndex.Name);}}
		///<summary>Creates a new PriceSectionEntity.ContainsPricesEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContainsPrices { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceSectionFieldIndex.ContainsPrices);}}
		///<summary>Creates a new PriceSectionEntity.PortalIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortalId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PriceSectionFieldIndex.PortalId);}}
	}
	
	/// <summary>General static class which generates for a particular Entity instance a ready to use IEntityField2 instance which represents the field mapping for the fields of an Entity. Helps to make code more terse.</summary>
	public class PrinstationGroupFields
	{
		///<summary>Creates a new PrinstationGroupEntity.GroupIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 GroupId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrinstationGroupFieldIndex.GroupId);}}
		///<summary>Creates a new PrinstationGroupEntity.PrinstationIdEntityField</summary><returns>Ready to use IEntityField2 instance.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PrinstationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)Zalrivex.Skyline.FactoryClasses.EntityFieldFactory.Create(PrinstationGroupFieldIndex.PrinstationId);}}
	}
	

}
