/*
 * Typed list of Part objects that joins their XML and serializes each element under an indexed
 * key, together with a count.
 */
using System;
using System.Collections;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Parts
{
    [Serializable]
    public class Parts : System.Collections.CollectionBase, ISerializable
    {
        public Parts()
            : base()
        {
        }

        public Part this[int index]
        {
            get	{ return (Part)this.List[index]; }
            set	{ this.List[index] = value; }
        }
        public int Add(Part part)
        {
            return this.List.Add(part);
        }

        /// <summary>
        /// Joins each part's XML with no separator or wrapper; an empty list gives an empty string,
        /// and callers add the enclosing element.
        /// </summary>
        public string ToXml()
        {
            StringBuilder xml = new StringBuilder();
            foreach (Part p in List)
            {
                xml.Append(p.ToXml());
            }
            return xml.ToString();
        }

        public Parts(SerializationInfo info, StreamingContext context)
            
        {
            int partCount = 0;
            // The count decides how many part_N entries are read, so it must match what
            // GetObjectData wrote; for a count of 3, part_0, part_1 and part_2 are read in turn,
            // which restores the list order.
            partCount = info.GetInt32("partcount");
            for (int i = 0; i < partCount; i++)
            {
                Part part = (Part)info.GetValue(String.Format("part_{0}", i), typeof(Part));
                List.Add(part);
            }
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            int partCount = 0;
            foreach (Part part in List)
            {
                info.AddValue(String.Format("part_{0}", partCount), part, typeof(Part));
                partCount++;
            }
            info.AddValue("partcount", partCount);
        }
    }
}
