using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>WorkflowStepsResponseDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class WorkflowStepsResponseDto
    {
        /// <summary>List of workflow steps</summary>
        public IList<WorkflowStepResponseDto> WorkflowSteps { get; set; } = new List<WorkflowStepResponseDto>();
    }
}
