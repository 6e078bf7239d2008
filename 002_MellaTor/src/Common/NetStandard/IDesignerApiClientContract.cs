/*
 * Describes the asynchronous client side of the designer API. Each method returns a Task and
 * mirrors, with an Async suffix, a same-named method of IDesignerApiServerContract. Every call
 * takes an LmsUser first, and no solution id is passed anywhere, so calls act on solution state
 * tied to that user. Items nest as the parameters show: documents hold objects, and databases hold
 * data sets that hold fields, with each lower level needing the ids of the levels above. Batch
 * operations wrap their items in MultipleRequestDto and answer with MultipleResponseDto.
 */
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;
using MellaTor.Common.NetStandard.Middleware;
using System.Threading.Tasks;

namespace MellaTor.Common.NetStandard
{
    public interface IDesignerApiClientContract : IApiClientContract
    {
        /// <summary>
        /// Ping and close take only the user, and close returns no result.
        /// </summary>
        Task<PingResponseDto> PingUserSessionAsync(LmsUser lmsUser);
        Task CloseUserSessionAsync(LmsUser lmsUser);

        Task<ListBarcodeResponseDto> GetAvailableBarcodesAsync(LmsUser lmsUser);
        Task<PrinterInformationResponseDto> GetPrinterInformationAsync(LmsUser lmsUser, string printerName);
        Task<ListApplicationIdentifierResponseDto> GetAvailableApplicationIdentifiersAsync(LmsUser lmsUser);

        Task<ListCultureResponseDto> GetAvailableCulturesAsync(LmsUser lmsUser);

        /// <summary>
        /// All solution methods return SolutionResponseDto, and save, undo and redo take no
        /// argument besides the user.
        /// </summary>
        Task<SolutionResponseDto> GetActiveSolutionAsync(LmsUser lmsUser);
        Task<SolutionResponseDto> CreateSolutionAsync(LmsUser lmsUser, CreateSolutionRequestDto createSolutionRequest);
        Task<SolutionResponseDto> LoadSolutionAsync(LmsUser lmsUser, LoadSolutionRequestDto loadSolutionRequest);
        Task<SolutionResponseDto> UpdateSolutionAsync(LmsUser lmsUser, SolutionRequestDto updateSolutionRequest);
        Task<SolutionResponseDto> SaveSolutionAsync(LmsUser lmsUser);
        Task<SolutionResponseDto> UndoAsync(LmsUser lmsUser);
        Task<SolutionResponseDto> RedoAsync(LmsUser lmsUser);

        Task<DocumentResponseDto> CreateDocumentAsync(LmsUser lmsUser, DocumentRequestDto createDocumentRequest);
        /// <summary>
        /// UpdateDocumentAsync takes the document id as its own argument. UpdateDataSourceAsync and
        /// the database update methods pass only a request DTO after their parent ids.
        /// </summary>
        Task<DocumentResponseDto> UpdateDocumentAsync(LmsUser lmsUser, string documentId, DocumentRequestDto updateDocumentRequest);
        Task<DocumentResponseDto> RotateDocumentAsync(LmsUser lmsUser, string documentId);

        /// <summary>
        /// Object batches are scoped to one document by documentId. DeleteObjectsAsync returns a
        /// plain Task, while the other deletes in this contract return hierarchy items.
        /// </summary>
        Task<MultipleResponseDto<ObjectResponseDto>> CreateObjectsAsync(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> createObjectsRequest);
        Task<MultipleResponseDto<ObjectResponseDto>> UpdateObjectsAsync(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> updateObjectsRequest);
        Task<MultipleResponseDto<ObjectResponseDto>> ValidateObjectsAsync(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> validateObjectsRequest);
        Task DeleteObjectsAsync(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> deleteObjectsRequest);

