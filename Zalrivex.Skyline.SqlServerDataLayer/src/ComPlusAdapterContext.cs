using System;
using System.Data;
using System.Data.SqlClient;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace Zalrivex.Skyline.SqlServerDataLayer
{
	/// <summary>
	/// DerivedClass of ComPlusAdapterContextBase implementing the SqlServer spec. versions.
	/// </summary>
	public class ComPlusAdapterContext : ComPlusAdapterContextBase
	{
		/// <summary>Ctor</summary>
		public ComPlusAdapterContext() : base()
		{
			// The adapter is given this context as its host, so it creates its connections through
			// CreateDatabaseConnection below.
			SetAdapter(new DataAccessAdapter(this));
		}


		/// <summary>Method which will construct a new connection to pass to the DataAccessAdapter.</summary>
		/// <param name="connectionString">The connection string to use in creating the connection object.</param>
		/// <returns>Connection Object, which was constructed by this Context instance.</returns>
		/// <remarks>Normally this method is only called during Enlist() calls</remarks>
		protected override IDbConnection CreateDatabaseConnection(string connectionString)
		{
			// The connection is returned unopened. Whoever calls this method decides when to open
			// it.
			return new SqlConnection(connectionString);
		}
	}
}
