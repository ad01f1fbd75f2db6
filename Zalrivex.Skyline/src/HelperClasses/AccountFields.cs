/*
 * Exposes each field of the account entity as a static property that asks EntityFieldFactory for
 * the field matching an AccountFieldIndex value and casts the result to EntityField2. The class
 * holds no state, so every read of a property goes back to the factory.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity AccountEntity</summary>
	public class AccountFields
	{
		public static EntityField2 AccountId
		{
			// If the factory returned a field object that is not an EntityField2, this cast would
			// throw InvalidCastException when the property is read.
			get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.AccountId);}
		}

		public static EntityField2 AccountCode
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.AccountCode);}
		}

		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Description);}
		}

		public static EntityField2 Detail
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.Detail);}
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(AccountFieldIndex.PortalId);}
		}
	}
}
