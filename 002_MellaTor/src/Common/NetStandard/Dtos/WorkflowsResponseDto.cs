using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>WorkflowsResponseDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class WorkflowsResponseDto
    {
        /// <summary>List of workflows</summary>
        public IList<WorkflowResponseDto> Workflows { get; set; } = new List<WorkflowResponseDto>();
    }
}
