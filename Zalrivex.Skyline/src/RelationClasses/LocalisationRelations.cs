///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
// Code is generated using templates: SD.TemplateBindings.SystemDataLLBLGenProTargetPlatform
// Templates vendor: Solutions Design.
////////////////////////////////////////////////////////////////////
namespace Zalrivex.Skyline.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Implements the relations factory for the entity: Localisation. </summary>
	public class LocalisationRelations
	{
		/// <summary>CTor</summary>
		public LocalisationRelations()
		{
		}

		/// <summary>Gets all relations of the LocalisationEntity as a list of IEntityRelation objects.</summary>
		public virtual System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			// There are two m:1 links, so a Localisation row is scoped by both a language and a
			// portal.
			return new System.Collections.Generic.List<IEntityRelation>() { LanguageEntityUsingLanguageId, PortalEntityUsingPortalId };
		}

		/// <summary>Returns a new IEntityRelation object, between LocalisationEntity and LanguageEntity over the m:1 relation they have, using the relation between the fields:
		/// Language.LanguageId - Localisation.LanguageId
		/// </summary>
		public virtual IEntityRelation LanguageEntityUsingLanguageId
		{
			get
			{
				// Localisation holds LanguageId as a foreign key to Language; false marks
				// Localisation as the FK side.
				var e = new EntityRelation(RelationType.ManyToOne, "Language", false);
				// Language.LanguageId is the PK field and goes first; Localisation.LanguageId
				// follows as the FK.
				e.AddEntityFieldPair(HelperClasses.LanguageFields.LanguageId, HelperClasses.LocalisationFields.LanguageId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LanguageEntity", false);
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocalisationEntity", true);
				return e;
			}
		}
		/// <summary>Returns a new IEntityRelation object, between LocalisationEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// Portal.PortalId - Localisation.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// This is the same pattern as the language link: Localisation.PortalId refers to
				// Portal.PortalId.
				var e = new EntityRelation(RelationType.ManyToOne, "Portal", false);
				e.AddEntityFieldPair(HelperClasses.PortalFields.PortalId, HelperClasses.LocalisationFields.PortalId);
				e.InheritanceInfoPkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				// True marks LocalisationEntity as the start of the relation, although it is the
				// FK side.
				e.InheritanceInfoFkSideEntity = HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("LocalisationEntity", true);
				return e;
			}
		}
	
		/// <summary>Returns null, as LocalisationEntity doesn't have subtypes.</summary>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			return null;
		}
	
		/// <summary>Returns null, as LocalisationEntity doesn't have a supertype.</summary>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
