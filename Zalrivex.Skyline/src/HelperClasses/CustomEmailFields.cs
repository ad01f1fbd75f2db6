/*
 * Returns the custom email entity's fields, each built on access by EntityFieldFactory from a
 * CustomEmailFieldIndex value and cast to EntityField2.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity CustomEmailEntity</summary>
	public class CustomEmailFields
	{
		/// <summary>
		/// The class keeps nothing between reads, so each property call yields whatever the factory
		/// returns for that index at that moment.
		/// </summary>
		public static EntityField2 EmailType
		{
			get { return (EntityField2)EntityFieldFactory.Create(CustomEmailFieldIndex.EmailType);}
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(CustomEmailFieldIndex.PortalId);}
		}

		public static EntityField2 EmailContent
		{
			get { return (EntityField2)EntityFieldFactory.Create(CustomEmailFieldIndex.EmailContent);}
		}

		public static EntityField2 EmailSubject
		{
			get { return (EntityField2)EntityFieldFactory.Create(CustomEmailFieldIndex.EmailSubject);}
		}
	}
}
