/*
 * A general application exception carrying an enumGMCommonException error code and an optional
 * extra text next to the usual message and inner exception. Both values are fixed at construction,
 * since their properties have getters only.
 */
using System;
using System.Diagnostics.CodeAnalysis;

namespace LormeTia.GMException
{
    [ExcludeFromCodeCoverage]
    public class GMCommonException : System.Exception
    {
        /// <summary>
        /// Holds the enum's default value when no error code is passed.
        /// </summary>
        private enumGMCommonException _ErrorCode;

        /// <summary>
        /// Set only by the four-argument constructor, otherwise null.
        /// </summary>
        private string _AdditionalInfo;

        public GMCommonException()
        {
        }

        public GMCommonException(string message)
            : base(message)
        {
        }

        public GMCommonException(enumGMCommonException errorCode, string message)
            : base(message)
        {
            _ErrorCode = errorCode;
        }

        public GMCommonException(enumGMCommonException errorCode, string message, Exception innerException)
            : base(message, innerException)
        {
            _ErrorCode = errorCode;
        }

        /// <summary>
        /// The message and inner exception reach the base class; this overload also sets the additional info.
        /// </summary>
        public GMCommonException(enumGMCommonException errorCode, string message, Exception innerException, string addInfo)
            : base(message, innerException)
        {
            _ErrorCode = errorCode;
            _AdditionalInfo = addInfo;
        }


        public enumGMCommonException ErrorCode
        {
            get
            {
                return _ErrorCode;
            }
        }


        public string AdditionalInfo
        {
            get
            {
                return _AdditionalInfo;
            }
        }
    }
}
