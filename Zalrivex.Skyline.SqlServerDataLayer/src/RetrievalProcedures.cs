namespace Zalrivex.Skyline.SqlServerDataLayer
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using SD.LLBLGen.Pro.ORMSupportClasses;

	/// <summary>Represents the database-specific implemenation of the Retrieval procedures.</summary>
	public class RetrievalProcedures
	{
		/// <summary>
		/// The private constructor prevents instantiation; every member is static, and each
		/// procedure has five entry points: with or without a supplied adapter, with or without the
		/// return code, and as a deferred query.
		/// </summary>
		private RetrievalProcedures()
		{
		}

		#region Class Member Declarations


				/// <summary>Retrieves the resultset of 'dt_getobjwithprop'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="value">Modelled as variable length string</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetobjwithprop'.</returns>
		public static DataSet DtGetobjwithprop(System.String property, System.String value)
		{
			// The adapter is disposed as soon as the nested call returns. The DataSet is an
			// in-memory copy of the results, so it stays readable after the connection is gone.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGetobjwithprop(property, value, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getobjwithprop'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="value">Modelled as variable length string</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetobjwithprop'.</returns>
		public static DataSet DtGetobjwithprop(System.String property, System.String value, DataAccessAdapter adapter)
		{
			// The caller owns this adapter and it is not disposed here. The adapter overloads let
			// several calls share one connection and transaction.
			SqlParameter[]
				parameters = new SqlParameter[2];
			// Size 30 caps what SqlClient transmits, so a 40-character property reaches the
			// procedure as its first 30 characters, with no error. VarChar converts the text to
			// the server's non-Unicode code page. A null string goes in as-is, not as
			// DBNull.Value, and SqlClient does not send a parameter whose Value is null, so the
			// procedure then sees the argument as not supplied.
			parameters[0] = new SqlParameter("@property", SqlDbType.VarChar, 30, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			// The same rules apply with a 255-character cap: a 300-character value is sent as its
			// first 255. Characters outside the server code page do not survive the VarChar
			// conversion; the _u variant passes its value as NVarChar instead.
			parameters[1] = new SqlParameter("@value", SqlDbType.VarChar, 255, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, value);
			// A fresh DataSet is created on each call, and the caller owns it from here on.
			DataSet toReturn = new DataSet("DtGetobjwithprop");

			// The three-part name pins the call to the dbo schema of the Skyline database,
			// whatever initial catalog the adapter's connection string names. A database deployed
			// under another name is never reached by this call.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getobjwithprop]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves the resultset of 'dt_getobjwithprop'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="value">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataSet with the resultset. Contains 1 tables named 'DtGetobjwithprop'.</returns>
		public static DataSet DtGetobjwithprop(System.String property, System.String value, ref System.Int32 returnValue)
		{
			// The value of returnValue on entry is ignored. It is overwritten only if the call
			// completes.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				// The ref argument flows through to the adapter overload, which does the reading;
				// this overload only owns the adapter's lifetime.
				return DtGetobjwithprop(property, value, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getobjwithprop'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="value">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetobjwithprop'.</returns>
		public static DataSet DtGetobjwithprop(System.String property, System.String value, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			// The array length must equal the number of slots filled below. An unfilled slot would
			// pass a null entry to the adapter.
			SqlParameter[]
				parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@property", SqlDbType.VarChar, 30, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			parameters[1] = new SqlParameter("@value", SqlDbType.VarChar, 255, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, value);
			// With ParameterDirection.ReturnValue, the name "RETURNVALUE" is not matched against
			// any procedure parameter. The value passed in is ignored by the server; Value holds
			// only what the procedure returns.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataSet toReturn = new DataSet("DtGetobjwithprop");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getobjwithprop]", parameters, toReturn);
			// This is read only after the call returns, because SqlClient fills a ReturnValue
			// parameter once the results have been fully read. If the call throws, this line is
			// never reached and the caller's returnValue keeps what it held before. Index 2 must
			// keep pointing at the RETURNVALUE slot if parameters are added or reordered.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'dt_getobjwithprop' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="value">Modelled as variable length string</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetDtGetobjwithpropCallAsQuery(System.String property, System.String value)
		{
			// The SqlCommand is created without a connection, and nothing is sent to the server
			// here. Whatever executes the returned query has to supply the connection.
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[dt_getobjwithprop]"));
			// No RETURNVALUE parameter is added in this query form, so the procedure's integer
			// return code cannot be read from it. Use the ref overloads when the code matters.
			retVal.Parameters.Add(new SqlParameter("@property", SqlDbType.VarChar, 30, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property));
			// The sizes and types here repeat those of the immediate overloads. Changing one
			// without the others makes the deferred query behave differently from the direct call.
			retVal.Parameters.Add(new SqlParameter("@value", SqlDbType.VarChar, 255, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, value));
			// The command text is only a procedure name. With CommandType.StoredProcedure,
			// SqlClient calls the procedure and binds the parameters by name. Sent as plain text
			// instead, the parameters would not arrive as the procedure's arguments.
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves the resultset of 'dt_getobjwithprop_u'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="uvalue">Modelled as string</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetobjwithpropU'.</returns>
		public static DataSet DtGetobjwithpropU(System.String property, System.String uvalue)
		{
			// The adapter lives only for this one call. The DataSet it fills does not depend on it
			// afterwards.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGetobjwithpropU(property, uvalue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getobjwithprop_u'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="uvalue">Modelled as string</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetobjwithpropU'.</returns>
		public static DataSet DtGetobjwithpropU(System.String property, System.String uvalue, DataAccessAdapter adapter)
		{
			// Exactly two input slots; the procedure gets no return-code parameter in this
			// overload.
			SqlParameter[]
				parameters = new SqlParameter[2];
			// The property argument stays VarChar of 30 in the _u procedure, so the 30-character
			// cut still applies to it.
			parameters[0] = new SqlParameter("@property", SqlDbType.VarChar, 30, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			// NVarChar keeps Unicode text intact, unlike the VarChar @value of dt_getobjwithprop.
			// The limit of 255 counts characters, not bytes, so a 300-character uvalue is sent as
			// its first 255.
			parameters[1] = new SqlParameter("@uvalue", SqlDbType.NVarChar, 255, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, uvalue);
			DataSet toReturn = new DataSet("DtGetobjwithpropU");

			// The three-part name fixes the Skyline database here as well.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getobjwithprop_u]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves the resultset of 'dt_getobjwithprop_u'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="uvalue">Modelled as string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataSet with the resultset. Contains 1 tables named 'DtGetobjwithpropU'.</returns>
		public static DataSet DtGetobjwithpropU(System.String property, System.String uvalue, ref System.Int32 returnValue)
		{
			// The adapter is disposed on return, whether the call succeeds or throws.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGetobjwithpropU(property, uvalue, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getobjwithprop_u'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="uvalue">Modelled as string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetobjwithpropU'.</returns>
		public static DataSet DtGetobjwithpropU(System.String property, System.String uvalue, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			// The third slot is reserved for the return code and is filled below.
			SqlParameter[]
				parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@property", SqlDbType.VarChar, 30, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			parameters[1] = new SqlParameter("@uvalue", SqlDbType.NVarChar, 255, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, uvalue);
			// The return code sits at index 2, after both inputs. The read below depends on that
			// position.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataSet toReturn = new DataSet("DtGetobjwithpropU");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getobjwithprop_u]", parameters, toReturn);
			// The return code is copied out only after the procedure has finished and the results
			// have been read.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'dt_getobjwithprop_u' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="uvalue">Modelled as string</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetDtGetobjwithpropUCallAsQuery(System.String property, System.String uvalue)
		{
			// The deferred form needs a connection from whoever runs it.
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[dt_getobjwithprop_u]"));
			retVal.Parameters.Add(new SqlParameter("@property", SqlDbType.VarChar, 30, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property));
			// The Unicode NVarChar type is kept here, so the query behaves like the direct call.
			retVal.Parameters.Add(new SqlParameter("@uvalue", SqlDbType.NVarChar, 255, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, uvalue));
			// StoredProcedure is required so that the name is called and not sent as a text batch.
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetpropertiesbyid'.</returns>
		public static DataSet DtGetpropertiesbyid(System.Int32 id, System.String property)
		{
			// The adapter is created and disposed around one call.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGetpropertiesbyid(id, property, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetpropertiesbyid'.</returns>
		public static DataSet DtGetpropertiesbyid(System.Int32 id, System.String property, DataAccessAdapter adapter)
		{
			// Two inputs; the id is an int, so it can never be null.
			SqlParameter[]
				parameters = new SqlParameter[2];
			// Precision 10 matches the digit count of Int32.MaxValue, 2147483647, so every int id
			// fits.
			parameters[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, id);
			// This procedure's property limit is 64 characters, not the 30 used for
			// dt_getobjwithprop. A 40-character name reaches this procedure whole but would be cut
			// to 30 characters there.
			parameters[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			DataSet toReturn = new DataSet("DtGetpropertiesbyid");

			// The call fills the DataSet in place; toReturn is empty until this line runs.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getpropertiesbyid]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataSet with the resultset. Contains 1 tables named 'DtGetpropertiesbyid'.</returns>
		public static DataSet DtGetpropertiesbyid(System.Int32 id, System.String property, ref System.Int32 returnValue)
		{
			// The adapter is disposed once the nested call returns, even if that call throws.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGetpropertiesbyid(id, property, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetpropertiesbyid'.</returns>
		public static DataSet DtGetpropertiesbyid(System.Int32 id, System.String property, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[3];
			// The id arrives as a full Int32. There is no range check, and negative ids are sent
			// unchanged.
			parameters[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, id);
			parameters[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			// The return code takes index 2, the slot after the two inputs.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataSet toReturn = new DataSet("DtGetpropertiesbyid");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getpropertiesbyid]", parameters, toReturn);
			// If the procedure throws, returnValue keeps the caller's original value.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetDtGetpropertiesbyidCallAsQuery(System.Int32 id, System.String property)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[dt_getpropertiesbyid]"));
			// The id keeps precision 10, as in the direct calls.
			retVal.Parameters.Add(new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, id));
			// The 64-character property limit must stay in step with the direct overloads.
			retVal.Parameters.Add(new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid_u'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetpropertiesbyidU'.</returns>
		public static DataSet DtGetpropertiesbyidU(System.Int32 id, System.String property)
		{
			// The adapter lifetime is limited to the call; the DataSet returned survives it.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGetpropertiesbyidU(id, property, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid_u'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetpropertiesbyidU'.</returns>
		public static DataSet DtGetpropertiesbyidU(System.Int32 id, System.String property, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			// The id passes unchanged for every Int32 value.
			parameters[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, id);
			// Even for the _u procedure, property is still sent as a VarChar of 64, exactly as in
			// DtGetpropertiesbyid. The two wrappers take the same arguments and differ only in the
			// procedure name, so the compiler cannot tell a call to one from a call to the other.
			parameters[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			DataSet toReturn = new DataSet("DtGetpropertiesbyidU");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getpropertiesbyid_u]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid_u'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataSet with the resultset. Contains 1 tables named 'DtGetpropertiesbyidU'.</returns>
		public static DataSet DtGetpropertiesbyidU(System.Int32 id, System.String property, ref System.Int32 returnValue)
		{
			// The disposal of the adapter follows the using block, on success and on failure.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtGetpropertiesbyidU(id, property, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid_u'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'DtGetpropertiesbyidU'.</returns>
		public static DataSet DtGetpropertiesbyidU(System.Int32 id, System.String property, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, id);
			parameters[1] = new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property);
			// The return-code slot is at index 2 again, matching the read below.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataSet toReturn = new DataSet("DtGetpropertiesbyidU");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_getpropertiesbyid_u]", parameters, toReturn);
			// The read happens after the call, so it sees the value the procedure returned.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'dt_getpropertiesbyid_u' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="id">Modelled as 4 byte Integer</param>
		/// <param name="property">Modelled as variable length string</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetDtGetpropertiesbyidUCallAsQuery(System.Int32 id, System.String property)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[dt_getpropertiesbyid_u]"));
			// This query differs from the non-_u query only in the procedure name set on the
			// command.
			retVal.Parameters.Add(new SqlParameter("@id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, id));
			retVal.Parameters.Add(new SqlParameter("@property", SqlDbType.VarChar, 64, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, property));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp006'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp006'.</returns>
		public static DataTable DtVerstamp006()
		{
			// The DataTable is disconnected, so it remains valid after the adapter is disposed
			// here.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtVerstamp006(adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp006'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp006'.</returns>
		public static DataTable DtVerstamp006(DataAccessAdapter adapter)
		{
			// An empty array, not null: the procedure is called with no arguments.
			SqlParameter[]
				parameters = new SqlParameter[0];
			// For this procedure a single DataTable is filled, not a DataSet.
			DataTable toReturn = new DataTable("DtVerstamp006");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_verstamp006]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp006'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp006'.</returns>
		public static DataTable DtVerstamp006(ref System.Int32 returnValue)
		{
			// The adapter is disposed after the return code has been copied out.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtVerstamp006(ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp006'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp006'.</returns>
		public static DataTable DtVerstamp006(ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[1];
			// Here the return value is the only parameter, so it sits at index 0.
			parameters[0] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("DtVerstamp006");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_verstamp006]", parameters, toReturn);
			// The return code is at index 0 because it is the only slot. It is read after the call
			// for the same reason as in the other overloads.
			returnValue = (int)parameters[0].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'dt_verstamp006' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetDtVerstamp006CallAsQuery()
		{
			// No parameters are added, so the query form yields only the result rows and no return
			// code.
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[dt_verstamp006]"));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp007'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp007'.</returns>
		public static DataTable DtVerstamp007()
		{
			// The call shape is the same as for dt_verstamp006; only the procedure name differs,
			// so a mix-up between the two shows no compile-time sign.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtVerstamp007(adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp007'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp007'.</returns>
		public static DataTable DtVerstamp007(DataAccessAdapter adapter)
		{
			// No arguments are passed; the empty array still goes to the adapter.
			SqlParameter[]
				parameters = new SqlParameter[0];
			DataTable toReturn = new DataTable("DtVerstamp007");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_verstamp007]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp007'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp007'.</returns>
		public static DataTable DtVerstamp007(ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return DtVerstamp007(ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'dt_verstamp007'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'DtVerstamp007'.</returns>
		public static DataTable DtVerstamp007(ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[1];
			// The single slot, index 0, holds the return code.
			parameters[0] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("DtVerstamp007");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[dt_verstamp007]", parameters, toReturn);
			// The return code is read after the call, from index 0, the only slot.
			returnValue = (int)parameters[0].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'dt_verstamp007' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetDtVerstamp007CallAsQuery()
		{
			// The command carries no parameters, only the procedure name.
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[dt_verstamp007]"));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'getAllConfigSettingsForPortal'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="portalCanView">Modelled as bit</param>
		/// <returns>A DataTable with the resultset. Named 'GetAllConfigSettingsForPortal'.</returns>
		public static DataTable GetAllConfigSettingsForPortal(System.Guid portalId, bool portalCanView)
		{
			// The Guid and bool are value types, so neither can reach the procedure as null from
			// this overload.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetAllConfigSettingsForPortal(portalId, portalCanView, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'getAllConfigSettingsForPortal'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="portalCanView">Modelled as bit</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetAllConfigSettingsForPortal'.</returns>
		public static DataTable GetAllConfigSettingsForPortal(System.Guid portalId, bool portalCanView, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			// The name is spelled @PortalID here and @PortalId in the other portal calls. Each
			// string must match its own procedure's declared parameter, because binding is by
			// name.
			parameters[0] = new SqlParameter("@PortalID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId);
			// The bool is sent as a bit: true as 1, false as 0.
			parameters[1] = new SqlParameter("@portalCanView", SqlDbType.Bit, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalCanView);
			DataTable toReturn = new DataTable("GetAllConfigSettingsForPortal");

			// The three-part name resolves the procedure in Skyline.dbo.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[getAllConfigSettingsForPortal]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'getAllConfigSettingsForPortal'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="portalCanView">Modelled as bit</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'GetAllConfigSettingsForPortal'.</returns>
		public static DataTable GetAllConfigSettingsForPortal(System.Guid portalId, bool portalCanView, ref System.Int32 returnValue)
		{
			// The adapter is disposed once the call, including the return-code read, has finished.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetAllConfigSettingsForPortal(portalId, portalCanView, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'getAllConfigSettingsForPortal'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="portalCanView">Modelled as bit</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetAllConfigSettingsForPortal'.</returns>
		public static DataTable GetAllConfigSettingsForPortal(System.Guid portalId, bool portalCanView, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[3];
			// @PortalID keeps its capital D in every overload for this procedure.
			parameters[0] = new SqlParameter("@PortalID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId);
			parameters[1] = new SqlParameter("@portalCanView", SqlDbType.Bit, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalCanView);
			// The return code follows the two inputs at index 2.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("GetAllConfigSettingsForPortal");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[getAllConfigSettingsForPortal]", parameters, toReturn);
			// If the call throws, the caller's returnValue is left untouched.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'getAllConfigSettingsForPortal' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="portalCanView">Modelled as bit</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetGetAllConfigSettingsForPortalCallAsQuery(System.Guid portalId, bool portalCanView)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[getAllConfigSettingsForPortal]"));
			// The parameter names in the query form must match those of the direct overloads
			// exactly.
			retVal.Parameters.Add(new SqlParameter("@PortalID", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId));
			// The bool is still sent as a bit in the deferred form.
			retVal.Parameters.Add(new SqlParameter("@portalCanView", SqlDbType.Bit, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalCanView));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalLangugaes'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalLangugaes'.</returns>
		public static DataTable GetPortalLangugaes(System.Guid portalId)
		{
			// A new adapter is created per call; pass one in to share a connection or transaction.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPortalLangugaes(portalId, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalLangugaes'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalLangugaes'.</returns>
		public static DataTable GetPortalLangugaes(System.Guid portalId, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[1];
			// Here the name is @PortalId with a lowercase d, unlike getAllConfigSettingsForPortal.
			parameters[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId);
			DataTable toReturn = new DataTable("GetPortalLangugaes");

			// The server resolves this procedure by the string given here; renaming the C# method
			// does not change which procedure is called.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPortalLangugaes]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalLangugaes'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalLangugaes'.</returns>
		public static DataTable GetPortalLangugaes(System.Guid portalId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPortalLangugaes(portalId, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalLangugaes'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalLangugaes'.</returns>
		public static DataTable GetPortalLangugaes(System.Guid portalId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			// The only input, so the return code follows it at index 1.
			parameters[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId);
			parameters[1] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("GetPortalLangugaes");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPortalLangugaes]", parameters, toReturn);
			// The return code is read at index 1, which is right here because there is a single
			// input; copying the index 2 used elsewhere would read the wrong slot.
			returnValue = (int)parameters[1].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'GetPortalLangugaes' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetGetPortalLangugaesCallAsQuery(System.Guid portalId)
		{
			// The procedure name string must stay spelled as it is, or the server will not find
			// the procedure.
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[GetPortalLangugaes]"));
			retVal.Parameters.Add(new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalTabs'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="language">Modelled as variable length string</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalTabs'.</returns>
		public static DataTable GetPortalTabs(System.Guid portalId, System.String language)
		{
			// The Guid cannot be null; the language string can, and is then passed through as
			// null.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPortalTabs(portalId, language, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalTabs'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="language">Modelled as variable length string</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalTabs'.</returns>
		public static DataTable GetPortalTabs(System.Guid portalId, System.String language, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			// @PortalId with a lowercase d, as in GetPortalLangugaes.
			parameters[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId);
			// Language is capped at 10 characters: a 12-character value reaches the procedure as
			// its first 10, with no error. It is sent as NVarChar, so non-ASCII text is kept.
			parameters[1] = new SqlParameter("@Language", SqlDbType.NVarChar, 10, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, language);
			DataTable toReturn = new DataTable("GetPortalTabs");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPortalTabs]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalTabs'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="language">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalTabs'.</returns>
		public static DataTable GetPortalTabs(System.Guid portalId, System.String language, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPortalTabs(portalId, language, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetPortalTabs'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="language">Modelled as variable length string</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetPortalTabs'.</returns>
		public static DataTable GetPortalTabs(System.Guid portalId, System.String language, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId);
			parameters[1] = new SqlParameter("@Language", SqlDbType.NVarChar, 10, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, language);
			// The return code is at index 2, after both inputs.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("GetPortalTabs");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPortalTabs]", parameters, toReturn);
			// The return code is read after the call has completed.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'GetPortalTabs' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="portalId">Modelled as 16 byte binary</param>
		/// <param name="language">Modelled as variable length string</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetGetPortalTabsCallAsQuery(System.Guid portalId, System.String language)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[GetPortalTabs]"));
			retVal.Parameters.Add(new SqlParameter("@PortalId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, portalId));
			// The 10-character cap applies to the deferred query too.
			retVal.Parameters.Add(new SqlParameter("@Language", SqlDbType.NVarChar, 10, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, language));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves the resultset of 'GetPortalView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetPortalViewNotUsed'.</returns>
		public static DataSet GetPortalViewNotUsed(System.Guid printStationId)
		{
			// The adapter is disposed when this method returns, on success or failure.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPortalViewNotUsed(printStationId, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'GetPortalView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetPortalViewNotUsed'.</returns>
		public static DataSet GetPortalViewNotUsed(System.Guid printStationId, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[1];
			// The Guid goes over as a uniqueidentifier; the name must match the procedure's
			// @PrintStationId.
			parameters[0] = new SqlParameter("@PrintStationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, printStationId);
			DataSet toReturn = new DataSet("GetPortalViewNotUsed");

			// The procedure name keeps its _notUsed suffix exactly as written; the server matches
			// it literally.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPortalView_notUsed]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves the resultset of 'GetPortalView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataSet with the resultset. Contains 1 tables named 'GetPortalViewNotUsed'.</returns>
		public static DataSet GetPortalViewNotUsed(System.Guid printStationId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPortalViewNotUsed(printStationId, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'GetPortalView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetPortalViewNotUsed'.</returns>
		public static DataSet GetPortalViewNotUsed(System.Guid printStationId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			parameters[0] = new SqlParameter("@PrintStationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, printStationId);
			// With one input, the return code sits at index 1.
			parameters[1] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataSet toReturn = new DataSet("GetPortalViewNotUsed");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPortalView_notUsed]", parameters, toReturn);
			// The return code is read from index 1, the slot created just above.
			returnValue = (int)parameters[1].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'GetPortalView_notUsed' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetGetPortalViewNotUsedCallAsQuery(System.Guid printStationId)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[GetPortalView_notUsed]"));
			retVal.Parameters.Add(new SqlParameter("@PrintStationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, printStationId));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves the resultset of 'GetPrintStationView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetPrintStationViewNotUsed'.</returns>
		public static DataSet GetPrintStationViewNotUsed()
		{
			// The adapter lifetime is this one call.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPrintStationViewNotUsed(adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'GetPrintStationView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetPrintStationViewNotUsed'.</returns>
		public static DataSet GetPrintStationViewNotUsed(DataAccessAdapter adapter)
		{
			// The procedure takes no arguments.
			SqlParameter[]
				parameters = new SqlParameter[0];
			DataSet toReturn = new DataSet("GetPrintStationViewNotUsed");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPrintStationView_notUsed]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves the resultset of 'GetPrintStationView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataSet with the resultset. Contains 1 tables named 'GetPrintStationViewNotUsed'.</returns>
		public static DataSet GetPrintStationViewNotUsed(ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetPrintStationViewNotUsed(ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'GetPrintStationView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetPrintStationViewNotUsed'.</returns>
		public static DataSet GetPrintStationViewNotUsed(ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[1];
			// The return code is the only slot, index 0.
			parameters[0] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataSet toReturn = new DataSet("GetPrintStationViewNotUsed");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetPrintStationView_notUsed]", parameters, toReturn);
			// Index 0 is read after the call; an exception leaves returnValue as it was.
			returnValue = (int)parameters[0].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'GetPrintStationView_notUsed' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetGetPrintStationViewNotUsedCallAsQuery()
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[GetPrintStationView_notUsed]"));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetReportingView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <returns>A DataTable with the resultset. Named 'GetReportingViewNotUsed'.</returns>
		public static DataTable GetReportingViewNotUsed()
		{
			// A DataTable is filled here, not a DataSet, unlike the print-station call.
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetReportingViewNotUsed(adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetReportingView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetReportingViewNotUsed'.</returns>
		public static DataTable GetReportingViewNotUsed(DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[0];
			DataTable toReturn = new DataTable("GetReportingViewNotUsed");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetReportingView_notUsed]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetReportingView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'GetReportingViewNotUsed'.</returns>
		public static DataTable GetReportingViewNotUsed(ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetReportingViewNotUsed(ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'GetReportingView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'GetReportingViewNotUsed'.</returns>
		public static DataTable GetReportingViewNotUsed(ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[1];
			// The only parameter is the return code, at index 0.
			parameters[0] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("GetReportingViewNotUsed");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetReportingView_notUsed]", parameters, toReturn);
			// The return code is read from index 0 once the call completes.
			returnValue = (int)parameters[0].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'GetReportingView_notUsed' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetGetReportingViewNotUsedCallAsQuery()
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[GetReportingView_notUsed]"));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves the resultset of 'GetStatusView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetStatusViewNotUsed'.</returns>
		public static DataSet GetStatusViewNotUsed(System.Guid printStationId)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetStatusViewNotUsed(printStationId, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'GetStatusView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetStatusViewNotUsed'.</returns>
		public static DataSet GetStatusViewNotUsed(System.Guid printStationId, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[1];
			// The same @PrintStationId binding as the portal-view call, to a different procedure.
			parameters[0] = new SqlParameter("@PrintStationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, printStationId);
			DataSet toReturn = new DataSet("GetStatusViewNotUsed");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetStatusView_notUsed]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves the resultset of 'GetStatusView_notUsed'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataSet with the resultset. Contains 1 tables named 'GetStatusViewNotUsed'.</returns>
		public static DataSet GetStatusViewNotUsed(System.Guid printStationId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return GetStatusViewNotUsed(printStationId, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves the resultset of 'GetStatusView_notUsed'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataSet with the resultset. Contains 1 table named 'GetStatusViewNotUsed'.</returns>
		public static DataSet GetStatusViewNotUsed(System.Guid printStationId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			parameters[0] = new SqlParameter("@PrintStationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, printStationId);
			// The return code sits at index 1, after the single input.
			parameters[1] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataSet toReturn = new DataSet("GetStatusViewNotUsed");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[GetStatusView_notUsed]", parameters, toReturn);
			// The return code is read from index 1, matching its slot.
			returnValue = (int)parameters[1].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'GetStatusView_notUsed' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="printStationId">Modelled as 16 byte binary</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetGetStatusViewNotUsedCallAsQuery(System.Guid printStationId)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[GetStatusView_notUsed]"));
			retVal.Parameters.Add(new SqlParameter("@PrintStationId", SqlDbType.UniqueIdentifier, 0, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, printStationId));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagramdefinition'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagramdefinition'.</returns>
		public static DataTable Helpdiagramdefinition(System.String diagramname, System.Int32 ownerId)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Helpdiagramdefinition(diagramname, ownerId, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagramdefinition'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagramdefinition'.</returns>
		public static DataTable Helpdiagramdefinition(System.String diagramname, System.Int32 ownerId, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			// The 128-character cap means a 130-character diagram name is sent as its first 128,
			// with no error. NVarChar keeps Unicode names intact.
			parameters[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, diagramname);
			// The owner id is sent as an int under the name @owner_id, with an underscore that the
			// C# name ownerId drops.
			parameters[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, ownerId);
			DataTable toReturn = new DataTable("Helpdiagramdefinition");

			// The three-part name selects the copy of this procedure in Skyline.dbo, not one in
			// another database.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[sp_helpdiagramdefinition]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagramdefinition'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagramdefinition'.</returns>
		public static DataTable Helpdiagramdefinition(System.String diagramname, System.Int32 ownerId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Helpdiagramdefinition(diagramname, ownerId, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagramdefinition'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagramdefinition'.</returns>
		public static DataTable Helpdiagramdefinition(System.String diagramname, System.Int32 ownerId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, diagramname);
			parameters[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, ownerId);
			// The return code is at index 2, after the name and the owner id.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("Helpdiagramdefinition");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[sp_helpdiagramdefinition]", parameters, toReturn);
			// The return code is read after the call, from index 2.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'sp_helpdiagramdefinition' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetHelpdiagramdefinitionCallAsQuery(System.String diagramname, System.Int32 ownerId)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[sp_helpdiagramdefinition]"));
			// The diagram name keeps its 128-character NVarChar limit in the deferred form.
			retVal.Parameters.Add(new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, diagramname));
			retVal.Parameters.Add(new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, ownerId));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}



		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagrams'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagrams'.</returns>
		public static DataTable Helpdiagrams(System.String diagramname, System.Int32 ownerId)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Helpdiagrams(diagramname, ownerId, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagrams'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagrams'.</returns>
		public static DataTable Helpdiagrams(System.String diagramname, System.Int32 ownerId, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[2];
			// The same 128-character cap as for sp_helpdiagramdefinition: longer names are cut
			// before they are sent.
			parameters[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, diagramname);
			parameters[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, ownerId);
			DataTable toReturn = new DataTable("Helpdiagrams");

			// This call has the same arguments as sp_helpdiagramdefinition; only the procedure
			// name selects which one runs.
			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[sp_helpdiagrams]", parameters, toReturn);
			return toReturn;
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagrams'. This function creates a new, opens it, executes the stored procedure and closes it again.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagrams'.</returns>
		public static DataTable Helpdiagrams(System.String diagramname, System.Int32 ownerId, ref System.Int32 returnValue)
		{
			using(DataAccessAdapter adapter = new DataAccessAdapter())
			{
				return Helpdiagrams(diagramname, ownerId, ref returnValue, adapter);
			}
		}
		
		/// <summary>Retrieves a DataTable with the results of Stored Procedure 'sp_helpdiagrams'. This function uses the active transaction in the passed in adapter.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <param name="returnValue">Integer value returned by stored procedure.</param>
		/// <param name="adapter">DataAccessAdapter object which has at least an open connection to the dataabase. If a transaction is active, it will participate in this transaction.</param>
		/// <returns>A DataTable with the resultset. Named 'Helpdiagrams'.</returns>
		public static DataTable Helpdiagrams(System.String diagramname, System.Int32 ownerId, ref System.Int32 returnValue, DataAccessAdapter adapter)
		{
			SqlParameter[]
				parameters = new SqlParameter[3];
			parameters[0] = new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, diagramname);
			parameters[1] = new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, ownerId);
			// The return code follows the two inputs at index 2.
			parameters[2] = new SqlParameter("RETURNVALUE", SqlDbType.Int, 0, ParameterDirection.ReturnValue, true, 10, 0, string.Empty, DataRowVersion.Current, returnValue);
			DataTable toReturn = new DataTable("Helpdiagrams");

			adapter.CallRetrievalStoredProcedure("[Skyline].[dbo].[sp_helpdiagrams]", parameters, toReturn);
			// Index 2 is read once the procedure has finished.
			returnValue = (int)parameters[2].Value;
			return toReturn;
		}


		/// <summary>Retrieves the resultset of 'sp_helpdiagrams' by creating a QueryExpression object which represents the stored procedure call.</summary>
		/// <param name="diagramname">Modelled as variable length string</param>
		/// <param name="ownerId">Modelled as 4 byte Integer</param>
		/// <returns>a QueryExpression instance, ready for execution.</returns>
		public static IRetrievalQuery GetHelpdiagramsCallAsQuery(System.String diagramname, System.Int32 ownerId)
		{
			RetrievalQuery retVal = new RetrievalQuery(new SqlCommand("[Skyline].[dbo].[sp_helpdiagrams]"));
			// The parameter names and sizes repeat the direct overloads, so the query runs with
			// identical arguments.
			retVal.Parameters.Add(new SqlParameter("@diagramname", SqlDbType.NVarChar, 128, ParameterDirection.Input, true, 0, 0, string.Empty, DataRowVersion.Current, diagramname));
			retVal.Parameters.Add(new SqlParameter("@owner_id", SqlDbType.Int, 0, ParameterDirection.Input, true, 10, 0, string.Empty, DataRowVersion.Current, ownerId));
			retVal.Command.CommandType = CommandType.StoredProcedure;
			return retVal;
		}


		#endregion
	}
}
