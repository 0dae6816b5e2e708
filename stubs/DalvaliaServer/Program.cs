// Stand-in for the backend that can't be had here: the auth provider (discovery document and
// client-credentials tokens), its access API and the Dalvalia API, in one small program on loopback.
// State lives in memory; a fresh start is the seed file again.
// Settings (command line or environment): --urls (default http://127.0.0.1:5099),
// TokenLifetimeSeconds (default 3600), SeedFile (default seed.json beside the program).
using System.IdentityModel.Tokens.Jwt;
using System.Net;
using System.Security.Claims;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using Daldetro.Dalvalia.Contracts;
using Daldetro.Dalvalia.Contracts.Requests;
using Daldetro.Dalvalia.Contracts.Responses;
using Galtelix.Auth.Contracts;
using Galtelix.Auth.Contracts.AccessApi;
using Microsoft.IdentityModel.Tokens;

var builder = WebApplication.CreateBuilder(args);
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
    builder.WebHost.UseUrls("http://127.0.0.1:5099");
builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
var app = builder.Build();

var lifetime = app.Configuration.GetValue("TokenLifetimeSeconds", 3600);
var seedPath = app.Configuration["SeedFile"] ?? Path.Combine(AppContext.BaseDirectory, "seed.json");
var seedOptions = new JsonSerializerOptions
{
    PropertyNameCaseInsensitive = true,
    ReadCommentHandling = JsonCommentHandling.Skip,
    AllowTrailingCommas = true,
    Converters = { new JsonStringEnumConverter() },
};
var tenants = JsonSerializer.Deserialize<Seed>(File.ReadAllText(seedPath), seedOptions).Tenants;
var startedAt = DateTime.UtcNow;
foreach (var t in tenants)
{
    // PINs are hashed the way the app verifies them: PBKDF2 (SHA-1), 16-byte salt, 32-byte key, 1000 rounds.
    t.Users = t.Employees.Select(e =>
    {
        var salt = RandomNumberGenerator.GetBytes(16);
        var key = Rfc2898DeriveBytes.Pbkdf2(e.Pin, salt, 1000, HashAlgorithmName.SHA1, 32);
        return new User
        {
            Code = e.Code, Name = e.Name, AlternativeId = e.AlternativeId,
            Hash = Convert.ToBase64String(key), Salt = Convert.ToBase64String(salt),
        };
    }).ToList();
    if (!string.IsNullOrEmpty(t.DataTransactionId))
        t.Data = new DataTransaction(t.DataTransactionId, true, startedAt);
}
Console.WriteLine($"Seed {seedPath}: {tenants.Count} tenants; token lifetime {lifetime} s");

var gate = new object();
var rsa = RSA.Create(2048);
var signingKey = new RsaSecurityKey(rsa) { KeyId = "stand-in-key" };
var jwt = new JwtSecurityTokenHandler { MapInboundClaims = false };
var validation = new TokenValidationParameters
{
    IssuerSigningKey = signingKey,
    ValidateIssuer = false,
    ValidateAudience = false,
    ValidateLifetime = true,
    ClockSkew = TimeSpan.Zero,
};
const string TenantClaim = JwtClientClaimConstants.ClientClaimPrefix + JwtClientClaimConstants.TenantId;

// ---- Auth, at the root ----

string BaseOf(HttpRequest r) => $"{r.Scheme}://{r.Host}";

app.MapGet("/.well-known/openid-configuration", (HttpRequest r) => Results.Json(new
{
    issuer = BaseOf(r),
    jwks_uri = BaseOf(r) + "/.well-known/openid-configuration/jwks",
    token_endpoint = BaseOf(r) + "/connect/token",
    grant_types_supported = new[] { "client_credentials" },
    token_endpoint_auth_methods_supported = new[] { "client_secret_basic", "client_secret_post" },
}));

var pub = rsa.ExportParameters(false);
app.MapGet("/.well-known/openid-configuration/jwks", () => Results.Json(new
{
    keys = new[]
    {
        new { kty = "RSA", use = "sig", alg = "RS256", kid = signingKey.KeyId,
              n = Base64UrlEncoder.Encode(pub.Modulus), e = Base64UrlEncoder.Encode(pub.Exponent) },
    },
}));

