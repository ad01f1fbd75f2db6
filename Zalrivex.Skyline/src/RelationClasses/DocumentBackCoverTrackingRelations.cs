using OrmAbs = SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.EntityClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: DocumentBackCoverTracking. </summary>
	public class DocumentBackCoverTrackingRelations
	{
		/// <summary>CTor</summary>
		public DocumentBackCoverTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the DocumentBackCoverTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual System.Collections.Generic.List<OrmAbs::IEntityRelation> GetAllRelations() { 
			// A single many-to-one relation to JobTicketTracking via TrackingId.
			// DocumentBodyTrackingRelations has the same shape.
			return new System.Collections.Generic.List<OrmAbs::IEntityRelation>(){ JobTicketTrackingEntityUsingTrackingId
					};
		}
		
		/// <summary>Returns the relation object belonging to the relationship with the name 'JobTicketTracking'.</summary>
		/// <returns>PK: JobTicketTracking.TrackingId</br>FK: DocumentBackCoverTracking.TrackingId</returns>
		public virtual OrmAbs::IEntityRelation JobTicketTrackingEntityUsingTrackingId
		{
			get
			{
				// Many back-cover tracking rows may share one JobTicketTracking row. The false
				// flag means this side holds the foreign key.
				OrmAbs::EntityRelation relation=new OrmAbs::EntityRelation(OrmAbs::RelationType.ManyToOne, "JobTicketTracking", false);
				// The join uses TrackingId on both ends. The primary key field, from
				// JobTicketTracking, must stay first.
				relation.AddEntityFieldPair(JobTicketTrackingFields.TrackingId, DocumentBackCoverTrackingFields.TrackingId);
				relation.InheritanceInfoPkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity=InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentBackCoverTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>Gets the relation to the subtype with the given name.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to find relationship with for inheritance</param>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null, because this entity has no subtypes.
			return null;
		}
		
		/// <summary>Gets the relation to the supertype.</summary>
		/// <returns>The relation object if available, otherwise null.</returns>
		public virtual OrmAbs::IEntityRelation GetSuperTypeRelation()
		{
			// Always null, because this entity has no supertype.
			return null;
		}
	}
}
