/*
 * Gives, for each of twenty entity types, static properties that each return an LLBLGen Pro
 * EntityField2 for one field of that entity. Every getter passes one member of that entity's own
 * FieldIndex enum to EntityFieldFactory.Create and casts the result to EntityField2. No class here
 * holds a field, cache or other state, so each read of a property makes a fresh factory call and
 * the classes need no set-up or call order. Callers use the returned fields wherever the adapter
 * API takes an entity field, such as filters, sort clauses or projections.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Field Creation Class for entity ProductEntity</summary>
	public class ProductFields
	{
		/// <summary>
		/// ProductFields draws all nine of its fields from ProductFieldIndex. The enum member, not
		/// the property name, decides which field the factory builds. A property paired with the
		/// wrong member would still compile and would quietly return the wrong field.
		/// </summary>
		public static EntityField2 ProductId
		{
			// The explicit cast passes a null result through as null. It throws
			// InvalidCastException, at the moment the property is read, if Create returns any
			// object that is not an EntityField2.
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.ProductId); }
		}

		public static EntityField2 Image
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Image); }
		}

		/// <summary>
		/// Name also appears on several classes below, and each one reads its own entity's enum.
		/// ProductFields.Name and TabFields.Name are therefore separate fields that only the class
		/// qualifier tells apart.
		/// </summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Name); }
		}

		public static EntityField2 Description
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Description); }
		}

		public static EntityField2 ProductXml
		{
			// ProductXml is exposed as an ordinary field. Any handling of its contents happens
			// outside these getters, which only build the field object.
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.ProductXml); }
		}

		public static EntityField2 PortalId
		{
			// PortalId recurs in many classes here, always from that class's own index enum. A
			// filter on one entity's PortalId does not reach another entity's column of the same
			// name.
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.PortalId); }
		}

		public static EntityField2 Deleted
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.Deleted); }
		}

		public static EntityField2 TemplateProduct
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.TemplateProduct); }
		}

		public static EntityField2 EquitracProduct
		{
			// EquitracProduct adds nothing beyond the factory call and the cast, like every getter
			// in this document.
			get { return (EntityField2)EntityFieldFactory.Create(ProductFieldIndex.EquitracProduct); }
		}
	}

	/// <summary>Field Creation Class for entity ProductControlEntity</summary>
	public class ProductControlFields
	{
		/// <summary>
		/// ProductControlFields takes all eight of its fields from ProductControlFieldIndex.
		/// Putting a member of another index enum here would return a field of a different entity
		/// under this class's name.
		/// </summary>
		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.Name); }
		}

		public static EntityField2 ControlId
		{
			// ControlId here is built from ProductControlFieldIndex, while
			// ProductControlControlItemFields.ControlId uses its own enum. The two stay distinct
			// fields even though they share a name.
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.ControlId); }
		}

		public static EntityField2 Caption
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.Caption); }
		}

		public static EntityField2 ControlType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.ControlType); }
		}

		public static EntityField2 GroupType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.GroupType); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.PortalId); }
		}

		public static EntityField2 ParentControlId
		{
			// ParentControlId is returned like any other field. Nothing here checks or follows the
			// value it names; that only matters once a query uses the field.
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.ParentControlId); }
		}

		public static EntityField2 ControlXml
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlFieldIndex.ControlXml); }
		}
	}

	/// <summary>Field Creation Class for entity ProductControlControlItemEntity</summary>
	public class ProductControlControlItemFields
	{
		/// <summary>
		/// ProductControlControlItemFields offers three fields, ControlItemId, ControlId and Order,
		/// all taken from ProductControlControlItemFieldIndex.
		/// </summary>
		public static EntityField2 ControlItemId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlControlItemFieldIndex.ControlItemId); }
		}

		public static EntityField2 ControlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlControlItemFieldIndex.ControlId); }
		}

		public static EntityField2 Order
		{
			// The class keeps no reference to the field it returns. Anything a caller does to that
			// object afterwards stays with the caller and does not touch this class.
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlControlItemFieldIndex.Order); }
		}
	}

	/// <summary>Field Creation Class for entity ProductControlItemEntity</summary>
	public class ProductControlItemFields
	{
		/// <summary>
		/// ProductControlItemFields exposes four fields, all from ProductControlItemFieldIndex.
		/// </summary>
		public static EntityField2 ControlItemId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlItemFieldIndex.ControlItemId); }
		}

		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlItemFieldIndex.Name); }
		}

		public static EntityField2 ItemLocXml
		{
			// ItemLocXml, like ProductXml and ControlXml above, is a plain field here. These
			// getters never read or validate what the column holds.
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlItemFieldIndex.ItemLocXml); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlItemFieldIndex.PortalId); }
		}
	}

	/// <summary>Field Creation Class for entity ProductControlItemElementEntity</summary>
	public class ProductControlItemElementFields
	{
		/// <summary>
		/// ProductControlItemElementFields has just two fields, ControlItemId and ElementId, both
		/// from ProductControlItemElementFieldIndex.
		/// </summary>
		public static EntityField2 ControlItemId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlItemElementFieldIndex.ControlItemId); }
		}

		public static EntityField2 ElementId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductControlItemElementFieldIndex.ElementId); }
		}
	}

	/// <summary>Field Creation Class for entity ProductElementEntity</summary>
	public class ProductElementFields
	{
		/// <summary>
		/// ProductElementFields reads ProductElementFieldIndex for all eight of its fields.
		/// </summary>
		public static EntityField2 ElementId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.ElementId); }
		}

		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.Name); }
		}

		/// <summary>
		/// Type and Value are plain property names. From outside the class they are reached as
		/// ProductElementFields.Type and ProductElementFields.Value, so they do not clash with
		/// System.Type.
		/// </summary>
		public static EntityField2 Type
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.Type); }
		}

		public static EntityField2 Value
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.Value); }
		}

		public static EntityField2 CustomXpath
		{
			// CustomXpath is returned as a field only; no expression in it is evaluated by this
			// getter.
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.CustomXpath); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.PortalId); }
		}

		public static EntityField2 ElementLocXml
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.ElementLocXml); }
		}

		public static EntityField2 Order
		{
			// Order here comes from ProductElementFieldIndex. It is not the same field as the
			// Order properties of ProductControlControlItemFields,
			// ProductElementControlElementFields, TabFields or TemplateLibraryFields.
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementFieldIndex.Order); }
		}
	}

	/// <summary>Field Creation Class for entity ProductElementControlEntity</summary>
	public class ProductElementControlFields
	{
		/// <summary>
		/// ProductElementControlFields exposes seven fields, all from
		/// ProductElementControlFieldIndex.
		/// </summary>
		public static EntityField2 ElementControlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlFieldIndex.ElementControlId); }
		}

		public static EntityField2 Caption
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlFieldIndex.Caption); }
		}

		public static EntityField2 ControlType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlFieldIndex.ControlType); }
		}

		/// <summary>
		/// ElementType and ControlType are two separate enum members and so give two separate
		/// fields. Swapping the members between these getters would silently swap the fields
		/// callers get.
		/// </summary>
		public static EntityField2 ElementType
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlFieldIndex.ElementType); }
		}

		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlFieldIndex.Name); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlFieldIndex.PortalId); }
		}

		public static EntityField2 ControlXml
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlFieldIndex.ControlXml); }
		}
	}

	/// <summary>Field Creation Class for entity ProductElementControlElementEntity</summary>
	public class ProductElementControlElementFields
	{
		/// <summary>
		/// ProductElementControlElementFields offers ElementControlId, ElementId and Order, all
		/// from ProductElementControlElementFieldIndex.
		/// </summary>
		public static EntityField2 ElementControlId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlElementFieldIndex.ElementControlId); }
		}

		public static EntityField2 ElementId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlElementFieldIndex.ElementId); }
		}

		public static EntityField2 Order
		{
			get { return (EntityField2)EntityFieldFactory.Create(ProductElementControlElementFieldIndex.Order); }
		}
	}

	/// <summary>Field Creation Class for entity ReportQueryEntity</summary>
	public class ReportQueryFields
	{
		/// <summary>
		/// ReportQueryFields exposes five fields, all from ReportQueryFieldIndex.
		/// </summary>
		public static EntityField2 ReportQueryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ReportQueryFieldIndex.ReportQueryId); }
		}

		public static EntityField2 Query
		{
			// Query is handed back as a field like any other. These getters never run, parse or
			// check its contents.
			get { return (EntityField2)EntityFieldFactory.Create(ReportQueryFieldIndex.Query); }
		}

		public static EntityField2 QueryName
		{
			get { return (EntityField2)EntityFieldFactory.Create(ReportQueryFieldIndex.QueryName); }
		}

		public static EntityField2 QueryDescription
		{
			get { return (EntityField2)EntityFieldFactory.Create(ReportQueryFieldIndex.QueryDescription); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(ReportQueryFieldIndex.PortalId); }
		}
	}

	/// <summary>Field Creation Class for entity RoleLibraryEntity</summary>
	public class RoleLibraryFields
	{
		/// <summary>
		/// RoleLibraryFields offers three fields from RoleLibraryFieldIndex.
		/// </summary>
		public static EntityField2 RoleId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleLibraryFieldIndex.RoleId); }
		}

		public static EntityField2 LibraryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleLibraryFieldIndex.LibraryId); }
		}

		public static EntityField2 ApplicationName
		{
			// ApplicationName occurs in RoleLibraryFields, RoleMediaTemplateFields,
			// RoleTemplateLibraryFields and UserFields. Each builds it from its own enum, so the
			// four are distinct fields.
			get { return (EntityField2)EntityFieldFactory.Create(RoleLibraryFieldIndex.ApplicationName); }
		}
	}

	/// <summary>Field Creation Class for entity RoleMediaTemplateEntity</summary>
	public class RoleMediaTemplateFields
	{
		/// <summary>
		/// This property is named Role, not RoleId as in RoleLibraryFields, because it mirrors the
		/// enum member Role in RoleMediaTemplateFieldIndex.
		/// </summary>
		public static EntityField2 Role
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleMediaTemplateFieldIndex.Role); }
		}

		public static EntityField2 MediaTemplateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleMediaTemplateFieldIndex.MediaTemplateId); }
		}

		public static EntityField2 ApplicationName
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleMediaTemplateFieldIndex.ApplicationName); }
		}
	}

	/// <summary>Field Creation Class for entity RoleTemplateLibraryEntity</summary>
	public class RoleTemplateLibraryFields
	{
		/// <summary>
		/// RoleTemplateLibraryFields follows the same three-field shape as RoleMediaTemplateFields
		/// but reads RoleTemplateLibraryFieldIndex.
		/// </summary>
		public static EntityField2 Role
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleTemplateLibraryFieldIndex.Role); }
		}

		public static EntityField2 TemplateLibraryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleTemplateLibraryFieldIndex.TemplateLibraryId); }
		}

		public static EntityField2 ApplicationName
		{
			get { return (EntityField2)EntityFieldFactory.Create(RoleTemplateLibraryFieldIndex.ApplicationName); }
		}
	}

	/// <summary>Field Creation Class for entity RuleEntity</summary>
	public class RuleFields
	{
		/// <summary>
		/// RuleFields exposes five fields, all from RuleFieldIndex.
		/// </summary>
		public static EntityField2 RuleId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RuleFieldIndex.RuleId); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(RuleFieldIndex.PortalId); }
		}

		public static EntityField2 ProductId
		{
			// ProductId here comes from RuleFieldIndex. It is a separate field from
			// ProductFields.ProductId, even though the names match.
			get { return (EntityField2)EntityFieldFactory.Create(RuleFieldIndex.ProductId); }
		}

		public static EntityField2 RuleType
		{
			get { return (EntityField2)EntityFieldFactory.Create(RuleFieldIndex.RuleType); }
		}

		public static EntityField2 RuleExpression
		{
			get { return (EntityField2)EntityFieldFactory.Create(RuleFieldIndex.RuleExpression); }
		}
	}

	/// <summary>Field Creation Class for entity SecurityGroupEntity</summary>
	public class SecurityGroupFields
	{
		/// <summary>
		/// SecurityGroupFields exposes five fields from SecurityGroupFieldIndex.
		/// </summary>
		public static EntityField2 SecurityGroupId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SecurityGroupFieldIndex.SecurityGroupId); }
		}

		/// <summary>
		/// SecurityGroupName here is built from SecurityGroupFieldIndex, while
		/// SecurityGroupNameFields.SecurityGroupName below uses SecurityGroupNameFieldIndex. The
		/// two are separate fields of two entities.
		/// </summary>
		public static EntityField2 SecurityGroupName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SecurityGroupFieldIndex.SecurityGroupName); }
		}

		public static EntityField2 RoleName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SecurityGroupFieldIndex.RoleName); }
		}

		public static EntityField2 IsGlobal
		{
			get { return (EntityField2)EntityFieldFactory.Create(SecurityGroupFieldIndex.IsGlobal); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(SecurityGroupFieldIndex.PortalId); }
		}
	}

	/// <summary>Field Creation Class for entity SecurityGroupNameEntity</summary>
	public class SecurityGroupNameFields
	{
		/// <summary>
		/// SecurityGroupNameFields has a single field, so this getter is the only thing the class
		/// provides.
		/// </summary>
		public static EntityField2 SecurityGroupName
		{
			get { return (EntityField2)EntityFieldFactory.Create(SecurityGroupNameFieldIndex.SecurityGroupName); }
		}
	}

	/// <summary>Field Creation Class for entity TabEntity</summary>
	public class TabFields
	{
		/// <summary>
		/// TabFields exposes seven fields, all from TabFieldIndex.
		/// </summary>
		public static EntityField2 TabId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TabFieldIndex.TabId); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TabFieldIndex.PortalId); }
		}

		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(TabFieldIndex.Name); }
		}

		public static EntityField2 Title
		{
			get { return (EntityField2)EntityFieldFactory.Create(TabFieldIndex.Title); }
		}

		public static EntityField2 Url
		{
			get { return (EntityField2)EntityFieldFactory.Create(TabFieldIndex.Url); }
		}

		public static EntityField2 Language
		{
			get { return (EntityField2)EntityFieldFactory.Create(TabFieldIndex.Language); }
		}

		public static EntityField2 Order
		{
			get { return (EntityField2)EntityFieldFactory.Create(TabFieldIndex.Order); }
		}
	}

	/// <summary>Field Creation Class for entity TemplateLibraryEntity</summary>
	public class TemplateLibraryFields
	{
		/// <summary>
		/// TemplateLibraryFields exposes five fields from TemplateLibraryFieldIndex.
		/// </summary>
		public static EntityField2 TemplateLibraryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateLibraryFieldIndex.TemplateLibraryId); }
		}

		public static EntityField2 PortalId
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateLibraryFieldIndex.PortalId); }
		}

		public static EntityField2 ParentId
		{
			// ParentId is returned as a plain field. Nothing here walks or checks the links
			// between libraries.
			get { return (EntityField2)EntityFieldFactory.Create(TemplateLibraryFieldIndex.ParentId); }
		}

		public static EntityField2 Name
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateLibraryFieldIndex.Name); }
		}

		public static EntityField2 Order
		{
			get { return (EntityField2)EntityFieldFactory.Create(TemplateLibraryFieldIndex.Order); }
		}
	}

	/// <summary>Field Creation Class for entity UserEntity</summary>
	public class UserFields
	{
		/// <summary>
		/// UserFields exposes six fields, all from UserFieldIndex.
		/// </summary>
		public static EntityField2 UserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.UserId); }
		}

		public static EntityField2 ApplicationName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.ApplicationName); }
		}

		public static EntityField2 UserName
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.UserName); }
		}

		public static EntityField2 DeliveryXml
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.DeliveryXml); }
		}

		public static EntityField2 DeliveryTemplateId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.DeliveryTemplateId); }
		}

		public static EntityField2 Inactive
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserFieldIndex.Inactive); }
		}
	}

	/// <summary>Field Creation Class for entity UserDefaultLibraryEntity</summary>
	public class UserDefaultLibraryFields
	{
		/// <summary>
		/// UserDefaultLibraryFields and UserLibraryFields both offer UserId and LibraryId, but each
		/// reads its own enum, so the fields are not interchangeable.
		/// </summary>
		public static EntityField2 UserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserDefaultLibraryFieldIndex.UserId); }
		}

		public static EntityField2 LibraryId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserDefaultLibraryFieldIndex.LibraryId); }
		}
	}

	/// <summary>Field Creation Class for entity UserLibraryEntity</summary>
	public class UserLibraryFields
	{
		/// <summary>
		/// UserLibraryFields repeats the two property names of UserDefaultLibraryFields, but every
		/// field comes from UserLibraryFieldIndex.
		/// </summary>
		public static EntityField2 UserId
		{
			get { return (EntityField2)EntityFieldFactory.Create(UserLibraryFieldIndex.UserId); }
		}

		public static EntityField2 LibraryId
		{
			// As with every getter here, each read calls the factory again rather than returning a
			// stored object.
			get { return (EntityField2)EntityFieldFactory.Create(UserLibraryFieldIndex.LibraryId); }
		}
	}
}
