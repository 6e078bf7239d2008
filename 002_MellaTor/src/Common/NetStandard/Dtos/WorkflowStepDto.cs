using System;
using System.Collections.Generic;
using System.Reflection;
using Newtonsoft.Json;
using NJsonSchema.Annotations;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<summary>
    /// Workflow step dto
    ///</summary>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class WorkflowStepDto
    {
        /// <summary>The date on which the change was made</summary>
        public DateTime Date { get; set; }
        /// <summary>The user responsible for the change</summary>
        /// <sample>Supervisor</sample>
        public string User { get; set; }
        /// <summary>Comment about the step change</summary>
        /// <sample>Item has been wrongly commissioned</sample>
        public string Comment { get; set; }

        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<string> Data { get; set; } = new List<string>();

        /// <summary>
        /// Returns this step as JSON, using the settings built by Initialize.
        /// </summary>
        public override string ToString()
        {
            return JsonConvert.SerializeObject(this, new JsonSerializerSettings().Initialize());
        }
    }
}
