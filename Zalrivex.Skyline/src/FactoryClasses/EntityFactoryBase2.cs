using System;
using System.Collections.Generic;

namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>
	/// Base class for all entity specific factories.
	/// </summary>
	[Serializable]
	public class EntityFactoryBase2 : SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCore2
	{
		/// <summary>
		/// The entity name is the key for every inheritance lookup below. It must match the names
		/// used in the relation classes exactly.
		/// </summary>
		private readonly string _entityName = string.Empty;
		/// <summary>
		/// The entity type selects the field set in CreateFields.
		/// </summary>
		private readonly EntityType _typeOfEntity;
	
		/// <summary>CTor</summary>
		/// <param name="entityName">Name of the entity.</param>		
		/// <param name="typeOfEntity">The type of entity.</param>
		public EntityFactoryBase2(string entityName, EntityType typeOfEntity)
		{
			this._entityName = entityName;
			this._typeOfEntity = typeOfEntity;
		}

		/// <summary>Creates a new IEntityFields object which will contain all the field definition objects used by the indicated entity.</summary>
		/// <returns>a new IEntityFields object with all field definition objects for the indicated entity.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 CreateFields()
		{
			// Each call returns a new fields object for this factory's entity type.
			return EntityFieldsFactory.CreateEntityFieldsObject(this._typeOfEntity);
		}

		/// <summary>Creates a new entity object of the type this factory produces, and will initialize it with the fields information passed in values. The value range can be different per
		/// subtype passed in. This method will look at entityTypeValue on which concrete subtype it should create an entity object for, which is later on passed to CreateEntityFromType to
		/// create the actual entity object.</summary>
		/// <param name="entityTypeValue">the entity type value of the entity to create an entity object for</param>
		/// <returns>A new, empty and fully initialized entity object, ready for use.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntity2 CreateEntityFromEntityTypeValue(int entityTypeValue)
		{
			// The int is cast straight to EntityType without a range check. The entity is built by
			// GeneralEntityFactory, not by this factory.
			return GeneralEntityFactory.Create((EntityType)entityTypeValue);
		}

		/// <summary>Creates a relation collection with all relations the hierarchy has to have to produce correct results based on the entity type specified.</summary>
		/// <param name="objectAlias">The object alias to use for the filter elements.</param>
		/// <returns>A relation collection with all relations in place to get entities of this type as well as
		/// entities inheriting from this type.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IRelationCollection CreateHierarchyRelations(string objectAlias)
		{
			// The lookup is by entity name, so it covers this entity and any subtypes that are
			// registered under that name.
			return HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetHierarchyRelations(this._entityName, objectAlias);
		}
	
		/// <summary>Gets the singleton instance of the IEntityFactory2 object for the entity represented by the entityName passed in. This method is used by
		/// inherited entity factories to get an entity factory instance (which isn't the current instance) for the actual entity encapsulated by the factory,
		/// so the object by which the hierarchy was queried, is of the type of the requested EntityFactory.</summary>
		/// <param name="fieldValues">The field values to use as discriminator values, required by MemberOf hierarchies.</param>
		/// <param name="entityFieldStartIndexesPerEntity">The entity field start indexes per entity dictionary. Is used inside the method which creates
		/// the actual entity instances stored inside the entity, required for hierarchy support and efficient induction
		/// of derived entity types in entity collections. </param>
		/// <returns>The IEntityFactory2 instance for the entity class which is requested.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 GetEntityFactory(object[] fieldValues, Dictionary<string, int> entityFieldStartIndexesPerEntity)
		{
			// The inheritance provider may pick a subtype factory from the discriminator field
			// values.
			SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 toReturn = (SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2)Zalrivex.Skyline.HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityFactory(this._entityName, fieldValues, entityFieldStartIndexesPerEntity);
			// A null result means no more specific factory applies. This factory is then used, so
			// callers never receive null.
			if(toReturn == null)
			{
				toReturn = this;		// return current object.
			}
			return toReturn;
		}

		/// <summary>Gets the entity type filter.</summary>
		/// <param name="negate">Whether to negate the filter or not</param>
		/// <param name="objectAlias">The object alias to use for the filter elements in the bucket.</param>
		/// <returns>Predicate expression to use in a bucket for fetching the right type, or an empty PredicateExpression if no filter is required.</returns>
		public override SD.LLBLGen.Pro.ORMSupportClasses.IPredicateExpression GetEntityTypeFilter(bool negate, string objectAlias)
		{
			// ForEntityName returns _entityName, so this filter uses the same name as the other
			// lookups.
			return HelperClasses.InheritanceInfoProviderSingleton.GetInstance().GetEntityTypeFilter(this.ForEntityName, objectAlias, negate);
		}
		
		/// <summary>Gets the name of the entity this factory is for</summary>
		public override string ForEntityName
		{
			// This is set only in the constructor, because the field is readonly.
			get {return this._entityName;}
		}
	}
}
