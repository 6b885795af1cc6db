/*
 * Defines a serializable exception with no members of its own; each constructor hands its
 * arguments unchanged to Exception.
 */
using System;
using System.Runtime.Serialization;

namespace Galdevia.IPO.ConfigBaseServices.Exceptions
{
    [Serializable]
    public class IPOCommuncationException : Exception
    {
        public IPOCommuncationException()
            : base()
        {
        }

        public IPOCommuncationException(string message)
            : base(message)
        {
        }

        public IPOCommuncationException(string message, Exception inner)
            : base(message, inner)
        {
        }

        /// <summary>
        /// Rebuilds an instance from serialized data; together with the Serializable attribute,
        /// this lets the exception be serialized and restored.
        /// </summary>
        protected IPOCommuncationException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }
}
