/*
 * Wraps any exception under one fixed message, keeping the original as the inner exception.
 */
using System;

namespace Bravevan.Types
{
    public class UnexpectedError : BaseError
    {
        public UnexpectedError(Exception innerException) : base("An unexpected exception has been thrown!", innerException) 
        { }
    }
}
