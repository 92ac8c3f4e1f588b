/*
 * An exception for picture documentation errors. Next to the message and inner exception of
 * System.Exception, it carries an enumBilddokumentationsException error code and an optional
 * additional info text. Both extras are set only through the constructors and read through
 * get-only properties.
 */
using System;
using System.Diagnostics.CodeAnalysis;
namespace LormeTia.GMException
{
    [ExcludeFromCodeCoverage]
    public class BilddokumentationException : System.Exception
    {
        /// <summary>
        /// Keeps the enum's default value when a constructor without an error code is used.
        /// </summary>
        private enumBilddokumentationsException _ErrorCode;

        /// <summary>
        /// Null unless the four-argument constructor supplies it.
        /// </summary>
        private string _AdditionalInfo;

        public BilddokumentationException()
        {
        }

        public BilddokumentationException(string message)
            : base(message)
        {
        }

        public BilddokumentationException(enumBilddokumentationsException errorCode, string message)
            : base(message)
        {
            _ErrorCode = errorCode;
        }

        public BilddokumentationException(enumBilddokumentationsException errorCode, string message, Exception innerException)
            : base(message, innerException)
        {
            _ErrorCode = errorCode;
        }

        /// <summary>
        /// This overload passes the message and the inner exception to the base class.
        /// </summary>
        public BilddokumentationException(enumBilddokumentationsException errorCode, string message, Exception innerException, string addInfo)
            : base(message, innerException)
        {
            _ErrorCode = errorCode;
            _AdditionalInfo = addInfo;
        }


        public enumBilddokumentationsException ErrorCode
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
