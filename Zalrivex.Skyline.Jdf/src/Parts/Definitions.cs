/*
 * Holds a Controls collection for derived types and carries it through ISerializable as a single
 * 'controls' entry.
 */
using System;
using Zalrivex.Skyline.Jdf.Controls;
using System.Runtime.Serialization;

namespace Zalrivex.Skyline.Jdf.Parts
{
    [Serializable]
    public class Definitions : ISerializable
    {
        private Controls.Controls _childControls;
        
        /// <summary>
        /// Because the constructors are protected, only derived types create instances; this one
        /// starts with an empty collection, and the other stores the caller's collection reference
        /// as is.
        /// </summary>
        protected Definitions()
	    {
            _childControls = new Zalrivex.Skyline.Jdf.Controls.Controls();
	    }

        protected Definitions(Zalrivex.Skyline.Jdf.Controls.Controls ctrls)
        {
            _childControls = ctrls;
        }
        
        public Zalrivex.Skyline.Jdf.Controls.Controls ChildControls
        {
            get	{ return _childControls; }
        }

        public Definitions(SerializationInfo info, StreamingContext context)
         
        {
            // The 'controls' key must match the one GetObjectData writes.
            _childControls = (Zalrivex.Skyline.Jdf.Controls.Controls)info.GetValue("controls", typeof(Zalrivex.Skyline.Jdf.Controls.Controls));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("controls", _childControls, typeof(Zalrivex.Skyline.Jdf.Controls.Controls));
        }        
    }
}
