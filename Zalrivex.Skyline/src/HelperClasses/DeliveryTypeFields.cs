/*
 * Exposes the delivery type entity's six fields as static getters, each one asking
 * EntityFieldFactory for the field at a DeliveryTypeFieldIndex position and casting it to
 * EntityField2.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity DeliveryTypeEntity</summary>
	public class DeliveryTypeFields
	{
		public static EntityField2 DeliveryTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTypeFieldIndex.DeliveryTypeId);}
		}

		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTypeFieldIndex.Name);}
		}

		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTypeFieldIndex.Description);}
		}

		/// <summary>
		/// The property names match the delivery template helper, but every getter here uses
		/// DeliveryTypeFieldIndex, so the fields belong to the delivery type entity.
		/// </summary>
		public static EntityField2 ProductXml
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTypeFieldIndex.ProductXml);}
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTypeFieldIndex.PortalId);}
		}

		public static EntityField2 Default
		{
			get { return (EntityField2)EntityFieldFactory.Create(DeliveryTypeFieldIndex.Default);}
		}
	}
}
