/*
 * Kinds of workspace folder; None, at 0, is the unset default.
 */
namespace MellaTor.Common.NetStandard;

public enum WorkspaceFolderType
{
    None = 0,
    Root,
    SupplierRoot,
    AnchorRoot,
    Company,
    AnchorWorkspace,
    SupplierWorkspace,
    AnchorFolder,
    SupplierFolder
}
