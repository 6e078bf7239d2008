/*
 * Carries one application identifier definition as settable data: naming, a format string, length
 * bounds, attributes and a date-time format.
 */
using System.Collections.Generic;

namespace MellaTor.Common.NetStandard.Dtos.DesignerApi
{
    public class ApplicationIdentifier
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string FormatString { get; set; }
        public int MaximumLength { get; set; }
        public int MinimumLength { get; set; }
        public ApplicationIdentifierAttributes Attributes { get; set; }
        public string DateTimeFormat { get; set; }
        public string ApplicationIdentifierId { get; set; }
        /// <summary>
        /// Child identifiers of this same type, so a definition can form a tree; nothing here sets
        /// it, so it may be null.
        /// </summary>
        public IList<ApplicationIdentifier> Parts { get; set; }
    }
}
