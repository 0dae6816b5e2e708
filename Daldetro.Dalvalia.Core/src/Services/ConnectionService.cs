/*
 * Connects the app to an authentication endpoint, an access endpoint and the DALVALIA endpoint,
 * and holds the one access token they share. Initialize builds the HTTP clients and Refit APIs,
 * and it must run before Authenticate or the two API properties are used; the endpoint menu
 * rebuilds them through SetEndpoints. Authenticate finds the token endpoint, requests a
 * client-credentials token and, on a first sign-in, validates it, registers the device and stores
 * the client key. ValidateAuthentication uses that stored key to sign in again when the token is
 * missing or close to expiry. ClearAllDataAndRestart erases the token, settings, secure storage
 * and caches, then returns to the connect screen.
 */
using AutoMapper;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels;
using Daldetro.Dalvalia.Core.ViewModels.Setup;
using Daldetro.Dalvalia.Contracts.Requests;
using IdentityModel.Client;
using System.Net;
using System.Net.Http.Headers;
using Microsoft.IdentityModel.JsonWebTokens;
using Refit;
using System.Text.Json;
using System.IdentityModel.Tokens.Jwt;
using Daldetro.Dalvalia.Core.Domain.Models;
using Acr.UserDialogs;
using MvvmCross;
using MvvmCross.Navigation;
using Galtelix.Auth.Contracts.AccessApi;

namespace Daldetro.Dalvalia.Core.Services;

/// <summary>
/// Owns the HTTP clients and Refit APIs for the auth, access and DALVALIA endpoints, plus the current
/// access token. DalvaliaApi and AccessApi throw until Initialize has run.
/// </summary>
public class ConnectionService : IConnectionService
{
    private readonly SecureStorageService _secureStorageService;
    private readonly IMvxNavigationService _navigationService;
    private readonly IOrderCacheService _orderCacheService;
    private readonly IUserCacheService _userCacheService;
    private readonly ITrackAndTraceCacheService _trackAndTraceCacheService;
    private readonly DeviceFactoryService _deviceFactoryService;
    private IMapper _mapper;

    // Used to prevent issues with clock skew and network latency, meaning that the token will still be valid for this
    // number of seconds even if the clock on the device is not exactly the same as the server's or some time is lost in
    // transit.
    private const int JwtSecurityTokenSecondsRemaining = 30;

    /// <summary>
    /// Every Initialize call builds these again. The auth client has no token handler, while the
    /// other two attach the current access token through GetAccessToken.
    /// </summary>
    private HttpClient _httpClientDalvalia = null;
    private HttpClient _httpClientAuthAccess = null;
    private HttpClient _httpClientAuth = null;

    public const string ENDPOINT_AUTH_PROD = "https://auth.logistics.example";
    public const string ENDPOINT_ACCESS_PROD = $"{ENDPOINT_AUTH_PROD}/access/v1";
    public const string ENDPOINT_DALVALIA_PROD = "https://app.logistics.example/dalvalia/v1";
    public const string ENDPOINT_AUTH_STAGING = "https://auth-staging.logistics.example";
    public const string ENDPOINT_ACCESS_STAGING = $"{ENDPOINT_AUTH_STAGING}/access/v1";
    public const string ENDPOINT_DALVALIA_STAGING = "https://app-staging.logistics.example/dalvalia/v1";
    /// <summary>
    /// Stays empty until ResolveTokenEndpoint fills it from the discovery document. Initialize
    /// resets it, so a new auth endpoint leads to a fresh discovery.
    /// </summary>
    private string _tokenEndpoint;
    /// <summary>
    /// Both authenticated clients use this token. It is set after a successful token request and
    /// cleared when device registration fails or all data is cleared.
    /// </summary>
    private string _accessToken;

    private IDalvaliaApi _dalvaliaApi;
    private IAccessApi _accessApi;

    /// <summary>
    /// Set by Initialize and never set back to false in this class, so later calls only rebuild the
    /// clients.
    /// </summary>
    public bool IsInitialized { get; private set; } = false;