app.MapPost("/connect/token", async (HttpContext c) =>
{
    var form = await c.Request.ReadFormAsync();
    string id = form["client_id"], secret = form["client_secret"];
    var header = c.Request.Headers.Authorization.ToString();
    if (header.StartsWith("Basic ", StringComparison.OrdinalIgnoreCase))
    {
        var pair = Encoding.UTF8.GetString(Convert.FromBase64String(header[6..].Trim())).Split(':', 2);
        id = WebUtility.UrlDecode(pair[0]);
        secret = pair.Length > 1 ? WebUtility.UrlDecode(pair[1]) : null;
    }
    Tenant tenant;
    lock (gate)
        tenant = tenants.FirstOrDefault(t => t.ClientKeys.Any(k => k.ClientId == id && k.ClientSecret == secret));
    if (tenant == null)
        return Results.BadRequest(new { error = "invalid_client" });
    if (form["grant_type"] != "client_credentials")
        return Results.BadRequest(new { error = "unsupported_grant_type" });

    var token = jwt.CreateEncodedJwt(new SecurityTokenDescriptor
    {
        Issuer = BaseOf(c.Request),
        Expires = DateTime.UtcNow.AddSeconds(lifetime),
        Subject = new ClaimsIdentity(new[]
        {
            new Claim("client_id", id),
            new Claim(TenantClaim, tenant.Id),
            new Claim(JwtClientClaimConstants.ClientClaimPrefix + JwtClientClaimConstants.ClientType, ClientTypes.Dalvalia),
        }),
        SigningCredentials = new SigningCredentials(signingKey, SecurityAlgorithms.RsaSha256),
    });
    Console.WriteLine($"TOKEN issued {id} tenant={tenant.Id}");
    return Results.Json(new { access_token = token, token_type = "Bearer", expires_in = lifetime });
});

// ---- Bearer check: a valid token of ours names the tenant whose data a call sees ----

