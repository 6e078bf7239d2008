/*
 * A data source type that adds no members to BaseDataSource.
 */
using MellaTor.Common.NetStandard.Dtos.DesignerApi;

namespace MellaTor.Designer.Model.DesignerApiLegacy
{
    public class PersistentVariable : BaseDataSource
    {
        
    }
}
