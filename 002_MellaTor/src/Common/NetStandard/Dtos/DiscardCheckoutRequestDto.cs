using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>DiscardCheckoutRequestDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class DiscardCheckoutRequestDto
    {
    }
}
