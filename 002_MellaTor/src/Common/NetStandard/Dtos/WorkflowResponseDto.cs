using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>WorkflowResponseDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class WorkflowResponseDto
    {
        /// <summary>Id of the workflow</summary>
        /// <sample>1</sample>
        public virtual int Id { get; set; } = 0;

        /// <summary>Name of the workflow</summary>
        /// <sample>Publishing</sample>
        public string Name { get; set; }

        /// <summary>Description of the workflow</summary>
        /// <sample>Workflow description</sample>
        public string Description { get; set; }

        /// <summary>if workflow step list includes obsolete typical publishing workflow with major version assigned to publish step</summary>
        /// <sample>Yes</sample>
        public bool HasMajorVersionInPublishStep { get; set; }
    }
}
