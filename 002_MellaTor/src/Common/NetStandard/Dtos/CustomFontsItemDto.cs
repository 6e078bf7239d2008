/*
 * Listing metadata for one custom font, without its bytes: id, name, modification time, content
 * type and a nullable length.
 */
using System;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class CustomFontsItemDto
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public DateTime Modified { get; set; }
        public string ContentType { get; set; }
        public int? ContentLength { get; set; }
    }
}
