/*
 * Per-workstation print summary: counts of jobs and error events, plus the time and id of the
 * latest job.
 */
using System;

namespace MellaTor.Common.NetStandard.Dtos
{
    public class PrintActivityDto
    {
        public string Workstation { get; set; }
        public int PrintJobCount { get; set; }
        public DateTime LastPrintJob { get; set; }
        public int LastPrintJobId { get; set; }
        public int ErrorEventCount { get; set; }
    }
}
