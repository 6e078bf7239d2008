/*
 * Data shapes for an API info reply: a version string, the server's time, a thread count carried
 * as text, and a nested object with a separate backend version.
 */
using System;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class ApiInfoDto
    {
        public string Version { get; set; }
        public DateTime ServerTime { get; set; }
        public string CurrentThreadsCount { get; set; }
        public BackendInfoResponseDto BackendInfo { get; set; }
    }

    /// <summary>
    /// Obsolete and adds no members, so it serializes exactly like ApiInfoDto.
    /// </summary>
    [Obsolete]
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class BackendInfoDto : ApiInfoDto
    {
    }

    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class BackendInfoResponseDto
    {
        public string Version { get; set; }
    }
}
