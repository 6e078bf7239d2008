/*
 * Holds a tenant's identifiers, region, environment name and labeling solution id as plain
 * settable strings.
 */
namespace MellaTor.Common.NetStandard.Middleware
{
    public class LcupTenant
    {
        public string TenantId { get; set; }
        public string TenantRegion { get; set; }
        public string CompanyId { get; set; }
        public string EnvironmentName { get; set; }
        public string LabelingSolutionId { get; set; }
    }
}
