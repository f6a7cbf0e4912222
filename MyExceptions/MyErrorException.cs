/*
 * Serializable exception whose message and optional inner exception go unchanged to the base
 * Exception constructors.
 */
using System;

namespace MyExceptions
{
    [Serializable]
    public class MyErrorException : Exception
    {
        public string ErrorMessage
        {
            get
            {
                // Returns the Message text kept by Exception rather than a separate stored field.
                return base.Message;
            }
        }

        public MyErrorException(string errorMessage)
            : base(errorMessage)
        { }

        public MyErrorException(string errorMessage, Exception innerEx)
            : base(errorMessage, innerEx)
        { }
    }
}
