/*
 * Fetches reference data from and sends replenishments to the remote API reached through
 * ConnectionService, turning every outcome into a Result instead of letting exceptions escape.
 * Most public methods first await ValidateAuthentication and turn a failure into an exception, so
 * it ends up in the catch and becomes a failed Result. The four download methods share one generic
 * paged loop that maps contract objects to domain models with AutoMapper. Each of those needs a
 * DataTransaction whose Id scopes the download, such as the one GetLatestCommittedTransaction
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using AutoMapper;
using Daldetro.Dalvalia.Contracts;
using Daldetro.Dalvalia.Contracts.Requests;
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Refit;
using Result = Daldetro.Dalvalia.Core.Models.Result;

namespace Daldetro.Dalvalia.Core.Services
{
    public class DataService
    {
        private readonly ConnectionService _connectionService;
        private readonly DeviceFactoryService _deviceFactoryService;
        private readonly IMapper _mapper;

        public DataService(ConnectionService connectionService, IMapper mapper, DeviceFactoryService deviceFactoryService)
        {
            _connectionService = connectionService;
            _deviceFactoryService = deviceFactoryService;
            _mapper = mapper;
        }

        /// <summary>
        /// Pulls pages from apiCall until none remain and collects the mapped items. The same
        /// request object is reused, and only its cursor changes between pages. For example, three
        /// pages of 1000, 1000 and 400 items with cursors "a", "b" and then empty give 2400 domain
        /// objects.
        /// </summary>
        private async Task<Models.Result<List<TDomain>>> GetData<TContract, TDomain>(Func<DownloadRequest<TContract>, Task<Contracts.Responses.DownloadResponse<TContract>>> apiCall, DataTransaction transaction)
            where TContract : class
        {
            try
            {
                await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
                var results = new List<TDomain>();
                var done = false;
                // The first page is asked for with a null cursor and a page size of 1000.
                var request = new DownloadRequest<TContract>(transaction.Id, null, 1000); 
                while (!done)
                {
                    var response = await apiCall(request);
                    if (response == null)
                    {
                        // A null response is thrown so that the catch below turns it into a failed
                        // Result rather than an empty success.
                        throw new NullReferenceException();
                    }

                    if (response.Data != null)
                    {
                        // Select is lazy, so the mapping runs when AddRange enumerates it. A
                        // mapping error is thrown there and caught below.
                        var mappedResults = response.Data.Select(d => _mapper.Map<TContract, TDomain>(d));
                        results.AddRange(mappedResults);
                        // A null or empty cursor means this was the last page. The loop then ends
                        // with this page's items included.
                        if (!string.IsNullOrEmpty(response.NextPageCursor))
                        {
                            request.PageCursor = response.NextPageCursor;
                        }
                        else
                        {
                            done = true;
                        }
                    }
                    else
                    {
                        // A page with null Data ends the download at once and returns the items
                        // gathered so far, which may be an empty list.
                        return Models.Result<List<TDomain>>.SuccessResult(results);
                    }
                }

                return Models.Result<List<TDomain>>.SuccessResult(results);

            }
            catch (Exception e)
            {
                // Any failure, including authentication, discards the partial results.
                return Models.Result<List<TDomain>>.FailedResult(e);
            }
        }

        public async Task<Models.Result<DataTransaction>> GetLatestCommittedTransaction()
        {
            try
            {
                await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
                var transaction = await _connectionService.DalvaliaApi.GetLatestCommittedTransaction();
                return Models.Result<DataTransaction>.SuccessResult(transaction);

            }
            catch (Exception e)
            {
                // A 404 from the API is read as "no committed transaction yet" and returned as
                // success with a null value. Callers must check the value for null before passing
                // it to the download methods.
                if (e is ApiException apiException && apiException.StatusCode == HttpStatusCode.NotFound)
                {
                    return Models.Result<DataTransaction>.SuccessResult(null);
                }
                return Models.Result<DataTransaction>.FailedResult(e);
            }
        }

        public async Task<Models.Result> FinishDownloadTransaction()
        {
            try
            {
                await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
                await _connectionService.DalvaliaApi.FinishDownloadTransaction();
                return Result.SuccessResult();
            }
            catch (Exception e)
            {
                return Result.FailedResult(e);
            }
           
        }

        /// <summary>
        /// The API method is passed as a method group, so GetData calls it once per page with the
        /// same request.
        /// </summary>
        public Task<Models.Result<List<Domain.Models.Department>>> GetDepartments(DataTransaction transaction)
        {
            return GetData<Contracts.Department, Domain.Models.Department>(_connectionService.DalvaliaApi.GetDepartments, transaction);
        }

        public Task<Models.Result<List<Domain.Models.User>>> GetUsers(DataTransaction transaction)
        {
            return GetData<Contracts.User, Domain.Models.User>(_connectionService.DalvaliaApi.GetUsers, transaction);
        }

        public Task<Models.Result<List<Domain.Models.Barcode>>> GetBarcodes(DataTransaction transaction)
        {
            return GetData<Contracts.Barcode, Domain.Models.Barcode>(_connectionService.DalvaliaApi.GetBarcodes, transaction);
        }

        public Task<Models.Result<List<Domain.Models.Product>>> GetProducts(DataTransaction transaction)
        {
            return GetData<Contracts.Product, Domain.Models.Product>(_connectionService.DalvaliaApi.GetProducts, transaction);
        }

        public async Task<Models.Result> SendReplenishments(List<Replenishment> replenishmentLines)
        {
            try
            {
                await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
                // The server opens a replenishment transaction first. Its Id ties the uploaded
                // lines to it, and it is committed only after the send completes. If sending
                // throws, the commit step is skipped and a failed Result is returned.
                var transaction = await _connectionService.DalvaliaApi.StartReplenishmentTransaction();
                var cLines = _mapper.Map<IList<Replenishment>, IList<ReplenishmentLine>>(replenishmentLines);
                var request = new UploadRequest<ReplenishmentLine>(transaction.Id, cLines);
                await _connectionService.DalvaliaApi.SendReplenishments(request);
                await _connectionService.DalvaliaApi.CommitReplenishmentTransaction(transaction.Id);
                return Result.SuccessResult();
            }
            catch (Exception e)
            {
                return Result.FailedResult(e);
            }
        }

        public async Task<Models.Result> UpdateDevice()
        {
            try
            {
                // Builds the current device description, then maps it to the update request.
                // Unlike the other calls, this method does not await ValidateAuthentication before
                // using the API.
                var currentDevice = await _deviceFactoryService.ConstructCurrentDevice();
                var request = _mapper.Map<UpdateDeviceRequest>(currentDevice);
                await _connectionService.DalvaliaApi.UpdateDevice(request);
                return Result.SuccessResult();
            }
            catch (Exception e)
            {
                return Result.FailedResult(e);
            }
        }
    }
}
