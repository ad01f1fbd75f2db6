namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: UserMediaTemplate. </summary>
	public class UserMediaTemplateRelations
	{
		/// <summary>CTor</summary>
		public UserMediaTemplateRelations()
		{
		}
		
		/// <summary>Gets all relations of the UserMediaTemplateEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			// Both links are m:1, making UserMediaTemplate the link row between User and
			// MediaTemplate.
			return new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation>()					{ MediaTemplateEntityUsingMediaTemplateId, UserEntityUsingUserId};
		}

		/// <summary>Returns a new IEntityRelation object, between UserMediaTemplateEntity and MediaTemplateEntity over the m:1 relation they have, using the relation between the fields:
		/// UserMediaTemplate.MediaTemplateId - MediaTemplate.MediaTemplateId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MediaTemplateEntityUsingMediaTemplateId
		{
			get
			{
				// This entity holds the foreign key, so the flag is false.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "MediaTemplate", false);
				// MediaTemplate's primary key comes first and this entity's foreign key second.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.MediaTemplateFields.MediaTemplateId, Zalrivex.Skyline.HelperClasses.UserMediaTemplateFields.MediaTemplateId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MediaTemplateEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserMediaTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserMediaTemplateEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// UserMediaTemplate.UserId - User.UserId
		/// </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserEntityUsingUserId
		{
			get
			{
				// "User" names the navigator field on this entity. The flag is false because this
				// entity is on the FK side.
				SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation relation = new SD.LLBLGen.Pro.ORMSupportClasses.EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "User", false);
				// UserFields.UserId is the primary key side and must stay first.
				relation.AddEntityFieldPair<SD.LLBLGen.Pro.ORMSupportClasses.EntityField2>(Zalrivex.Skyline.HelperClasses.UserFields.UserId, Zalrivex.Skyline.HelperClasses.UserMediaTemplateFields.UserId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				// True marks UserMediaTemplate as the start entity, on the FK side.
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserMediaTemplateEntity", true);
				return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between UserMediaTemplateEntity and SubTypeEntity</summary>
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
		
		/// <summary>Returns a new IEntityRelation object, between UserMediaTemplateEntity and the SuperType of this inheritance hierarchy.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
