using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
    // <summary>
    /// Implements the relations factory for the entity: PortalMenu. 
    /// </summary>
    public class PortalMenuRelations
    {
        /// <summary>
        /// CTor
        /// </summary>
        public PortalMenuRelations()
        {
        }
        
        /// <summary>Gets all relations of the PortalMenuEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            // The list holds only the m:1 relations declared below, in this order. Each property
            // call builds a fresh relation object, so callers may change what they get without
            // affecting other callers.
            return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { MenuEntityUsingMenuId, PortalEntityUsingPortalId};
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between PortalMenuEntity and MenuEntity over the m:1 relation they have, using the relation between the fields:
        /// PortalMenu.MenuId - Menu.MenuId
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MenuEntityUsingMenuId
        {
            get
            {
                // The false flag marks this as a relation not hidden from the related side. "Menu"
                // is the name the PortalMenu entity uses for its related MenuEntity.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Menu" , false);
                // The primary key side (Menu.MenuId) comes first and the foreign key side
                // (PortalMenu.MenuId) second. Swapping them would reverse the join direction.
                relation.AddEntityFieldPair(MenuFields.MenuId, PortalMenuFields.MenuId);
                // Inheritance info is looked up by entity name string. A renamed entity must be
                // renamed here too, or the lookup fails to match.
                relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", false);
                // The true flag is passed only for the foreign key side entity, which is this
                // PortalMenu entity.
                relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalMenuEntity", true);
                return relation;
            }
        }
        /// <summary>Returns a new IEntityRelation object, between PortalMenuEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
        /// PortalMenu.PortalId - Portal.PortalId
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
        {
            get
            {
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Portal" , false);
                // Portal.PortalId is the primary key side and PortalMenu.PortalId is the foreign
                // key side, following the same field order as MenuEntityUsingMenuId.
                relation.AddEntityFieldPair(PortalFields.PortalId, PortalMenuFields.PortalId);
                relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
                relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalMenuEntity", true);
                return relation;
            }
        }
        #endregion

        /// <summary>Returns the relation object belonging to the passed sub type</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>the relation switch for a sub type in a MemberOf or Exclusive hierarchy</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // PortalMenu has no subtypes here, so every name yields null.
            return null;
        }

        /// <summary>
        /// Returns the relation object belonging to the super type of this entity, or null if it not present / not applicable
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
        {
            // There is no supertype, so this always returns null.
            return null;
        }
    }
}