    public IDalvaliaApi DalvaliaApi
    {
        get
        {
            ThrowOnNotInitialized();

            return _dalvaliaApi;
        }
    }

    public IAccessApi AccessApi
    {
        get
        {
            ThrowOnNotInitialized();

            return _accessApi;
        }
    }

    public ConnectionService(SecureStorageService secureStorageService, IMvxNavigationService navigationService,
        IOrderCacheService orderCacheService, IUserCacheService userCacheService,
        ITrackAndTraceCacheService trackAndTraceCacheService, DeviceFactoryService deviceFactoryService, IMapper mapper)
    {
        _secureStorageService = secureStorageService;
        _navigationService = navigationService;
        _orderCacheService = orderCacheService;
        _userCacheService = userCacheService;
        _trackAndTraceCacheService = trackAndTraceCacheService;
        _deviceFactoryService = deviceFactoryService;
        _mapper = mapper;
    }

    /// <summary>
    /// Guards members that depend on the clients and APIs that Initialize builds.
    /// </summary>
    private void ThrowOnNotInitialized()
    {
        if (!IsInitialized)
        {
            throw new Exception("ConnectionService is not initialized");
        }
    }

    /// <summary>
    /// The user picks an endpoint set from an action sheet, and a choice that matches no option,
    /// such as the cancel button, leaves everything unchanged. Demo uses the staging endpoints but
    /// sets IsDemo, which makes Authenticate skip device registration.
    /// </summary>
    public async Task ShowEndpointOptions()
    {
        var optionProd = "Productie";
        var optionStaging = "Staging";
        var optionDemo = "Demo";
        var optionCustom = "Aanpassen";
        var options = new [] { optionProd, optionStaging, optionDemo };
        
        var choice = await Mvx.IoCProvider.Resolve<IUserDialogs>()
            .ActionSheetAsync("Selecteer endpoints", "Annuleren", null, null, options);
        if (choice == optionProd)
        {
            SetEndpoints(ENDPOINT_AUTH_PROD, ENDPOINT_ACCESS_PROD, ENDPOINT_DALVALIA_PROD);
        }
        else if (choice == optionStaging)
        {
            SetEndpoints(ENDPOINT_AUTH_STAGING, ENDPOINT_ACCESS_STAGING, ENDPOINT_DALVALIA_STAGING);
        }
        else if (choice == optionDemo)
        {
            SetEndpoints(ENDPOINT_AUTH_STAGING, ENDPOINT_ACCESS_STAGING, ENDPOINT_DALVALIA_STAGING, true);
        }
        else if (choice == optionCustom)
        {
            await ChangeEndpointManually();
        }
    }
    
    /// <summary>
    /// Prompts for the three endpoints in order, each filled in with its current setting.
    /// Cancelling any prompt returns before SetEndpoints, so settings change only when all three
    /// are confirmed.
    /// </summary>
    private async Task ChangeEndpointManually()
    {
        var authEndpoint = await PromptForEndpoint("geef 'Auth endpoint' in", CurrentSettings.AuthEndpoint);
        if (!authEndpoint.Success)
        {
            return;
        }
        var accessEndpoint = await PromptForEndpoint("geef 'Access endpoint' in", CurrentSettings.AccessEndpoint);
        if (!accessEndpoint.Success)
        {
            return;
        }
        var dalvaliaEndpoint = await PromptForEndpoint("geef 'Dalvalia endpoint' in", CurrentSettings.DalvaliaEndpoint);
        if (!dalvaliaEndpoint.Success)
        {
            return;
        }

        SetEndpoints(authEndpoint.Data, accessEndpoint.Data, dalvaliaEndpoint.Data);
    }

    /// <summary>
    /// A confirmed prompt gives a success that carries the entered text; a cancelled prompt gives a
    /// failed result with no data.
    /// </summary>
    private async Task<Result<string>> PromptForEndpoint(string message, string defaultText)
    {
        var textResult = await Mvx.IoCProvider.Resolve<IUserDialogs>()
            .PromptAsync(new PromptConfig
            {
                Title = message,
                Text = defaultText
            });
        return textResult.Ok ? Result<string>.SuccessResult(textResult.Text) : Result<string>.FailedResult();
    }

