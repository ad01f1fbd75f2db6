using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PaymentProvider. </summary>
	public class PaymentProviderRelations
	{
		/// <summary>CTor</summary>
		public PaymentProviderRelations()
		{
		}

		/// <summary>Gets all relations of the PaymentProviderEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// PaymentProvider is only the primary key side of the link to portals through
			// PortalPaymentProvider.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ PortalPaymentProviderEntityUsingPaymentProviderId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'PortalPaymentProvider'.</summary>
		/// <returns>PK: PaymentProvider.PaymentProviderId</br>FK: PortalPaymentProvider.PaymentProviderId</returns>
		public virtual OrmAbs::IEntityRelation PortalPaymentProviderEntityUsingPaymentProviderId
		{
			get
			{
				// The true flag marks PaymentProvider as holding the primary key. Each provider
				// may be referenced by many PortalPaymentProvider rows.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.OneToMany, "PortalPaymentProvider", true);
				// The primary key field PaymentProviderId comes first. Reversing the pair would
				// make the provider look like the foreign key holder.
				relation.AddEntityFieldPair(PaymentProviderFields.PaymentProviderId, PortalPaymentProviderFields.PaymentProviderId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentProviderEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPaymentProviderEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: there is no inheritance hierarchy here.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Always null: PaymentProvider has no supertype.
			return null;
		}
	}
}
