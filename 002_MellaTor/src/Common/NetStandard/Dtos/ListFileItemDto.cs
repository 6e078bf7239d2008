using System;
using System.Reflection;
using Newtonsoft.Json;

namespace MellaTor.Common.NetStandard.Dtos
{
    ///<description>
    ///Items that can be contained in solution
    ///</description>
    [Obfuscation(Exclude = true, StripAfterObfuscation = true, ApplyToMembers = true)]
    public class ListFileItemDto
    {
        /// <summary>File id</summary>
        public int Id { get; set; }

        /// <summary>File name</summary>
        public string Name { get; set; }

        /// <summary>File create date</summary>
        public DateTime Created { get; set; }

        /// <summary>File modification date</summary>
        public DateTime Modified { get; set; }

        /// <summary>User which modified the file</summary>
        public string ModifiedBy { get; set; }

        /// <summary>File item type</summary>
        public ItemType ItemType { get; set; }

        /// <summary>File revision</summary>
        public string Revision { get; set; }

        /// <summary>Workflow name if file is enrolled in workflow</summary>
        public string WorkflowName { get; set; }

        /// <summary>Workflow step name if file is enrolled in workflow</summary>
        public string WorkflowStepName { get; set; }

        /// <summary>File logical path inside workspace</summary>
        public string ItemPath { get; set; }

        /// <summary>File content size in bytes</summary>
        public int? ContentLength { get; set; }

        /// <summary>If file is decommissioned</summary>
        public bool Decommissioned { get; set; }

        /// <summary>Username of checkout user</summary>
        public string CheckedOutBy { get; set; }

        /// <summary>If file is read only</summary>
        public bool ReadOnly { get; set; }

        /// <summary>Access permissions</summary>
        [JsonIgnore]
        public int AccessPermissions { get; set; }

        /// <summary>Preview thumbnail image of item</summary>
        public byte[] Thumbnail { get; set; } = new byte[0];

        /// <summary>If file is checked out</summary>
        public bool CheckedOut { get; set; }

        /// <summary>File Description</summary>
        public string Description { get; set; }

        /// <summary>Label width. Not applicable to icons.</summary>
        public double LabelWidth { get; set; }

        /// <summary>Label width in selected unit type Not applicable to icons.</summary>
        public double LabelWidthInUnits { get; set; }

        /// <summary>Label height. Not applicable to icons.</summary>
        public double LabelHeight { get; set; }

        /// <summary>Label height in selected unit type Not applicable to icons.</summary>
        public double LabelHeightInUnits { get; set; }

        /// <summary>Measurement unit</summary>
        public string Unit { get; set; }

        /// <summary>Special file types</summary>
        public WorkspaceFolderType WorkspaceFolderType { get; set; }
    }
}
