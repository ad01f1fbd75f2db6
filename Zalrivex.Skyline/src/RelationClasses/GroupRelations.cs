using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: Group. </summary>
	public class GroupRelations
	{
		/// <summary>CTor</summary>
		public GroupRelations()
		{
		}

		/// <summary>Gets all relations of the GroupEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// Group's only relation is a one-to-many to PrinstationGroup. That name is spelled as
			// it stands and must match the generated field and entity names exactly.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ PrinstationGroupEntityUsingGroupId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'PrinstationGroup'.</summary>
		/// <returns>PK: Group.GroupId</br>FK: PrinstationGroup.GroupId</returns>
		public virtual OrmAbs::IEntityRelation PrinstationGroupEntityUsingGroupId
		{
			get
			{
				// The true flag places Group on the primary key side. One group may be referenced
				// by many PrinstationGroup rows.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.OneToMany, "PrinstationGroup", true);
				relation.AddEntityFieldPair(GroupFields.GroupId, PrinstationGroupFields.GroupId);
				// Inheritance info is looked up by entity name string. A misspelled name is not
				// caught at compile time.
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("GroupEntity", true);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrinstationGroupEntity", false);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Returns null for any name, because Group has no subtypes.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because Group has no supertype.
			return null;
		}
	}
}
