///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;



namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: SecurityGroupName. </summary>
	public class SecurityGroupNameRelations
	{
		/// <summary>
		/// Creates a collection containing all IEntityRelation objects this factory produces.</summary>
		/// <returns>List of IEntityRelations with all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// This is the only relation built from the name side; any new relation must be added
			// here too, or code that walks GetAllRelations will not see it.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> { SecurityGroupEntityUsingSecurityGroupName };
		}


		/// <summary>
		/// Returns an new IEntityRelation object, between SecurityGroupNameEntity and SecurityGroupEntity over the 1:n relation they have, using the relation between the fields:
		/// SecurityGroupName.SecurityGroupName - SecurityGroup.SecurityGroupName
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecurityGroupEntityUsingSecurityGroupName
		{
			get
			{
				// The last argument is true because SecurityGroupName is the primary-key side of
				// the 1:n. The join key is a name field rather than a numeric id.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "SecurityGroup", true);
				// Rows join only when both SecurityGroupName values are equal, so renaming a group
				// name in one table alone breaks the link.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.SecurityGroupNameFields.SecurityGroupName, Zalrivex.Skyline.HelperClasses.SecurityGroupFields.SecurityGroupName);

				// The PK-side lookup passes true, matching the side where this relation starts.
				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecurityGroupNameEntity", true);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecurityGroupEntity", false);

				return entityRelation;
			}
		}
		/// <summary>
		/// Returns an IEntityRelation for getting a sub type relation with name subTypeEntityName. If subTypeEntityName is empty, 
		/// for every available sub type relation an IEntityRelation is returned. If the entity SecurityGroupNameEntity has no sub type relations, an empty collection is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// SecurityGroupName has no subtypes, so this always returns null whatever name is
			// passed.
			return null;
		}

		/// <summary>
		/// Returns an IEntityRelation for the super type relation, if present. Returns null if not present.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// No supertype exists, so this is always null.
			return null;
		}
	}
}
