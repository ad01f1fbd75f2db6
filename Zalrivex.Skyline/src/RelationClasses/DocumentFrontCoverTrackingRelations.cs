///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: DocumentFrontCoverTracking. </summary>
	public class DocumentFrontCoverTrackingRelations
	{
		/// <summary>CTor</summary>
		public DocumentFrontCoverTrackingRelations()
		{
		}

		/// <summary>Gets all relations of the DocumentFrontCoverTrackingEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.JobTicketTrackingEntityUsingTrackingId);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between DocumentFrontCoverTrackingEntity and JobTicketTrackingEntity over the m:1 relation they have, using the relation between the fields:
		/// JobTicketTracking.TrackingId - DocumentFrontCoverTracking.TrackingId
		/// </summary>
		public virtual IEntityRelation JobTicketTrackingEntityUsingTrackingId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "JobTicketTracking", false);
				relation.AddEntityFieldPair(JobTicketTrackingFields.TrackingId, DocumentFrontCoverTrackingFields.TrackingId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("JobTicketTrackingEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentFrontCoverTrackingEntity", true);
				return relation;
			}
		}

		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName) { return null; }
		/// <summary>stub, not used in this entity, only for TargetPerEntity entities.</summary>
		public virtual IEntityRelation GetSuperTypeRelation() { return null;}
		#endregion
	}
}
