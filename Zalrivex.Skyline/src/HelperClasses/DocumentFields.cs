/*
 * Makes the document entity's nineteen fields available as static properties. Every getter follows
 * one step: pass its DocumentFieldIndex member to EntityFieldFactory.Create and cast the returned
 * field to EntityField2. The class stores nothing, so each read calls the factory again, and the
 * enum member passed decides the field, whatever the property is called.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity DocumentEntity</summary>
	public class DocumentFields
	{
		/// <summary>
		/// Any new property written in this pattern needs a matching DocumentFieldIndex member, or
		/// it will not compile.
		/// </summary>
		public static EntityField2 DocumentId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.DocumentId);}
		}

		public static EntityField2 LibraryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.LibraryId);}
		}

		public static EntityField2 FileName
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.FileName);}
		}

		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.Description);}
		}

		public static EntityField2 OriginalExtension
		{
			// OriginalExtension and FinalExtension use two separate index entries; swapping the
			// enum members here would return the other field with no error.
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.OriginalExtension);}
		}

		public static EntityField2 FinalExtension
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.FinalExtension);}
		}

		public static EntityField2 StatusId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.StatusId);}
		}

		public static EntityField2 CreatedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.CreatedDate);}
		}

		public static EntityField2 UpdateDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.UpdateDate);}
		}

		public static EntityField2 MissingFonts
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.MissingFonts);}
		}

		public static EntityField2 NumberOfPages
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.NumberOfPages);}
		}

		public static EntityField2 FileTypeId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.FileTypeId);}
		}

		public static EntityField2 LastOrderedDate
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.LastOrderedDate);}
		}

		public static EntityField2 FileSize
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.FileSize);}
		}

		public static EntityField2 ErrorMessage
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.ErrorMessage);}
		}

		public static EntityField2 UploadedBy
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.UploadedBy);}
		}

		public static EntityField2 ProductXml
		{
			// ProductXml and ProductId also appear in the basket item helper, but these getters
			// use DocumentFieldIndex and so yield the document entity's fields, not the basket
			// item's.
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.ProductXml);}
		}

		public static EntityField2 ProductId
		{
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.ProductId);}
		}

		public static EntityField2 ThumbnailsCreated
		{
			// As with every getter here, a non-EntityField2 result from Create would throw
			// InvalidCastException when this property is read.
			get { return (EntityField2)EntityFieldFactory.Create(DocumentFieldIndex.ThumbnailsCreated);}
		}
	}
}
