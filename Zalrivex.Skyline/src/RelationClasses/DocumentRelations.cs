///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////

using System.Collections.Generic;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Document. </summary>
	public class DocumentRelations
	{
		/// <summary>CTor</summary>
		public DocumentRelations()
		{
		}

		/// <summary>Gets all relations of the DocumentEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.BasketItemEntityUsingDocumentId);
			toReturn.Add(this.DocumentStatusEntityUsingStatusId);
			toReturn.Add(this.FileTypeEntityUsingFileTypeId);
			toReturn.Add(this.LibraryEntityUsingLibraryId);
			toReturn.Add(this.OrderDetailEntityUsingDocumentId);
			toReturn.Add(this.ProductEntityUsingProductId);
			toReturn.Add(this.UserEntityUsingUploadedBy);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and BasketItemEntity over the 1:n relation they have, using the relation between the fields:
		/// Document.DocumentId - BasketItem.DocumentId
		/// </summary>
		public virtual IEntityRelation BasketItemEntityUsingDocumentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "BasketItem", true);
				relation.AddEntityFieldPair(DocumentFields.DocumentId, BasketItemFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("BasketItemEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and DocumentStatusEntity over the m:1 relation they have, using the relation between the fields:
		/// DocumentStatus.StatusId - Document.StatusId
		/// </summary>
		public virtual IEntityRelation DocumentStatusEntityUsingStatusId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "DocumentStatus", false);
				relation.AddEntityFieldPair(DocumentStatusFields.StatusId, DocumentFields.StatusId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentStatusEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and FileTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// FileType.FileTypeId - Document.FileTypeId
		/// </summary>
		public virtual IEntityRelation FileTypeEntityUsingFileTypeId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "FileType", false);
				relation.AddEntityFieldPair(FileTypeFields.FileTypeId, DocumentFields.FileTypeId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FileTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and LibraryEntity over the m:1 relation they have, using the relation between the fields:
		/// Library.LibraryId - Document.LibraryId
		/// </summary>
		public virtual IEntityRelation LibraryEntityUsingLibraryId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Library", false);
				relation.AddEntityFieldPair(LibraryFields.LibraryId, DocumentFields.LibraryId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LibraryEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and OrderDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Document.DocumentId - OrderDetail.DocumentId
		/// </summary>
		public virtual IEntityRelation OrderDetailEntityUsingDocumentId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.OneToMany, "OrderDetail", true);
				relation.AddEntityFieldPair(DocumentFields.DocumentId, OrderDetailFields.DocumentId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and ProductEntity over the m:1 relation they have, using the relation between the fields:
		/// Product.ProductId - Document.ProductId
		/// </summary>
		public virtual IEntityRelation ProductEntityUsingProductId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "Product", false);
				relation.AddEntityFieldPair(ProductFields.ProductId, DocumentFields.ProductId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("ProductEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", true);
				return relation;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between DocumentEntity and UserEntity over the m:1 relation they have, using the relation between the fields:
		/// User.UserId - Document.UploadedBy
		/// </summary>
		public virtual IEntityRelation UserEntityUsingUploadedBy
		{
			get
			{
				IEntityRelation relation = new EntityRelation(RelationType.ManyToOne, "User", false);
				relation.AddEntityFieldPair(UserFields.UserId, DocumentFields.UploadedBy);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", true);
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
