using System;
using System.Runtime;
using System.Runtime.Serialization;
using System.Collections.Generic;

using SD.LLBLGen.Pro.ORMSupportClasses;
using Zalrivex.Skyline.FactoryClasses;

namespace Zalrivex.Skyline.HelperClasses
{
	/// <summary>
	/// General generated EntityCollection of type TEntity 
	/// </summary>
	[Serializable]
	public class EntityCollection<TEntity> : EntityCollectionBase2<TEntity> where TEntity : EntityBase2, IEntity2
	{
		/// <summary>
		/// CTor
		/// </summary>
		public EntityCollection() : base((IEntityFactory2)null) { }

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="entityFactoryToUse">Entity Factory to use.</param>
		public EntityCollection(IEntityFactory2 entityFactoryToUse) : base(entityFactoryToUse) { }

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="initialContents">Entity collection is created out of <b>initialContents</b></param>
		public EntityCollection(IList<TEntity> initialContents) : base(initialContents) { }

		/// <summary>
		/// Protected CTor for deserialization
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		protected EntityCollection(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
