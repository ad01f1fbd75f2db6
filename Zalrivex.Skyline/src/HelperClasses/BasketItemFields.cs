/*
 * Supplies the basket item entity's fields as static properties; every property hands its
 * BasketItemFieldIndex value to EntityFieldFactory.Create and casts the result to EntityField2.
 * The index passed, not the property name, decides which field comes back, so each property and
 * its enum member must stay paired.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity BasketItemEntity</summary>
	public class BasketItemFields
	{
		public static EntityField2 ItemId
		{
			// Nothing is cached here, so two reads of ItemId make two separate calls to the
			// factory.
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.ItemId);}
		}

		public static EntityField2 BasketId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.BasketId);}
		}

		public static EntityField2 DocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.DocumentId);}
		}

		public static EntityField2 ProductId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.ProductId);}
		}

		public static EntityField2 Price
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.Price);}
		}

		public static EntityField2 Jdf
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.Jdf);}
		}

		public static EntityField2 ProductXml
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.ProductXml);}
		}

		public static EntityField2 PaperCopies
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketItemFieldIndex.PaperCopies);}
		}
	}
}
