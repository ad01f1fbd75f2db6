///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: PriceSection. </summary>
	public class PriceSectionRelations
	{
		/// <summary>CTor</summary>
		public PriceSectionRelations()
		{
		}

		/// <summary>Gets all relations of the PriceSectionEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// This is the only relation of PriceSection.
			return new System.Collections.Generic.List<IEntityRelation>() { PricePartEntityUsingPriceSectionId };
		}

		/// <summary>Returns a new IEntityRelation object, between PriceSectionEntity and PricePartEntity over the 1:1 relation they have, using the relation between the fields:
		/// PriceSection.PriceSectionId - PricePart.PriceSectionId
		/// </summary>
		public virtual IEntityRelation PricePartEntityUsingPriceSectionId
		{
			get
			{
				// This is 1:1 with PriceSection as the PK side; PricePart.PriceSectionId refers to
				// it.
				var e = new EntityRelation(RelationType.OneToOne, "PricePart", true);
				// PriceSection.PriceSectionId goes first as the PK field, and
				// PricePart.PriceSectionId second as the FK.
				e.AddEntityFieldPair(HelperClasses.PriceSectionFields.PriceSectionId, HelperClasses.PricePartFields.PriceSectionId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PriceSectionEntity", true);
				// False marks PricePartEntity as the FK side, which does not start this relation.
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PricePartEntity", false);
				return e;
			}
		}
	
		/// <summary>Returns null, as PriceSectionEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; the name argument is ignored.
			return null;
		}
	
		/// <summary>Returns null, as PriceSectionEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
