/*
 * Declares the designer service operations, all asynchronous and all taking the calling LmsUser
 * first. They cover session ping and close, catalog queries for barcodes, fonts and application
 * identifiers, the solution lifecycle with undo and redo, document and batched object edits, data
 * sources, databases, and legacy label and data source actions. Several solution calls take only
 * the user, so they act on state the implementation keeps for that user. Backend info comes from
 * the inherited contract.
 */
using System;
using System.Threading.Tasks;
using MellaTor.Common.NetStandard.Dtos;
using MellaTor.Common.NetStandard.Dtos.DesignerApi;
using MellaTor.Common.NetStandard.ExtensionMethods;
using MellaTor.Common.NetStandard.Middleware;
using MellaTor.Designer.Model.DesignerApiLegacy;

namespace MellaTor.Common.NetStandard
{
    public interface IDesignerApiContract : IApiContract
    {
        #region User session methods

        /// <summary>
        /// Ping and close take only the user, so the user alone identifies the session they act on.
        /// </summary>
        Task<PingResponseDto> PingUserSessionAsync(LmsUser lmsUser);

        /// <summary>
        /// Returns a plain Task, so a failure can show only as a faulted task, not as a result
        /// value.
        /// </summary>
        Task CloseUserSessionAsync(LmsUser lmsUser);

        #endregion

        #region Methods

        /// <summary>
        /// Most catalog queries take only the user.
        /// </summary>
        Task<ListBarcodeResponseDto> GetAvailableBarcodesAsync(LmsUser lmsUser);

        /// <summary>
        /// Fonts are the exception to this, listed per printer driver name.
        /// </summary>
        Task<ListFontResponseDto> GetAvailableFontsAsync(LmsUser lmsUser, string printerDriverName);

        Task<ListApplicationIdentifierResponseDto> GetAvailableApplicationIdentifiersAsync(LmsUser lmsUser);

        #endregion

        #region Solution methods

        /// <summary>
        /// Takes no solution id and returns the solution the implementation holds as active for
        /// this user.
        /// </summary>
        Task<SolutionResponseDto> GetActiveSolutionAsync(LmsUser lmsUser);

        Task<SolutionResponseDto> CreateSolutionAsync(LmsUser lmsUser, CreateSolutionRequestDto createSolutionRequest);

        Task<SolutionResponseDto> LoadSolutionAsync(LmsUser lmsUser, LoadSolutionRequestDto loadSolutionRequest);

        /// <summary>
        /// Update passes the whole SolutionRequestDto and has no separate id parameter, unlike
        /// document updates.
        /// </summary>
        Task<SolutionResponseDto> UpdateSolutionAsync(LmsUser lmsUser, SolutionRequestDto updateSolutionRequest);

        /// <summary>
        /// Save, undo and redo take no payload, and each returns a SolutionResponseDto.
        /// </summary>
        Task<SolutionResponseDto> SaveSolutionAsync(LmsUser lmsUser);

        Task<SolutionResponseDto> UndoAsync(LmsUser lmsUser);

        Task<SolutionResponseDto> RedoAsync(LmsUser lmsUser);

        #endregion

        #region Document methods

        /// <summary>
        /// Create takes no document id; update names its target with documentId, apart from the
        /// request body.
        /// </summary>
        Task<DocumentResponseDto> CreateDocumentAsync(LmsUser lmsUser, DocumentRequestDto createDocumentRequest);

        Task<DocumentResponseDto> UpdateDocumentAsync(LmsUser lmsUser, string documentId,
            DocumentRequestDto updateDocumentRequest);

        #endregion

        #region Object methods

        /// <summary>
        /// Object calls are batched: each takes a documentId and a MultipleRequestDto of object
        /// requests, and every call except delete returns a MultipleResponseDto of
        /// ObjectResponseDto.
        /// </summary>
        Task<MultipleResponseDto<ObjectResponseDto>> CreateObjectsAsync(LmsUser lmsUser, string documentId,
            MultipleRequestDto<ObjectRequestDto> createObjectsRequest);

        Task<MultipleResponseDto<ObjectResponseDto>> UpdateObjectsAsync(LmsUser lmsUser, string documentId,
            MultipleRequestDto<ObjectRequestDto> updateObjectsRequest);