RouteGroupBuilder Guarded(string prefix)
{
    var group = app.MapGroup(prefix);
    group.AddEndpointFilter(async (ctx, next) =>
    {
        var http = ctx.HttpContext;
        var header = http.Request.Headers.Authorization.ToString();
        if (!header.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            return Results.Unauthorized();
        try
        {
            var principal = jwt.ValidateToken(header[7..].Trim(), validation, out _);
            var tenant = tenants.FirstOrDefault(t => t.Id == principal.FindFirst(TenantClaim)?.Value);
            if (tenant == null)
                return Results.Unauthorized();
            http.Items["tenant"] = tenant;
            http.Items["client"] = principal.FindFirst("client_id")?.Value ?? "";
        }
        catch (Exception)
        {
            return Results.Unauthorized();
        }
        return await next(ctx);
    });
    return group;
}
Tenant Me(HttpContext c) => (Tenant)c.Items["tenant"];
string Client(HttpContext c) => (string)c.Items["client"];

// ---- Access API ----

var access = Guarded("/access/v1");
access.MapDelete("/client/dalvalia", (HttpContext c, string clientId) =>
{
    lock (gate)
    {
        if (Me(c).ClientKeys.RemoveAll(k => k.ClientId == clientId) == 0)
            return Results.NotFound();
        Console.WriteLine($"CLIENT deleted {clientId} tenant={Me(c).Id}");
        return Results.NoContent();
    }
});

// ---- Dalvalia API ----

var api = Guarded("/dalvalia/v1");

api.MapPost("/devices", (HttpContext c, AddDeviceRequest d) =>
{
    var at = DateTime.UtcNow;
    lock (gate)
        Me(c).Devices[d.DeviceId ?? ""] = new Device
        {
            Id = d.DeviceId, SerialNumber = d.SerialNumber, Attribute = d.Attribute, Model = d.Model, OS = d.OS,
            OSVersion = d.OSVersion, Manufacturer = d.Manufacturer, AppVersion = d.AppVersion, CreatedAt = at, UpdatedAt = at,
        };
    Console.WriteLine($"DEVICE added {d.DeviceId} serial={d.SerialNumber} tenant={Me(c).Id}");
    return Results.Ok();
});

api.MapPut("/devices", (HttpContext c, UpdateDeviceRequest d) =>
{
    lock (gate)
    {
        var devices = Me(c).Devices;
        if (!devices.TryGetValue(d.DeviceId ?? "", out var device))
            devices[d.DeviceId ?? ""] = device = new Device { Id = d.DeviceId, CreatedAt = DateTime.UtcNow };
        device.Attribute = d.Attribute;
        device.AppVersion = d.AppVersion;
        device.OSVersion = d.OsVersion;
        device.SerialNumber = d.SerialNumber;
        device.UpdatedAt = DateTime.UtcNow;
    }
    Console.WriteLine($"DEVICE updated {d.DeviceId} tenant={Me(c).Id}");
    return Results.Ok();
});

api.MapDelete("/devices", (HttpContext c, string id) =>
{
    lock (gate)
    {
        if (!Me(c).Devices.Remove(id))
            return Results.NotFound();
        Console.WriteLine($"DEVICE deleted {id} tenant={Me(c).Id}");
        return Results.NoContent();
    }
});

api.MapGet("/data/transactions/committed", (HttpContext c) =>
    Me(c).Data is { } data ? Results.Ok(data) : Results.NotFound());

api.MapGet("/data/transactions/finishsync", (HttpContext c) =>
{
    var t = Me(c);
    if (t.Data == null)
        return Results.NotFound();
    lock (gate)
        if (t.Devices.TryGetValue(Client(c), out var device))
            device.LastSyncAt = DateTime.UtcNow;
    return Results.Ok(t.Data);
});

IResult Download<T>(HttpContext c, Func<Tenant, IEnumerable<T>> pick) where T : class
{
    var t = Me(c);
    if (t.Data == null || c.Request.Query["TransactionId"] != t.Data.Id)
        return Results.NotFound();
    lock (gate)
    {
        var (page, next) = Page(pick(t), c.Request.Query);
        return Results.Ok(new DownloadResponse<T>(t.Data.Id, next, page));
    }
}
api.MapGet("/data/users", (HttpContext c) => Download(c, t => t.Users));
api.MapGet("/data/departments", (HttpContext c) => Download(c, t => t.Departments));
api.MapGet("/data/products", (HttpContext c) => Download(c, t => t.Products));
api.MapGet("/data/barcodes", (HttpContext c) => Download(c, t => t.Barcodes));
api.MapGet("/data/ItemContainerTrackingStatuses", (HttpContext c) => Download(c, t => t.TrackingStatuses));

api.MapGet("/ItemContainers/Active", (HttpContext c) =>
{
    lock (gate)
    {
        var (page, next) = Page(Me(c).ItemContainers, c.Request.Query);
        return Results.Ok(new PagedResponse<ItemContainer> { Data = page, NextPageCursor = next });
    }
});

// Start, upload and commit: what is committed is kept, printed one line per line, and applied.
void Transactions<TLine, TTx>(string route, Action<Tenant, TLine> apply)
    where TLine : class where TTx : Transaction, new()
{
    api.MapGet(route + "/transactions/start", (HttpContext c) =>
    {
        var t = Me(c);
        var at = DateTime.UtcNow;
        lock (gate)
        {
            var tx = new TTx
            {
                Id = Guid.NewGuid().ToString(), CreatedAt = at, ExpiresAt = at.AddDays(Transaction.EXPIRES_IN_DAYS),
                Device = t.Devices.GetValueOrDefault(Client(c)),
            };
            t.Transactions[tx.Id] = new Upload(tx, new List<object>());
            return Results.Ok(tx);
        }
    });

    api.MapPost(route, (HttpContext c, UploadRequest<TLine> body) =>
    {
        lock (gate)
        {
            if (!Me(c).Transactions.TryGetValue(body.TransactionId ?? "", out var u) || u.Tx is not TTx)
                return Results.NotFound();
            if (u.Tx.IsCommitted)
                return Results.Conflict();
            u.Lines.AddRange(body.Data ?? Enumerable.Empty<TLine>());
            return Results.Ok();
        }
    });

    api.MapPost(route + "/transactions/commit", (HttpContext c, string transactionId) =>
    {
        lock (gate)
        {
            var t = Me(c);
            if (!t.Transactions.TryGetValue(transactionId, out var u) || u.Tx is not TTx)
                return Results.NotFound();
            if (u.Tx.IsCommitted)
                return Results.Conflict();
            u.Tx.IsCommitted = true;
            foreach (TLine line in u.Lines)
            {
                Console.WriteLine($"COMMITTED {route.TrimStart('/')} tenant={t.Id} transaction={u.Tx.Id} {JsonSerializer.Serialize(line, JsonSerializerOptions.Web)}");
                apply(t, line);
            }
            return Results.Ok();
        }
    });
}

Transactions<ReplenishmentLine, ReplenishmentTransaction>("/replenishments", (t, line) => { });
Transactions<ItemContainerTrackingModification, ItemContainerTrackingModificationsTransaction>(
    "/itemcontainertrackingmodifications", (t, m) =>
    {
        var status = t.TrackingStatuses.FirstOrDefault(s => s.Id == m.TrackingStatusId);
        if (status?.IsFinalStatus ?? m.TrackingStatusIsHandled)
            t.ItemContainers.RemoveAll(ic => ic.Id == m.ItemContainerId);
    });

app.Run();

// A page of a list: the cursor is the offset of the next page, null after the last one.
static (List<T> Page, string Next) Page<T>(IEnumerable<T> all, IQueryCollection query)
{
    int.TryParse(query["PageCursor"], out var from);
    if (!int.TryParse(query["Limit"], out var limit) || limit <= 0)
        limit = 100;
    var list = all.ToList();
    var next = from + limit < list.Count ? (from + limit).ToString() : null;
    return (list.Skip(from).Take(limit).ToList(), next);
}

record Upload(Transaction Tx, List<object> Lines);

class Seed
{
    public List<Tenant> Tenants { get; set; } = new();
}

class Employee
{
    public string Code { get; set; }
    public string Name { get; set; }
    public string AlternativeId { get; set; }
    public string Pin { get; set; }
}

class Tenant
{
    public string Id { get; set; }
    public string Name { get; set; }
    public string DataTransactionId { get; set; }
    public List<ClientKey> ClientKeys { get; set; } = new();
    public List<Employee> Employees { get; set; } = new();
    public List<Department> Departments { get; set; } = new();
    public List<Product> Products { get; set; } = new();
    public List<Barcode> Barcodes { get; set; } = new();
    public List<ItemContainerTrackingStatus> TrackingStatuses { get; set; } = new();
    public List<ItemContainer> ItemContainers { get; set; } = new();

    // Made at start-up and changed by the calls, never read from the seed.
    public List<User> Users = new();
    public DataTransaction Data;
    public Dictionary<string, Device> Devices = new();
    public Dictionary<string, Upload> Transactions = new();
}
