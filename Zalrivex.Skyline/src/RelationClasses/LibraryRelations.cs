///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: Library. </summary>
	public class LibraryRelations
	{
		/// <summary>CTor</summary>
		public LibraryRelations()
		{
		}

		/// <summary>Gets all relations of the LibraryEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Four relations use Library.LibraryId as the PK side, and one uses Library.OwnerId as
			// the FK towards User.
			return new System.Collections.Generic.List<IEntityRelation>() { DocumentEntityUsingLibraryId, RoleLibraryEntityUsingLibraryId, UserDefaultLibraryEntityUsingLibraryId, UserLibraryEntityUsingLibraryId, UserEntityUsingOwnerId };
		}

		/// <summary>Returns a new IEntityRelation object, between LibraryEntity and DocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// Library.LibraryId - Document.LibraryId
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingLibraryId
		{
			get
			{
				// This is 1:n on LibraryId: each Document row refers to its library by key, with
				// Library as the PK side.
				var e = new EntityRelation(RelationType.OneToMany, "Document", true);
				e.AddEntityFieldPair(HelperClasses.LibraryFields.LibraryId, HelperClasses.DocumentFields.LibraryId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", true);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", false);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between LibraryEntity and RoleLibraryEntity over the 1:n relation they have, using the relation between the fields:
		/// Library.LibraryId - RoleLibrary.LibraryId
		/// </summary>
		public virtual IEntityRelation RoleLibraryEntityUsingLibraryId
		{
			get
			{
				// RoleLibrary.LibraryId refers to Library.LibraryId; the true flag makes Library
				// the PK side.
				var e = new EntityRelation(RelationType.OneToMany, "RoleLibrary", true);
				e.AddEntityFieldPair(HelperClasses.LibraryFields.LibraryId, HelperClasses.RoleLibraryFields.LibraryId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", true);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleLibraryEntity", false);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between LibraryEntity and UserDefaultLibraryEntity over the 1:n relation they have, using the relation between the fields:
		/// Library.LibraryId - UserDefaultLibrary.LibraryId
		/// </summary>
		public virtual IEntityRelation UserDefaultLibraryEntityUsingLibraryId
		{
			get
			{
				// UserDefaultLibrary.LibraryId refers to Library.LibraryId in a 1:n link started
				// from Library.
				var e = new EntityRelation(RelationType.OneToMany, "UserDefaultLibrary", true);
				e.AddEntityFieldPair(HelperClasses.LibraryFields.LibraryId, HelperClasses.UserDefaultLibraryFields.LibraryId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", true);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserDefaultLibraryEntity", false);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between LibraryEntity and UserLibraryEntity over the 1:n relation they have, using the relation between the fields:
		/// Library.LibraryId - UserLibrary.LibraryId
		/// </summary>
		public virtual IEntityRelation UserLibraryEntityUsingLibraryId
		{
			get
			{
				// UserLibrary.LibraryId refers to Library.LibraryId in the same 1:n pattern as
				// RoleLibrary.
				var e = new EntityRelation(RelationType.OneToMany, "UserLibrary", true);
				e.AddEntityFieldPair(HelperClasses.LibraryFields.LibraryId, HelperClasses.UserLibraryFields.LibraryId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", true);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLibraryEntity", false);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between LibraryEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.UserId - Library.OwnerId
		/// </summary>
		public virtual IEntityRelation UserEntityUsingOwnerId
		{
			get
			{
				// Here Library is the FK side: Library.OwnerId points at User.UserId, and many
				// libraries may share one owner.
				var e = new EntityRelation(RelationType.ManyToOne, "User", false);
				// User.UserId is listed first as the PK even though the field on Library is named
				// OwnerId rather than UserId.
				e.AddEntityFieldPair(HelperClasses.UserFields.UserId, HelperClasses.LibraryFields.OwnerId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				// True marks LibraryEntity, the FK side, as the start of this relation.
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", true);
				return e;
			}
		}
	
		/// <summary>Returns null, as LibraryEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Returns null, as LibraryEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
