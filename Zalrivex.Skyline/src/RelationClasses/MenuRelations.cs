using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using Zalrivex.Skyline.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Menu. </summary>
	public class MenuRelations
	{
		/// <summary>CTor</summary>
		public MenuRelations()
		{
		}

		/// <summary>Gets all relations of the MenuEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// The only relation is the list of PortalMenu rows that refer to this menu.
			return new List<IEntityRelation>{PortalMenuEntityUsingMenuId};
		}
		
		/// <summary>Returns a new IEntityRelation object, between MenuEntity and PortalMenuEntity over the 1:n relation they have, using the relation between the fields:
		/// Menu.MenuId - PortalMenu.MenuId
		/// </summary>
		public virtual IEntityRelation PortalMenuEntityUsingMenuId
		{
			get
			{
				// Menu is the one side, so the flag is true.
				var relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalMenu", true);
				// The join is Menu.MenuId = PortalMenu.MenuId.
				relation.AddEntityFieldPair(MenuFields.MenuId, PortalMenuFields.MenuId);
				relation.InheritanceInfoPkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("MenuEntity", true);
				relation.InheritanceInfoFkSideEntity = InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalMenuEntity", false);
				return relation;
			}
		}
		
		/// <summary>Gets a SubTypeRelation object for the passed in subTypeEntityName, if available. If not, it returns null.</summary>
		/// <param name="subTypeEntityName">Subtype entity name to fetch the relation for</param>
		/// <returns>A valid SubTypeRelation object if construction succeeded and the relation will be valid, null otherwise.</returns>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// There are no subtypes, so the result is always null.
			return null;
		}


		/// <summary>Gets a SuperTypeRelation object for this entity type, if one is defined. If not, it returns null.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GetSuperTypeRelation()
		{
			// There is no supertype, so the result is null.
			return null;
		}
	}
}
