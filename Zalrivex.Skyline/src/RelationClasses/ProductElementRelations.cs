using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductElement. </summary>
	public class ProductElementRelations
	{
		/// <summary>CTor</summary>
		public ProductElementRelations()
		{
		}

		/// <summary>Gets all relations of the ProductElementEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Two one-to-many relations share ElementId as the key, and one many-to-one relation
			// points to Portal.
			return new List<IEntityRelation>{ProductControlItemElementEntityUsingElementId, ProductElementControlElementEntityUsingElementId, PortalEntityUsingPortalId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between ProductElementEntity and ProductControlItemElementEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductElement.ElementId - ProductControlItemElement.ElementId
		/// </summary>
		public virtual IEntityRelation ProductControlItemElementEntityUsingElementId
		{
			get
			{
				// ProductElement is the one side, so the flag is true.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductControlItemElement", true);
				// Both one-to-many relations join on ProductElement.ElementId and differ only in
				// the related entity.
				relation.AddEntityFieldPair(ProductElementFields.ElementId, ProductControlItemElementFields.ElementId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemElementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductElementEntity and ProductElementControlElementEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductElement.ElementId - ProductElementControlElement.ElementId
		/// </summary>
		public virtual IEntityRelation ProductElementControlElementEntityUsingElementId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "ProductElementControlElement", true);
				// The fk field here is ProductElementControlElement.ElementId, not the field used
				// by the relation above.
				relation.AddEntityFieldPair(ProductElementFields.ElementId, ProductElementControlElementFields.ElementId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementControlElementEntity", false);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductElementEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Portal.PortalId - ProductElement.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// Here the direction reverses: ProductElement holds the foreign key PortalId, so
				// the flag is false.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				relation.AddEntityFieldPair(PortalFields.PortalId, ProductElementFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementEntity", true);
				return relation;
			}
		}
		
		/// <summary>Gets a SubTypeRelation object for the passed in subTypeEntityName, if available. If not, it returns null.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to fetch the relation for</param>
		/// <returns>A valid SubTypeRelation object if construction succeeded and the relation will be valid, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
			return null;
		}


		/// <summary>Gets a SuperTypeRelation object for this entity type, if one is defined. If not, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is null.
			return null;
		}
	}
}
