namespace Zalrivex.Skyline.RelationClasses
{
	using System.Collections.Generic;
	using System.Data.SqlTypes;

	using SD.LLBLGen.Pro.ORMSupportClasses;
	using HelperClasses = Zalrivex.Skyline.HelperClasses;

	/// <summary>Implements the relations factory for the entity: PrintLocation. </summary>
	public class PrintLocationRelations
	{
		/// <summary>Returns all relations of the PrintLocationEntity as a list with IEntityRelation objects.</summary>
		/// <returns>Returns a list with IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each call builds a new list holding only the m:1 link to Printstation.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PrintstationEntityUsingPrintstationId);
			return toReturn;
		}

		/// <summary>Returns a new IEntityRelation object, between PrintLocationEntity and PrintstationEntity over the m:1 relation they have, using the relation between the fields: PrintLocation.PrintstationId - Printstation.PrintstationId</summary>
		public virtual IEntityRelation PrintstationEntityUsingPrintstationId
		{
			get
			{
				// A new relation is created on every read. "Printstation" names the navigator, and
				// false marks PrintLocation as the foreign key side.
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Printstation", false);
				// The primary key field, Printstation.PrintstationId, comes first. PrintLocation's
				// foreign key column follows it.
				relation.AddEntityFieldPair<EntityField2>(HelperClasses.PrintstationFields.PrintstationId, HelperClasses.PrintLocationFields.PrintstationId);
				relation.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", false);
				// The true flag goes to the foreign key side, mirroring the false given to the
				// primary key side above.
				relation.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintLocationEntity", true);
				return relation;
			}
		}

		/// <summary> CTor</summary>
		public PrintLocationRelations()
		{
		}

		/// <summary>Gets the relation to the sub type with the given name.</summary>
		/// <returns>null as this entity has no sub types.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No cases are listed, so every name, null included, falls through to default.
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
