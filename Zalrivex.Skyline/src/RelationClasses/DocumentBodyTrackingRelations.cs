using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: DocumentBodyTracking. </summary>
	public class DocumentBodyTrackingRelations
	{
		/// <summary>CTor</summary>
		public DocumentBodyTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the DocumentBodyTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// Same shape as DocumentBackCoverTracking: one many-to-one relation to
			// JobTicketTracking through TrackingId.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ JobTicketTrackingEntityUsingTrackingId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'JobTicketTracking'.</summary>
		/// <returns>PK: JobTicketTracking.TrackingId</br>FK: DocumentBodyTracking.TrackingId</returns>
		public virtual OrmAbs::IEntityRelation JobTicketTrackingEntityUsingTrackingId
		{
			get
			{
				// Many body tracking rows may point at one JobTicketTracking row. The false flag
				// puts the foreign key on this side.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "JobTicketTracking", false);
				relation.AddEntityFieldPair(JobTicketTrackingFields.TrackingId, DocumentBodyTrackingFields.TrackingId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", false);
				// The true flag marks DocumentBodyTracking as the described entity on the foreign
				// key side.
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentBodyTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null: DocumentBodyTracking has no subtypes.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Always null: there is no supertype to join.
			return null;
		}
	}
}
