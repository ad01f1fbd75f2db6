/*
 * Holds a list of Phrase entries and looks up a phrase's text by culture. The list is serialized
 * by hand, one local_N key per phrase plus a local_count entry that the deserializing constructor
 * reads first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf
{
	public class JDFLocalizationException : ApplicationException
	{
		public JDFLocalizationException( String message) : base(message)
		{}
		public JDFLocalizationException( String message, Exception inner) : base(message, inner)
		{}
	}

	[Serializable()]
	public class Localisation : System.Collections.CollectionBase, ISerializable
	{
		public Phrase this[int index]
		{
			get{return (Phrase)(List[index]);}
			set{List[index] = value;}
		}

		public int Add(Phrase phrase)
		{
			return List.Add(phrase);
		}

		public string ToXml()
		{
			StringBuilder report = new StringBuilder();
			foreach( Phrase phrase in List)
			{
				report.Append(phrase.ToXml());
			}
			return report.ToString();
		}

		#region ISerializable Members

		public Localisation() { }
		
		public Localisation(SerializationInfo info, StreamingContext context)
		{
			int iCount = info.GetInt32("local_count");
			for (int i = 0; i < iCount; i++)
			{
				Phrase phrase = (Phrase)info.GetValue(String.Format("local_{0}", i), typeof(Phrase));
				List.Add(phrase);
			}
		}

		/// <summary>
		/// Returns the Value of the first phrase whose culture matches once both sides are
		/// lowercased and trimmed, so ' EN-gb' matches 'en-GB'. Returns defaultValue when nothing
		/// matches or the list is empty. A null Culture on a phrase checked before a match throws,
		/// and so does a null local when any phrase is present.
		/// </summary>
		public string GetPhrase(string local, string defaultValue)
		{
			foreach(Phrase p in this)
			{
				if (p.Culture.ToLower().Trim() == local.ToLower().Trim()) return p.Value;
			}
			return defaultValue;
		}
	
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			int i = 0;
			foreach (Phrase phrase in List)
			{
				info.AddValue(String.Format("local_{0}", i), phrase, typeof(Phrase));
				i++;
			}
			info.AddValue("local_count", i);
		}

		#endregion
	}
}
