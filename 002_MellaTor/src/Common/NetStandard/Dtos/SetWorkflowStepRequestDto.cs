using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Reflection;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Set workflow step request object
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class SetWorkflowStepRequestDto
    {
        /// <summary>Id of the step to which to move the file</summary>
        /// <sample>1</sample>
        public int WorkflowStepId { get; set; }

        /// <summary>Comment in the audit log for step change</summary>
        /// <sample>Ready to publish.</sample>
        [Required]
        public string Comment { get; set; }

        /// <summary>automatic transition time for waiting decommission and publish steps.</summary>
        public DateTime? AutomaticTransitionTime { get; set; }

        /// <summary>list of E-mails to notify</summary>
        public IList<string> NotificationEmails { get; set; }

        /// <summary>Token used for e-signing a signature for the step change</summary>
        public Guid? ElectronicSignatureToken { get; set; }
    }
}
