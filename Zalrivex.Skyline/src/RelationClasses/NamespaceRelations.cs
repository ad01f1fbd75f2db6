using System.Collections.Generic;

namespace Zalrivex.Skyline.RelationClasses
{
    // <summary>
    /// Implements the relations factory for the entity: Namespace. 
    /// </summary>
    public class NamespaceRelations
    {
        /// <summary>
        /// CTor
        /// </summary>
        public NamespaceRelations()
        {
        }
        
        /// <summary>Gets all relations of the NamespaceEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            // Namespace declares no relations, so this returns an empty list and never null.
            // Callers can iterate it without checking.
            return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
        }

        #region Class Property Declarations
        #endregion


        /// <summary>Returns the relation object belonging to the passed sub type</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>the relation switch for a sub type in a MemberOf or Exclusive hierarchy</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // Namespace has no hierarchy, so the result is null for any name.
            return null;
        }

        /// <summary>
        /// Returns the relation object belonging to the super type of this entity, or null if it not present / not applicable
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
        {
            // With no supertype, this always returns null.
            return null;
        }
    }
}
