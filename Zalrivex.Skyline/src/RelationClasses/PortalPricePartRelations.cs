namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: PortalPricePart. </summary>
	public class PortalPricePartRelations
	{
		/// <summary>Returns all relations of the PortalPricePartEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list holding two m:1 links, in the order Portal, then
			// PricePart.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortalEntityUsingPortalId);
			toReturn.Add(this.PricePartEntityUsingPricePartId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PortalPricePartEntity and PortalEntity over the m:1 relation they have, using the relation between the fields: PortalPricePart.PortalId - Portal.PortalId</summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// A new object is built on every read. False marks PortalPricePart as the foreign
				// key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				// The primary key field comes first, then the foreign key: Portal.PortalId, then
				// PortalPricePart.PortalId.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.PortalFields.PortalId, HelperClasses.PortalPricePartFields.PortalId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// The foreign key side gets true and the primary key side gets false, matching the
				// constructor flag.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPricePartEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between PortalPricePartEntity and PricePartEntity over the m:1 relation they have, using the relation between the fields: PortalPricePart.PricePartId - PricePart.PricePartId</summary>
		public virtual IEntityRelation PricePartEntityUsingPricePartId
		{
			get
			{
				// This uses the same pattern as the Portal relation, joining on PricePartId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "PricePart", false);
				// PricePart's key is the primary key side. PortalPricePart's PricePartId is the
				// foreign key.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.PricePartFields.PricePartId, HelperClasses.PortalPricePartFields.PricePartId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PricePartEntity", false);
				// The true flag again marks PortalPricePart as the foreign key side.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPricePartEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public PortalPricePartRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases are listed, so every name, null included, falls through to default.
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
