using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Check in request object
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class CheckInRequestDto
    {
        ///<summary>Is Major Revision</summary>
        public bool IsMajorRevision{ get; set; }

        ///<summary>Comment in the audit log</summary>
        ///<sample>Some comment</sample>
        public string Comment { get; set; }
    }
}
