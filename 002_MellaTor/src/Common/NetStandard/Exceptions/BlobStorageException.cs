/*
 * Exception hierarchy for blob storage failures: BlobStorageException is the common base, and the
 * three subclasses separate an existing item, a missing item and an existing lease, so callers can
 * catch the base or a single case. Each type only forwards the three standard Exception
 * constructors and adds no state.
 */
using System;

namespace MellaTor.Common.NetStandard.Exceptions
{
    public class BlobStorageException : Exception
    {
        public BlobStorageException()
            : base()
        {
        }

        public BlobStorageException(string message)
            : base(message)
        {
        }

        public BlobStorageException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    /// <summary>
    /// A catch for this type must come before one for BlobStorageException; C# rejects a derived
    /// catch placed after its base.
    /// </summary>
    public class ItemAlreadyExistsException : BlobStorageException
    {
        public ItemAlreadyExistsException()
            : base()
        {
        }

        public ItemAlreadyExistsException(string message)
            : base(message)
        {
        }

        public ItemAlreadyExistsException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class ItemNotFoundException : BlobStorageException
    {
        public ItemNotFoundException()
            : base()
        {
        }

        public ItemNotFoundException(string message)
            : base(message)
        {
        }

        public ItemNotFoundException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }

    public class LeaseAlreadyPresentException : BlobStorageException
    {
        public LeaseAlreadyPresentException()
            : base()
        {
        }

        public LeaseAlreadyPresentException(string message)
            : base(message)
        {
        }

        public LeaseAlreadyPresentException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
