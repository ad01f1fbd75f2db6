using System;

namespace Zalrivex.Skyline.BusinessLayer
{
	/// <summary>
	/// Summary description for ErrorInformation.
	/// </summary>
	public class ErrorInformation
	{
		/// <summary>
		/// Plain data holder for one error; every field except the id is left null or default until
		/// assigned.
		/// </summary>
		private Guid _id;
		private string _stack;
		private string _errorpath;
		private string _rawurl;
		private string _source;
		private string _message;
		private string _trace;
		private string _targetsite;
		/// <summary>
		/// Default is DateTime.MinValue, so callers must set it or the log shows that value.
		/// </summary>
		private DateTime _datetime;			
		private string _errorsource;

		/// <summary>
		/// Unique ID for the error. Used to time stamp the csv or when saving the error to the database.
		/// </summary>
		public Guid ErrorId
		{
			get
			{
				return _id;
			}
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Stack 
		/// </summary>
		public string Stack
		{
			get
			{
				return _stack;
			}
			set 
			{
				_stack = value;
			}
		}

		/// <summary>
		/// Path to the error. Also known as location.
		/// </summary>
		public string ErrorPath
		{
			get
			{
				return _errorpath;
			}
			set 
			{
				_errorpath = value;
			}
		}

		/// <summary>
		/// The raw URL at the time of the error.
		/// </summary>
		public string RawUrl
		{
			get
			{
				return _rawurl;
			}
			set 
			{
				_rawurl = value;
			}
		}

		/// <summary>
		/// The source of the error.
		/// </summary>
		public string Source
		{
			get
			{
				return _source;
			}
			set 
			{
				_source = value;
			}
		}

		/// <summary>
		/// The error message.
		/// </summary>
		public string Message
		{
			get
			{
				return _message;
			}
			set 
			{
				_message = value;
			}
		}

		/// <summary>
		/// Trace of the error.
		/// </summary>
		public string Trace
		{
			get
			{
				return _trace;
			}
			set 
			{
				_trace = value;
			}
		}

		/// <summary>
		/// Target site of the error. In other words where the process or whatever died.
		/// </summary>
		public string TargetSite
		{
			get
			{
				return _targetsite;
			}
			set 
			{
				_targetsite = value;
			}
		}

		/// <summary>
		/// Date and time of the error. Needs to be set at the time the error happens.
		/// </summary>
		public DateTime Datetime
		{
			get
			{
				return _datetime;
			}
			set 
			{
				_datetime = value;
			}
		}

		/// <summary>
		/// Error Source of the error. CSV, Web, Service, etc.
		/// </summary>
		public string ErrorSource
		{
			get
			{
				return _errorsource;
			}
			set 
			{
				_errorsource = value;
			}
		}

		/// <summary>
		/// Constructor for the error information. Initializes the error information with the id of the error.
		/// </summary>
		/// <param name="errorid">Error id of the error.</param>
		public ErrorInformation(Guid errorid)
		{
			// The id is the only value set here; all text fields stay null and print as empty in
			// the CSV.
			ErrorId = errorid;
		}
	}
}
