///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;



namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: MediaTemplate. </summary>
	public class MediaTemplateRelations
	{
		/// <summary>
		/// Creates a collection containing all IEntityRelation objects this factory produces.</summary>
		/// <returns>List of IEntityRelations with all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// There are two 1:n relations to the link tables for roles and users, and one m:1
			// relation up to TemplateLibrary. Every entry is a new instance.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> { RoleMediaTemplateEntityUsingMediaTemplateId, UserMediaTemplateEntityUsingMediaTemplateId, TemplateLibraryEntityUsingTemplateLibraryId };
		}


		/// <summary>
		/// Returns an new IEntityRelation object, between MediaTemplateEntity and RoleMediaTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// MediaTemplate.MediaTemplateId - RoleMediaTemplate.MediaTemplateId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleMediaTemplateEntityUsingMediaTemplateId
		{
			get
			{
				// MediaTemplate is the primary-key side, so the last argument is true. Each
				// RoleMediaTemplate row points at one template through MediaTemplateId.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "RoleMediaTemplate", true);
				// The order is the template primary key first, then the role link's foreign key.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.MediaTemplateFields.MediaTemplateId, Zalrivex.Skyline.HelperClasses.RoleMediaTemplateFields.MediaTemplateId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MediaTemplateEntity", true);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleMediaTemplateEntity", false);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between MediaTemplateEntity and UserMediaTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// MediaTemplate.MediaTemplateId - UserMediaTemplate.MediaTemplateId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserMediaTemplateEntityUsingMediaTemplateId
		{
			get
			{
				// This has the same shape as the role relation, but for per-user assignments. Both
				// relations join on the same MediaTemplateId column.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "UserMediaTemplate", true);
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.MediaTemplateFields.MediaTemplateId, Zalrivex.Skyline.HelperClasses.UserMediaTemplateFields.MediaTemplateId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MediaTemplateEntity", true);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserMediaTemplateEntity", false);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between MediaTemplateEntity and TemplateLibraryEntity over the m:1 relation they have, using the relation between the fields:
		/// MediaTemplate.TemplateLibraryId - TemplateLibrary.TemplateLibraryId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TemplateLibraryEntityUsingTemplateLibraryId
		{
			get
			{
				// Here MediaTemplate is the foreign-key side, so the last argument is false. Many
				// templates share one TemplateLibrary.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "TemplateLibrary", false);
				// TemplateLibraryId on TemplateLibrary is the primary key. The template's
				// TemplateLibraryId is the foreign key it joins to.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.TemplateLibraryFields.TemplateLibraryId, Zalrivex.Skyline.HelperClasses.MediaTemplateFields.TemplateLibraryId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", false);
				// The true flag goes with MediaTemplate here because it is the foreign-key side of
				// this relation, the reverse of the two relations above.
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MediaTemplateEntity", true);

				return entityRelation;
			}
		}
		/// <summary>
		/// Returns an IEntityRelation for getting a sub type relation with name subTypeEntityName. If subTypeEntityName is empty, 
		/// for every available sub type relation an IEntityRelation is returned. If the entity MediaTemplateEntity has no sub type relations, an empty collection is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// MediaTemplate has no subtypes, so this is null for every name.
			return null;
		}

		/// <summary>
		/// Returns an IEntityRelation for the super type relation, if present. Returns null if not present.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// MediaTemplate has no supertype, so this is null.
			return null;
		}
	}
}
