using System;
using System.IO;

namespace Zalrivex.Skyline.BusinessLayer
{
	/// <summary>
	/// Class for managment of error information.
	/// </summary>
	public class ErrorManager
	{
		#region Methods
		/// <summary>
		/// Write error information to a CSV file.
		/// </summary>
		public static void WriteErrorToCsv(ErrorInformation errorinfo, string csvpath, char delimiter)
		{
			// Appends one error as a delimited line; every failure, including a locked or
			// unreachable file, is swallowed so logging never throws to the caller.
			try
			{
				string newData = String.Empty;
				string header = String.Empty;

				// The header is written only when the file is created, so column order here must
				// match the data line below.
				if (!File.Exists(csvpath))
				{
					header = "Id" + delimiter + "Stack" + delimiter + "ErrorPath" + delimiter + "RawURL" + delimiter + "Source" + delimiter + "Message" + delimiter + "Trace" + delimiter + "TargetSite" + delimiter + "ErrorSource" + delimiter + "Datetime";
				}

				StreamWriter sw = new StreamWriter(csvpath, true);

				if (header != String.Empty)
				{
					sw.WriteLine(header);
				}

				// Field values are not quoted or escaped, so a delimiter or line break inside a
				// message shifts or splits the columns.
				newData = errorinfo.ErrorId.ToString() + delimiter + errorinfo.Stack + delimiter + errorinfo.ErrorPath + delimiter + errorinfo.RawUrl + delimiter + errorinfo.Source + delimiter + errorinfo.Message + delimiter + errorinfo.Trace + delimiter + errorinfo.TargetSite + delimiter + errorinfo.ErrorSource + delimiter + errorinfo.Datetime.ToString();

				sw.WriteLine(newData);
				sw.Close();
			}
			catch (Exception)
			{
				//DONT wana use a log mamanger here now do we. ;)
			}
		}

		/// <summary>
		/// Writes the error information to our SQL DB
		/// </summary>
		public static void WriteErrorToDB(ErrorInformation errorinfo)
		{
		}
		#endregion			
	}
}
