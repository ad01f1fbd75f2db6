/*
 * Exception raised by the Parts control, with an optional inner exception that holds the
 * underlying cause.
 */
using System;

namespace Zalrivex.Skyline.Jdf.WebControls
{
    public class PartsException : ApplicationException
    {
        public PartsException(string message) : base(message)
        {
        }
        public PartsException(string message, Exception inner) : base(message, inner)
        {
        }
	}
}
