/*
 * Generic list response that keeps TotalCount in step with Items whenever a different list is
 * assigned.
 */
using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>FilesResponseDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class ListResponseDto<T>
    {
        /// <summary>
        /// Starts empty, so a TotalCount of 0 already matches before any assignment.
        /// </summary>
        private IList<T> items = new List<T>();

        public ListResponseDto()
        {
        }

        /// <summary>
        /// Goes through the setter, so TotalCount becomes the list's count, or 0 for null.
        /// </summary>
        public ListResponseDto(IList<T> items)
        {
            Items = items;
        }

        /// <summary>List of items</summary>
        public IList<T> Items
        {
            get => items;
            set
            {
                // Reassigning the same instance changes nothing: with 3 items and TotalCount set
                // to 50, 50 stays; a new 3-item list sets 3. Adding to the list later never
                // updates the count.
                if (!ReferenceEquals(items, value))
                {
                    items = value;
                    TotalCount = items?.Count ?? 0;
                }
            }
        }

        /// <summary>Total items count</summary>
        public int TotalCount { get; set; }
    }
}
