///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;



namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>
	/// Implements the relations factory for the entity: UserLibrary. </summary>
	public class UserLibraryRelations
	{
		/// <summary>
		/// Creates a collection containing all IEntityRelation objects this factory produces.</summary>
		/// <returns>List of IEntityRelations with all relations for this entity.</returns>
		public virtual List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// UserLibrary links a User to a Library through two m:1 relations. Each call builds
			// both relations anew.
			return new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> { LibraryEntityUsingLibraryId, UserEntityUsingUserId };
		}


		/// <summary>
		/// Returns an new IEntityRelation object, between UserLibraryEntity and LibraryEntity over the m:1 relation they have, using the relation between the fields:
		/// UserLibrary.LibraryId - Library.LibraryId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation LibraryEntityUsingLibraryId
		{
			get
			{
				// UserLibrary holds the foreign key, so the last argument is false and many
				// user-library rows can share one Library.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Library", false);
				// Library.LibraryId is the primary key. UserLibrary.LibraryId is the foreign key;
				// keep this order.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.LibraryFields.LibraryId, Zalrivex.Skyline.HelperClasses.UserLibraryFields.LibraryId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", false);
				// UserLibrary is the foreign-key side, so it is the one flagged true.
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLibraryEntity", true);

				return entityRelation;
			}
		}
		
		/// <summary>
		/// Returns an new IEntityRelation object, between UserLibraryEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// UserLibrary.UserId - User.UserId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserId
		{
			get
			{
				// The user side uses the same m:1 shape. Together with the library relation, one
				// UserLibrary row ties one user to one library.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation entityRelation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				// UserId on User is the primary key and UserLibrary.UserId is the foreign key.
				entityRelation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.UserFields.UserId, Zalrivex.Skyline.HelperClasses.UserLibraryFields.UserId);

				entityRelation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				entityRelation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserLibraryEntity", true);

				return entityRelation;
			}
		}
		/// <summary>
		/// Returns an IEntityRelation for getting a sub type relation with name subTypeEntityName. If subTypeEntityName is empty, 
		/// for every available sub type relation an IEntityRelation is returned. If the entity UserLibraryEntity has no sub type relations, an empty collection is returned.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// UserLibrary has no subtypes, so this always returns null.
			return null;
		}

		/// <summary>
		/// Returns an IEntityRelation for the super type relation, if present. Returns null if not present.
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// UserLibrary has no supertype, so this always returns null.
			return null;
		}
	}
}
