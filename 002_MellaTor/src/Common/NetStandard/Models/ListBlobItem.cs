/*
 * Describes one listed blob; Name and ContentType start empty rather than null, while LastModified
 * and ContentLength start null.
 */
using System;

namespace MellaTor.Common.NetStandard.Models
{
    public class ListBlobItem
    {
        public string Name { get; set; } = string.Empty;

        public DateTimeOffset? LastModified { get; set; }

        public long? ContentLength { get; set; }

        public string ContentType { get; set; } = string.Empty;
    }
}
