using System;

namespace Zalrivex.Skyline.BusinessLayer
{
	#region LocalisationException
	/// <summary>
	/// Localisation <see cref="LocalisationException"/> exceptions are thrown if the Localisation
	/// code can not find the dictionary lookup value corresponding to the key presented
	/// to it.
	/// </summary>
	public class LocalisationException : System.ApplicationException 
	{
		public LocalisationException(string message) : base(message) 
		{
		}

		public LocalisationException(string message, Exception innerException) : base(message, innerException)
		{
		}
	}
	#endregion	
}
