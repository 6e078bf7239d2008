/*
 * Kinds of temporary object; None, at 0, is the unset default.
 */
namespace MellaTor.Common.NetStandard;

public enum TemporaryObjectType
{
    None = 0,
    WorkflowData,
}
