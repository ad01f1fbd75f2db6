using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
    // <summary>
    /// Implements the relations factory for the entity: Configuration. 
    /// </summary>
    public class ConfigurationRelations
    {
        /// <summary>
        /// CTor
        /// </summary>
        public ConfigurationRelations()
        {
        }
        
        /// <summary>Gets all relations of the ConfigurationEntity as a list of IEntityRelation objects.</summary>
        /// <returns>a list of IEntityRelation objects</returns>
        public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
        {
            // Both m:1 relations are returned in declaration order, with a new list on each call.
            return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>() { ConfigurationDataTypeEntityUsingDataType, PortalEntityUsingPortalId};
        }

        #region Class Property Declarations
        /// <summary>Returns a new IEntityRelation object, between ConfigurationEntity and ConfigurationDataTypeEntity over the m:1 relation they have, using the relation between the fields:
        /// Configuration.DataType - ConfigurationDataType.ConfigurationDataType
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ConfigurationDataTypeEntityUsingDataType
        {
            get
            { 
                // "ConfigurationDataType" is the name Configuration uses for its related data type
                // entity.
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "ConfigurationDataType" , false);
                // The key names differ here: the primary key is
                // ConfigurationDataType.ConfigurationDataType and the foreign key is
                // Configuration.DataType. The primary key side must come first.
                relation.AddEntityFieldPair(ConfigurationDataTypeFields.ConfigurationDataType, ConfigurationFields.DataType);

                relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ConfigurationDataTypeEntity", false);
                // The true flag marks Configuration as the foreign key side.
                relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ConfigurationEntity", true);
                return relation;
            }
        }
        /// <summary>Returns a new IEntityRelation object, between ConfigurationEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
        /// Configuration.PortalId - Portal.PortalId
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortalEntityUsingPortalId
        {
            get
            {
                SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(RelationType.ManyToOne, "Portal" , false);
                // Portal.PortalId is the primary key side, and it comes before
                // Configuration.PortalId.
                relation.AddEntityFieldPair(PortalFields.PortalId, ConfigurationFields.PortalId);
                relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
                relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ConfigurationEntity", true);
                return relation;
            }
        }
        #endregion

        /// <summary>Returns the relation object belonging to the passed sub type</summary>
        /// <param name="subTypeEntityName">Name of the sub type entity.</param>
        /// <returns>the relation switch for a sub type in a MemberOf or Exclusive hierarchy</returns>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
        {
            // Configuration has no subtypes, so this always returns null.
            return null;
        }

        /// <summary>
        /// Returns the relation object belonging to the super type of this entity, or null if it not present / not applicable
        /// </summary>
        public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
        {
            // Configuration has no supertype, so this always returns null.
            return null;
        }
    }
}