        /// <summary>
        /// Validation has the same shape as create and update, so a caller can check a batch with
        /// the same request it would submit.
        /// </summary>
        Task<MultipleResponseDto<ObjectResponseDto>> ValidateObjectsAsync(LmsUser lmsUser, string documentId,
            MultipleRequestDto<ObjectRequestDto> validateObjectsRequest);

        /// <summary>
        /// Delete takes the same batch type but returns no data.
        /// </summary>
        Task DeleteObjectsAsync(LmsUser lmsUser, string documentId,
            MultipleRequestDto<ObjectRequestDto> deleteObjectsRequest);

        #endregion

        #region Data source methods


        /// <summary>
        /// Create and update take only a request dto, with no separate id.
        /// </summary>
        Task<DataSourceResponseDto> CreateDataSourceAsync(LmsUser lmsUser, DataSourceRequestDto createDataSourceRequest);

        /// <summary>
        /// Get names the data source by a string id.
        /// </summary>
        Task<DataSourceResponseDto> GetDataSourceAsync(LmsUser lmsUser, string dataSourceId);

        Task<DataSourceResponseDto> UpdateDataSourceAsync(LmsUser lmsUser, DataSourceRequestDto updateDataSourceRequest);

        #endregion

        #region Data source methods

        #region Database methods

        /// <summary>
        /// Listing databases and testing a connection take the same DatabaseRequestDto. The test
        /// returns no value, so it reports failure only through the task.
        /// </summary>
        Task<ListDatabaseResponseDto> GetAvailableDatabasesAsync(LmsUser lmsUser, DatabaseRequestDto databaseRequest);

        Task TestDatabaseConnectionAsync(LmsUser lmsUser, DatabaseRequestDto databaseRequest);

        Task<DatabaseResponseDto> CreateDatabaseAsync(LmsUser lmsUser, DatabaseRequestDto createDatabaseRequest);

        /// <summary>
        /// Data sets are created under a databaseId, and fields under both a databaseId and a
        /// dataSetId. A field batch therefore needs the ids of its parent database and data set.
        /// </summary>
        Task<MultipleResponseDto<DatabaseDataSetResponseDto>> CreateDatabaseDataSetsAsync(LmsUser lmsUser,
            string databaseId, MultipleRequestDto<DatabaseDataSetRequestDto> createDatabaseDataSetsRequest);

        Task<MultipleResponseDto<DatabaseFieldResponseDto>> CreateDatabaseFieldsAsync(LmsUser lmsUser, string databaseId,
            string dataSetId, MultipleRequestDto<DatabaseFieldRequestDto> createDatabaseFieldsRequest);

        #endregion

        #endregion

        #region Legacy Actions


        /// <summary>
        /// Legacy label actions name a label by a string id. They return the whole LabelDocument
        /// model rather than a response dto.
        /// </summary>
        Task<LabelDocument> LegacyRenameLabelAsync(LmsUser lmsUser, string labelId, string name);

        /// <summary>
        /// Rotation arrives as a long, not as the LabelRotation enum.
        /// </summary>
        Task<LabelDocument> LegacyRotateLabelAsync(LmsUser lmsUser, string labelId, long rotation);

        /// <summary>
        /// Legacy data source create and update take BaseDataSource items. They return metadata
        /// that pairs a data source with its validation results.
        /// </summary>
        Task<System.Collections.Generic.IEnumerable<DataSourceResponseMetadata>> LegacyCreateDataSourcesAsync(
            LmsUser lmsUser,
            System.Collections.Generic.IEnumerable<BaseDataSource> dataSources);

        Task<System.Collections.Generic.IEnumerable<DataSourceResponseMetadata>> LegacyUpdateDataSourcesAsync(
            LmsUser lmsUser,
            System.Collections.Generic.IEnumerable<BaseDataSource> dataSources);

        /// <summary>
        /// Legacy delete takes bare string ids and returns no result.
        /// </summary>
        Task LegacyDeleteDataSourcesAsync(LmsUser lmsUser, System.Collections.Generic.IEnumerable<string> dataSourceIds);

        #endregion
    }
}
