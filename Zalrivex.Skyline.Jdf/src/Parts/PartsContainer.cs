/*
 * Holds one Parts collection and one Commands collection, created empty by the default
 * constructor. Read-only properties return those same instances, so callers fill them in place.
 * Serialization writes both under parts and commands, and the serialization constructor reads them
 * back instead of calling InitializeClass.
 */
using System;
using System.Data;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Runtime.Serialization;


namespace Zalrivex.Skyline.Jdf.Parts
{
	[Serializable]
	public class PartsContainer : ISerializable
	{
		public PartsContainer()
		{
			InitializeClass();
		}

		public Parts TheParts
		{
			get {return _parts; }
		}

		public Commands TheCommands
		{
			get { return _jdfCommands; }
		}

		#region GetObjectData
		public PartsContainer(SerializationInfo info, StreamingContext context)
		{
			_parts = (Parts) info.GetValue("parts", typeof(Parts));
			_jdfCommands = (Commands) info.GetValue("commands", typeof(Commands));
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("parts", _parts, typeof(Parts));
			info.AddValue("commands", _jdfCommands, typeof(Commands));
		}
		#endregion

		#region private functions
		private void InitializeClass()
		{
			_parts = new Parts();
			_jdfCommands = new Commands();
		}
        #endregion

        #region Member Variables
        protected Parts _parts;
		protected Commands _jdfCommands;
        #endregion
    }
}
