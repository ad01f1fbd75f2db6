/*
 * The partial PortalEntity builds LLBLGen filter buckets for fetching records linked to one
 * portal. It also supplies the factory objects the entity base class asks for, and lists its
 * collection fields for queue-based population. Each "Via" bucket method looks up join relations
 * by a field-name string through GetRelationsForFieldOfType, then adds a predicate PortalId =
 * this.PortalId under the alias "PortalEntity__". Those relations must stay in the bucket
 * alongside the predicate. The MembershipProvider and OrderNumber variants add only a direct
 * equality predicate, with no relations and no alias. AddToMemberEntityCollectionsQueue lets the
 * base class enqueue first, then appends this entity's collections in a fixed sequence.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	public partial class PortalEntity : CommonEntityBase
		, ISerializable
		
	{
		#region Custom Methods with RelationPredicateBucket as a return value		
		/// <summary>
		/// Returns a bucket that selects delivery templates linked to this portal through the
		/// PortalDeliveryTemplate link rows. The relations are found by the exact string passed
		/// below, so it must match the field name that GetRelationsForFieldOfType knows.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDeliveryTemplateCollectionViaPortalDeliveryTemplate()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			// The relations come before the predicate because the predicate names the portal by
			// the alias "PortalEntity__". That alias has to match the Portal side of these
			// relations for the filter to bind to the joined query.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DeliveryTemplateCollectionViaPortalDeliveryTemplate"));

			// The comparison value is this.PortalId as read when the method runs. For example, a
			// portal whose PortalId is 7 yields a bucket filtering the joined rows to Portal 7.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern as above, with the relations for delivery types reached through the
		/// PortalDeliveryType link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoDeliveryTypeCollectionViaPortalDeliveryType()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("DeliveryTypeCollectionViaPortalDeliveryType"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, with the relations for external accounts reached through the
		/// PortalExternalAccount link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoExternalAccountCollectionViaPortalExternalAccount()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ExternalAccountCollectionViaPortalExternalAccount"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern; the join path to languages runs through the Localisation rows rather than
		/// a Portal-prefixed link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoLanguageCollectionViaLocalisation()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("LanguageCollectionViaLocalisation"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, with the relations for menus reached through the PortalMenu link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMenuCollectionViaPortalMenu()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("MenuCollectionViaPortalMenu"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// This method and the two below share the JobTicketTracking rows as their join path; each
		/// passes its own field name, so each returns a different target set.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderCollectionViaJobTicketTracking"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same JobTicketTracking join path as above, but the relations end at order details
		/// instead of orders.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailCollectionViaJobTicketTracking"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same JobTicketTracking join path, but the relations end at order detail statuses.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatusCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("OrderDetailStatusCollectionViaJobTicketTracking"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, with the relations for payment providers reached through the
		/// PortalPaymentProvider link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPaymentProviderCollectionViaPortalPaymentProvider()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PaymentProviderCollectionViaPortalPaymentProvider"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, with the relations for price parts reached through the PortalPricePart
		/// link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPricePartCollectionViaPortalPricePart()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PricePartCollectionViaPortalPricePart"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, but the join runs through PricePart rows to reach price sections.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPriceSectionCollectionViaPricePart()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PriceSectionCollectionViaPricePart"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, with the relations for print stations reached through the
		/// PrintStationPortal link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrintstationCollectionViaPrintStationPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("PrintstationCollectionViaPrintStationPortal"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, with the relations for products reached through the PortalProduct link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoProductCollectionViaPortalProduct()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ProductCollectionViaPortalProduct"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern; the join to security group names runs through SecurityGroup rows.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoSecurityGroupNameCollectionViaSecurityGroup()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("SecurityGroupNameCollectionViaSecurityGroup"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// This method and the next both reach users. They differ only in the field name passed,
		/// which selects PrintStationStaffPortal here rather than JobTicketTracking.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaPrintStationStaffPortal()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaPrintStationStaffPortal"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		public virtual IRelationPredicateBucket GetRelationInfoUserCollectionViaJobTicketTracking()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("UserCollectionViaJobTicketTracking"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Same pattern, with the relations for watermarks reached through the PortalWatermark
		/// link.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoWatermarkCollectionViaPortalWatermark()
		{
			RelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.Relations.AddRange(GetRelationsForFieldOfType("WatermarkCollectionViaPortalWatermark"));

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));

			return bucket;
		}

		/// <summary>
		/// Unlike the Via methods, no relations are added and no alias is given. The single
		/// predicate matches the MembershipProvider table directly on its name, using this portal's
		/// MembershipProviderName.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoMembershipProvider() {
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(MembershipProviderFields.MembershipProviderName, null, ComparisonOperator.Equal, this.MembershipProviderName));
			return bucket;
		}

		/// <summary>
		/// Also relation-free: the predicate matches OrderNumber rows whose own PortalId equals
		/// this portal's PortalId, so no join is needed.
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoOrderNumber() {
			RelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderNumberFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
			return bucket;
		}

		#endregion
		
		#region Custom Methods
		/// <summary>
		/// Builds a fresh field set for the PortalEntity type from the central factory. It is
		/// virtual but not an override, unlike the two methods below.
		/// </summary>
		protected virtual IEntityFields2 CreateFields()
		{
			return EntityFieldsFactory.CreateEntityFieldsObject(EntityType.PortalEntity);
		}
		
		/// <inheritdoc/>
		protected override ITypeDefaultValue CreateTypeDefaultValueProvider()
		{
			// Supplies the helper that the base class consults for default values of field types.
			return new HelperClasses.TypeDefaultValue();
		}
		
		/// <inheritdoc/>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Fetches the PortalEntityFactory instance from the shared factory cache, keyed by its
			// type, instead of constructing a new factory here.
			return EntityFactoryCache2.GetEntityFactory(typeof(Zalrivex.Skyline.FactoryClasses.PortalEntityFactory));
		}
		#endregion

		/// <summary>Adds the member entity collections to the queue which should be populated. It will remove the entity collections from the QueueToFill queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base call comes first, so any collections the base class contributes sit ahead
			// of this entity's own in the queue. A Queue hands items out first-in, first-out, so
			// whatever reads it must take the collections in exactly this order. Inserting,
			// removing or reordering a line shifts every collection after it.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);

			// The plain collection fields come first, one Enqueue per field, 29 in all.
			collectionsQueue.Enqueue(_basket);
			collectionsQueue.Enqueue(_configuration);
			collectionsQueue.Enqueue(_deliveryTemplate);
			collectionsQueue.Enqueue(_emailTemplate);
			collectionsQueue.Enqueue(_externalAccount);
			collectionsQueue.Enqueue(_jobTicketTracking);
			collectionsQueue.Enqueue(_language);
			collectionsQueue.Enqueue(_localisation);
			collectionsQueue.Enqueue(_order);
			collectionsQueue.Enqueue(_orderDetailStatus);
			collectionsQueue.Enqueue(_portalDeliveryTemplate);
			collectionsQueue.Enqueue(_portalDeliveryType);
			collectionsQueue.Enqueue(_portalExternalAccount);
			collectionsQueue.Enqueue(_portalMenu);
			collectionsQueue.Enqueue(_portalPaymentProvider);
			collectionsQueue.Enqueue(_portalPricePart);
			collectionsQueue.Enqueue(_portalProduct);
			collectionsQueue.Enqueue(_portalTheme);
			collectionsQueue.Enqueue(_portalWatermark);
			collectionsQueue.Enqueue(_pricePart);
			collectionsQueue.Enqueue(_printStationPortal);
			collectionsQueue.Enqueue(_printStationStaffPortal);
			collectionsQueue.Enqueue(_product);
			collectionsQueue.Enqueue(_productControlItem);
			collectionsQueue.Enqueue(_productElement);
			collectionsQueue.Enqueue(_reportQuery);
			collectionsQueue.Enqueue(_securityGroup);
			collectionsQueue.Enqueue(_templateLibrary);
			collectionsQueue.Enqueue(_website);
			// The 18 collections named "Via" follow. Most of them hold the results the bucket
			// methods above describe; the configuration-data-type one has no bucket method in this
			// file.
			collectionsQueue.Enqueue(_configurationDataTypeCollectionViaConfiguration);
			collectionsQueue.Enqueue(_deliveryTemplateCollectionViaPortalDeliveryTemplate);
			collectionsQueue.Enqueue(_deliveryTypeCollectionViaPortalDeliveryType);
			collectionsQueue.Enqueue(_externalAccountCollectionViaPortalExternalAccount);
			collectionsQueue.Enqueue(_languageCollectionViaLocalisation);
			collectionsQueue.Enqueue(_menuCollectionViaPortalMenu);
			collectionsQueue.Enqueue(_orderCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_orderDetailStatusCollectionViaJobTicketTracking);
			collectionsQueue.Enqueue(_paymentProviderCollectionViaPortalPaymentProvider);
			collectionsQueue.Enqueue(_pricePartCollectionViaPortalPricePart);
			collectionsQueue.Enqueue(_priceSectionCollectionViaPricePart);
			collectionsQueue.Enqueue(_printstationCollectionViaPrintStationPortal);
			collectionsQueue.Enqueue(_productCollectionViaPortalProduct);
			collectionsQueue.Enqueue(_securityGroupNameCollectionViaSecurityGroup);
			collectionsQueue.Enqueue(_userCollectionViaPrintStationStaffPortal);
			collectionsQueue.Enqueue(_userCollectionViaJobTicketTracking);
			// The last entry; a new collection field appended to the class would be enqueued after
			// this one, keeping every earlier position unchanged.
			collectionsQueue.Enqueue(_watermarkCollectionViaPortalWatermark);
		}
	}
}
