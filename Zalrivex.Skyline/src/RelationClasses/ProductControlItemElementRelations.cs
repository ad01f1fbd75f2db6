using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
    // <summary>
    /// Implements the relations factory for the entity: ProductControlItemElement. 
    /// </summary>
    public class ProductControlItemElementRelations
    {
        /// <summary>
        /// CTor
        /// </summary>
        public ProductControlItemElementRelations()
        {
        }
        
        /// <summary>Gets all relations of the ProductControlItemElementEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            // Both m:1 relations are returned in order: control item first, then element.
            return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ProductControlItemEntityUsingControlItemId, ProductElementEntityUsingElementId};
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between ProductControlItemElementEntity and ProductControlItemEntity over the m:1 relation they have, using the relation between the fields:
        /// ProductControlItemElement.ControlItemId - ProductControlItem.ControlItemId
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductControlItemEntityUsingControlItemId
        {
            get
            {
                // "ProductControlItem" is the name this link entity uses for its parent control
                // item.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "ProductControlItem" , false);
                // The primary key side is ProductControlItem.ControlItemId and the foreign key
                // side is ProductControlItemElement.ControlItemId. This order must be kept.
                relation.AddEntityFieldPair(ProductControlItemFields.ControlItemId, ProductControlItemElementFields.ControlItemId);
                relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemEntity", false);
                // The true flag marks the link entity as the foreign key side.
                relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemElementEntity", true);
                return relation;
            }
        }
        /// <summary>Returns a new IEntityRelation object, between ProductControlItemElementEntity and ProductElementEntity over the m:1 relation they have, using the relation between the fields:
        /// ProductControlItemElement.ElementId - ProductElement.ElementId
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductElementEntityUsingElementId
        {
            get
            {
                // "ProductElement" is the name this link entity uses for its related element.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "ProductElement" , false);
                // The primary key field is ProductElement.ElementId and the foreign key field is
                // ProductControlItemElement.ElementId.
                relation.AddEntityFieldPair(ProductElementFields.ElementId, ProductControlItemElementFields.ElementId);
                relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementEntity", false);
                relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemElementEntity", true);
                return relation;
            }
        }
        #endregion

        /// <summary>Returns the relation object belonging to the passed sub type</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>the relation switch for a sub type in a MemberOf or Exclusive hierarchy</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // This entity has no subtypes, so the result is always null.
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
