/*
 * List response of custom font entries.
 */
using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class CustomFontsResponseDto : ListResponseDto<CustomFontsItemDto>
    {
        /// <summary>
        /// Each access builds a fresh instance with an empty list, so callers can't change a shared
        /// empty value.
        /// </summary>
        public static CustomFontsResponseDto Empty => new() { Items = new List<CustomFontsItemDto>() };
    }
}
