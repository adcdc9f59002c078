/*
 * Base exception type for the library. Its four constructors pass straight to Exception, and the
 * protected one restores an instance from serialized data.
 */
using System;
using System.Runtime.Serialization;

namespace KsefClientLib.Exceptions
{
    [Serializable]
    public class KsefClientException : Exception
    {
        public KsefClientException() { }


        public KsefClientException(string message) : base(message) { }

        public KsefClientException(string message, Exception inner) : base(message, inner) { }

        protected KsefClientException(SerializationInfo info, StreamingContext context) : base(info, context) { }
    }
}
