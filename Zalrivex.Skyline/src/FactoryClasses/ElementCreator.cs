using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.HelperClasses;
using Zalrivex.Skyline.RelationClasses;
namespace Zalrivex.Skyline.FactoryClasses
{
	/// <summary>Class for creating entity factories, resultset fields objects and dynamic relation objects and retrieving inheritance providers</summary>
	public class ElementCreator : ElementCreatorBase, IElementCreator2
	{
		/// <summary>Retrieves the factory for the entity type with the value specified, using the factory factory.</summary>
		/// <param name="entityTypeValue">A value coming from EntityType enum defined in this project</param>
		/// <returns>Factory for the requested entity type</returns>
		public IEntityFactory2 GetFactory(int entityTypeValue)
		{
			// The int is cast to EntityType without a range check. What happens on an undefined
			// value is decided by EntityFactoryFactory's enum overload.
			return (IEntityFactory2)GetFactoryImpl(entityTypeValue);
		}

		/// <summary>Retrieves the factory for the entity type using the factory factory</summary>
		/// <param name="typeOfEntity">The type of entity of which the factory should be retrieved</param>
		/// <returns>Factory for the requested entity type</returns>
		public IEntityFactory2 GetFactory(Type typeOfEntity)
		{
			// Returns null for a Type with no registered factory, because the dictionary lookup
			// does not throw.
			return (IEntityFactory2)GetFactoryImpl(typeOfEntity);
		}

		/// <summary>Creates a new, empty ResultsetFields object with the number of fields specified.</summary>
		/// <param name="numberOfFields">The number of fields.</param>
		/// <returns>ResultsetFields object ready for use</returns>
		public IEntityFields2 CreateResultsetFields(int numberOfFields)
		{
			// The count fixes the number of field slots the caller must fill, from index 0 to
			// numberOfFields - 1.
			return new ResultsetFields(numberOfFields);
		}

		/// <summary> Creates a DynamicRelation object instance targeting the template definition passed.</summary>
		/// <param name="leftOperand">The left operand.</param>
		/// <returns></returns>
		public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand)
		{
			return new DynamicRelation(leftOperand);
		}

		/// <summary> Creates a DynamicRelation object instance, representing a join relation spawning two template definitions. The On Clause is defined using
		/// the ON clause parameter, which is an IPredicate instance, for example a predicateexpression.</summary>
		/// <param name="leftOperand">The left operand.</param>
		/// <param name="joinType">Type of the join.</param>
		/// <param name="rightOperand">The right operand.</param>
		/// <param name="onClause">The on clause.</param>
		/// <returns></returns>
		public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
		{
			return new DynamicRelation(leftOperand, joinType, rightOperand, onClause);
		}

		/// <summary>Creates a new, empty DynamicRelation object instance, representing a join relation spawning the leftoperand targeting entity with the entityname specified
		/// and the right operand targeting the entity name specified using the alias specified.</summary>
		/// <param name="leftOperand">The left operand.</param>
		/// <param name="joinType">Type of the join.</param>
		/// <param name="rightOperandEntityName">Name of the right operand entity.</param>
		/// <param name="aliasRightOperand">The alias right operand.</param>
		/// <param name="onClause">The on clause.</param>
		/// <returns>A ready to use DynamicRelation object</returns>
		public override IDynamicRelation CreateDynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, string rightOperandEntityName, string aliasRightOperand, IPredicate onClause)
		{
			// The right operand name is parsed case-sensitively against the EntityType member
			// names, such as "OrderEntity". A misspelled or differently cased name throws
			// ArgumentException. A numeric string such as "5" also parses, even if no member has
			// that value.
			return new DynamicRelation(leftOperand, joinType, (EntityType)Enum.Parse(typeof(EntityType), rightOperandEntityName, false), aliasRightOperand, onClause);
		}

		/// <summary>Creates a new, empty DynamicRelation object instance, representing a join relation spawning the left operand entity with the name specified
		/// and the right operand entity with the name specified, using the alias' specified. The On Clause
		/// is defined using the ON clause parameter, which is a IPredicate instance, for example a predicateexpression.</summary>
		/// <param name="leftOperandEntityName">Name of the left operand entity.</param>
		/// <param name="joinType">Type of the join.</param>
		/// <param name="rightOperandEntityName">Name of the right operand entity.</param>
		/// <param name="aliasLeftOperand">The alias left operand.</param>
		/// <param name="aliasRightOperand">The alias right operand.</param>
		/// <param name="onClause">The on clause.</param>
		/// <returns>A ready to use DynamicRelation object</returns>
		public override IDynamicRelation CreateDynamicRelation(string leftOperandEntityName, JoinHint joinType, string rightOperandEntityName, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
		{
			// Both names go through the same case-sensitive Enum.Parse. The left operand is parsed
			// first, so with two bad names the exception reports the left one.
			return new DynamicRelation((EntityType)Enum.Parse(typeof(EntityType), leftOperandEntityName, false), joinType, (EntityType)Enum.Parse(typeof(EntityType), rightOperandEntityName, false), aliasLeftOperand, aliasRightOperand, onClause);
		}

		/// <summary>Returns the singleton instance of the Inheritance info provider</summary>
		/// <returns></returns>
		public override IInheritanceInfoProvider ObtainInheritanceInfoProviderInstance()
		{
			// Returns the shared provider instance, also used by EntityFieldsFactory, rather than
			// a new one per call.
			return InheritanceInfoProviderSingleton.GetInstance();
		}

		/// <summary> gets the factory factory for the entity name specified</summary>
		/// <param name="entityTypeValue">Value of entity to produce a factory for</param>
		/// <returns>Ready to use factory instance for the entity type specified</returns>
		protected override IEntityFactoryCore GetFactoryImpl(int entityTypeValue)
		{
			// The cast to IEntityFactoryCore holds because every registered factory derives from
			// EntityFactoryBase2. A null from the lookup passes through the cast unchanged.
			return (IEntityFactoryCore)EntityFactoryFactory.GetFactory((EntityType)entityTypeValue);
		}

		/// <summary> gets the factory factory for the entity Type specified</summary>
		/// <param name="typeOfEntity">Type of entity to produce a factory for</param>
		/// <returns>Ready to use factory instance for the entity type specified</returns>
		protected override IEntityFactoryCore GetFactoryImpl(Type typeOfEntity)
		{
			// A Type not in the per-type dictionary yields null here, not an exception.
			return (IEntityFactoryCore)EntityFactoryFactory.GetFactory(typeOfEntity);
		}
	}
}
