namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: UserDefaultLibrary. </summary>
	public class UserDefaultLibraryRelations
	{
		/// <summary>Returns all relations of the UserDefaultLibraryEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list, so callers may change it without affecting other
			// callers. The only entry is the m:1 link to Library.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LibraryEntityUsingLibraryId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between UserDefaultLibraryEntity and LibraryEntity over the m:1 relation they have, using the relation between the fields: UserDefaultLibrary.LibraryId - Library.LibraryId</summary>
		public virtual IEntityRelation LibraryEntityUsingLibraryId
		{
			get
			{
				// The relation object is built fresh on every read, so changing one instance never
				// reaches the next caller. "Library" is the name of the navigator property on this
				// entity, and false marks this side as the foreign key side rather than the
				// primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Library", false);
				// The primary key field comes first, then the foreign key field. Swapping them
				// would reverse the join direction.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.LibraryFields.LibraryId, HelperClasses.UserDefaultLibraryFields.LibraryId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", false);
				// The true flag is paired with the foreign key side, matching the false given to
				// the primary key side above.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDefaultLibraryEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public UserDefaultLibraryRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No case labels are listed, so every name, null included, falls to default.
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
