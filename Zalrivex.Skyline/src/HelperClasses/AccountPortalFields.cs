/*
 * Gives the account-portal entity's two fields as static properties, each built on read by
 * EntityFieldFactory from an AccountPortalFieldIndex value and cast to EntityField2.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountPortalEntity</summary>
	public class AccountPortalFields
	{
		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountPortalFieldIndex.AccountCode);}
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountPortalFieldIndex.PortalId);}
		}
	}
}
