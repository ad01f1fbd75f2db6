/*
 * Static accessors for the basket entity's fields: each getter passes its BasketFieldIndex member
 * to EntityFieldFactory.Create on every read and casts the returned field to EntityField2, with
 * nothing cached in this class.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity BasketEntity</summary>
	public class BasketFields
	{
		public static EntityField2 BasketId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketFieldIndex.BasketId);}
		}

		public static EntityField2 UserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketFieldIndex.UserId);}
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(BasketFieldIndex.PortalId);}
		}
	}
}
