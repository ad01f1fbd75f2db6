///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserTemplateLibrary. </summary>
	public class UserTemplateLibraryRelations
	{
		/// <summary>CTor</summary>
		public UserTemplateLibraryRelations()
		{
		}

		/// <summary>Gets all relations of the UserTemplateLibraryEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.TemplateLibraryEntityUsingTemplateLibraryId);
			toReturn.Add(this.UserEntityUsingUserId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between UserTemplateLibraryEntity and TemplateLibraryEntity over the m:1 relation they have, using the relation between the fields:
		/// TemplateLibrary.TemplateLibraryId - UserTemplateLibrary.TemplateLibraryId
		/// </summary>
		public virtual IEntityRelation TemplateLibraryEntityUsingTemplateLibraryId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "TemplateLibrary", false);
				relation.AddEntityFieldPair(TemplateLibraryFields.TemplateLibraryId, UserTemplateLibraryFields.TemplateLibraryId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("TemplateLibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTemplateLibraryEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between UserTemplateLibraryEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.UserId - UserTemplateLibrary.UserId
		/// </summary>
		public virtual IEntityRelation UserEntityUsingUserId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserId, UserTemplateLibraryFields.UserId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserTemplateLibraryEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
