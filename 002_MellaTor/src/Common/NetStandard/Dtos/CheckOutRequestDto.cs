using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>CheckOutRequestDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class CheckOutRequestDto
    {
        /// <summary>Creates new revision for already checked in item and checks out</summary>
        public bool CreateRevision { get; set; } = true;
    }
}
