using System;

namespace MyExceptions
{
    /// <summary>
    /// [Serializable] alone covers fields; without a (SerializationInfo, StreamingContext)
    /// constructor, binary deserialization of this type fails.
    /// </summary>
    [Serializable]
    public class MyErrorException : Exception
    {
        public string ErrorMessage
        {
            get
            {
                // Message is never null here, so ToString only copies the same text.
                return base.Message.ToString();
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
