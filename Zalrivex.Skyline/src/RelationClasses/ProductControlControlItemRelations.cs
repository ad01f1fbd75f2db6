namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: ProductControlControlItem. </summary>
	public class ProductControlControlItemRelations
	{
		/// <summary>CTor</summary>
		public ProductControlControlItemRelations()
		{
		}
		
		/// <summary>Gets all relations of the ProductControlControlItemEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both links are m:1, so this entity acts as the link row between ProductControl and
			// ProductControlItem, with one foreign key to each.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()					{ ProductControlEntityUsingControlId, ProductControlItemEntityUsingControlItemId};
		}

		/// <summary>Returns a new IEntityRelation object, between ProductControlControlItemEntity and ProductControlEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductControlControlItem.ControlId - ProductControl.ControlId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductControlEntityUsingControlId
		{
			get
			{
				// The flag is false because ProductControlControlItem, the start entity, is on the
				// foreign key side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ProductControl", false);
				// The ControlId on ProductControl is the primary key side and comes first. The
				// same-named field on this entity is the foreign key.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.ProductControlFields.ControlId, Zalrivex.Skyline.HelperClasses.ProductControlControlItemFields.ControlId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlControlItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductControlControlItemEntity and ProductControlItemEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductControlControlItem.ControlItemId - ProductControlItem.ControlItemId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ProductControlItemEntityUsingControlItemId
		{
			get
			{
				// This is the second m:1 link, pointing to ProductControlItem, and it is built the
				// same way as the ProductControl link above.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "ProductControlItem", false);
				// ControlItemId on ProductControlItem is the primary key side and comes first.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.ProductControlItemFields.ControlItemId, Zalrivex.Skyline.HelperClasses.ProductControlControlItemFields.ControlItemId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemEntity", false);
				// True marks this entity as the start entity, on the FK side.
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlControlItemEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between ProductControlControlItemEntity and SubTypeEntity</summary>
		/// <param name="subTypeEntityName">Name of the subtype entity in this inheritance hierarchy to get the relation object for</param>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so any name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}
		
		/// <summary>Returns a new IEntityRelation object, between ProductControlControlItemEntity and the SuperType of this inheritance hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
