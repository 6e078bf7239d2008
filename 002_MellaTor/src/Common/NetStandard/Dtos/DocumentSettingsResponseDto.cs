/*
 * Two flags for document versioning: whether it is enabled and whether the legacy scheme is used.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class DocumentSettingsResponseDto
    {
        public bool VersioningEnabled { get; set; }
        public bool UseLegacyVersioning { get; set; }
    }
}
