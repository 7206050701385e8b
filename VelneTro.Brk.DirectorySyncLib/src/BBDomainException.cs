namespace VelneTro.Brk.DirectorySyncLib
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// An exception that is thrown when too many changes are made to a desired BlackBerry domain
    /// </summary>
    [Serializable]
    public class BBDomainException : Exception
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="BBDomainException"/> class.
        /// </summary>
        public BBDomainException()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BBDomainException"/> class.
        /// </summary>
        /// <param name="message">The error message</param>
        public BBDomainException(string message) : base(message)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BBDomainException"/> class.
        /// </summary>
        /// <param name="message">The error message</param>
        /// <param name="innerEx">The inner exception</param>
        public BBDomainException(string message, Exception innerEx) : base(message, innerEx)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="BBDomainException"/> class.
        /// </summary>
        /// <param name="info">Serialization info</param>
        /// <param name="context">Streaming context</param>
        protected BBDomainException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
