using System;
using System.Collections.Generic;

using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Portal'.<br/><br/>
	/// 
	/// </summary>
	public partial class PortalEntity : CommonEntityBase
		
	{ 

		/// <summary>Constructs a filter predicate for the UCPortalName Unique Constraint. Only usable for Insert or Update.</summary>
		public IPredicateExpression ConstructFilterForUCPortalName()
		{
			// The filter holds one predicate, on the field at index 1 of this entity's field list.
			// Reordering the fields would move this constraint onto a different column.
			var filter = new PredicateExpression();
			// No value argument is passed, so the comparison value is taken from the field itself
			// when the predicate is built. Set the name before calling this, or the check runs
			// against whatever the field holds at that moment.
			filter.Add(new FieldCompareValuePredicate(Fields[1], null, ComparisonOperator.Equal));
			return filter;
		}
		#region Custom Methods

		/// <summary> Tests if the field in the original field list with the field index passed in is NULL. This function should not be used for spotting NULL fields in the current row. </summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field is NULL in the database, false otherwise</returns>
		public bool TestOriginalFieldValueForNull(PortalFieldIndex fieldIndex)
		{
			// This reads the field object's IsNull flag, not the current value. A value assigned
			// in memory therefore does not change the result until the entity is refetched or
			// saved.
			return base.Fields[(int)fieldIndex].IsNull;
		}

		/// <summary> Tests if the field in the active field list with the field index passed in is NULL.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <returns>true if the field is NULL, false otherwise</returns>
		public bool TestCurrentFieldValueForNull(PortalFieldIndex fieldIndex)
		{
			// The base class checks the value held now, including unsaved edits. This can disagree
			// with TestOriginalFieldValueForNull for the same index.
			return base.CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		
	
		

		/// <summary> Gets all relations of this entity, as well as the relations of its subtypes, if any</summary>
		/// <returns>List with IEntityRelation objects</returns>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on each call, so callers get a fresh list they may
			// change without affecting other callers.
			return new PortalRelations().GetAllRelations();
		}

		#endregion

		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoBasket()
		{
			// Every GetRelationInfo method below follows the same rule. This.PortalId is read
			// once, when the bucket is built, and copied into the predicate. If PortalId changes
			// afterwards, an existing bucket still filters on the old value, so build a new bucket
			// after the key changes.
			var bucket = new RelationPredicateBucket();
			
			// The bucket has no relations, only a single-table filter on the related table's
			// PortalId column. Rows whose PortalId is NULL never match.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BasketFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			// A new bucket is returned on each call. Callers may add further predicates or
			// relations to it without affecting other callers.
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoConfiguration()
		{
			// The bucket filters Configuration rows on their PortalId column alone. The
			// many-to-many path through Configuration is handled separately, by the
			// ConfigurationDataTypeCollectionViaConfiguration method.
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ConfigurationFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDeliveryTemplate()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DeliveryTemplateFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEmailTemplate()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EmailTemplateFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoExternalAccount()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ExternalAccountFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(JobTicketTrackingFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLanguage()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LanguageFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoLocalisation()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(LocalisationFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrder()
		{
			var bucket = new RelationPredicateBucket();
			
			// Orders are matched on their own PortalId column, compared with this portal's key. No
			// join to the portal table is made.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoOrderDetailStatus()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(OrderDetailStatusFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalDeliveryTemplate()
		{
			// This is the link table between portals and delivery templates. It is a different
			// table from the one GetRelationInfoDeliveryTemplate filters, though both use a
			// PortalId column.
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalDeliveryTemplateFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalDeliveryType()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalDeliveryTypeFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalExternalAccount()
		{
			// This filters the portal-to-external-account link table.
			// GetRelationInfoExternalAccount filters the account table directly.
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalExternalAccountFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalMenu()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalMenuFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalPaymentProvider()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalPaymentProviderFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalPricePart()
		{
			// This filters the portal-specific price part table. GetRelationInfoPricePart filters
			// the PricePart table on its own PortalId column.
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalPricePartFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalProduct()
		{
			// This filters the portal-to-product link table, not the Product table itself. The
			// Product table is covered by GetRelationInfoProduct.
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalProductFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalTheme()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalThemeFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPortalWatermark()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalWatermarkFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPricePart()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PricePartFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintStationPortal()
		{
			// This filters only the print station link rows for this portal. Staff links are
			// covered by GetRelationInfoPrintStationStaffPortal.
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintStationPortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPrintStationStaffPortal()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrintStationStaffPortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProduct()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductControlItem()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductControlItemFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoProductElement()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ProductElementFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoReportQuery()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ReportQueryFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSecurityGroup()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SecurityGroupFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoTemplateLibrary()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(TemplateLibraryFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	
		
		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWebsite()
		{
			var bucket = new RelationPredicateBucket();
			
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WebsiteFields.PortalId, null, ComparisonOperator.Equal, this.PortalId));
		
			
			return bucket;
		}	

		/// <summary>Gets the relationinfo which targeted the related entity collection through which this entity can be queried for the requested entity collection.</summary>
	 	/// <returns>RelationInfo</returns>
		public virtual IRelationPredicateBucket GetRelationInfoConfigurationDataTypeCollectionViaConfiguration()
		{
			// Unlike the methods above, this bucket needs joins. The target rows carry no PortalId
			// of their own and are reached through Configuration.
			var bucket = new RelationPredicateBucket();
			// The relations must be added before the predicate is used. The predicate refers to
			// the Portal table by an alias, and that alias only exists once these joins are in the
			// bucket. The string must match the field name known to GetRelationsForFieldOfType, or
			// no relations come back.
			bucket.Relations.AddRange(GetRelationsForFieldOfType("ConfigurationDataTypeCollectionViaConfiguration"));
			// "PortalEntity__" is the alias given to the Portal side of the joins added above. If
			// the two aliases differ, the filter points at a table the query does not contain. The
			// key compared is this.PortalId, read when the bucket is built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortalFields.PortalId, null, ComparisonOperator.Equal, this.PortalId, "PortalEntity__"));
			return bucket;
		}
	}
}
