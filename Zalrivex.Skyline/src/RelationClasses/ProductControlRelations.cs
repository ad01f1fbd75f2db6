namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: ProductControl. </summary>
	public class ProductControlRelations
	{
		/// <summary>Returns all relations of the ProductControlEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list holding the single 1:n link to
			// ProductControlControlItem.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.ProductControlControlItemEntityUsingControlId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between ProductControlEntity and ProductControlControlItemEntity over the 1:n relation they have, using the relation between the fields: ProductControl.ControlId - ProductControlControlItem.ControlId</summary>
		public virtual IEntityRelation ProductControlControlItemEntityUsingControlId
		{
			get
			{
				// This is a 1:n relation, so true marks ProductControl as the primary key side.
				// This is the reverse of the m:1 relations, which pass false.
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "ProductControlControlItem", true);
				// ProductControl.ControlId is the primary key side. The item's ControlId holds the
				// foreign key.
				relation.AddEntityFieldPair(HelperClasses.ProductControlFields.ControlId, HelperClasses.ProductControlControlItemFields.ControlId);
				// Here the primary key side gets true and the foreign key side gets false, which
				// flips the m:1 pattern. This pairing must match the true passed to the
				// constructor.
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlEntity", true);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlControlItemEntity", false);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public ProductControlRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases are listed, so every argument, null included, returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Gets super type relations which have to be used for the super type -> subtype hierarchy flattening as defined by this entity. Is only
		/// different if this entity has a relation defined to a super type instance, meaning this entity is a sub type.</summary>
		/// <returns>ready to use super type relation.</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
