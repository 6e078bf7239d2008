/*
 * Defines the API error types: a table of numeric application codes, an abstract exception that
 * carries an error code, an optional list of error strings and a flag for including exception
 * details, and subclasses for HTTP 400, 401, 403, 404 and 409. InvalidArgumentException takes its
 * code from the caller, while the other subclasses pass their HTTP status number as ErrorCode.
 * Each subclass also has a static default message string that no constructor here reads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MellaTor.Common.NetStandard.Exceptions
{
    /// <summary>
    /// Application codes start at 1000, above the HTTP status numbers that the fixed-code
    /// subclasses use as ErrorCode.
    /// </summary>
    public static class CommonErrorCode
    {
        public static int General = 1000;
        public static int MissingSubscriptionIdHeader = 1001;
        public static int InvalidSubscriptionId = 1002;
        public static int InvalidServiceDiscoveryKey = 1003;
        public static int InvalidCustomerId = 1004;
        public static int InvalidLcupEnvironment = 1005;
    }

    /// <summary>
    /// Base class for api exceptions. Before used, implement error codes in the CommonErrorCode class.
    /// </summary>
    public abstract class ApiException : Exception
    {
        /// <summary>
        /// Message becomes the empty string rather than the default text Exception would supply.
        /// </summary>
        public ApiException(int errorCode) : base(string.Empty)
        {
            ErrorCode = errorCode;
        }

        public ApiException(int errorCode, string message) : base(message)
        {
            ErrorCode = errorCode;
        }

        /// <summary>
        /// A two-argument call binds to the (errorCode, message) overload, because C# prefers a
        /// candidate that leaves no optional parameter unfilled; this one runs only when the flag
        /// is passed.
        /// </summary>
        public ApiException(int errorCode, string message, bool includeExceptionsDetails = false) : this(errorCode, message)
        {
            IncludeExceptionsDetails = includeExceptionsDetails;
        }

        /// <summary>
        /// Errors stays null on this path and on every path except the list constructor.
        /// </summary>
        public ApiException(int errorCode, string message, Exception innerException) : base(message, innerException)
        {
            ErrorCode = errorCode;
        }

        public ApiException(int errorCode, string message,
            IList<string> errors, Exception innerException = null) : this(errorCode, message, innerException)
        {
            // Copied into a new list, so later changes to the caller's list do not show here; a
            // null list stays null.
            Errors = errors?.ToList();
        }

        public int ErrorCode { get; }

        /// <summary>
        /// Only the bool-taking constructors set it; otherwise it is false until assigned.
        /// </summary>
        public bool IncludeExceptionsDetails { get; set; }

        public IList<string> Errors { get; }
    }

    [Serializable]
    /// <summary>
    /// Represents semantical errors (HTTP 400).
    /// </summary>
    public sealed class InvalidArgumentException : ApiException
    {
        public static string BadRequestErrorMesage = "Bad Request";

        /// <summary>
        /// Unlike the other subclasses, the caller supplies the code, for example
        /// CommonErrorCode.InvalidCustomerId, 1004.
        /// </summary>
        public InvalidArgumentException(int errorCode) : base(errorCode)
        {
        }

        public InvalidArgumentException(int errorCode, string message, bool includeExceptionsDetails = false) : base(
            errorCode, message, includeExceptionsDetails)
        {
        }

        public InvalidArgumentException(int errorCode, string message, Exception innerException)
            : base(errorCode, message, innerException)
        {
        }

        public InvalidArgumentException(int errorCode, string message,
            IList<string> errors, Exception innerException = null)
            : base(errorCode, message, errors, innerException)
        {
        }
    }

    /// <summary>
    /// Represents unauthorized errors (HTTP 401).
    /// </summary>
    [System.Reflection.Obfuscation(Exclude = true, ApplyToMembers = true, StripAfterObfuscation = true)]
    public class UnauthorizedException : ApiException
    {
        public static string UnauthorizedErrorMessage = "Unauthorized";

        /// <summary>
        /// ErrorCode is fixed at 401, the HTTP status number, instead of a CommonErrorCode value.
        /// </summary>
        public UnauthorizedException() : base(401)
        {
        }

        public UnauthorizedException(string message) : base(401, message)
        {
        }

        /// <summary>
        /// A message-only call binds to the one-argument constructor above, so this one applies
        /// only when the flag is given.
        /// </summary>
        public UnauthorizedException(string message, bool includeExceptionsDetails = false) : base(401, message, includeExceptionsDetails)
        {
        }

        public UnauthorizedException(string message, Exception innerException) : base(401, message, innerException)
        {
        }

        public UnauthorizedException(string message,
            IList<string> errors, Exception innerException = null) : base(401, message, errors, innerException)
        {
        }
    }

    /// <summary>
    /// Represents Forbidden Errors (HTTP 403).
    /// </summary>
    public sealed class ForbiddenException : ApiException
    {
        public static string ForbiddenErrorMesage = "Forbidden";

        /// <summary>
        /// Has no includeExceptionsDetails constructor, so the flag stays false unless set after
        /// construction.
        /// </summary>
        public ForbiddenException() : base(403)
        {
        }

        public ForbiddenException(string message) : base(403, message)
        {
        }

        public ForbiddenException(string message, Exception innerException) : base(403, message, innerException)
        {
        }

        public ForbiddenException(string message,
            IList<string> errors, Exception innerException = null) : base(403, message, errors, innerException)
        {
        }
    }
    [Serializable]
    /// <summary>
    /// Represents Not Found Errors (HTTP 404).
    /// </summary>
    public sealed class NotFoundException : ApiException
    {
        public static string NotFoundErrorMesage = "Not Found";

        /// <summary>
        /// ErrorCode is fixed at 404, the same as the HTTP status.
        /// </summary>
        public NotFoundException() : base(404)
        {
        }

        public NotFoundException(string message) : base(404, message)
        {
        }

        public NotFoundException(string message, Exception innerException) : base(404, message, innerException)
        {
        }

        public NotFoundException(string message,
            IList<string> errors, Exception innerException = null) : base(404, message, errors, innerException)
        {
        }
    }
    [Serializable]
    /// <summary>
    /// Represents Conflict Errors (HTTP 409).
    /// </summary>
    public sealed class ConflictException : ApiException
    {
        public static string ConflictErrorMesage = "Conflict";

        /// <summary>
        /// ErrorCode is fixed at 409, the same as the HTTP status.
        /// </summary>
        public ConflictException() : base(409)
        {
        }

        public ConflictException(string message) : base(409, message)
        {
        }

        public ConflictException(string message, Exception innerException) : base(409, message, innerException)
        {
        }

        public ConflictException(string message,
            IList<string> errors, Exception innerException = null) : base(409, message, errors, innerException)
        {
        }
    }
}
