/*
 * Serializable exception that carries only a message and adds no state of its own.
 */
using System;

namespace MellaTor.Common.NetStandard
{
    [Serializable]
    public class RequestBodyTooLargeException : Exception
    {
        public RequestBodyTooLargeException(string message) : base(message) { }
    }
}
