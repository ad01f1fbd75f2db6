namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: TemplateLibrary. </summary>
	public class TemplateLibraryRelations
	{
		/// <summary>Returns all relations of the TemplateLibraryEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list. It holds three 1:n relations, where TemplateLibrary is
			// the primary key side, followed by one m:1 relation to Portal, where it is the
			// foreign key side.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.MediaTemplateEntityUsingTemplateLibraryId);
			toReturn.Add(this.RoleTemplateLibraryEntityUsingTemplateLibraryId);
			toReturn.Add(this.UserTemplateLibraryEntityUsingTemplateLibraryId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between TemplateLibraryEntity and MediaTemplateEntity over the 1:n relation they have, using the relation between the fields: TemplateLibrary.TemplateLibraryId - MediaTemplate.TemplateLibraryId</summary>
		public virtual IEntityRelation MediaTemplateEntityUsingTemplateLibraryId
		{
			get
			{
				// For the 1:n relations, true marks TemplateLibrary as the primary key side.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "MediaTemplate", true);
				// TemplateLibrary.TemplateLibraryId comes first as the primary key.
				// MediaTemplate.TemplateLibraryId holds the foreign key.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.TemplateLibraryFields.TemplateLibraryId, HelperClasses.MediaTemplateFields.TemplateLibraryId);
				// The primary key side gets true here, the reverse of the m:1 pattern in
				// PortalEntityUsingPortalId below.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MediaTemplateEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between TemplateLibraryEntity and RoleTemplateLibraryEntity over the 1:n relation they have, using the relation between the fields: TemplateLibrary.TemplateLibraryId - RoleTemplateLibrary.TemplateLibraryId</summary>
		public virtual IEntityRelation RoleTemplateLibraryEntityUsingTemplateLibraryId
		{
			get
			{
				// This follows the same 1:n pattern as MediaTemplate, targeting the
				// RoleTemplateLibrary rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "RoleTemplateLibrary", true);
				// The primary key comes first, then the foreign key:
				// TemplateLibrary.TemplateLibraryId, then RoleTemplateLibrary.TemplateLibraryId.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.TemplateLibraryFields.TemplateLibraryId, HelperClasses.RoleTemplateLibraryFields.TemplateLibraryId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleTemplateLibraryEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between TemplateLibraryEntity and UserTemplateLibraryEntity over the 1:n relation they have, using the relation between the fields: TemplateLibrary.TemplateLibraryId - UserTemplateLibrary.TemplateLibraryId</summary>
		public virtual IEntityRelation UserTemplateLibraryEntityUsingTemplateLibraryId
		{
			get
			{
				// This follows the same 1:n pattern, targeting the UserTemplateLibrary rows.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "UserTemplateLibrary", true);
				// TemplateLibrary's key is the primary key side. UserTemplateLibrary's column
				// holds the foreign key.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.TemplateLibraryFields.TemplateLibraryId, HelperClasses.UserTemplateLibraryFields.TemplateLibraryId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTemplateLibraryEntity", false);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between TemplateLibraryEntity and PortalEntity over the m:1 relation they have, using the relation between the fields: TemplateLibrary.PortalId - Portal.PortalId</summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// This is the one m:1 link here. False marks TemplateLibrary as the foreign key
				// side, holding PortalId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				// The order is primary key first: Portal.PortalId, then TemplateLibrary.PortalId.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.PortalFields.PortalId, HelperClasses.TemplateLibraryFields.PortalId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// TemplateLibrary gets true here as the foreign key side, unlike the three 1:n
				// relations above.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public TemplateLibraryRelations()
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
