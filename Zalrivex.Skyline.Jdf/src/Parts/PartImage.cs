/*
 * A serializable pairing of an image URL with a Commands collection. The serialization constructor
 * reads back both fields, stored under the keys commands and url, while the other constructors
 * start with an empty Commands.
 */
using System;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Parts
{
	[Serializable]
	public class PartImage: ISerializable
	{
		private Commands _jdfCommands;
		private string _url;

		public string URL
		{
			get { return _url; }
			set { _url = value; }
		}

		public PartImage()
		{
			_jdfCommands = new Commands();
			_url = "";
		}

		public PartImage(string name, string url)
		{
			_jdfCommands = new Commands();
			this._url = url;
		}

		#region GetObjectData
		public PartImage(SerializationInfo info, StreamingContext context)
		{
			_jdfCommands = (Commands) info.GetValue("commands", typeof(Commands));
			_url = info.GetString("url");
		}

		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("commands", this._jdfCommands, typeof(Commands));
			info.AddValue("url", this._url);
		}
		#endregion
	}
}
