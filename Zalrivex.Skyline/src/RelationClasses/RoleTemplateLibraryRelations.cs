///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: RoleTemplateLibrary. </summary>
	public class RoleTemplateLibraryRelations
	{
		/// <summary>CTor</summary>
		public RoleTemplateLibraryRelations()
		{
		}

		/// <summary>Gets all relations of the RoleTemplateLibraryEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Only the link to TemplateLibrary is given here; any link from RoleTemplateLibrary to
			// a role is not part of this list.
			return new System.Collections.Generic.List<IEntityRelation>() { TemplateLibraryEntityUsingTemplateLibraryId };
		}

		/// <summary>Returns a new IEntityRelation object, between RoleTemplateLibraryEntity and TemplateLibraryEntity over the m:1 relation they have, using the relation between the fields:
		/// TemplateLibrary.TemplateLibraryId - RoleTemplateLibrary.TemplateLibraryId
		/// </summary>
		public virtual IEntityRelation TemplateLibraryEntityUsingTemplateLibraryId
		{
			get
			{
				// m:1 with false: RoleTemplateLibrary holds TemplateLibraryId as a foreign key,
				// and many rows may point at one library.
				var e = new EntityRelation(RelationType.ManyToOne, "TemplateLibrary", false);
				// TemplateLibrary's key is listed first as the PK side, and RoleTemplateLibrary's
				// copy of it second.
				e.AddEntityFieldPair(HelperClasses.TemplateLibraryFields.TemplateLibraryId, HelperClasses.RoleTemplateLibraryFields.TemplateLibraryId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", false);
				// True marks RoleTemplateLibraryEntity, the FK side, as the start of the relation,
				// matching the constructor's false start flag for the PK side.
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleTemplateLibraryEntity", true);
				return e;
			}
		}
	
		/// <summary>Returns null, as RoleTemplateLibraryEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Returns null, as RoleTemplateLibraryEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
