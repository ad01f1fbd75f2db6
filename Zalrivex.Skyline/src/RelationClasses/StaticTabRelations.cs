using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;
using Zalrivex.Skyline.RelationClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline;

namespace Zalrivex.Skyline.RelationClasses
{
	/// <summary>Implements the relations factory for the entity: Tab. </summary>
	public class TabRelations
	{
		public TabRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Tab declares no relations, so callers always get an empty list, never null.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			return toReturn;
		}

		/// <summary>Returns the relation between TabEntity and the typed entity, which should be a subType of it. TabEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with TabEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// The switch has only a default branch, so every name, null included, yields null; a
			// subtype would need its own case here.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between TabEntity and the super type of it. TabEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the TabEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			// Tab has no supertype, so there is never an inheritance relation to join on.
			return null;
		}
	}
	/// <summary>Implements the relations factory for the entity: PricePart. </summary>
	public class PricePartRelations
	{
		public PricePartRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Each relation property builds a new object on every read, so this list holds fresh
			// instances and callers may change them without affecting later calls.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortalPricePartEntityUsingPricePartId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			toReturn.Add(this.PriceSectionEntityUsingPriceSectionId);
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PricePartEntity and PortalPricePartEntity over the 1:n relation they have, using the relation between the fields:
		/// PricePart.PricePartId - PortalPricePart.PricePartId
		/// </summary>
		public virtual IEntityRelation PortalPricePartEntityUsingPricePartId
		{
			get
			{
				// The "PortalPricePart" string names the navigator on the PricePart side; true
				// marks this end as the primary key side of the 1:n link.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalPricePart", true);

				// The first field is the primary key side and the second the foreign key side;
				// swapping them would invert the join.
				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PricePartFields.PricePartId, Zalrivex.Skyline.HelperClasses.PortalPricePartFields.PricePartId);
				// The true/false flag passed here matches which side of the relation this entity
				// sits on: true for the entity this class describes, false for the other.
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PricePartEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalPricePartEntity", false);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PricePartEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// PricePart.PortalId - Portal.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// The false flag marks PricePart as the foreign key side of this m:1 link, since
				// PricePart.PortalId points at Portal.PortalId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);

				// PortalFields.PortalId comes first because the primary key side is always added
				// first, even though this class describes the foreign key side.
				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.PricePartFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PricePartEntity", true);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PricePartEntity and PriceSectionEntity over the m:1 relation they have, using the relation between the fields:
		/// PricePart.PriceSectionId - PriceSection.PriceSectionId
		/// </summary>
		public virtual IEntityRelation PriceSectionEntityUsingPriceSectionId
		{
			get
			{
				// Same m:1 shape as the portal relation: PricePart holds PriceSectionId, so
				// PricePart is the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "PriceSection", false);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PriceSectionFields.PriceSectionId, Zalrivex.Skyline.HelperClasses.PricePartFields.PriceSectionId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PriceSectionEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PricePartEntity", true);
				 return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation between PricePartEntity and the typed entity, which should be a subType of it. PricePartEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with PricePartEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			// No subtype case exists, so any name returns null.
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between PricePartEntity and the super type of it. PricePartEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the PricePartEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Implements the relations factory for the entity: FileType. </summary>
	public class FileTypeRelations
	{
		public FileTypeRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// FileType has only one relation, to documents of that file type.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DocumentEntityUsingFileTypeId);
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between FileTypeEntity and DocumentEntity over the 1:n relation they have, using the relation between the fields:
		/// FileType.FileTypeId - Document.FileTypeId
		/// </summary>
		public virtual IEntityRelation DocumentEntityUsingFileTypeId
		{
			get
			{
				// FileType owns the primary key, so one file type row can be referenced by many
				// documents through Document.FileTypeId.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "Document", true);

				// The file type key is listed first as the primary key side; Document.FileTypeId
				// is the foreign key it is joined to.
				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.FileTypeFields.FileTypeId, Zalrivex.Skyline.HelperClasses.DocumentFields.FileTypeId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("FileTypeEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DocumentEntity", false);
				 return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation between FileTypeEntity and the typed entity, which should be a subType of it. FileTypeEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with FileTypeEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between FileTypeEntity and the super type of it. FileTypeEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the FileTypeEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Implements the relations factory for the entity: EmailTemplate. </summary>
	public class EmailTemplateRelations
	{
		public EmailTemplateRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between EmailTemplateEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// EmailTemplate.PortalId - Portal.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// Each email template points to one portal through EmailTemplate.PortalId, making
				// the template the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.EmailTemplateFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("EmailTemplateEntity", true);
				 return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation between EmailTemplateEntity and the typed entity, which should be a subType of it. EmailTemplateEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with EmailTemplateEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between EmailTemplateEntity and the super type of it. EmailTemplateEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the EmailTemplateEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Implements the relations factory for the entity: Printstation. </summary>
	public class PrintstationRelations
	{
		public PrintstationRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// Printstation is the primary key side of all five relations listed here, so each one
			// joins Printstation.PrintstationId to a column in another table.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.OrderDetailEntityUsingPrintstationId);
			toReturn.Add(this.OrderStatusTrackingEntityUsingPrinstationId);
			toReturn.Add(this.PrinstationGroupEntityUsingPrinstationId);
			toReturn.Add(this.PrintLocationEntityUsingPrintstationId);
			toReturn.Add(this.PrintStationPortalEntityUsingPrintStationId);
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PrintstationEntity and OrderDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - OrderDetail.PrintstationId
		/// </summary>
		public virtual IEntityRelation OrderDetailEntityUsingPrintstationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderDetail", true);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PrintstationFields.PrintstationId, Zalrivex.Skyline.HelperClasses.OrderDetailFields.PrintstationId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderDetailEntity", false);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrintstationEntity and OrderStatusTrackingEntity over the 1:n relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - OrderStatusTracking.PrinstationId
		/// </summary>
		public virtual IEntityRelation OrderStatusTrackingEntityUsingPrinstationId
		{
			get
			{
				// The foreign key column is spelled PrinstationId in OrderStatusTracking; that
				// field name must be kept as written, since it is the name the helper fields
				// expose.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "OrderStatusTracking", true);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PrintstationFields.PrintstationId, Zalrivex.Skyline.HelperClasses.OrderStatusTrackingFields.PrinstationId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("OrderStatusTrackingEntity", false);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrintstationEntity and PrinstationGroupEntity over the 1:n relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - PrinstationGroup.PrinstationId
		/// </summary>
		public virtual IEntityRelation PrinstationGroupEntityUsingPrinstationId
		{
			get
			{
				// PrinstationGroup also spells its foreign key PrinstationId; renaming either side
				// would break this join.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrinstationGroup", true);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PrintstationFields.PrintstationId, Zalrivex.Skyline.HelperClasses.PrinstationGroupFields.PrinstationId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrinstationGroupEntity", false);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrintstationEntity and PrintLocationEntity over the 1:n relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - PrintLocation.PrintstationId
		/// </summary>
		public virtual IEntityRelation PrintLocationEntityUsingPrintstationId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrintLocation", true);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PrintstationFields.PrintstationId, Zalrivex.Skyline.HelperClasses.PrintLocationFields.PrintstationId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintLocationEntity", false);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PrintstationEntity and PrintStationPortalEntity over the 1:n relation they have, using the relation between the fields:
		/// Printstation.PrintstationId - PrintStationPortal.PrintStationId
		/// </summary>
		public virtual IEntityRelation PrintStationPortalEntityUsingPrintStationId
		{
			get
			{
				// PrintStationPortal uses PrintStationId with a capital S while Printstation uses
				// PrintstationId; the pair below relies on both spellings.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PrintStationPortal", true);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PrintstationFields.PrintstationId, Zalrivex.Skyline.HelperClasses.PrintStationPortalFields.PrintStationId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintstationEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PrintStationPortalEntity", false);
				 return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation between PrintstationEntity and the typed entity, which should be a subType of it. PrintstationEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with PrintstationEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between PrintstationEntity and the super type of it. PrintstationEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the PrintstationEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Implements the relations factory for the entity: DeliveryTemplate. </summary>
	public class DeliveryTemplateRelations
	{
		public DeliveryTemplateRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// DeliveryTemplate is the primary key side of two relations and the foreign key side
			// of the portal relation, all added to one list.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortalDeliveryTemplateEntityUsingDeliveryTemplateId);
			toReturn.Add(this.UserEntityUsingDeliveryTemplateId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between DeliveryTemplateEntity and PortalDeliveryTemplateEntity over the 1:n relation they have, using the relation between the fields:
		/// DeliveryTemplate.DeliveryTemplateId - PortalDeliveryTemplate.DeliveryTemplateId
		/// </summary>
		public virtual IEntityRelation PortalDeliveryTemplateEntityUsingDeliveryTemplateId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "PortalDeliveryTemplate", true);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.DeliveryTemplateFields.DeliveryTemplateId, Zalrivex.Skyline.HelperClasses.PortalDeliveryTemplateFields.DeliveryTemplateId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTemplateEntity", false);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DeliveryTemplateEntity and UserEntity over the 1:n relation they have, using the relation between the fields:
		/// DeliveryTemplate.DeliveryTemplateId - User.DeliveryTemplateId
		/// </summary>
		public virtual IEntityRelation UserEntityUsingDeliveryTemplateId
		{
			get
			{
				// Users point at one delivery template through User.DeliveryTemplateId, so one
				// template may be shared by many users.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany, "User", true);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.DeliveryTemplateFields.DeliveryTemplateId, Zalrivex.Skyline.HelperClasses.UserFields.DeliveryTemplateId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTemplateEntity", true);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("UserEntity", false);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between DeliveryTemplateEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// DeliveryTemplate.PortalId - Portal.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				// The template belongs to one portal through DeliveryTemplate.PortalId, so
				// DeliveryTemplate is the foreign key side.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.DeliveryTemplateFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTemplateEntity", true);
				 return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation between DeliveryTemplateEntity and the typed entity, which should be a subType of it. DeliveryTemplateEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with DeliveryTemplateEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between DeliveryTemplateEntity and the super type of it. DeliveryTemplateEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the DeliveryTemplateEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Implements the relations factory for the entity: SecurityGroup. </summary>
	public class SecurityGroupRelations
	{
		public SecurityGroupRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// A security group points to both its portal and a name row, so it is the foreign key
			// side of both relations.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.PortalEntityUsingPortalId);
			toReturn.Add(this.SecurityGroupNameEntityUsingSecurityGroupName);
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between SecurityGroupEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// SecurityGroup.PortalId - Portal.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.SecurityGroupFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecurityGroupEntity", true);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between SecurityGroupEntity and SecurityGroupNameEntity over the m:1 relation they have, using the relation between the fields:
		/// SecurityGroup.SecurityGroupName - SecurityGroupName.SecurityGroupName_
		/// </summary>
		public virtual IEntityRelation SecurityGroupNameEntityUsingSecurityGroupName
		{
			get
			{
				// The navigator is "SecurityGroupName_" with a trailing underscore, which keeps it
				// apart from the SecurityGroupName field on the same entity.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "SecurityGroupName_", false);

				// The join runs on the name column itself, not a numeric id:
				// SecurityGroup.SecurityGroupName must equal a SecurityGroupName row's key.
				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.SecurityGroupNameFields.SecurityGroupName, Zalrivex.Skyline.HelperClasses.SecurityGroupFields.SecurityGroupName);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecurityGroupNameEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("SecurityGroupEntity", true);
				 return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation between SecurityGroupEntity and the typed entity, which should be a subType of it. SecurityGroupEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with SecurityGroupEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between SecurityGroupEntity and the super type of it. SecurityGroupEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the SecurityGroupEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
	
	/// <summary>Implements the relations factory for the entity: PortalDeliveryType. </summary>
	public class PortalDeliveryTypeRelations
	{
		public PortalDeliveryTypeRelations()
		{
		}
	
		/// <summary>Returns the relations of this entity.</summary>
		/// <returns>List of the relations of this entity.</returns>
		public virtual List<IEntityRelation> GetAllRelations()
		{
			// PortalDeliveryType holds both DeliveryTypeId and PortalId, linking one portal to one
			// delivery type per row.
			List<IEntityRelation> toReturn = new List<IEntityRelation>();
			toReturn.Add(this.DeliveryTypeEntityUsingDeliveryTypeId);
			toReturn.Add(this.PortalEntityUsingPortalId);
			return toReturn;
		}
		#region Class Property Declarations

		/// <summary>Returns a new IEntityRelation object, between PortalDeliveryTypeEntity and DeliveryTypeEntity over the m:1 relation they have, using the relation between the fields:
		/// PortalDeliveryType.DeliveryTypeId - DeliveryType.DeliveryTypeId
		/// </summary>
		public virtual IEntityRelation DeliveryTypeEntityUsingDeliveryTypeId
		{
			get
			{
				// PortalDeliveryType is the foreign key side, so many of its rows may reference
				// the same delivery type.
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "DeliveryType", false);

				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.DeliveryTypeFields.DeliveryTypeId, Zalrivex.Skyline.HelperClasses.PortalDeliveryTypeFields.DeliveryTypeId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("DeliveryTypeEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTypeEntity", true);
				 return relation;
			}
		}

		/// <summary>Returns a new IEntityRelation object, between PortalDeliveryTypeEntity and PortalEntity over the m:1 relation they have, using the relation between the fields:
		/// PortalDeliveryType.PortalId - Portal.PortalId
		/// </summary>
		public virtual IEntityRelation PortalEntityUsingPortalId
		{
			get
			{
				IEntityRelation relation = new EntityRelation(SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne, "Portal", false);

				// The portal key is the primary key side; PortalDeliveryType.PortalId is joined to
				// it.
				relation.AddEntityFieldPair(Zalrivex.Skyline.HelperClasses.PortalFields.PortalId, Zalrivex.Skyline.HelperClasses.PortalDeliveryTypeFields.PortalId);
				relation.InheritanceInfoPkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalEntity", false);
				relation.InheritanceInfoFkSideEntity = Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetInheritanceInfo("PortalDeliveryTypeEntity", true);
				 return relation;
			}
		}
		#endregion

		/// <summary>Returns the relation between PortalDeliveryTypeEntity and the typed entity, which should be a subType of it. PortalDeliveryTypeEntity has no subtypes, so null is returned.</summary>
		/// <param name="subTypeEntityName">Name of the entity which is the subtype, in relation with PortalDeliveryTypeEntity</param>
		/// <returns>Relation between the two types, or null.</returns>
		public virtual IEntityRelation GetSubTypeRelation(string subTypeEntityName)
		{
			switch(subTypeEntityName)
			{
				default:
					return null;
			}
		}

		/// <summary>Returns the relation between PortalDeliveryTypeEntity and the super type of it. PortalDeliveryTypeEntity is not a subtype of another entity, so null is returned.</summary>
		/// <returns>Relation between the PortalDeliveryTypeEntity and the super type of it, or null</returns>
		public virtual IEntityRelation GetSuperTypeRelation()
		{
			return null;
		}
	}
}
