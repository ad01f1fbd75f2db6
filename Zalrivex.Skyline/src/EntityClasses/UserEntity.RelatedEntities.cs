using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;

namespace Zalrivex.Skyline.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'User'.<br/><br/>
	/// 
	/// </summary>
	public partial class UserEntity : CommonEntityBase
		, ISerializable		{
		#region Methods

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which will be used as the relation to set the relatedEntity into</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void SetRelatedEntity(IEntity2 relatedEntity, string fieldName)
		{
			// The case labels must match the relation field names exactly, including the trailing
			// underscore on "Order_". An unknown name hits the default and is ignored silently,
			// without an error.
			switch(fieldName)
			{
				// DeliveryTemplate and Basket are single references, so they go through the sync
				// setup instead of a collection Add. Setting one replaces the previous reference
				// rather than adding to a list.
				case "DeliveryTemplate":
					SetupSyncDeliveryTemplate(relatedEntity);
					break;
				case "Document":
					// Each cast assumes the caller passed the entity type that matches fieldName.
					// A mismatched type throws InvalidCastException here.
					Document.Add((DocumentEntity)relatedEntity);
					break;
				case "JobTicketTracking":
					JobTicketTracking.Add((JobTicketTrackingEntity)relatedEntity);
					break;
				case "Library":
					Library.Add((LibraryEntity)relatedEntity);
					break;
				// "Order_" and "Order" both hold OrderEntity, but they are two separate relations.
				// The filter builders below show "Order_" keyed on ApprovedBy and "Order" keyed on
				// UserId, so swapping the names would put orders in the wrong list.
				case "Order_":
					Order_.Add((OrderEntity)relatedEntity);
					break;
				case "Order":
					Order.Add((OrderEntity)relatedEntity);
					break;
				case "OrderPriceTracking":
					OrderPriceTracking.Add((OrderPriceTrackingEntity)relatedEntity);
					break;
				case "OrderStatusTracking":
					OrderStatusTracking.Add((OrderStatusTrackingEntity)relatedEntity);
					break;
				case "PrintStationStaffPortal":
					PrintStationStaffPortal.Add((PrintStationStaffPortalEntity)relatedEntity);
					break;
				case "UserLibrary":
					UserLibrary.Add((UserLibraryEntity)relatedEntity);
					break;
				case "UserMediaTemplate":
					UserMediaTemplate.Add((UserMediaTemplateEntity)relatedEntity);
					break;
				case "UserTemplateLibrary":
					UserTemplateLibrary.Add((UserTemplateLibraryEntity)relatedEntity);
					break;
				case "Basket":
					SetupSyncBasket(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property which relation name is specified and removes the relation from the internal lists of this entity, when applicable.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the property which will be used as the relation to unset the relatedEntity into</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the related entity to remove the relation there as well, however this can lead to a tight circular calling sequence which means that this entity will be notified again through an UnsetRelatedEntity call (although it is already in the process of unsetting a relation). In that case the removal of the relation here (in the 'child') will not take place again to prevent a tight circular loop.</param>
		/// <remarks>Used by data-binding.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void UnsetRelatedEntity(IEntity2 relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Collection relations are removed through the base helper, which receives
			// signalRelatedEntityManyToOne. The two single references are cleared directly instead
			// and ignore that flag.
			switch(fieldName)
			{
				case "DeliveryTemplate":
					// The same fixed arguments are passed here as for Basket below. The
					// relatedEntity that was passed in is not checked, so the current delivery
					// template is cleared whatever entity was given.
					DesetupSyncDeliveryTemplate(false, true);
					break;
				case "Document":
					base.PerformRelatedEntityRemoval(Document, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "JobTicketTracking":
					base.PerformRelatedEntityRemoval(JobTicketTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Library":
					base.PerformRelatedEntityRemoval(Library, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Order_":
					base.PerformRelatedEntityRemoval(Order_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Order":
					base.PerformRelatedEntityRemoval(Order, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderPriceTracking":
					base.PerformRelatedEntityRemoval(OrderPriceTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "OrderStatusTracking":
					base.PerformRelatedEntityRemoval(OrderStatusTracking, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PrintStationStaffPortal":
					base.PerformRelatedEntityRemoval(PrintStationStaffPortal, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserLibrary":
					base.PerformRelatedEntityRemoval(UserLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserMediaTemplate":
					base.PerformRelatedEntityRemoval(UserMediaTemplate, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "UserTemplateLibrary":
					base.PerformRelatedEntityRemoval(UserTemplateLibrary, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "Basket":
					DesetupSyncBasket(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities depending on this entity (so all related entities with dependency setting 'Entity A depends on instance of Entity B', but not those also depending on this one</summary>
		/// <remarks>DependingRelatedEntities property.</remarks>
		public override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only the basket is listed as depending on this user. An empty list is returned when
			// no basket is loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_basket!=null)
			{
				toReturn.Add(_basket);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entities depended on this entity (so all related entities with dependency setting 'Entity B depends on instance of Entity A', but not those also depended on by this one</summary>
		/// <remarks>DependentRelatedEntities property.</remarks>
		public override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only the delivery template is listed as something this user depends on. An empty
			// list is returned when none is loaded.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_deliveryTemplate!=null)
			{
				toReturn.Add(_deliveryTemplate);
			}
			return toReturn;
		}
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <remarks>MemberEntityCollections property.</remarks>
		public override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// Only the eleven direct collections are listed here; the "...Via..." collections that
			// GetObjectData writes are left out. A new direct collection must be added here as
			// well as in SetRelatedEntity, UnsetRelatedEntity and GetObjectData.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Document);
			toReturn.Add(JobTicketTracking);
			toReturn.Add(Library);
			toReturn.Add(Order_);
			toReturn.Add(Order);
			toReturn.Add(OrderPriceTracking);
			toReturn.Add(OrderStatusTracking);
			toReturn.Add(PrintStationStaffPortal);
			toReturn.Add(UserLibrary);
			toReturn.Add(UserMediaTemplate);
			toReturn.Add(UserTemplateLibrary);
			return toReturn;
		}
		/// <summary>Gets a list of all the EntityRelation objects this Entity object is involved in.</summary>
		public override List<IEntityRelation> GetAllRelations()
		{
			// A new UserRelations instance is built on every call, so the list that comes back is
			// not shared between callers.
			return new UserRelations().GetAllRelations();
		}

		/// <summary>Gets a relation filter bucket for the entity 'Document' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoDocument()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			// Documents are matched on UploadedBy, not on a field called UserId. The current
			// UserId value is captured when the filter is built, so the filter does not follow
			// later changes to it.
			filter.PredicateExpression.Add(DocumentFields.UploadedBy==UserId);

			return filter;
		}

		/// <summary>Gets a relation filter bucket for the entity 'JobTicketTracking' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoJobTicketTracking()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(JobTicketTrackingFields.UserId==UserId);

			return filter;
		}

		/// <summary>Gets a relation filter bucket for the entity 'Library' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoLibrary()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			// Libraries belong to this user through OwnerId.
			filter.PredicateExpression.Add(LibraryFields.OwnerId==UserId);

			return filter;
		}

		/// <summary>Gets a relation filter bucket for the entity 'Order' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoOrder_()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			// This filter, for the "Order_" relation, selects orders that this user approved.
			filter.PredicateExpression.Add(OrderFields.ApprovedBy==UserId);

			return filter;
		}

		/// <summary>Gets a relation filter bucket for the entity 'Order' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoOrder()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			// This filter, for the "Order" relation, selects orders placed by this user.
			filter.PredicateExpression.Add(OrderFields.UserId==UserId);

			return filter;
		}

		/// <summary>Gets a relation filter bucket for the entity 'OrderPriceTracking' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoOrderPriceTracking()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(OrderPriceTrackingFields.UserId==UserId);

			return filter;
		}

		/// <summary>Gets a relation filter bucket for the entity 'OrderStatusTracking' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoOrderStatusTracking()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(OrderStatusTrackingFields.UserId==UserId);

			return filter;
		}

		/// <summary>Gets a relation filter bucket for the entity 'PrintStationStaffPortal' which is related to this entity. Optionally adds extra predicates to filter further</summary>
		/// <remarks>Used by LLBLGen Pro runtime framework. Please use the variant without parameters for code generated by the VS.NET 2005/2008 code generator.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public virtual IRelationPredicateBucket GetRelationInfoPrintStationStaffPortal()
		{
			RelationPredicateBucket filter = new RelationPredicateBucket();

			filter.PredicateExpression.Add(PrintStationStaffPortalFields.UserId==UserId);

			return filter;
		}
				/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Only the non-Fast serialization path writes these member collections and related
			// entities itself. In Fast mode this block is skipped, so any relation data that
			// travels must come from the base class.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each collection is written only when it exists, has at least one element and
				// this entity is not marked for deletion. Otherwise a null goes under the same
				// key, so the key is always present and the reader sees no difference between
				// absent and empty.
				info.AddValue("_document", ((_document!=null) && (_document.Count>0) && !this.MarkedForDeletion ? _document : null));
				info.AddValue("_jobTicketTracking", ((_jobTicketTracking!=null) && (_jobTicketTracking.Count>0) && !this.MarkedForDeletion ? _jobTicketTracking : null));
				info.AddValue("_library", ((_library!=null) && (_library.Count>0) && !this.MarkedForDeletion ? _library : null));
				info.AddValue("_order_", ((_order_!=null) && (_order_.Count>0) && !this.MarkedForDeletion ? _order_ : null));
				info.AddValue("_order", ((_order!=null) && (_order.Count>0) && !this.MarkedForDeletion ? _order : null));
				info.AddValue("_orderPriceTracking", ((_orderPriceTracking!=null) && (_orderPriceTracking.Count>0) && !this.MarkedForDeletion ? _orderPriceTracking : null));
				info.AddValue("_orderStatusTracking", ((_orderStatusTracking!=null) && (_orderStatusTracking.Count>0) && !this.MarkedForDeletion ? _orderStatusTracking : null));
				info.AddValue("_printStationStaffPortal", ((_printStationStaffPortal!=null) && (_printStationStaffPortal.Count>0) && !this.MarkedForDeletion ? _printStationStaffPortal : null));
				info.AddValue("_userLibrary", ((_userLibrary!=null) && (_userLibrary.Count>0) && !this.MarkedForDeletion ? _userLibrary : null));
				info.AddValue("_userMediaTemplate", ((_userMediaTemplate!=null) && (_userMediaTemplate.Count>0) && !this.MarkedForDeletion ? _userMediaTemplate : null));
				info.AddValue("_userTemplateLibrary", ((_userTemplateLibrary!=null) && (_userTemplateLibrary.Count>0) && !this.MarkedForDeletion ? _userTemplateLibrary : null));
				info.AddValue("_documentStatusCollectionViaDocument", ((_documentStatusCollectionViaDocument!=null) && (_documentStatusCollectionViaDocument.Count>0) && !this.MarkedForDeletion ? _documentStatusCollectionViaDocument : null));
				info.AddValue("_fileTypeCollectionViaDocument", ((_fileTypeCollectionViaDocument!=null) && (_fileTypeCollectionViaDocument.Count>0) && !this.MarkedForDeletion ? _fileTypeCollectionViaDocument : null));
				info.AddValue("_libraryCollectionViaUserLibrary", ((_libraryCollectionViaUserLibrary!=null) && (_libraryCollectionViaUserLibrary.Count>0) && !this.MarkedForDeletion ? _libraryCollectionViaUserLibrary : null));
				info.AddValue("_libraryCollectionViaDocument", ((_libraryCollectionViaDocument!=null) && (_libraryCollectionViaDocument.Count>0) && !this.MarkedForDeletion ? _libraryCollectionViaDocument : null));
				info.AddValue("_mediaTemplateCollectionViaUserMediaTemplate", ((_mediaTemplateCollectionViaUserMediaTemplate!=null) && (_mediaTemplateCollectionViaUserMediaTemplate.Count>0) && !this.MarkedForDeletion ? _mediaTemplateCollectionViaUserMediaTemplate : null));
				info.AddValue("_orderCollectionViaOrderPriceTracking", ((_orderCollectionViaOrderPriceTracking!=null) && (_orderCollectionViaOrderPriceTracking.Count>0) && !this.MarkedForDeletion ? _orderCollectionViaOrderPriceTracking : null));
				info.AddValue("_orderCollectionViaJobTicketTracking", ((_orderCollectionViaJobTicketTracking!=null) && (_orderCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion ? _orderCollectionViaJobTicketTracking : null));
				info.AddValue("_orderDetailCollectionViaOrderStatusTracking", ((_orderDetailCollectionViaOrderStatusTracking!=null) && (_orderDetailCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion ? _orderDetailCollectionViaOrderStatusTracking : null));
				info.AddValue("_orderDetailCollectionViaJobTicketTracking", ((_orderDetailCollectionViaJobTicketTracking!=null) && (_orderDetailCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion ? _orderDetailCollectionViaJobTicketTracking : null));
				info.AddValue("_orderDetailStatusCollectionViaJobTicketTracking", ((_orderDetailStatusCollectionViaJobTicketTracking!=null) && (_orderDetailStatusCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion ? _orderDetailStatusCollectionViaJobTicketTracking : null));
				info.AddValue("_orderDetailStatusCollectionViaOrderStatusTracking", ((_orderDetailStatusCollectionViaOrderStatusTracking!=null) && (_orderDetailStatusCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion ? _orderDetailStatusCollectionViaOrderStatusTracking : null));
				info.AddValue("_portalCollectionViaPrintStationStaffPortal", ((_portalCollectionViaPrintStationStaffPortal!=null) && (_portalCollectionViaPrintStationStaffPortal.Count>0) && !this.MarkedForDeletion ? _portalCollectionViaPrintStationStaffPortal : null));
				info.AddValue("_portalCollectionViaOrder", ((_portalCollectionViaOrder!=null) && (_portalCollectionViaOrder.Count>0) && !this.MarkedForDeletion ? _portalCollectionViaOrder : null));
				info.AddValue("_portalCollectionViaJobTicketTracking", ((_portalCollectionViaJobTicketTracking!=null) && (_portalCollectionViaJobTicketTracking.Count>0) && !this.MarkedForDeletion ? _portalCollectionViaJobTicketTracking : null));
				info.AddValue("_portalCollectionViaOrder_", ((_portalCollectionViaOrder_!=null) && (_portalCollectionViaOrder_.Count>0) && !this.MarkedForDeletion ? _portalCollectionViaOrder_ : null));
				info.AddValue("_printstationCollectionViaOrderStatusTracking", ((_printstationCollectionViaOrderStatusTracking!=null) && (_printstationCollectionViaOrderStatusTracking.Count>0) && !this.MarkedForDeletion ? _printstationCollectionViaOrderStatusTracking : null));
				info.AddValue("_productCollectionViaDocument", ((_productCollectionViaDocument!=null) && (_productCollectionViaDocument.Count>0) && !this.MarkedForDeletion ? _productCollectionViaDocument : null));
				info.AddValue("_templateLibraryCollectionViaUserTemplateLibrary", ((_templateLibraryCollectionViaUserTemplateLibrary!=null) && (_templateLibraryCollectionViaUserTemplateLibrary.Count>0) && !this.MarkedForDeletion ? _templateLibraryCollectionViaUserTemplateLibrary : null));
				// The single-entity references are written without a count check, so a null
				// reference stays null. When the entity is marked for deletion the reference is
				// cleared, so a deleted user does not carry its delivery template or basket with
				// it.
				info.AddValue("_deliveryTemplate", (!this.MarkedForDeletion?_deliveryTemplate:null));
				info.AddValue("_basket", (!this.MarkedForDeletion?_basket:null));
			}
			// This call runs after the member values are added, in both Fast and non-Fast mode, so
			// the base class always serializes the remaining state.
			base.GetObjectData(info, context);
		}
		#endregion
		
		#region Custom Methods
		/// <summary> Test to determine whether the original value in the field specified by the passed in index was Null (or, in a non-nullable type's case, unspecified).</summary>
		/// <returns>true if the original value is null, otherwise false</returns>
		public bool TestOriginalFieldValueForNull(UserFieldIndex fieldIndex)
		{
			// This reads the field's IsNull flag directly. It is separate from the current-value
			// check below.
			return Fields[(int)fieldIndex].IsNull;
		}
		
		/// <summary> Test to determine whether the current value in the field specified by the passed in index is Null (or, in a non-nullable type's case, unspecified).</summary>
		/// <returns>true if the current value is null or unspecified, otherwise false</returns>
		public bool TestCurrentFieldValueForNull(UserFieldIndex fieldIndex)
		{
			// The enum value is cast to the field's position in Fields, so UserFieldIndex must
			// stay in step with the field order.
			return CheckIfCurrentFieldValueIsNull((int)fieldIndex);
		}
		#endregion
	}
}
