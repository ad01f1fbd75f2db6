using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>Class to define dynamic relations between two elements (entities or derived tables) of this project.</summary>
	[Serializable]
	public class DynamicRelation : DynamicRelationBase
	{
		/// <summary>CTor which is used to specify a derived table definition as the only operand.</summary>
		/// <param name="leftOperand">The left operand.</param>
		public DynamicRelation(DerivedTableDefinition leftOperand)
			: base(leftOperand, JoinHint.None, null, leftOperand.Alias, null, null)
		{
		}

		/// <summary>CTor which is used to join two derived tables.</summary>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, DerivedTableDefinition rightOperand, IPredicate onClause)
			: base(leftOperand, joinType, rightOperand, leftOperand.Alias, rightOperand.Alias, onClause)
		{
		}

		/// <summary>CTor which is used to join a derived table and an entity.</summary>
		public DynamicRelation(DerivedTableDefinition leftOperand, JoinHint joinType, Zalrivex.Skyline.EntityType rightOperand, string aliasRightOperand, IPredicate onClause)
			: base(leftOperand, joinType, rightOperand.ToString(), leftOperand.Alias, aliasRightOperand, onClause)
		{
		}

		/// <summary>CTor which is used to join two entities.</summary>
		public DynamicRelation(Zalrivex.Skyline.EntityType leftOperand, JoinHint joinType, Zalrivex.Skyline.EntityType rightOperand, string aliasLeftOperand, string aliasRightOperand, IPredicate onClause)
			: base(leftOperand.ToString(), joinType, rightOperand.ToString(), aliasLeftOperand, aliasRightOperand, onClause)
		{
		}
	}
}
