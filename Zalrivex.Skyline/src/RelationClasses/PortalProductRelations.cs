using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: PortalProduct. </summary>
	public class PortalProductRelations
	{
		/// <summary>CTor</summary>
		public PortalProductRelations()
		{
		}

		/// <summary>Gets all relations of the PortalProductEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// These two many-to-one relations let a query join PortalProduct to both Portal and
			// Product.
			return new List<IEntityRelation>{PortalEntityUsingPortalId, ProductEntityUsingProductId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between PortalProductEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Portal.PortalId - PortalProduct.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);
				// The join is Portal.PortalId = PortalProduct.PortalId. The pk field must stay in
				// first position.
				relation.AddEntityFieldPair(PortalFields.PortalId, PortalProductFields.PortalId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// True marks PortalProduct as the entity the relation starts from, while Portal
				// holds the key.
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalProductEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalProductEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// Product.ProductId - PortalProduct.ProductId
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingProductId
		{
			get
			{
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Product", false);
				// The join is Product.ProductId = PortalProduct.ProductId.
				relation.AddEntityFieldPair(ProductFields.ProductId, PortalProductFields.ProductId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalProductEntity", true);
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
