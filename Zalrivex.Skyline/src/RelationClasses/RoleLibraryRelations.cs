namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: RoleLibrary. </summary>
	public class RoleLibraryRelations
	{
		/// <summary>Returns all relations of the RoleLibraryEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call yields a new list holding only the m:1 link to Library.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.LibraryEntityUsingLibraryId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between RoleLibraryEntity and LibraryEntity over the m:1 relation they have, using the relation between the fields: RoleLibrary.LibraryId - Library.LibraryId</summary>
		public virtual IEntityRelation LibraryEntityUsingLibraryId
		{
			get
			{
				// A new relation is built on every read. False marks RoleLibrary as the foreign
				// key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Library", false);
				// The primary key field comes first, then the foreign key field:
				// Library.LibraryId, then RoleLibrary.LibraryId.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.LibraryFields.LibraryId, HelperClasses.RoleLibraryFields.LibraryId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", false);
				// True is set on the foreign key side, matching the false passed for the primary
				// key side.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLibraryEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public RoleLibraryRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases are listed, so any name, null included, returns null.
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
