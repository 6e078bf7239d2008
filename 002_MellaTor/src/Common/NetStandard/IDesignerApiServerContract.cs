/*
 * Declares the synchronous server side of the designer API. It has the same operations, parameters
 * and DTO types as IDesignerApiClientContract, but returns results directly instead of inside a
 * Task. Methods that return a plain Task on the client are void here. Every method takes the
 * LmsUser first, and items nest as documents with objects and databases with data sets and fields,
 * each level identified by the ids of its parents. Batch operations take MultipleRequestDto and
 * return MultipleResponseDto.
 */
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;
using MellaTor.Common.NetStandard.Middleware;

namespace MellaTor.Common.NetStandard
{
    /// <summary>
    /// Extends IApiServerContract, just as the client contract extends IApiClientContract.
    /// </summary>
    public interface IDesignerApiServerContract : IApiServerContract
    {
        PingResponseDto PingUserSession(LmsUser lmsUser);
        /// <summary>
        /// Void, matching CloseUserSessionAsync, which returns a plain Task.
        /// </summary>
        void CloseUserSession(LmsUser lmsUser);

        ListBarcodeResponseDto GetAvailableBarcodes(LmsUser lmsUser);
        /// <summary>
        /// The only session or lookup method that takes an argument besides the user: the printer
        /// name as a string.
        /// </summary>
        PrinterInformationResponseDto GetPrinterInformation(LmsUser lmsUser, string printerName);
        ListApplicationIdentifierResponseDto GetAvailableApplicationIdentifiers(LmsUser lmsUser);

        ListCultureResponseDto GetAvailableCultures(LmsUser lmsUser);

        SolutionResponseDto GetActiveSolution(LmsUser lmsUser);
        SolutionResponseDto CreateSolution(LmsUser lmsUser, CreateSolutionRequestDto createSolutionRequest);
        SolutionResponseDto LoadSolution(LmsUser lmsUser, LoadSolutionRequestDto loadSolutionRequest);
        SolutionResponseDto UpdateSolution(LmsUser lmsUser, SolutionRequestDto updateSolutionRequest);
        /// <summary>
        /// SaveSolution, Undo and Redo receive only the user and return the full
        /// SolutionResponseDto.
        /// </summary>
        SolutionResponseDto SaveSolution(LmsUser lmsUser);
        SolutionResponseDto Undo(LmsUser lmsUser);
        SolutionResponseDto Redo(LmsUser lmsUser);

        DocumentResponseDto CreateDocument(LmsUser lmsUser, DocumentRequestDto createDocumentRequest);
        DocumentResponseDto UpdateDocument(LmsUser lmsUser, string documentId, DocumentRequestDto updateDocumentRequest);
        /// <summary>
        /// RotateDocument takes only the document id, with no request DTO.
        /// </summary>
        DocumentResponseDto RotateDocument(LmsUser lmsUser, string documentId);

        MultipleResponseDto<ObjectResponseDto> CreateObjects(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> createObjectsRequest);
        MultipleResponseDto<ObjectResponseDto> UpdateObjects(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> updateObjectsRequest);
        MultipleResponseDto<ObjectResponseDto> ValidateObjects(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> validateObjectsRequest);
        /// <summary>
        /// DeleteObjects returns nothing, whereas the other batch deletes return a
        /// MultipleResponseDto of hierarchy items.
        /// </summary>
        void DeleteObjects(LmsUser lmsUser, string documentId, MultipleRequestDto<ObjectRequestDto> deleteObjectsRequest);

        DataSourceResponseDto CreateDataSource(LmsUser lmsUser, DataSourceRequestDto createDataSourceRequest);
        DataSourceResponseDto GetDataSource(LmsUser lmsUser, string dataSourceId);
        DataSourceResponseDto UpdateDataSource(LmsUser lmsUser, DataSourceRequestDto updateDataSourceRequest);
        MultipleResponseDto<ListHiearchySolutionItemResponseDto> DeleteDataSources(LmsUser lmsUser, MultipleRequestDto<DataSourceRequestDto> deleteDataSourcesRequest);
        MultipleResponseDto<DataSourceResponseDto> ValidateDataSources(LmsUser lmsUser, MultipleRequestDto<DataSourceRequestDto> validateDataSourcesRequest);

        ListDatabaseResponseDto GetAvailableDatabases(LmsUser lmsUser, DatabaseRequestDto databaseRequest);
        /// <summary>
        /// TestDatabaseConnection is void, so it reports no outcome through a return value.
        /// </summary>
        void TestDatabaseConnection(LmsUser lmsUser, DatabaseRequestDto databaseRequest);
        DatabaseResponseDto CreateDatabase(LmsUser lmsUser, DatabaseRequestDto createDatabaseRequest);
        DatabaseResponseDto GetDatabase(LmsUser lmsUser, string databaseId);
        DatabaseResponseDto UpdateDatabase(LmsUser lmsUser, DatabaseRequestDto updateDatabaseRequest);
        /// <summary>
        /// DeleteDatabase takes a single id and returns one ListHiearchySolutionItemResponseDto
        /// rather than a batch response.
        /// </summary>
        ListHiearchySolutionItemResponseDto DeleteDatabase(LmsUser lmsUser, string databaseId);

        MultipleResponseDto<DatabaseDataSetResponseDto> CreateDatabaseDataSets(LmsUser lmsUser, string databaseId, MultipleRequestDto<DatabaseDataSetRequestDto> createDatabaseDataSetsRequest);
        DatabaseDataSetResponseDto GetDatabaseDataSet(LmsUser lmsUser, string databaseId, string dataSetId);
        DatabaseDataSetResponseDto UpdateDatabaseDataSet(LmsUser lmsUser, string databaseId, DatabaseDataSetRequestDto updateDatabaseDataSetsRequest);
        ListDatabaseDataSetResponseDto GetAvailableDatabaseDataSets(LmsUser lmsUser, string databaseId);
        /// <summary>
        /// Data set batches are scoped by databaseId alone.
        /// </summary>
        MultipleResponseDto<ListHiearchySolutionItemResponseDto> DeleteDatabaseDataSets(LmsUser lmsUser, string databaseId, MultipleRequestDto<DatabaseDataSetRequestDto> deleteDatabaseDataSetsRequest);

        MultipleResponseDto<DatabaseFieldResponseDto> CreateDatabaseFields(LmsUser lmsUser, string databaseId, string dataSetId, MultipleRequestDto<DatabaseFieldRequestDto> createDatabaseFieldsRequest);
        DatabaseFieldResponseDto GetDatabaseField(LmsUser lmsUser, string databaseId, string dataSetId, string databaseFieldId);
        DatabaseFieldResponseDto UpdateDatabaseField(LmsUser lmsUser, string databaseId, string dataSetId, DatabaseFieldRequestDto updateDatabaseFieldsRequest);
        ListDataSetFieldsResponseDto GetAvailableDataSetFields(LmsUser lmsUser, string databaseId, string dataSetId);
        /// <summary>
        /// Field batches are scoped by both databaseId and dataSetId.
        /// </summary>
        MultipleResponseDto<ListHiearchySolutionItemResponseDto> DeleteDatabaseFields(LmsUser lmsUser, string databaseId, string dataSetId, MultipleRequestDto<DatabaseFieldRequestDto> deleteDatabaseFieldsRequest);
    }
}
