///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ConfigurationDataType. </summary>
	public class ConfigurationDataTypeRelations
	{
		/// <summary>CTor</summary>
		public ConfigurationDataTypeRelations()
		{
		}

		/// <summary>Gets all relations of the ConfigurationDataTypeEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ConfigurationEntityUsingDataType);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between ConfigurationDataTypeEntity and ConfigurationEntity over the 1:n relation they have, using the relation between the fields:
		/// ConfigurationDataType.ConfigurationDataType - Configuration.DataType
		/// </summary>
		public virtual IEntityRelation ConfigurationEntityUsingDataType
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "Configuration", true);
				relation.AddEntityFieldPair(ConfigurationDataTypeFields.ConfigurationDataType, ConfigurationFields.DataType);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ConfigurationDataTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ConfigurationEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
