using Daldetro.Dalvalia.Core.Models;
using Galtelix.Auth.Contracts.AccessApi;

namespace Daldetro.Dalvalia.Core.Services.Interfaces;

/// <summary>
/// Contract for reaching the back end: holds the access and Dalvalia API clients and handles sign-in
/// state. Initialize supplies the endpoints before the APIs are used.
/// </summary>
public interface IConnectionService
{
    IAccessApi AccessApi { get; }
    IDalvaliaApi DalvaliaApi { get; }
    bool IsInitialized { get; }
    /// <summary>
    /// Returns a Result instead of throwing, so callers check success themselves.
    /// </summary>
    Task<Result> Authenticate(ClientKey clientKey, bool isInitialAuthentication = true);
    Task ClearAllDataAndRestart(bool deleteDevice = false);
    void Initialize(string authEndpoint, string authAccessEndpoint, string dalvaliaEndpoint);
    Task ShowEndpointOptions();
    Task<Result> ValidateAuthentication();
    string? GetCurrentLicenseFromAccessToken();
}
