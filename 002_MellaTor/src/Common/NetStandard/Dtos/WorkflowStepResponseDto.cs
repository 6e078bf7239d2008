using System.Collections.Generic;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>WorkflowStepResponseDto</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class WorkflowStepResponseDto
    {
        /// <summary>Id of the workflow step</summary>
        /// <sample>1</sample>
        public int Id { get; set; }

        /// <summary>Name of workflow step</summary>
        /// <sample>Ready to publish</sample>
        public string Name { get; set; } = string.Empty;

        /// <summary>If the step required signature when a file changes to this step</summary>
        /// <sample>true</sample>
        public bool ElectronicSignatureRequired { get; set; }

        /// <summary>If users can edit a list of e-mails to which the notification will be sent</summary>
        /// <sample>true</sample>
        public bool AllowEmailCustomization { get; set; }

        /// <summary>List of users that get this notification by email</summary>
        public IList<string> NotificationEmails { get; set; }

        /// <summary>If the step supports automatic transitioning when a certain time is reached</summary>
        /// <sample>true</sample>
        public bool AllowDelayedPublishing { get; set; }

        /// <summary>Where this step points to automatically once the transitioning time is reached</summary>
        /// <sample>Publish</sample>
        public string DelayedPublishingWorkflowStepName { get; set; }
    }
}