    /// <summary>
    /// Writes the endpoints to CurrentSettings before the clients are rebuilt, so the stored
    /// settings and the live clients always name the same servers.
    /// </summary>
    private void SetEndpoints(string authEndpoint, string accessEndpoint, string dalvaliaEndpoint, bool isDemo = false)
    {
        CurrentSettings.AuthEndpoint = authEndpoint;
        CurrentSettings.AccessEndpoint = accessEndpoint;
        CurrentSettings.DalvaliaEndpoint = dalvaliaEndpoint;
        CurrentSettings.IsDemo = isDemo;
        Initialize(CurrentSettings.AuthEndpoint, CurrentSettings.AccessEndpoint, CurrentSettings.DalvaliaEndpoint);
    }

    /// <summary>
    /// Replaces all three HTTP clients and both Refit APIs. The current access token stays in
    /// place, so requests to the new endpoints carry it until it is replaced or cleared.
    /// </summary>
    public void Initialize(string authEndpoint, string authAccessEndpoint, string dalvaliaEndpoint)
    {
        // Create plain client used for authentication
        _httpClientAuth = new HttpClient { Timeout = TimeSpan.FromSeconds(10), BaseAddress = new Uri(authEndpoint) };

        // Create authenticated client used for API requests regarding authentication
        _httpClientAuthAccess = new HttpClient(new AuthenticatedHttpClientHandler(GetAccessToken))
        {
            Timeout = TimeSpan.FromSeconds(10),
            BaseAddress = new Uri(authAccessEndpoint)
        };

        // Create authenticated client
        _httpClientDalvalia = new HttpClient(new AuthenticatedHttpClientHandler(GetAccessToken))
        {
            Timeout = TimeSpan.FromSeconds(30),
            BaseAddress = new Uri(dalvaliaEndpoint)
        };

        // Both APIs read JSON without regard to case and write camelCase names, so a field such as
        // "clientId" binds to ClientId.
        var refitJsonSerializerOptions = new JsonSerializerOptions()
        {
            PropertyNameCaseInsensitive = true,
            PropertyNamingPolicy = JsonNamingPolicy.CamelCase
        };
        var refitSettings = new RefitSettings()
        {
            ContentSerializer = new SystemTextJsonContentSerializer(refitJsonSerializerOptions)
        };
        _dalvaliaApi = RestService.For<IDalvaliaApi>(_httpClientDalvalia, refitSettings);
        _accessApi = RestService.For<IAccessApi>(_httpClientAuthAccess, refitSettings);


        // Forces ResolveTokenEndpoint to run discovery again, because any cached token endpoint
        // came from the previous auth server.
        _tokenEndpoint = string.Empty;

        IsInitialized = true;
    }

    /// <summary>
    /// Gives the authenticated handlers the token that is current at the time of the call. It is
    /// null before the first successful Authenticate and after data is cleared.
    /// </summary>
    private Task<string> GetAccessToken()
    {
        return Task.FromResult(_accessToken);
    }

