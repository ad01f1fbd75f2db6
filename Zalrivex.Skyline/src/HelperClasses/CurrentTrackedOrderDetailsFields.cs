/*
 * Provides the five fields of the current tracked order details entity as static properties, none
 * of them holding state. Each one passes a CurrentTrackedOrderDetailsFieldIndex member to
 * EntityFieldFactory.Create and casts the returned object to EntityField2.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity CurrentTrackedOrderDetailsEntity</summary>
	public class CurrentTrackedOrderDetailsFields
	{
		public static EntityField2 OrderDetailId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CurrentTrackedOrderDetailsFieldIndex.OrderDetailId);}
		}

		public static EntityField2 OrderId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CurrentTrackedOrderDetailsFieldIndex.OrderId);}
		}

		public static EntityField2 CurrentTrackingId
		{
			// The three properties whose names start with Current follow the same lookup as
			// OrderDetailId and OrderId and add no logic of their own.
			get { return (EntityField2)EntityFieldFactory.Create(CurrentTrackedOrderDetailsFieldIndex.CurrentTrackingId);}
		}

		public static EntityField2 CurrentOrderPriceId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CurrentTrackedOrderDetailsFieldIndex.CurrentOrderPriceId);}
		}

		public static EntityField2 CurrentOrderDetailStatusTrackingId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CurrentTrackedOrderDetailsFieldIndex.CurrentOrderDetailStatusTrackingId);}
		}
	}
}
