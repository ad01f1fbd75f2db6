///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: ProductElementControl. </summary>
	public class ProductElementControlRelations
	{
		/// <summary>CTor</summary>
		public ProductElementControlRelations()
		{
		}

		/// <summary>Gets all relations of the ProductElementControlEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This is the only relation of ProductElementControl; the m:1 reverse towards it is
			// defined in ProductElementControlElementRelations.
			return new System.Collections.Generic.List<IEntityRelation>() { ProductElementControlElementEntityUsingElementControlId };
		}

		/// <summary>Returns a new IEntityRelation object, between ProductElementControlEntity and ProductElementControlElementEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductElementControl.ElementControlId - ProductElementControlElement.ElementControlId
		/// </summary>
		public virtual IEntityRelation ProductElementControlElementEntityUsingElementControlId
		{
			get
			{
				// The true flag puts ProductElementControl on the primary key side, so
				// ProductElementControlElement.ElementControlId refers to it.
				var e = new EntityRelation(RelationType.OneToMany, "ProductElementControlElement", true);
				// The PK field comes first and the FK field second; swapping them would reverse
				// the direction of the join.
				e.AddEntityFieldPair(HelperClasses.ProductElementControlFields.ElementControlId, HelperClasses.ProductElementControlElementFields.ElementControlId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementControlEntity", true);
				// False marks ProductElementControlElementEntity as the side that does not start
				// this relation.
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductElementControlElementEntity", false);
				return e;
			}
		}

	
		/// <summary>Returns null, as ProductElementControlEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; the name argument is ignored.
			return null;
		}
	
		/// <summary>Returns null, as ProductElementControlEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
