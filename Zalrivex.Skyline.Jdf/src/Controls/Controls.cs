/*
 * A serializable list of framework controls that can look up a control by name, including
 * '$'-joined paths into nested children. FindNestedControl handles one path segment per level and
 * recurses into a match's ChildControls with the remaining segments, which CombineKeys rebuilds.
 * GetJobTicketXml and ToXml join each member's output in list order, with no wrapping element. For
 * binary serialization, GetObjectData writes one indexed entry per control plus a count, and the
 * serialization constructor reads them back in the same order.
 */
using System;
using System.Xml;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Collections;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Controls
{
    [Serializable()] 
    public class Controls : CollectionBase, ISerializable
    {
        /// <summary>
        /// Example: for "a$b$c" it takes the first control named "a". If "a" has children, it
        /// returns whatever searching them for "b$c" gives, including null. If "a" has no children,
        /// it returns "a" itself even though segments remain. Without a "$" it is a plain
        /// first-match name search. keyToFind must not be null.
        /// </summary>
        public Control FindNestedControl(string keyToFind)
        {
            if (keyToFind.Contains("$"))
            {
                string[] keys = keyToFind.Split('$');

                foreach (Control c in this)
                {
                    if (c.Name == keys[0])
                    {
                        if (c.ChildControls.Count > 0)
                        {
                            return c.ChildControls.FindNestedControl(CombineKeys(keys, 1));
                        }
                        else
                        {
                            return c;
                        }
                    }
                }
            }
            else
            {
                foreach (Control c in this)
                {
                    if (c.Name == keyToFind)
                    {
                        return c;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Rejoins keys from frompos to the end with '$'. Example: keys {"a","b","c"} and frompos 1
        /// give "b$c"; when frompos is the last index, that single key is returned unchanged.
        /// frompos must be below keys.Length.
        /// </summary>
        protected static string CombineKeys(string[] keys, int frompos)
        {
            string s = "";
            int l = keys.Length;

            if (frompos + 1 >= l)
            {
                return keys[frompos];
            }
            else
            {
                string sep = "$";

                for (int i = frompos; i < l; i++)
                {
                    s += keys[i] + sep;
                }

                // Drops the '$' appended after the last key.
                return s.Substring(0, s.Length - 1);
            }
        }

        #region indexer
        public Control this[int index]
        {
            get
            {
                return ((Control)(List[index]));
            }
            set
            {
                List[index] = value;
            }
        }
        #endregion

        #region add
        public int Add(Control ctrl)
        {
            return List.Add(ctrl);
        }
        #endregion

        #region GetJobTicketXml
        public string GetJobTicketXml()
        {
            StringBuilder sb = new StringBuilder();
            foreach (Control c in List)
            {
                sb.Append(c.GetJobTicketXml());
            }

            return sb.ToString();
        }
        #endregion

        #region toXml
        public string ToXml()
        {
            StringBuilder sb = new StringBuilder();

            foreach (Control c in List)
            {
                sb.Append(c.ToXml());
            }

            return sb.ToString();
        }
        #endregion

        #region Constructors
        public Controls()
        {
            
        }
        public Controls(System.Xml.XmlNode node) { }
        #endregion

        public Control FindControl()
        {
            return null;
        }

        /// <summary>
        /// Reads "ctrlcount" and then the entries "ctrol_0" to "ctrol_{n-1}" in order. These are
        /// the exact names GetObjectData writes, so renaming either side breaks the round trip.
        /// </summary>
        public Controls(SerializationInfo info, StreamingContext context)
        {
            int ctrlCount = 0;
            ctrlCount = info.GetInt32("ctrlcount");
            
            for (int i = 0; i < ctrlCount; i++)
            {
                Control c = (Control)info.GetValue(string.Format("ctrol_{0}",i), typeof(Control));
                List.Add(c);
            }
        }

        #region ISerializable Members

        /// <summary>
        /// The counter starts at 0 and is written after the loop, so "ctrlcount" always equals the
        /// number of "ctrol_" entries stored.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            int ctrlCount = 0;
            foreach (Control c in List)
            {
                info.AddValue(string.Format("ctrol_{0}", ctrlCount), c, typeof(Control));
                ctrlCount ++;
            }
            info.AddValue("ctrlcount", ctrlCount);
        }

        #endregion
    }
}
