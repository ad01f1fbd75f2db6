using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: RoleMediaTemplate. </summary>
	public class RoleMediaTemplateRelations
	{
		/// <summary>CTor</summary>
		public RoleMediaTemplateRelations()
		{
		}

		/// <summary>Gets all relations of the RoleMediaTemplateEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// Only the MediaTemplate side of RoleMediaTemplate is exposed here. No relation toward
			// a role entity appears in this class.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ MediaTemplateEntityUsingMediaTemplateId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'MediaTemplate'.</summary>
		/// <returns>PK: MediaTemplate.MediaTemplateId</br>FK: RoleMediaTemplate.MediaTemplateId</returns>
		public virtual OrmAbs::IEntityRelation MediaTemplateEntityUsingMediaTemplateId
		{
			get
			{
				// ManyToOne: many RoleMediaTemplate rows may reference one MediaTemplate. The
				// false flag means this entity holds the foreign key.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "MediaTemplate", false);
				// The primary key field MediaTemplateId comes first and the foreign key field
				// second. Both have the same name, so only the order tells the sides apart.
				relation.AddEntityFieldPair(MediaTemplateFields.MediaTemplateId, RoleMediaTemplateFields.MediaTemplateId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MediaTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("RoleMediaTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: RoleMediaTemplate has no subtypes.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Always null: no supertype exists for this entity.
			return null;
		}
	}
}
