/*
 * Refit interface for the backend. It covers device registration, downloads of reference data and
 * active item containers, and uploads of replenishments and item container status changes. Each
 * call sends the interface-level Accept JSON header, and each method adds an Authorization header
 * that names only the Bearer scheme. Each upload has matching start and commit transaction calls,
 * and the commit takes the transaction id as a query parameter.
 */
using System.Threading.Tasks;
using Daldetro.Dalvalia.Contracts;
using Daldetro.Dalvalia.Contracts.Requests;
using Daldetro.Dalvalia.Contracts.Responses;
using Refit;

namespace Daldetro.Dalvalia.Core.Services.Interfaces
{
    [Headers("Accept: application/json; charset=utf-8")]
    public interface IDalvaliaApi
    {
        #region Devices

        /// <summary>
        /// Body parameters are serialised as the request content.
        /// </summary>
        [Post("/devices")]
        [Headers("Authorization: Bearer")]
        Task AddDevice([Body]AddDeviceRequest device);

        [Put("/devices")]
        [Headers("Authorization: Bearer")]
        Task UpdateDevice([Body]UpdateDeviceRequest device);
        
        /// <summary>
        /// The device id goes in the query string, not in the path.
        /// </summary>
        [Delete("/devices")]
        [Headers("Authorization: Bearer")]
        Task DeleteDevice([Query] string id);
        #endregion

        #region Download

        /// <summary>
        /// Both transaction calls are plain GETs that take no parameters and return a
        /// DataTransaction.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Get("/data/transactions/committed")]
        Task<DataTransaction> GetLatestCommittedTransaction();

        [Headers("Authorization: Bearer")]
        [Get("/data/transactions/finishsync")]
        Task<DataTransaction> FinishDownloadTransaction();

        /// <summary>
        /// Refit flattens the request object's properties into query parameters for each download
        /// call.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Get("/data/users")]
        Task<DownloadResponse<User>> GetUsers([Query] DownloadRequest<User> request);
        
        [Headers("Authorization: Bearer")]
        [Get("/data/departments")]
        Task<DownloadResponse<Department>> GetDepartments([Query] DownloadRequest<Department> request);

        [Headers("Authorization: Bearer")]
        [Get("/data/products")]
        Task<DownloadResponse<Product>> GetProducts([Query] DownloadRequest<Product> request);

        [Headers("Authorization: Bearer")]
        [Get("/data/barcodes")]
        Task<DownloadResponse<Barcode>> GetBarcodes([Query] DownloadRequest<Barcode> request);
        
        [Headers("Authorization: Bearer")]
        [Get("/data/ItemContainerTrackingStatuses")]
        Task<DownloadResponse<ItemContainerTrackingStatus>> GetItemContainerTrackingStatuses([Query] DownloadRequest<ItemContainerTrackingStatus> request);

        /// <summary>
        /// Active containers are fetched page by page through PagedRequest and PagedResponse, not
        /// through the download request types.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Get("/ItemContainers/Active")]
        Task<PagedResponse<ItemContainer>> GetActiveItemContainers([Query] PagedRequest<ItemContainer> request);

        #endregion

        #region Replenishments
        
        /// <summary>
        /// Lines are wrapped in an UploadRequest of ReplenishmentLine, the contract type the
        /// profile maps domain replenishments to.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Post("/replenishments")]
        Task SendReplenishments([Body] UploadRequest<ReplenishmentLine> uploadRequest);

        [Headers("Authorization: Bearer")]
        [Get("/replenishments/transactions/start")]
        Task<ReplenishmentTransaction> StartReplenishmentTransaction();

        /// <summary>
        /// Commit is a POST with no body; the transaction id travels in the query string.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Post("/replenishments/transactions/commit")]
        Task CommitReplenishmentTransaction([Query] string transactionId);

        #endregion

        #region ItemContainerStatus

        /// <summary>
        /// Modifications are sent as contract objects, which the profile builds from domain
        /// modifications with flattened status fields.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Post("/itemcontainertrackingmodifications")]
        Task SendModifications([Body] UploadRequest<ItemContainerTrackingModification> uploadRequest);

        [Headers("Authorization: Bearer")]
        [Get("/itemcontainertrackingmodifications/transactions/start")]
        Task<ItemContainerTrackingModificationsTransaction> StartItemContainerTransaction();

        [Headers("Authorization: Bearer")]
        [Post("/itemcontainertrackingmodifications/transactions/commit")]
        Task CommitItemContainerTransaction([Query] string transactionId);

        #endregion
    }
}
