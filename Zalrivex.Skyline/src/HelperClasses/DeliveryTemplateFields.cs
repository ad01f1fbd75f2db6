/*
 * Exposes the delivery template entity's six fields as static getters. Each getter hands its
 * DeliveryTemplateFieldIndex member to EntityFieldFactory.Create on every read and casts the
 * result to EntityField2, with no caching in this class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity DeliveryTemplateEntity</summary>
	public class DeliveryTemplateFields
	{
		public static EntityField2 DeliveryTemplateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTemplateFieldIndex.DeliveryTemplateId);}
		}

		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTemplateFieldIndex.Name);}
		}

		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTemplateFieldIndex.Description);}
		}

		public static EntityField2 ProductXml
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTemplateFieldIndex.ProductXml);}
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTemplateFieldIndex.PortalId);}
		}

		/// <summary>
		/// Default is a legal property name because C# reserves only the lowercase default; it maps
		/// to DeliveryTemplateFieldIndex.Default like the other properties.
		/// </summary>
		public static EntityField2 Default
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTemplateFieldIndex.Default);}
		}
	}
}