        Task<DataSourceResponseDto> CreateDataSourceAsync(LmsUser lmsUser, DataSourceRequestDto createDataSourceRequest);
        Task<DataSourceResponseDto> GetDataSourceAsync(LmsUser lmsUser, string dataSourceId);
        Task<DataSourceResponseDto> UpdateDataSourceAsync(LmsUser lmsUser, DataSourceRequestDto updateDataSourceRequest);
        /// <summary>
        /// Deleting data sources returns ListHiearchySolutionItemResponseDto items, as the
        /// database, data set and field deletes also do.
        /// </summary>
        Task<MultipleResponseDto<ListHiearchySolutionItemResponseDto>> DeleteDataSourcesAsync(LmsUser lmsUser, MultipleRequestDto<DataSourceRequestDto> deleteDataSourcesRequest);
        Task<MultipleResponseDto<DataSourceResponseDto>> ValidateDataSourcesAsync(LmsUser lmsUser, MultipleRequestDto<DataSourceRequestDto> validateDataSourcesRequest);

        /// <summary>
        /// GetAvailableDatabasesAsync and TestDatabaseConnectionAsync take a DatabaseRequestDto
        /// rather than a database id.
        /// </summary>
        Task<ListDatabaseResponseDto> GetAvailableDatabasesAsync(LmsUser lmsUser, DatabaseRequestDto databaseRequest);
        Task TestDatabaseConnectionAsync(LmsUser lmsUser, DatabaseRequestDto databaseRequest);
        Task<DatabaseResponseDto> CreateDatabaseAsync(LmsUser lmsUser, DatabaseRequestDto createDatabaseRequest);
        Task<DatabaseResponseDto> GetDatabaseAsync(LmsUser lmsUser, string databaseId);
        Task<DatabaseResponseDto> UpdateDatabaseAsync(LmsUser lmsUser, DatabaseRequestDto updateDatabaseRequest);
        Task<ListHiearchySolutionItemResponseDto> DeleteDatabaseAsync(LmsUser lmsUser, string databaseId);

        Task<MultipleResponseDto<DatabaseDataSetResponseDto>> CreateDatabaseDataSetsAsync(LmsUser lmsUser, string databaseId, MultipleRequestDto<DatabaseDataSetRequestDto> createDatabaseDataSetsRequest);
        Task<DatabaseDataSetResponseDto> GetDatabaseDataSetAsync(LmsUser lmsUser, string databaseId, string dataSetId);
        Task<DatabaseDataSetResponseDto> UpdateDatabaseDataSetAsync(LmsUser lmsUser, string databaseId, DatabaseDataSetRequestDto updateDatabaseDataSetsRequest);
        Task<ListDatabaseDataSetResponseDto> GetAvailableDatabaseDataSetsAsync(LmsUser lmsUser, string databaseId);
        Task<MultipleResponseDto<ListHiearchySolutionItemResponseDto>> DeleteDatabaseDataSetsAsync(LmsUser lmsUser, string databaseId, MultipleRequestDto<DatabaseDataSetRequestDto> deleteDatabaseDataSetsRequest);

        /// <summary>
        /// Field calls need both databaseId and dataSetId, one level deeper than data set calls,
        /// which need only databaseId.
        /// </summary>
        Task<MultipleResponseDto<DatabaseFieldResponseDto>> CreateDatabaseFieldsAsync(LmsUser lmsUser, string databaseId, string dataSetId, MultipleRequestDto<DatabaseFieldRequestDto> createDatabaseFieldsRequest);
        Task<DatabaseFieldResponseDto> GetDatabaseFieldAsync(LmsUser lmsUser, string databaseId, string dataSetId, string databaseFieldId);
        Task<DatabaseFieldResponseDto> UpdateDatabaseFieldAsync(LmsUser lmsUser, string databaseId, string dataSetId, DatabaseFieldRequestDto updateDatabaseFieldsRequest);
        Task<ListDataSetFieldsResponseDto> GetAvailableDataSetFieldsAsync(LmsUser lmsUser, string databaseId, string dataSetId);
        Task<MultipleResponseDto<ListHiearchySolutionItemResponseDto>> DeleteDatabaseFieldsAsync(LmsUser lmsUser, string databaseId, string dataSetId, MultipleRequestDto<DatabaseFieldRequestDto> deleteDatabaseFieldsRequest);
    }
}
