///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: Rule. </summary>
	public class RuleRelations
	{
		/// <summary>CTor</summary>
		public RuleRelations()
		{
		}

		/// <summary>Gets all relations of the RuleEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// Rule takes part in no relations, so this returns an empty list, never null.
			return new System.Collections.Generic.List<IEntityRelation>() { };
		}

	
		/// <summary>Returns null, as RuleEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// Always null; the name argument is ignored.
			return null;
		}
	
		/// <summary>Returns null, as RuleEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
