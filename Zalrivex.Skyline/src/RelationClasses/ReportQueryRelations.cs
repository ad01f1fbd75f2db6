using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
    // <summary>
    /// Implements the relations factory for the entity: ReportQuery. 
    /// </summary>
    public class ReportQueryRelations
    {
        /// <summary>
        /// CTor
        /// </summary>
        public ReportQueryRelations()
        {
        }
        
        /// <summary>Gets all relations of the ReportQueryEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            // ReportQuery has a single m:1 relation, to Portal. A new relation list is returned on
            // every call.
            return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { PortalEntityUsingPortalId};
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between ReportQueryEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
        /// ReportQuery.PortalId - Portal.PortalId
        /// </summary>
        public virtual IEntityRelation PortalEntityUsingPortalId
        {
            get
            {
                // "Portal" is the name ReportQuery uses for its related PortalEntity.
                IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Portal" , false);
                // The primary key field comes first and the foreign key field
                // (ReportQuery.PortalId) second.
                relation.AddEntityFieldPair(PortalFields.PortalId, ReportQueryFields.PortalId);
                relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
                // The true flag is given only for the foreign key side, which is ReportQuery.
                relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ReportQueryEntity", true);
                return relation;
            }
        }
        #endregion


        /// <summary>Returns the relation object belonging to the passed sub type</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>the relation switch for a sub type in a MemberOf or Exclusive hierarchy</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // ReportQuery has no subtypes, so this always returns null.
            return null;
        }

        /// <summary>
        /// Returns the relation object belonging to the super type of this entity, or null if it not present / not applicable
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
        {
            return null;
        }
    }
}
