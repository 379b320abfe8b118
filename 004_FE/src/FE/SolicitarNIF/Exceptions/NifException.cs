/*
 * Exception type that only passes its message to the base Exception.
 */
using System;

namespace FE.SolicitarNIF.Exceptions
{
    public class NifException : Exception
    {
        public NifException(string message) : base(message) { }
    }
}
