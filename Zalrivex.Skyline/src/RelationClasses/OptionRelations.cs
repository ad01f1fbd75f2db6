using System.Collections.Generic;

namespace Zalrivex.Skyline.RelationClasses
{
    // <summary>
    /// Implements the relations factory for the entity: Option. 
    /// </summary>
    public class OptionRelations
    {
        /// <summary>
        /// CTor
        /// </summary>
        public OptionRelations()
        {
        }
        
        /// <summary>Gets all relations of the OptionEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            // Option declares no relations. The list is empty and never null.
            return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>();
        }

        #region Class Property Declarations
        #endregion


        /// <summary>Returns the relation object belonging to the passed sub type</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>the relation switch for a sub type in a MemberOf or Exclusive hierarchy</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // Option is not in a hierarchy, so any name yields null.
            return null;
        }

        /// <summary>
        /// Returns the relation object belonging to the super type of this entity, or null if it not present / not applicable
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
        {
            // This always returns null because Option has no supertype.
            return null;
        }
    }
}
