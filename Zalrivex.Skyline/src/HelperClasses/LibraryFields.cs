///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using LLBLGen Pro version: 3.5
// Code is generated on: 
// Code is generated using templates: SD.TemplateBindings.SharedTemplates
// Templates vendor: Solutions Design.
//////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.HelperClasses
{
	using Zalrivex.Skyline;
	using Zalrivex.Skyline.FactoryClasses;
	using Zalrivex.Skyline.RelationClasses;

	/// <summary>Field Creation Class for entity LibraryEntity</summary>
	public class LibraryFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the LibraryFieldIndex.LibraryId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LibraryId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LibraryFieldIndex.LibraryId);}}
		/// <summary>Returns a new IEntityField2 object for the LibraryFieldIndex.Name field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Name { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LibraryFieldIndex.Name);}}
		/// <summary>Returns a new IEntityField2 object for the LibraryFieldIndex.OwnerId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OwnerId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LibraryFieldIndex.OwnerId);}}
		/// <summary>Returns a new IEntityField2 object for the LibraryFieldIndex.OrderColumn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderColumn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LibraryFieldIndex.OrderColumn);}}
		/// <summary>Returns a new IEntityField2 object for the LibraryFieldIndex.AllUsersHaveFullControl field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllUsersHaveFullControl { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(LibraryFieldIndex.AllUsersHaveFullControl);}}
		#endregion Class Property Declarations		
	}
}
