using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: PrintStationStaffPortal. </summary>
	public class PrintStationStaffPortalRelations
	{
		/// <summary>CTor</summary>
		public PrintStationStaffPortalRelations()
		{
		}

		/// <summary>Gets all relations of the PrintStationStaffPortalEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// The list is built fresh on each call, and each entry reads a property that
			// constructs a new relation object, so callers may modify what they receive without
			// affecting other callers.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ PortalEntityUsingPortalId
					, UserEntityUsingUserId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'Portal'.</summary>
		/// <returns>PK: Portal.PortalId</br>FK: PrintStationStaffPortal.PortalId</returns>
		public virtual OrmAbs::IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// ManyToOne from this entity's side: many staff-portal rows may point at one
				// Portal. The false flag marks this side as holding the foreign key rather than
				// the primary key.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "Portal", false);
				// The primary key field always goes first and the foreign key field second;
				// swapping them would reverse the join direction.
				relation.AddEntityFieldPair(PortalFields.PortalId, PrintStationStaffPortalFields.PortalId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// The true flag here and false on the primary key side match the side of the
				// relation that this class describes; the mirrored relation in the other entity's
				// class flips both flags.
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationStaffPortalEntity", true);
				return relation;
			}
		}

		/// <summary>Returns the relation object belonging to the relationship with the name 'User'.</summary>
		/// <returns>PK: User.UserId</br>FK: PrintStationStaffPortal.UserId</returns>
		public virtual OrmAbs::IEntityRelation UserEntityUsingUserId
		{
			get
			{
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserId, PrintStationStaffPortalFields.UserId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationStaffPortalEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No entity in this hierarchy has subtypes, so every name yields null, including null
			// or empty names.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Null means this entity has no supertype, so no inheritance join is added when
			// fetching it.
			return null;
		}
	}
}
