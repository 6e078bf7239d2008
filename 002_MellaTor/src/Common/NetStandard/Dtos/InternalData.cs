/*
 * A plain string key and value pair with no validation, so either part may be null.
 */
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    [Obfuscation(StripAfterObfuscation = true, ApplyToMembers = true, Exclude = true)]
    public class InternalData
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