    /// <summary>
    /// isInitialAuthentication marks a new sign-in, which also validates the token, registers the
    /// device and stores the key; ReAuthenticate passes false for a silent sign-in. A missing id or
    /// secret throws ArgumentException, and a rejected token request throws
    /// AuthenticationFailedException instead of returning a failed result.
    /// </summary>
    public async Task<Result> Authenticate(ClientKey clientKey, bool isInitialAuthentication = true)
    {
        ThrowOnNotInitialized();

        // Because of the null-conditional, a null clientKey also ends up here and is reported
        // against ClientId.
        if (string.IsNullOrEmpty(clientKey?.ClientId))
        {
            throw new ArgumentException("Invalid credentials", nameof(clientKey.ClientId));
        }

        if (string.IsNullOrEmpty(clientKey?.ClientSecret))
        {
            throw new ArgumentException("Invalid credentials", nameof(clientKey.ClientSecret));
        }
        
        // Discovery runs only while no token endpoint is cached, and a discovery error is thrown
        // to the caller.
        var discoveryResult = await ResolveTokenEndpoint();
        if (!discoveryResult.Success)
        {
            return discoveryResult;
        }
        
        using var request = new ClientCredentialsTokenRequest()
        {
            Address = _tokenEndpoint,
            ClientId = clientKey.ClientId,
            ClientSecret = clientKey.ClientSecret,
        };
        var tokenResponse = await _httpClientAuth.RequestClientCredentialsTokenAsync(request);
        if (!tokenResponse.IsError)
        {
            // Stored first, because ValidateAuthentication checks this field and the AddDevice
            // request is authorised with it through GetAccessToken.
            _accessToken = tokenResponse.AccessToken;
            
            if (isInitialAuthentication)
            {
                // Validate we are authenticated
                await ValidateAuthentication().IsSuccessOrThrow();

                // Add device to DALVALIA api and cache newly authenticated client
                try
                {
                    // Demo mode never registers the device with DALVALIA.
                    if (!CurrentSettings.IsDemo)
                    {
                        // The client id is passed in because the key is saved to secure storage
                        // only after this step succeeds.
                        var device = await _deviceFactoryService.ConstructCurrentDevice(clientKey.ClientId);
                        var deviceRequest = _mapper.Map<AddDeviceRequest>(device);
                        await DalvaliaApi.AddDevice(deviceRequest);
                    }
                }
                catch (Exception ex)
                {
                    // A failed registration discards the new token, so the device is not left
                    // signed in without being registered, and then the exception goes to the
                    // caller.
                    _accessToken = null;
                    throw ex;
                }

                // Saved only after validation and registration succeed, so ReAuthenticate later
                // reads a key that was accepted.
                await _secureStorageService.SetClient(clientKey);
            }

            return Result.SuccessResult();
        }
        else
        {
            // During a silent re-authentication, a 400 response is treated as a rejected stored
            // key, so all data is erased and the app goes back to the connect screen before the
            // throw. On a first sign-in nothing has been stored yet, so it only throws.
            if (tokenResponse.HttpStatusCode == HttpStatusCode.BadRequest)
            {
                if (!isInitialAuthentication)
                {
                    await ClearAllDataAndRestart();
                    throw new AuthenticationFailedException(clearedAllDataAndRestarted: true,
                        "Het is mislukt om dit apparaat te her-authenticeren (" + tokenResponse.Error + ")");
                }

                throw new AuthenticationFailedException(clearedAllDataAndRestarted: false,
                    "Het is mislukt om dit apparaat te authenticeren (" + tokenResponse.Error + ")");
            }
            else
            {
                // Any other status keeps stored data and reports the error description, or the
                // error code when there is no description.
                throw new AuthenticationFailedException(clearedAllDataAndRestarted: false, tokenResponse.ErrorDescription ?? tokenResponse.Error);
            }
        }
    }

    /// <summary>
    /// Caches the token endpoint after the first discovery. The RequireHttps policy makes discovery
    /// fail when the document or its endpoints are not served over HTTPS.
    /// </summary>
    private async Task<Result> ResolveTokenEndpoint()
    {
        if (string.IsNullOrEmpty(_tokenEndpoint))
        {
            // Discover auth endpoint
            var discoveryPolicy = new DiscoveryPolicy { RequireHttps = true };
            using var request = new DiscoveryDocumentRequest
            {
                Policy = discoveryPolicy
            };
            var discoveryDocumentResponse =
                await _httpClientAuth.GetDiscoveryDocumentAsync(request);
            if (discoveryDocumentResponse.IsError)
            {
                throw discoveryDocumentResponse.Exception ?? new Exception(discoveryDocumentResponse.Error);
            }

            // Configure HTTP client for getting the JWT token
            _tokenEndpoint = discoveryDocumentResponse.TokenEndpoint;   
        }

        return Result.SuccessResult();
    }

