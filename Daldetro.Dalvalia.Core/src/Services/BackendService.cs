/*
 * Wraps the remote API reached through the connection service into calls that return a Result
 * instead of throwing, because every public path catches exceptions and turns them into a failed
 * Result. Each public method except UpdateDevice checks authentication before touching the API.
 * Downloads go through two cursor-paging loops that map contract objects to domain models with
 * AutoMapper and gather them into one list. Uploads start a server transaction, send the mapped
 * lines under its id, then commit it, in that order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Daldetro.Dalvalia.Contracts.Requests;
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Refit;
using AutoMapper;
using DataTransaction = Daldetro.Dalvalia.Contracts.DataTransaction;
using System.Net;
using Daldetro.Dalvalia.Core.Models;

namespace Daldetro.Dalvalia.Core.Services;

public class BackendService
{
    private readonly IConnectionService _connectionService;
    private readonly DeviceFactoryService _deviceFactoryService;
    private readonly IMapper _mapper;

    public BackendService(IConnectionService connectionService, IMapper mapper, DeviceFactoryService deviceFactoryService)
    {
        _connectionService = connectionService;
        _deviceFactoryService = deviceFactoryService;
        _mapper = mapper;
    }
    
    private TDomain MapContractToDomain<TContract, TDomain>(TContract c) where TContract : class
    {
        return _mapper.Map<TContract, TDomain>(c);
    }

    /// <summary>
    /// Pages through a transaction-scoped download endpoint 1000 items at a time and follows
    /// NextPageCursor until it is empty. For example, pages of 1000, 1000 and 250 items with
    /// cursors "a", "b" and null take three calls and return 2250 items.
    /// </summary>
    private async Task<Result<List<TDomain>>> GetTransactionData<TContract, TDomain>(
        Func<DownloadRequest<TContract>,Task<Contracts.Responses.DownloadResponse<TContract>>> apiCall,
        DataTransaction transaction) where TContract : class
    {
        try
        {
            // If this throws, the catch below turns it into a failed Result, so no page is
            // requested.
            await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
            var results = new List<TDomain>();

            var done = false;
            // One request object serves all pages, and only its PageCursor changes between calls.
            var request = new DownloadRequest<TContract>(transaction.Id, null, 1000);
            while (!done)
            {
                var data = await apiCall.Invoke(request);
                // A null response becomes a failed Result through the catch, and any pages already
                // gathered are discarded.
                if (data == null)
                    throw new NullReferenceException();

                // A page with null Data ends the download early, returning everything gathered so
                // far as a success.
                if (data.Data != null)
                {
                    var mappedResults = data.Data.Select(MapContractToDomain<TContract, TDomain>);
                    results.AddRange(mappedResults);

                    // A null or empty cursor marks the last page.
                    if (!string.IsNullOrEmpty(data.NextPageCursor))
                    {
                        request.PageCursor = data.NextPageCursor;
                        continue;
                    }

                    done = true;
                }
                else
                    return Result<List<TDomain>>.SuccessResult(results);
            }

            return Result<List<TDomain>>.SuccessResult(results);
        }
        catch (Exception e)
        {
            return Result<List<TDomain>>.FailedResult(e);
        }
    }
    
    public async Task<Result<DataTransaction>> GetLatestCommittedTransaction()
    {
        try
        {
            await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
            var result = await _connectionService.DalvaliaApi.GetLatestCommittedTransaction();
            return Result<DataTransaction>.SuccessResult(result);
        }
        catch(Exception e)
        {
            // A 404 from Refit is treated as a success with no transaction rather than as a
            // failure.
            if (e is ApiException { StatusCode: HttpStatusCode.NotFound })
            {
                return Result<DataTransaction>.SuccessResult();
            }
            return Result<DataTransaction>.FailedResult(e);
        }
    }

    public async Task<Result> FinishDownloadTransaction()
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
    /// These downloads use the given transaction's Id to scope every page request.
    /// </summary>
    public Task<Result<List<Department>>> GetDepartments(DataTransaction transaction)
        => GetTransactionData<Contracts.Department, Department>(_connectionService.DalvaliaApi.GetDepartments, transaction);

    public Task<Result<List<User>>> GetUsers(DataTransaction transaction)
        => GetTransactionData<Contracts.User, User>(_connectionService.DalvaliaApi.GetUsers, transaction);
    
    public Task<Result<List<Barcode>>> GetBarcodes(DataTransaction transaction)
        => GetTransactionData<Contracts.Barcode, Barcode>(_connectionService.DalvaliaApi.GetBarcodes, transaction);
    
    public Task<Result<List<Product>>> GetProducts(DataTransaction transaction)
        => GetTransactionData<Contracts.Product, Product>(_connectionService.DalvaliaApi.GetProducts, transaction); 
    
    public Task<Result<List<ItemContainerTrackingStatus>>> GetItemContainerTrackingStatuses(DataTransaction transaction)
        => GetTransactionData<Contracts.ItemContainerTrackingStatus, ItemContainerTrackingStatus>(_connectionService.DalvaliaApi.GetItemContainerTrackingStatuses, transaction);

    /// <summary>
    /// Active item containers are not tied to a transaction, so they go through the cursor loop
    /// that has no transaction id.
    /// </summary>
    public Task<Result<List<ItemContainer>>> GetActiveItemContainers()
        => GetData<Contracts.ItemContainer, ItemContainer>(_connectionService.DalvaliaApi.GetActiveItemContainers);

    /// <summary>
    /// Uses the same paging rules as GetTransactionData, with a PagedRequest that has only a limit
    /// and a cursor.
    /// </summary>
    private async Task<Result<List<TDomain>>> GetData<TContract, TDomain>(
        Func<PagedRequest<TContract>,Task<Contracts.Responses.PagedResponse<TContract>>> apiCall) where TContract : class
    {
        try
        {
            await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
            var results = new List<TDomain>();

            var done = false;
            var request = new PagedRequest<TContract>()
            {
                Limit = 1000,
                PageCursor = null,
            };
            while (!done)
            {
                var data = await apiCall.Invoke(request);
                if (data == null)
                    throw new NullReferenceException();

                if (data.Data != null)
                {
                    var mappedResults = data.Data.Select(MapContractToDomain<TContract, TDomain>);
                    results.AddRange(mappedResults);

                    if (!string.IsNullOrEmpty(data.NextPageCursor))
                    {
                        request.PageCursor = data.NextPageCursor;
                        continue;
                    }

                    done = true;
                }
                else
                    return Result<List<TDomain>>.SuccessResult(results);
            }

            return Result<List<TDomain>>.SuccessResult(results);
        }
        catch (Exception e)
        {
            return Result<List<TDomain>>.FailedResult(e);
        }
    }

    /// <summary>
    /// If mapping or sending throws, the commit call is skipped and the exception comes back as a
    /// failed Result.
    /// </summary>
    public async Task<Result> SendReplenishments(List<Replenishment> replenishmentLines)
    {
        try
        {
            await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
            var replenishmentTransaction = await _connectionService.DalvaliaApi.StartReplenishmentTransaction();
            var lines = _mapper.Map<IList<Replenishment>, IList<Contracts.ReplenishmentLine>>(replenishmentLines);
            var uploadRequest = new UploadRequest<Contracts.ReplenishmentLine>(replenishmentTransaction.Id, lines);
            await _connectionService.DalvaliaApi.SendReplenishments(uploadRequest);
            await _connectionService.DalvaliaApi.CommitReplenishmentTransaction(replenishmentTransaction.Id);
            return Result.SuccessResult();
        }
        catch (Exception e)
        {
            return Result.FailedResult(e);
        }
    }
    
    /// <summary>
    /// Follows the same start, send, commit sequence as SendReplenishments, using an item-container
    /// transaction.
    /// </summary>
    public async Task<Result> SendModifications(List<ItemContainerTrackingModification> modifications)
    {
        try
        {
            await _connectionService.ValidateAuthentication().IsSuccessOrThrow();
            var itemContainerTransaction = await _connectionService.DalvaliaApi.StartItemContainerTransaction();
            var lines = _mapper.Map<IList<ItemContainerTrackingModification>, IList<Contracts.ItemContainerTrackingModification>>(modifications);
            var uploadRequest = new UploadRequest<Contracts.ItemContainerTrackingModification>(itemContainerTransaction.Id, lines);
            await _connectionService.DalvaliaApi.SendModifications(uploadRequest);
            await _connectionService.DalvaliaApi.CommitItemContainerTransaction(itemContainerTransaction.Id);
            return Result.SuccessResult();
        }
        catch (Exception e)
        {
            return Result.FailedResult(e);
        }
    }
    
    /// <summary>
    /// Describes the current device through the device factory, maps that to an update request and
    /// sends it, with no authentication check first.
    /// </summary>
    public async Task<Result> UpdateDevice()
    {
        try
        {
            Device deviceData = await _deviceFactoryService.ConstructCurrentDevice();
            var request = _mapper.Map<UpdateDeviceRequest>(deviceData);
            await _connectionService.DalvaliaApi.UpdateDevice(request);
            return Result.SuccessResult();
        }
        catch (Exception e)
        {
            return Result.FailedResult(e);
        }
    }
}
