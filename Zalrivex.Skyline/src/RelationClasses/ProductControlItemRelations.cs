///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: ProductControlItem. </summary>
	public class ProductControlItemRelations
	{
		/// <summary>CTor</summary>
		public ProductControlItemRelations()
		{
		}

		/// <summary>Gets all relations of the ProductControlItemEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Each property getter builds a fresh relation object, so this list holds new
			// instances on every call and callers may alter them without affecting later calls.
			return new System.Collections.Generic.List<IEntityRelation>() { ProductControlControlItemEntityUsingControlItemId, ProductControlItemElementEntityUsingControlItemId, PortalEntityUsingPortalId };
		}

		/// <summary>Returns a new IEntityRelation object, between ProductControlItemEntity and ProductControlControlItemEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductControlItem.ControlItemId - ProductControlControlItem.ControlItemId
		/// </summary>
		public virtual IEntityRelation ProductControlControlItemEntityUsingControlItemId
		{
			get
			{
				// The third argument marks this side as starting the relation: ProductControlItem
				// holds the primary key and ProductControlControlItem holds the matching
				// ControlItemId.
				var e = new EntityRelation(RelationType.OneToMany, "ProductControlControlItem", true);
				// The primary key field is added first and the foreign key field second, and this
				// order must match the PK side set below.
				e.AddEntityFieldPair(HelperClasses.ProductControlItemFields.ControlItemId, HelperClasses.ProductControlControlItemFields.ControlItemId);
				// The true flag marks ProductControlItemEntity as the start of the relation,
				// matching the true passed to the EntityRelation constructor above.
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemEntity", true);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlControlItemEntity", false);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ProductControlItemEntity and ProductControlItemElementEntity over the 1:n relation they have, using the relation between the fields:
		/// ProductControlItem.ControlItemId - ProductControlItemElement.ControlItemId
		/// </summary>
		public virtual IEntityRelation ProductControlItemElementEntityUsingControlItemId
		{
			get
			{
				// This is 1:n: many element rows share the ControlItemId of one item, and
				// the item is the PK side.
				var e = new EntityRelation(RelationType.OneToMany, "ProductControlItemElement", true);
				// ProductControlItem supplies the key, and ProductControlItemElement.ControlItemId
				// refers to it.
				e.AddEntityFieldPair(HelperClasses.ProductControlItemFields.ControlItemId, HelperClasses.ProductControlItemElementFields.ControlItemId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemEntity", true);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemElementEntity", false);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between ProductControlItemEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// ProductControlItem.PortalId - Portal.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// The false flag means this entity is the foreign key side:
				// ProductControlItem.PortalId points at Portal.PortalId.
				var e = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				// Portal's key is listed first even though this relation starts from
				// ProductControlItem, because the PK side always goes first.
				e.AddEntityFieldPair(HelperClasses.PortalFields.PortalId, HelperClasses.ProductControlItemFields.PortalId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// The true flag here marks ProductControlItemEntity, the FK side, as the start of
				// this relation.
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductControlItemEntity", true);
				return e;
			}
		}
	
		/// <summary>Returns null, as ProductControlItemEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No inheritance hierarchy exists for this entity, so null is returned for any name,
			// including null or empty.
			return null;
		}
	
		/// <summary>Returns null, as ProductControlItemEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
