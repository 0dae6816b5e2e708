/*
 * Refit client for the backend. It registers, updates and deletes devices, downloads reference
 * data per entity type, and uploads replenishment lines under a transaction. Every call asks for
 * JSON and carries an Authorization header that names only the Bearer scheme, so the token itself
 * has to come from the client setup. Refit generates the implementation from these attributes.
 */
using Daldetro.Dalvalia.Contracts;
using Daldetro.Dalvalia.Contracts.Requests;
using Daldetro.Dalvalia.Contracts.Responses;
using Refit;
using System.Threading.Tasks;

namespace Daldetro.Dalvalia.Core.Services
{
    [Headers("Accept: application/json; charset=utf-8")]
    public interface IDalvaliaApi
    {
        [Headers("Authorization: Bearer")]
        [Post("/devices")]
        Task AddDevice([Body] AddDeviceRequest device);

        [Headers("Authorization: Bearer")]
        [Put("/devices")]
        Task UpdateDevice([Body] UpdateDeviceRequest device);

        /// <summary>
        /// The device id is sent as a query parameter, not in the path.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Delete("/devices")]
        Task DeleteDevice([Query] string id);

        [Headers("Authorization: Bearer")]
        [Get("/data/transactions/committed")]
        Task<DataTransaction> GetLatestCommittedTransaction();

        [Headers("Authorization: Bearer")]
        [Get("/data/transactions/finishsync")]
        Task<DataTransaction> FinishDownloadTransaction();

        /// <summary>
        /// Refit flattens the request object's public properties into query string parameters.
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
        [Post("/replenishments")]
        Task SendReplenishments([Body] UploadRequest<ReplenishmentLine> uploadRequest);

        [Headers("Authorization: Bearer")]
        [Get("/replenishments/transactions/start")]
        Task<ReplenishmentTransaction> StartReplenishmentTransaction();

        /// <summary>
        /// Commit identifies the transaction only by the id in the query string; nothing is sent in
        /// the body.
        /// </summary>
        [Headers("Authorization: Bearer")]
        [Post("/replenishments/transactions/commit")]
        Task CommitReplenishmentTransaction([Query] string transactionId);
    }
}
