namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: PortalPaymentProvider. </summary>
	public class PortalPaymentProviderRelations
	{
		/// <summary>Returns all relations of the PortalPaymentProviderEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call yields a new list holding two m:1 relations. PaymentProvider comes first,
			// then Portal.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PaymentProviderEntityUsingPaymentProviderId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PortalPaymentProviderEntity and PaymentProviderEntity over the m:1 relation they have, using the relation between the fields: PortalPaymentProvider.PaymentProviderId - PaymentProvider.PaymentProviderId</summary>
		public virtual IEntityRelation PaymentProviderEntityUsingPaymentProviderId
		{
			get
			{
				// A new object is built on every read. The false flag marks this entity as the
				// foreign key side of the link.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PaymentProvider", false);
				// PaymentProvider's key comes first as the primary key side.
				// PortalPaymentProvider's column is the foreign key matched against it.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.PaymentProviderFields.PaymentProviderId, HelperClasses.PortalPaymentProviderFields.PaymentProviderId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PaymentProviderEntity", false);
				// The foreign key side is given true, while the primary key side above is given
				// false. This pairing must agree with the flag passed to the constructor.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPaymentProviderEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PortalPaymentProviderEntity and PortalEntity over the m:1 relation they have, using the relation between the fields: PortalPaymentProvider.PortalId - Portal.PortalId</summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// This uses the same pattern as the PaymentProvider relation, here joining on
				// PortalId to the Portal entity.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				// The order is primary key first, then foreign key: Portal.PortalId, then
				// PortalPaymentProvider.PortalId.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.PortalFields.PortalId, HelperClasses.PortalPaymentProviderFields.PortalId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPaymentProviderEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public PortalPaymentProviderRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No named cases exist, so any argument, null included, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets super type relations which have to be used for the super type -> subtype hierarchy flattening as defined by this entity. Is only
		/// different if this entity has a relation defined to a super type instance, meaning this entity is a sub type.</summary>
		/// <returns>ready to use super type relation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
