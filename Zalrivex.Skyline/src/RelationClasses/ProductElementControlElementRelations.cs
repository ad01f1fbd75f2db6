///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: ProductElementControlElement. </summary>
	public class ProductElementControlElementRelations
	{
		/// <summary>CTor</summary>
		public ProductElementControlElementRelations()
		{
		}

		/// <summary>Gets all relations of the ProductElementControlElementEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This entity links ProductElement and ProductElementControl, holding a foreign key to
			// each.
			return new System.Collections.Generic.List<IEntityRelation>() { ProductElementEntityUsingElementId, ProductElementControlEntityUsingElementControlId };
		}

		/// <summary>Returns a new IEntityRelation object, between ProductElementControlElementEntity and ProductElementEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductElement.ElementId - ProductElementControlElement.ElementId
		/// </summary>
		public virtual IEntityRelation ProductElementEntityUsingElementId
		{
			get
			{
				// ProductElementControlElement.ElementId refers to ProductElement.ElementId; false
				// marks this entity as the FK side.
				var e = new EntityRelation(RelationType.ManyToOne, "ProductElement", false);
				// The PK field from ProductElement goes first and the FK field second.
				e.AddEntityFieldPair(HelperClasses.ProductElementFields.ElementId, HelperClasses.ProductElementControlElementFields.ElementId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementEntity", false);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementControlElementEntity", true);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ProductElementControlElementEntity and ProductElementControlEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductElementControl.ElementControlId - ProductElementControlElement.ElementControlId
		/// </summary>
		public virtual IEntityRelation ProductElementControlEntityUsingElementControlId
		{
			get
			{
				// This is the m:1 reverse of the 1:1 defined in ProductElementControlRelations,
				// over the same ElementControlId pair.
				var e = new EntityRelation(RelationType.ManyToOne, "ProductElementControl", false);
				// The field pair is identical to the 1:1 relation's pair; only the relation kind
				// and the start side differ.
				e.AddEntityFieldPair(HelperClasses.ProductElementControlFields.ElementControlId, HelperClasses.ProductElementControlElementFields.ElementControlId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementControlEntity", false);
				// True marks ProductElementControlElementEntity as the start of this relation.
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementControlElementEntity", true);
				return e;
			}
		}
	
		/// <summary>Returns null, as ProductElementControlElementEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Returns null, as ProductElementControlElementEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
