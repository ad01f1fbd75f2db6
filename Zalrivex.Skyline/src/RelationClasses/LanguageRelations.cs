namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: Language. </summary>
	public class LanguageRelations
	{
		/// <summary>Returns all relations of the LanguageEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list. It holds one 1:n relation to Localisation, where
			// Language is the primary key side, and one m:1 relation to Portal, where Language is
			// the foreign key side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LocalisationEntityUsingLanguageId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between LanguageEntity and LocalisationEntity over the 1:n relation they have, using the relation between the fields: Language.LanguageId - Localisation.LanguageId</summary>
		public virtual IEntityRelation LocalisationEntityUsingLanguageId
		{
			get
			{
				// Because this is 1:n, true marks Language as the primary key side. This is the
				// opposite of the Portal relation below.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Localisation", true);
				// Language.LanguageId comes first as the primary key. Localisation.LanguageId
				// holds the foreign key.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.LanguageFields.LanguageId, HelperClasses.LocalisationFields.LanguageId);
				// Language gets true here as the primary key side, and Localisation gets false.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocalisationEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between LanguageEntity and PortalEntity over the m:1 relation they have, using the relation between the fields: Language.PortalId - Portal.PortalId</summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// For this m:1 link, false marks Language as the foreign key side, holding
				// PortalId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				// The primary key comes first, then the foreign key: Portal.PortalId, then
				// Language.PortalId.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.PortalFields.PortalId, HelperClasses.LanguageFields.PortalId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// Language gets true here as the foreign key side, which reverses its role in the
				// Localisation relation.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public LanguageRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases are listed, so any argument, null included, returns null.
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
