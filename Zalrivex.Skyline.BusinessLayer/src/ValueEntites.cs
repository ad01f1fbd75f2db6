/*
 * Keeps an ordered list of string key/value pairs and makes it serializable through ISerializable.
 * GetObjectData flattens each pair into one string, key and value joined by '¦', stored under
 * "val_0", "val_1" and so on, then records the total as "itemCount". The serialization constructor
 * reads that count and splits each stored string back into a pair with AddItem.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Security;


namespace Zalrivex.Skyline.BusinessLayer
{
    [Serializable()]
    public class ValueEntites : ISerializable
    {
        /// <summary>
        /// Pairs stay in insertion order; AddItem only appends, so a repeated key is kept as a
        /// second entry.
        /// </summary>
        protected List<KeyValuePair<string, string>> entityList = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Public Constructor.
        /// </summary>
        public ValueEntites()
            : base()
        { }

        /// <summary>
        /// Public Property for the Entities
        /// </summary>
        public List<KeyValuePair<string, string>> Entities
        {
            // Returns the list field itself, so changes made through it change this collection.
            get { return entityList; }
        }

        /// <summary>
        /// Returns the number of items in the collection.
        /// </summary>
        public int Count { get { return entityList.Count; } }

        /// <summary>
        /// Serialization constructor
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public ValueEntites(SerializationInfo info, StreamingContext context)
        {
            int itemCount = info.GetInt32("itemCount");

            for (int i = 0; i < itemCount; i++)
            {
                // Reverses the join in GetObjectData; for example "en¦English" becomes key "en"
                // and value "English".
                string[] values = info.GetString(string.Format("val_{0}", i)).Split('¦');
                AddItem(values[0], values[1]);
            }
        }

        /// <summary>
        /// Used for serialization.
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			int valueCount = 0;
            foreach (KeyValuePair<string, string> kvp in entityList)
            {
				// For key "a" and value "b" as the first pair, this stores "a¦b" under "val_0".
				string kvpValue = string.Format("{0}¦{1}", kvp.Key, kvp.Value);
				string indexedName = string.Format("val_{0}", valueCount);
				info.AddValue(indexedName, kvpValue, typeof(System.String));
                valueCount++;
            }

            // Written after the loop, so it equals the number of "val_" entries the constructor
            // will read back.
            info.AddValue("itemCount", valueCount, typeof(int));

        }

        public void AddItem(string key, string value)
        {
            KeyValuePair<string, string> kvp = new KeyValuePair<string, string>(key, value);
            entityList.Add(kvp);
        }

        

        #region Properties/Accessors
        public KeyValuePair<string, string> this[int index]
        {
            get
            {
                if (index < 0 || index >= entityList.Count)
                {
                    throw new ArgumentOutOfRangeException("index");
                }
                return entityList[index];
            }
        }






        #endregion
    }
}