    /// <summary>
    /// Signs in again with the stored key when the token is missing, unreadable or less than 30
    /// seconds from expiry; otherwise it succeeds without a network call.
    /// </summary>
    public async Task<Result> ValidateAuthentication()
    {
        if (!IsAccessTokenStillValid(_accessToken))
        {
            return await ReAuthenticate();
        }
        else
        {
            return Result.SuccessResult();
        }
    }

    private bool IsAccessTokenStillValid(string accessToken)
    {
        if (string.IsNullOrEmpty(accessToken))
        {
            return false;
        }

        try
        {
            // ReadJwtToken only decodes the token and checks no signature; only its expiry is used
            // here.
            var token = new JwtSecurityTokenHandler().ReadJwtToken(accessToken);
            // Example: a token that expires 20 seconds from now already fails, because ValidTo is
            // earlier than now plus 30 seconds.
            return token.ValidTo >= DateTime.UtcNow.AddSeconds(JwtSecurityTokenSecondsRemaining);
        }
        catch (Exception ex) when (ex is ArgumentNullException || ex is ArgumentException)
        {
            // A malformed token counts as expired, so ValidateAuthentication re-authenticates.
            return false;
        }
    }

    /// <summary>
    /// A silent sign-in never registers the device or saves the key again. An incomplete stored key
    /// gives a failed result without contacting the server.
    /// </summary>
    private async Task<Result> ReAuthenticate()
    {
        var clientKey = await _secureStorageService.GetClient();
        if (!clientKey.IsComplete())
        {
            return Result.FailedResult(new Exception("Client information missing"));
        }

        return await Authenticate(clientKey, isInitialAuthentication: false);
    }

    /// <summary>
    /// Reads the client_tenant_id claim without validating the token. Returns an empty string when
    /// there is no token or it cannot be parsed, and null when the claim is absent.
    /// </summary>
    public string GetCurrentLicenseFromAccessToken()
    {
        if (string.IsNullOrEmpty(_accessToken))
        {
            return string.Empty;
        }

        try
        {
            string licenseClaim = "client_tenant_id";
            var token = new JwtSecurityTokenHandler().ReadJwtToken(_accessToken);
            return token.Claims.FirstOrDefault(c => c.Type == licenseClaim)?.Value;
        }
        catch (Exception ex) when (ex is ArgumentNullException || ex is ArgumentException)
        {
            return string.Empty;
        }
    }

    /// <summary>
    /// Device deletion runs first because it needs the token and the stored client id, and the
    /// later steps erase both.
    /// </summary>
    public async Task ClearAllDataAndRestart(bool deleteDevice = false)
    {
        if (deleteDevice)
        {
            await DeleteDevice();
        }

        _accessToken = null;
        CurrentSettings.ClearAllUserData();
        _secureStorageService.ClearAllData();
        _orderCacheService.ClearAllData();
        _userCacheService.ClearAllData();
        _trackAndTraceCacheService.ClearAllData();

        CurrentSettings.DeviceIsConfigured = false;

        // Registers the connect screen as the start page, so a relaunch also opens there, then
        // navigates to it with BaseViewModel.ClearStackBundle.
        Mvx.IoCProvider.Resolve<IStartupService>()?.RegisterAppStart<ConnectScannerViewModel>();
        await _navigationService.Navigate<ConnectScannerViewModel>(BaseViewModel.ClearStackBundle);
    }

    private Task DeleteDevice()
    {
        // Each delete is tried separately, so a failure removing the access client does not stop
        // the DALVALIA device delete.
        return Execution.Try(async () =>
        {
            // Validating first may sign in again with the stored key, so both delete calls carry a
            // current token.
            await ValidateAuthentication().IsSuccessOrThrow();
            var clientKey = await _secureStorageService.GetClient();
            string id = clientKey.ClientId;
            await Execution.Try(() => AccessApi.DeleteDalvaliaClient(id), ExecutionPolicy.Default);
            await Execution.Try(() => DalvaliaApi.DeleteDevice(id), ExecutionPolicy.Default);
        }, ExecutionPolicy.ShowLoadingPolicy);
    }
}
