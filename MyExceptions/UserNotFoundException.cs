/*
 * Subclass of MyErrorException that adds no members; its constructors forward the message and
 * inner exception unchanged, so callers can catch it separately.
 */
using System;

namespace MyExceptions
{
    public class UserNotFoundException : MyErrorException
    {
        public UserNotFoundException(string errorMessage)
            : base(errorMessage)
        { }

        public UserNotFoundException(string errorMessage, Exception innerEx)
            : base(errorMessage, innerEx)
        { }
    }
}
