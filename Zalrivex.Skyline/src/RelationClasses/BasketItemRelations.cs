namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: BasketItem. </summary>
	public class BasketItemRelations
	{
		/// <summary>Returns all relations of the BasketItemEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list holding three m:1 links, in the order Basket, Document,
			// then Product. A basket item points to one basket, one document and one product.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BasketEntityUsingBasketId);
			toReturn.Add(this.DocumentEntityUsingDocumentId);
			toReturn.Add(this.ProductEntityUsingProductId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between BasketItemEntity and BasketEntity over the m:1 relation they have, using the relation between the fields: BasketItem.BasketId - Basket.BasketId</summary>
		public virtual IEntityRelation BasketEntityUsingBasketId
		{
			get
			{
				// A new relation is built on every read, so callers may alter it freely. False
				// marks BasketItem as the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Basket", false);
				// The primary key field comes first, then the foreign key: Basket.BasketId, then
				// BasketItem.BasketId.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.BasketFields.BasketId, HelperClasses.BasketItemFields.BasketId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketEntity", false);
				// All three relations give BasketItem true on the foreign key side and false to
				// the target's primary key side.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketItemEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BasketItemEntity and DocumentEntity over the m:1 relation they have, using the relation between the fields: BasketItem.DocumentId - Document.DocumentId</summary>
		public virtual IEntityRelation DocumentEntityUsingDocumentId
		{
			get
			{
				// This uses the same shape as the Basket relation, here joining
				// BasketItem.DocumentId to Document.DocumentId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Document", false);
				// The argument order is primary key first, then foreign key. Reversing it would
				// invert the join.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.DocumentFields.DocumentId, HelperClasses.BasketItemFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketItemEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between BasketItemEntity and ProductEntity over the m:1 relation they have, using the relation between the fields: BasketItem.ProductId - Product.ProductId</summary>
		public virtual IEntityRelation ProductEntityUsingProductId
		{
			get
			{
				// This uses the same shape again, here joining BasketItem.ProductId to
				// Product.ProductId.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				// Product's key comes first as the primary key side. BasketItem's ProductId is the
				// foreign key column.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.ProductFields.ProductId, HelperClasses.BasketItemFields.ProductId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketItemEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public BasketItemRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No case labels are listed, so every name, null included, falls to default.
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
