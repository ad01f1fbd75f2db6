namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: AccountPortal. </summary>
	public class AccountPortalRelations
	{
		/// <summary>CTor</summary>
		public AccountPortalRelations()
		{
		}
		
		/// <summary>Gets all relations of the AccountPortalEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// The list is empty because AccountPortal has no relations defined here. Callers
			// iterating over it simply get no items.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()					{ };
		}



		/// <summary>Returns a new IEntityRelation object, between AccountPortalEntity and SubTypeEntity</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity in this inheritance hierarchy to get the relation object for</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No case labels exist, so any name, including null, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between AccountPortalEntity and the SuperType of this inheritance hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// Returns null because AccountPortal has no supertype.
			return null;
		}
	}
}
