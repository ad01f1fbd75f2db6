namespace Zalrivex.Skyline.SqlServerDataLayer
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using Zalrivex.Skyline.SqlServerDataLayer;

	/// <summary>
	/// Class which contains wrapper methods for ActionProcedure calls. These methods wrap calls to stored procedures.
	/// </summary>
	public class ActionProcedures
	{
		#region Constructor

		/// <summary>
		/// Private so the class cannot be instantiated; every wrapper is static and callers reach
		/// the procedures only through these methods.
		/// </summary>
		private ActionProcedures()
		{
		}

		#endregion

		#region Class Property Declarations

		
		#endregion

		#region Class Methods
		#region Wrapper methods for action procedures which are not forming part of a resultset
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_alterdiagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Alterdiagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition)
		{
			// The adapter is created per call and disposed when the using block ends, even if the
			// procedure throws. Use the overload that takes an adapter to share one connection
			// across calls.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// Delegates to the adapter overload so the parameter list is built in one place.
				// That overload leaves the adapter open; disposing it here is this method's job.
				return Alterdiagram(diagramname, ownerId, version, definition, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_alterdiagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Alterdiagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[4];
			// A Size of 128 bounds the value sent. SqlClient cuts a longer string to 128
			// characters instead of rejecting it, so over-long diagram names reach the procedure
			// shortened.
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			params1[2] = new SqlParameter("@version", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, version);
			// A Size of Int32.MaxValue marks the parameter as varbinary(max), so definitions of
			// any length are sent whole.
			params1[3] = new SqlParameter("@definition", SqlDbType.VarBinary, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, definition);
			// Parameters are passed by name, so the array order only matters to the index-based
			// reads in the return-value overloads.
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_alterdiagram]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProcedures
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_alterdiagram]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Alterdiagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Alterdiagram(diagramname, ownerId, version, definition, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_alterdiagram].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Alterdiagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[5];
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			params1[2] = new SqlParameter("@version", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, version);
			params1[3] = new SqlParameter("@definition", SqlDbType.VarBinary, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, definition);
			// A ReturnValue parameter is never sent to the server, so the incoming returnValue is
			// ignored and only its type matters; the procedure's RETURN code lands in this
			// parameter's Value after the call.
			params1[4] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			// toReturn is whatever CallActionStoredProcedure reports. It is separate from the
			// procedure's own RETURN code, which is read from params1[4] on the next line.
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_alterdiagram]", params1);
			// The index must match the position the RETURNVALUE parameter was stored at above. If
			// a parameter is inserted before it, both the array size and this index have to move
			// together.
			returnValue = (System.Int32)params1[4].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_AnyDataInTables]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetAnyDataInTables(System.Int32 tablesToCheck)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetAnyDataInTables(tablesToCheck, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_AnyDataInTables]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetAnyDataInTables(System.Int32 tablesToCheck, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[1];
			params1[0] = new SqlParameter("@TablesToCheck", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, tablesToCheck);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_AnyDataInTables]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_AnyDataInTables]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetAnyDataInTables(System.Int32 tablesToCheck, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetAnyDataInTables(tablesToCheck, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_AnyDataInTables].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetAnyDataInTables(System.Int32 tablesToCheck, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[2];
			params1[0] = new SqlParameter("@TablesToCheck", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, tablesToCheck);
			params1[1] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_AnyDataInTables]", params1);
			returnValue = (System.Int32)params1[1].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Applications_CreateApplication]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetApplicationsCreateApplication(System.String applicationName, ref System.Guid applicationId)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetApplicationsCreateApplication(applicationName, ref applicationId, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Applications_CreateApplication]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetApplicationsCreateApplication(System.String applicationName, ref System.Guid applicationId, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[2];
			params1[0] = new SqlParameter("@ApplicationName", SqlDbType.NVarChar, 256, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, applicationName);
			// InputOutput sends the caller's applicationId in, and the procedure may replace it
			// with the id it finds or creates.
			params1[1] = new SqlParameter("@ApplicationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.InputOutput, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, applicationId);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_Applications_CreateApplication]", params1);
			// The ref argument is overwritten only when the procedure returns a non-null id. On
			// DBNull the caller's original Guid is left unchanged.
			if((params1[1].Value) != (System.DBNull.Value))
			{
				applicationId = (System.Guid)(params1[1].Value);
			}

			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Applications_CreateApplication]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetApplicationsCreateApplication(System.String applicationName, ref System.Guid applicationId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetApplicationsCreateApplication(applicationName, ref applicationId, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Applications_CreateApplication].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetApplicationsCreateApplication(System.String applicationName, ref System.Guid applicationId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[3];
			params1[0] = new SqlParameter("@ApplicationName", SqlDbType.NVarChar, 256, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, applicationName);
			params1[1] = new SqlParameter("@ApplicationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.InputOutput, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, applicationId);
			params1[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			// The order of the reads after the call does not matter. Both output values are only
			// available once CallActionStoredProcedure has returned.
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_Applications_CreateApplication]", params1);
			if((params1[1].Value) != (System.DBNull.Value))
			{
				applicationId = (System.Guid)(params1[1].Value);
			}
			// Index 2 is the RETURNVALUE slot in this three-element array. Index 1 holds the
			// InputOutput id, so these two indexes must not be swapped.
			returnValue = (System.Int32)params1[2].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_CheckSchemaVersion]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetCheckSchemaVersion(System.String feature, System.String compatibleSchemaVersion)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetCheckSchemaVersion(feature, compatibleSchemaVersion, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_CheckSchemaVersion]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetCheckSchemaVersion(System.String feature, System.String compatibleSchemaVersion, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[2];
			params1[0] = new SqlParameter("@Feature", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, feature);
			params1[1] = new SqlParameter("@CompatibleSchemaVersion", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, compatibleSchemaVersion);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_CheckSchemaVersion]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_CheckSchemaVersion]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetCheckSchemaVersion(System.String feature, System.String compatibleSchemaVersion, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetCheckSchemaVersion(feature, compatibleSchemaVersion, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_CheckSchemaVersion].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetCheckSchemaVersion(System.String feature, System.String compatibleSchemaVersion, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[3];
			params1[0] = new SqlParameter("@Feature", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, feature);
			params1[1] = new SqlParameter("@CompatibleSchemaVersion", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, compatibleSchemaVersion);
			params1[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_CheckSchemaVersion]", params1);
			returnValue = (System.Int32)params1[2].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Paths_CreatePath]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetPathsCreatePath(System.Guid applicationId, System.String path, ref System.Guid pathId)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetPathsCreatePath(applicationId, path, ref pathId, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Paths_CreatePath]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetPathsCreatePath(System.Guid applicationId, System.String path, ref System.Guid pathId, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[3];
			params1[0] = new SqlParameter("@ApplicationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, applicationId);
			params1[1] = new SqlParameter("@Path", SqlDbType.NVarChar, 256, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, path);
			// The caller's pathId goes in, and the procedure may return a different one. The
			// caller's value is only replaced when the returned value is not DBNull.
			params1[2] = new SqlParameter("@PathId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.InputOutput, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, pathId);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_Paths_CreatePath]", params1);
			// The DBNull check keeps the caller's pathId when the procedure sets no output.
			// Without it, casting DBNull to Guid would fail.
			if((params1[2].Value) != (System.DBNull.Value))
			{
				pathId = (System.Guid)(params1[2].Value);
			}

			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Paths_CreatePath]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetPathsCreatePath(System.Guid applicationId, System.String path, ref System.Guid pathId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetPathsCreatePath(applicationId, path, ref pathId, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_Paths_CreatePath].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetPathsCreatePath(System.Guid applicationId, System.String path, ref System.Guid pathId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[4];
			params1[0] = new SqlParameter("@ApplicationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, applicationId);
			params1[1] = new SqlParameter("@Path", SqlDbType.NVarChar, 256, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, path);
			params1[2] = new SqlParameter("@PathId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.InputOutput, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, pathId);
			params1[3] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_Paths_CreatePath]", params1);
			if((params1[2].Value) != (System.DBNull.Value))
			{
				pathId = (System.Guid)(params1[2].Value);
			}

			// The RETURNVALUE slot here is index 3 because the array holds four parameters. Index
			// 2 is the InputOutput path id.
			returnValue = (System.Int32)params1[3].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_RegisterSchemaVersion]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetRegisterSchemaVersion(System.String feature, System.String compatibleSchemaVersion, System.Boolean isCurrentVersion, System.Boolean removeIncompatibleSchema)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetRegisterSchemaVersion(feature, compatibleSchemaVersion, isCurrentVersion, removeIncompatibleSchema, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_RegisterSchemaVersion]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetRegisterSchemaVersion(System.String feature, System.String compatibleSchemaVersion, System.Boolean isCurrentVersion, System.Boolean removeIncompatibleSchema, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[4];
			params1[0] = new SqlParameter("@Feature", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, feature);
			params1[1] = new SqlParameter("@CompatibleSchemaVersion", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, compatibleSchemaVersion);
			// A bool maps to SqlDbType.Bit, which sends true as 1 and false as 0.
			params1[2] = new SqlParameter("@IsCurrentVersion", SqlDbType.Bit, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, isCurrentVersion);
			params1[3] = new SqlParameter("@RemoveIncompatibleSchema", SqlDbType.Bit, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, removeIncompatibleSchema);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_RegisterSchemaVersion]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_RegisterSchemaVersion]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int AspnetRegisterSchemaVersion(System.String feature, System.String compatibleSchemaVersion, System.Boolean isCurrentVersion, System.Boolean removeIncompatibleSchema, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return AspnetRegisterSchemaVersion(feature, compatibleSchemaVersion, isCurrentVersion, removeIncompatibleSchema, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[aspnet_RegisterSchemaVersion].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int AspnetRegisterSchemaVersion(System.String feature, System.String compatibleSchemaVersion, System.Boolean isCurrentVersion, System.Boolean removeIncompatibleSchema, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[5];
			params1[0] = new SqlParameter("@Feature", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, feature);
			params1[1] = new SqlParameter("@CompatibleSchemaVersion", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, compatibleSchemaVersion);
			params1[2] = new SqlParameter("@IsCurrentVersion", SqlDbType.Bit, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, isCurrentVersion);
			params1[3] = new SqlParameter("@RemoveIncompatibleSchema", SqlDbType.Bit, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, removeIncompatibleSchema);
			params1[4] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[aspnet_RegisterSchemaVersion]", params1);
			returnValue = (System.Int32)params1[4].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[CheckTabDefault]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int CheckTabDefault(System.Guid portalId, System.String name, System.String title, System.String url, System.String language, System.Int32 order)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return CheckTabDefault(portalId, name, title, url, language, order, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[CheckTabDefault]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int CheckTabDefault(System.Guid portalId, System.String name, System.String title, System.String url, System.String language, System.Int32 order, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[6];
			params1[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, portalId);
			// Name, Title and Url are capped at 50 characters and Language at 10. Longer strings
			// are cut to those lengths by SqlClient before they reach the procedure.
			params1[1] = new SqlParameter("@Name", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, name);
			params1[2] = new SqlParameter("@Title", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, title);
			params1[3] = new SqlParameter("@Url", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, url);
			params1[4] = new SqlParameter("@Language", SqlDbType.NVarChar, 10, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, language);
			// The name Order is passed as the parameter @Order. Only the client-side name matches
			// the C# argument; the procedure receives the value by its @-prefixed name.
			params1[5] = new SqlParameter("@Order", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, order);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[CheckTabDefault]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[CheckTabDefault]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int CheckTabDefault(System.Guid portalId, System.String name, System.String title, System.String url, System.String language, System.Int32 order, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return CheckTabDefault(portalId, name, title, url, language, order, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[CheckTabDefault].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int CheckTabDefault(System.Guid portalId, System.String name, System.String title, System.String url, System.String language, System.Int32 order, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[7];
			params1[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, portalId);
			params1[1] = new SqlParameter("@Name", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, name);
			params1[2] = new SqlParameter("@Title", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, title);
			params1[3] = new SqlParameter("@Url", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, url);
			params1[4] = new SqlParameter("@Language", SqlDbType.NVarChar, 10, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, language);
			params1[5] = new SqlParameter("@Order", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, order);
			params1[6] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[CheckTabDefault]", params1);
			returnValue = (System.Int32)params1[6].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_creatediagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Creatediagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Creatediagram(diagramname, ownerId, version, definition, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_creatediagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Creatediagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[4];
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			params1[2] = new SqlParameter("@version", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, version);
			params1[3] = new SqlParameter("@definition", SqlDbType.VarBinary, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, definition);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_creatediagram]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_creatediagram]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Creatediagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Creatediagram(diagramname, ownerId, version, definition, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_creatediagram].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Creatediagram(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[5];
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			params1[2] = new SqlParameter("@version", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, version);
			params1[3] = new SqlParameter("@definition", SqlDbType.VarBinary, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, definition);
			params1[4] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_creatediagram]", params1);
			returnValue = (System.Int32)params1[4].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_dropdiagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Dropdiagram(System.String diagramname, System.Int32 ownerId)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Dropdiagram(diagramname, ownerId, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_dropdiagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Dropdiagram(System.String diagramname, System.Int32 ownerId, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[2];
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_dropdiagram]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_dropdiagram]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Dropdiagram(System.String diagramname, System.Int32 ownerId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Dropdiagram(diagramname, ownerId, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_dropdiagram].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Dropdiagram(System.String diagramname, System.Int32 ownerId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[3];
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			params1[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_dropdiagram]", params1);
			returnValue = (System.Int32)params1[2].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_adduserobject]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtAdduserobject()
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtAdduserobject(adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_adduserobject]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtAdduserobject(DataAccessAdapter adapter)
		{
			// An empty array is passed rather than null because this procedure takes no arguments.
			SqlParameter[] params1 = new SqlParameter[0];
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_adduserobject]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_adduserobject]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtAdduserobject(ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtAdduserobject(ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_adduserobject].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtAdduserobject(ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[1];
			// This is the only parameter, so the procedure's RETURN code is read back from index
			// 0.
			params1[0] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_adduserobject]", params1);
			returnValue = (System.Int32)params1[0].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_droppropertiesbyid]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtDroppropertiesbyid(System.Int32 id, System.String property)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtDroppropertiesbyid(id, property, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_droppropertiesbyid]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtDroppropertiesbyid(System.Int32 id, System.String property, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[2];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			params1[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, property);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_droppropertiesbyid]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_droppropertiesbyid]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtDroppropertiesbyid(System.Int32 id, System.String property, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtDroppropertiesbyid(id, property, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_droppropertiesbyid].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtDroppropertiesbyid(System.Int32 id, System.String property, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[3];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			params1[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, property);
			params1[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_droppropertiesbyid]", params1);
			returnValue = (System.Int32)params1[2].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_dropuserobjectbyid]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtDropuserobjectbyid(System.Int32 id)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtDropuserobjectbyid(id, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_dropuserobjectbyid]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtDropuserobjectbyid(System.Int32 id, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[1];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_dropuserobjectbyid]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_dropuserobjectbyid]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtDropuserobjectbyid(System.Int32 id, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtDropuserobjectbyid(id, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_dropuserobjectbyid].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtDropuserobjectbyid(System.Int32 id, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[2];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			params1[1] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_dropuserobjectbyid]", params1);
			returnValue = (System.Int32)params1[1].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_generateansiname]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtGenerateansiname(ref System.String name)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGenerateansiname(ref name, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_generateansiname]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtGenerateansiname(ref System.String name, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[1];
			// The parameter is InputOutput with a Size of 255, so the caller's name goes in and
			// the procedure's result comes back, each bounded to 255 ANSI characters. VarChar,
			// unlike NVarChar, cannot hold characters outside the database code page.
			params1[0] = new SqlParameter("@name", SqlDbType.VarChar, 255, ParameterDirection.InputOutput, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, name);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_generateansiname]", params1);
			// When the procedure leaves @name as NULL, the caller's string stays as it was rather
			// than being set to null.
			if((params1[0].Value) != (System.DBNull.Value))
			{
				name = (System.String)(params1[0].Value);
			}

			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_generateansiname]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtGenerateansiname(ref System.String name, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGenerateansiname(ref name, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_generateansiname].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtGenerateansiname(ref System.String name, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[2];
			params1[0] = new SqlParameter("@name", SqlDbType.VarChar, 255, ParameterDirection.InputOutput, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, name);
			params1[1] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_generateansiname]", params1);
			if((params1[0].Value) != (System.DBNull.Value))
			{
				name = (System.String)(params1[0].Value);
			}

			// RETURNVALUE is at index 1 here. Index 0 is the InputOutput name read just above.
			returnValue = (System.Int32)params1[1].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtSetpropertybyid(System.Int32 id, System.String property, System.String value, System.Byte[] lvalue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtSetpropertybyid(id, property, value, lvalue, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtSetpropertybyid(System.Int32 id, System.String property, System.String value, System.Byte[] lvalue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[4];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			params1[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, property);
			// value is VarChar(255), but uvalue in DtSetpropertybyidU is NVarChar(255). Choose the
			// overload that matches whether the text needs Unicode.
			params1[2] = new SqlParameter("@value", SqlDbType.VarChar, 255, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, value);
			// The SqlDbType is Image, the legacy large-binary type, with a Size of Int32.MaxValue
			// so the byte array is not cut off.
			params1[3] = new SqlParameter("@lvalue", SqlDbType.Image, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, lvalue);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_setpropertybyid]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtSetpropertybyid(System.Int32 id, System.String property, System.String value, System.Byte[] lvalue, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtSetpropertybyid(id, property, value, lvalue, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtSetpropertybyid(System.Int32 id, System.String property, System.String value, System.Byte[] lvalue, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[5];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			params1[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, property);
			params1[2] = new SqlParameter("@value", SqlDbType.VarChar, 255, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, value);
			params1[3] = new SqlParameter("@lvalue", SqlDbType.Image, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, lvalue);
			params1[4] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_setpropertybyid]", params1);
			returnValue = (System.Int32)params1[4].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid_u]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtSetpropertybyidU(System.Int32 id, System.String property, System.String uvalue, System.Byte[] lvalue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtSetpropertybyidU(id, property, uvalue, lvalue, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid_u]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtSetpropertybyidU(System.Int32 id, System.String property, System.String uvalue, System.Byte[] lvalue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[4];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			params1[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, property);
			// This is the NVarChar counterpart of @value in DtSetpropertybyid, so non-ANSI text
			// survives the round trip.
			params1[2] = new SqlParameter("@uvalue", SqlDbType.NVarChar, 255, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, uvalue);
			params1[3] = new SqlParameter("@lvalue", SqlDbType.Image, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, lvalue);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_setpropertybyid_u]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid_u]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int DtSetpropertybyidU(System.Int32 id, System.String property, System.String uvalue, System.Byte[] lvalue, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtSetpropertybyidU(id, property, uvalue, lvalue, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[dt_setpropertybyid_u].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int DtSetpropertybyidU(System.Int32 id, System.String property, System.String uvalue, System.Byte[] lvalue, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[5];
			params1[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, id);
			params1[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, property);
			params1[2] = new SqlParameter("@uvalue", SqlDbType.NVarChar, 255, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, uvalue);
			params1[3] = new SqlParameter("@lvalue", SqlDbType.Image, Int32.MaxValue, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, lvalue);
			params1[4] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[dt_setpropertybyid_u]", params1);
			returnValue = (System.Int32)params1[4].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_renamediagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Renamediagram(System.String diagramname, System.Int32 ownerId, System.String newDiagramname)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Renamediagram(diagramname, ownerId, newDiagramname, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_renamediagram]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Renamediagram(System.String diagramname, System.Int32 ownerId, System.String newDiagramname, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[3];
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			// Both the old and new names are bounded to 128 characters. A longer new name is sent
			// shortened, not refused.
			params1[2] = new SqlParameter("@new_diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, newDiagramname);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_renamediagram]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_renamediagram]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Renamediagram(System.String diagramname, System.Int32 ownerId, System.String newDiagramname, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Renamediagram(diagramname, ownerId, newDiagramname, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_renamediagram].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Renamediagram(System.String diagramname, System.Int32 ownerId, System.String newDiagramname, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[4];
			params1[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, diagramname);
			params1[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, ownerId);
			params1[2] = new SqlParameter("@new_diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, newDiagramname);
			params1[3] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_renamediagram]", params1);
			returnValue = (System.Int32)params1[3].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[UpdateTab]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int UpdateTab(System.Guid portalId, System.String language, System.String name, System.String title, System.Int32 order)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return UpdateTab(portalId, language, name, title, order, adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[UpdateTab]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int UpdateTab(System.Guid portalId, System.String language, System.String name, System.String title, System.Int32 order, DataAccessAdapter adapter)
		{
			// The parameter order differs from CheckTabDefault: Language comes before Name here.
			// Because binding is by name, callers must follow this method's signature, not the
			// other's.
			SqlParameter[] params1 = new SqlParameter[5];
			params1[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, portalId);
			params1[1] = new SqlParameter("@Language", SqlDbType.NVarChar, 10, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, language);
			params1[2] = new SqlParameter("@Name", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, name);
			params1[3] = new SqlParameter("@Title", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, title);
			params1[4] = new SqlParameter("@Order", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, order);
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[UpdateTab]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[UpdateTab]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int UpdateTab(System.Guid portalId, System.String language, System.String name, System.String title, System.Int32 order, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return UpdateTab(portalId, language, name, title, order, ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[UpdateTab].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int UpdateTab(System.Guid portalId, System.String language, System.String name, System.String title, System.Int32 order, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[6];
			params1[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, portalId);
			params1[1] = new SqlParameter("@Language", SqlDbType.NVarChar, 10, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, language);
			params1[2] = new SqlParameter("@Name", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, name);
			params1[3] = new SqlParameter("@Title", SqlDbType.NVarChar, 50, ParameterDirection.Input, true, ((System.Byte)(0)), ((System.Byte)(0)), "", DataRowVersion.Current, title);
			params1[4] = new SqlParameter("@Order", SqlDbType.Int, 0, ParameterDirection.Input, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, order);
			params1[5] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[UpdateTab]", params1);
			returnValue = (System.Int32)params1[5].Value;
			return toReturn;
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_upgraddiagrams]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Upgraddiagrams()
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Upgraddiagrams(adapter);
			}
		}
		
		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_upgraddiagrams]</summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Upgraddiagrams(DataAccessAdapter adapter)
		{
			// No arguments are passed, so the array is empty.
			SqlParameter[] params1 = new SqlParameter[0];
			return adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_upgraddiagrams]", params1);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalActionProceduresWithReturnvalue
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
		#region Wrapper methods for action procedures which get a returnvalue as a parameter
		

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_upgraddiagrams]. 
		/// Use this overload to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		public static int Upgraddiagrams(ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Upgraddiagrams(ref returnValue, adapter);
			}
		}

		/// <summary>Wrapper method for procedure [Skyline].[dbo].[sp_upgraddiagrams].
		/// Use this overload to use an existing adapter for database access and to get the returnvalue from the stored procedure call. </summary>
		/// <returns>0 if the call succeeded, otherwise another value.</returns>
		///	 <param name="adapter">Adapter to use for database access. NOT CLOSED! Caller is responsible for closing the adapter when done.</param>
		public static int Upgraddiagrams(ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[] params1 = new SqlParameter[1];
			// The only parameter is the RETURN slot. The value passed in is ignored, and the
			// result is read back from index 0.
			params1[0] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, ((System.Byte)(10)), ((System.Byte)(0)), "", DataRowVersion.Current, returnValue);
			// The shared adapter overloads never close the adapter. The caller that supplied it
			// must dispose it after the last call.
			int toReturn = adapter.CallActionStoredProcedure("[Skyline].[dbo].[sp_upgraddiagrams]", params1);
			returnValue = (System.Int32)params1[0].Value;
			return toReturn;
		}

		#endregion
		#endregion

		#region Class method callbified counterparts - methodnames match the actual action procedure name.
		/// <summary>
		/// Callback delegate definition for method Alterdiagram. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method Alterdiagram to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int AlterdiagramCallBack(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method AspnetAnyDataInTables. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method AspnetAnyDataInTables to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int AspnetAnyDataInTablesCallBack(System.Int32 tablesToCheck, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method AspnetApplicationsCreateApplication. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method AspnetApplicationsCreateApplication to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int AspnetApplicationsCreateApplicationCallBack(System.String applicationName, ref System.Guid applicationId, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method AspnetCheckSchemaVersion. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method AspnetCheckSchemaVersion to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int AspnetCheckSchemaVersionCallBack(System.String feature, System.String compatibleSchemaVersion, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method AspnetPathsCreatePath. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method AspnetPathsCreatePath to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int AspnetPathsCreatePathCallBack(System.Guid applicationId, System.String path, ref System.Guid pathId, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method AspnetRegisterSchemaVersion. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method AspnetRegisterSchemaVersion to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int AspnetRegisterSchemaVersionCallBack(System.String feature, System.String compatibleSchemaVersion, System.Boolean isCurrentVersion, System.Boolean removeIncompatibleSchema, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method CheckTabDefault. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method CheckTabDefault to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int CheckTabDefaultCallBack(System.Guid portalId, System.String name, System.String title, System.String url, System.String language, System.Int32 order, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method Creatediagram. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method Creatediagram to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int CreatediagramCallBack(System.String diagramname, System.Int32 ownerId, System.Int32 version, System.Byte[] definition, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method Dropdiagram. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method Dropdiagram to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int DropdiagramCallBack(System.String diagramname, System.Int32 ownerId, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method DtAdduserobject. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method DtAdduserobject to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int DtAdduserobjectCallBack(DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method DtDroppropertiesbyid. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method DtDroppropertiesbyid to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int DtDroppropertiesbyidCallBack(System.Int32 id, System.String property, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method DtDropuserobjectbyid. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method DtDropuserobjectbyid to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int DtDropuserobjectbyidCallBack(System.Int32 id, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method DtGenerateansiname. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method DtGenerateansiname to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int DtGenerateansinameCallBack(ref System.String name, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method DtSetpropertybyid. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method DtSetpropertybyid to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int DtSetpropertybyidCallBack(System.Int32 id, System.String property, System.String value, System.Byte[] lvalue, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method DtSetpropertybyidU. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method DtSetpropertybyidU to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int DtSetpropertybyidUCallBack(System.Int32 id, System.String property, System.String uvalue, System.Byte[] lvalue, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method Renamediagram. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method Renamediagram to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int RenamediagramCallBack(System.String diagramname, System.Int32 ownerId, System.String newDiagramname, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method UpdateTab. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method UpdateTab to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int UpdateTabCallBack(System.Guid portalId, System.String language, System.String name, System.String title, System.Int32 order, DataAccessAdapter adapter);

		/// <summary>
		/// Callback delegate definition for method Upgraddiagrams. This delegate has the same signature as the wrapper method which takes an existing adapter.
		/// You can use this delegate to create a single DataAccessAdapter object and pass the method Upgraddiagrams to
		/// multiple calls of this method to decrease open/close of adapter overhead.
		/// </summary>
		public delegate int UpgraddiagramsCallBack(DataAccessAdapter adapter);

		#endregion
	}
}
