namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'User'.<br/><br/>
	/// </summary>
	public partial class UserEntity : CommonEntityBase, System.Runtime.Serialization.ISerializable
	{
		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserLibrary()
		{
			// A new bucket is built on each call. Callers may add predicates or relations to it
			// without changing the filter that other callers get.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is one-to-many. The related table holds UserId itself, so a single compare on
			// its foreign key is enough and no relations are added. For example, UserId 7 yields a
			// filter of UserLibrary.UserId = 7.
			bucket.PredicateExpression.Add(Zalrivex.Skyline.HelperClasses.UserLibraryFields.UserId == UserId);
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserMediaTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters the UserMediaTemplate link rows directly on their own UserId column,
			// without joining to MediaTemplate.
			bucket.PredicateExpression.Add(Zalrivex.Skyline.HelperClasses.UserMediaTemplateFields.UserId == UserId);
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoUserTemplateLibrary()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This filters the UserTemplateLibrary link rows on their UserId. Use
			// GetRelationInfoTemplateLibraryCollectionViaUserTemplateLibrary to reach the
			// libraries themselves.
			bucket.PredicateExpression.Add(Zalrivex.Skyline.HelperClasses.UserTemplateLibraryFields.UserId == UserId);
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDocumentStatusCollectionViaDocument()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The relations join User to the intermediate Document table and on to DocumentStatus.
			// That is why the filter is on UserFields.UserId and not on a field of the target
			// table.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DocumentStatusCollectionViaDocument"));
			// The alias "UserEntity__" must match the alias that the relations from
			// GetRelationsForFieldOfType give to the user side of the join. The filter then
			// applies to that joined user row, so only records linked to this user come back. If
			// the two aliases differ, the predicate names a table alias that is not in the query.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFileTypeCollectionViaDocument()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches FileType through Document.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("FileTypeCollectionViaDocument"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoLibraryCollectionViaUserLibrary()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("LibraryCollectionViaUserLibrary"));
			// This is many-to-many through UserLibrary. The joins come from the relation name, and
			// the user filter uses the same alias as the line above it.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoLibraryCollectionViaDocument()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches Library through Document, which is a different path from the one
			// through UserLibrary.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("LibraryCollectionViaDocument"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoMediaTemplateCollectionViaUserMediaTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches MediaTemplate through the UserMediaTemplate link table.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("MediaTemplateCollectionViaUserMediaTemplate"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderCollectionViaOrderPriceTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This joins User to OrderPriceTracking and then to Order, filtered on the aliased
			// user.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaOrderPriceTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderCollectionViaJobTicketTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches Order through JobTicketTracking. The same order can also be reached
			// through OrderPriceTracking, so the two methods may return overlapping rows.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaOrderStatusTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches OrderDetail through OrderStatusTracking, with the user filter on the
			// aliased User table.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaJobTicketTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches OrderDetail through JobTicketTracking. It is a separate relation path
			// from the OrderStatusTracking one.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaJobTicketTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches OrderDetailStatus through JobTicketTracking.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaOrderStatusTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches OrderDetailStatus through OrderStatusTracking.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalCollectionViaPrintStationStaffPortal()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches Portal through PrintStationStaffPortal.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaPrintStationStaffPortal"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalCollectionViaOrder()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the first of two paths from User through Order to Portal. Keep it apart from
			// the PortalCollectionViaOrder_ variant, which starts from a different relation.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaOrder"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalCollectionViaJobTicketTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches Portal through JobTicketTracking.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaJobTicketTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPortalCollectionViaOrder_()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The trailing underscore tells this path through Order apart from the one in
			// GetRelationInfoPortalCollectionViaOrder. The string must match the field name
			// exactly, since GetRelationsForFieldOfType looks it up at runtime and the compiler
			// cannot check it.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PortalCollectionViaOrder_"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPrintstationCollectionViaOrderStatusTracking()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches Printstation through OrderStatusTracking. The relation name keeps that
			// lower-case "station" spelling and must stay as written.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PrintstationCollectionViaOrderStatusTracking"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoProductCollectionViaDocument()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches Product through Document, with the user filter on the aliased User
			// table.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaDocument"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoTemplateLibraryCollectionViaUserTemplateLibrary()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This reaches TemplateLibrary through the UserTemplateLibrary link table.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("TemplateLibraryCollectionViaUserTemplateLibrary"));
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.UserFields.UserId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, UserId, "UserEntity__"));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoDeliveryTemplate()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// This is the many-to-one side. DeliveryTemplate's primary key is compared with this
			// user's foreign key, so there is no join and no alias. Both belong to the one table
			// being fetched.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(Zalrivex.Skyline.HelperClasses.DeliveryTemplateFields.DeliveryTemplateId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, DeliveryTemplateId));
			return bucket;
		}

		/// <summary>Gets the FK info to use for fetching the related entities. </summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoBasket()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The basket is found through its own UserId column. The filter does not limit how
			// many basket rows match, so the caller decides whether one or many are expected.
			bucket.PredicateExpression.Add(Zalrivex.Skyline.HelperClasses.BasketFields.UserId == UserId);
			return bucket;
		}

		/// <summary>Creates the IEntityFields2 implementing object which represents the Fields collection of this entity</summary>
		protected virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{ 
			// This returns a new fields object on each call, so entity instances do not share
			// field state.
			return Zalrivex.Skyline.FactoryClasses.EntityFieldsFactory.CreateEntityFieldsObject(Zalrivex.Skyline.EntityType.UserEntity);
		}

		/// <summary>Creates the ITypeDefaultValue implementing object which provides defaults for new entity objects which are going to be persisted</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.ITypeDefaultValue CreateTypeDefaultValueProvider()
		{ 
			// A new default-value provider is created each time. It supplies values for new
			// entities that are going to be persisted.
			return new Zalrivex.Skyline.HelperClasses.TypeDefaultValue();
		}

		/// <summary>Creates the factory object as a singleton which normally produces these kind of entity objects</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// EntityFactoryCache2 hands back one shared factory for the type, so repeated calls
			// return the same instance and do not create new ones.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.UserEntityFactory));
		}
	}
}
