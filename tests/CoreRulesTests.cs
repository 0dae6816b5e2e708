using System.Net.Sockets;
using Acr.UserDialogs;
using Dalvalia.Host;
using Daldetro.Dalvalia.Core.Domain.Models;
using Daldetro.Dalvalia.Core.Helpers;
using Daldetro.Dalvalia.Core.Models;
using Daldetro.Dalvalia.Core.Services;
using Daldetro.Dalvalia.Core.Services.Interfaces;
using Daldetro.Dalvalia.Core.ViewModels;
using LiteDB;
using LordaVo.ScanEngine;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using Xunit;
using Result = Daldetro.Dalvalia.Core.Models.Result;

namespace Dalvalia.Tests
{
    /// <summary>A fresh in-memory cache per test, instead of the shared file.</summary>
    internal sealed class MemoryDatabase : IDatabaseService
    {
        private readonly ILiteDatabase _database = new LiteDatabase(new MemoryStream());
        public ILiteDatabase GetDatabase() => _database;
        public string DatabasePath => ":memory:";
    }

    [Collection(AppData.Name)]
    public class CoreRulesOrderCacheTests
    {
        private const char GS = (char)29;
        private readonly OrderCacheService _cache = new(new MemoryDatabase(), new MvxMessengerHub());

        public CoreRulesOrderCacheTests()
        {
            _cache.InsertDepartments([new() { Code = "K1001" }, new() { Code = "K1003" }]);
            _cache.InsertProducts([new() { Code = "A100", UnitCode = "ST" }, new() { Code = "A101" }, new() { Code = "A104" }]);
            _cache.InsertBarcodes(
            [
                new() { Code = "8712345100018", ProductCode = "A100", Type = BarcodeType.Product, ProductUnitCode = "DS" },
                new() { Code = "KB-1001-01", ProductCode = "A104", Type = BarcodeType.Kanban, DepartmentCode = "K1001", PrefillQuantity = 2 },
                new() { Code = $"K1003{GS}PLANK-07", ProductCode = "A101", Type = BarcodeType.Kanban, DepartmentCode = "K1003" },
                new() { Code = "K1003", ProductCode = "A100", Type = BarcodeType.Product },
            ]);
        }

        private BarcodeLookupResult? Lookup(string code, string? current, bool departmentFirst)
            => _cache.LookupBarcode(new BarcodeLookupRequest(code, current, departmentFirst)).GetDataOnSuccess();

        [Fact]
        public void Department_is_looked_up_before_barcodes_only_when_asked()
        {
            Assert.Equal("K1003", Lookup("K1003", null, departmentFirst: true)!.Department!.Code);
            Assert.Equal("A100", Lookup("K1003", null, departmentFirst: false)!.Product!.Code);
        }

        [Fact]
        public void Customer_scoped_kanban_reads_as_a_product_barcode_so_the_customer_stays_for_the_next_article()
        {
            Assert.Equal(BarcodeType.Product, Lookup("PLANK-07", "K1003", departmentFirst: false)!.BarcodeType);
        }

        [Fact]
        public void The_unit_of_a_barcode_replaces_the_unit_of_its_product()
        {
            Assert.Equal("DS", Lookup("8712345100018", null, departmentFirst: true)!.Product!.UnitCode);
        }

        [Fact]
        public void Department_code_switches_the_department_when_no_barcode_matches()
        {
            var switched = Lookup("K1001", "K1003", departmentFirst: false)!;
            Assert.Equal("K1001", switched.Department!.Code);
            Assert.Null(switched.Product);
            Assert.False(_cache.LookupBarcode(new BarcodeLookupRequest("ONBEKEND", "K1003", false)).Success);
        }

        [Fact]
        public void InsertBarcodes_drops_every_copy_of_a_duplicated_code()
        {
            var result = _cache.InsertBarcodes(
            [
                new() { Code = "DUP", ProductCode = "A100" }, new() { Code = "DUP", ProductCode = "A101" },
                new() { Code = "SINGLE", ProductCode = "A104" },
            ]);

            Assert.True(result.Success);
            Assert.Null(Lookup("DUP", null, false));
            Assert.Equal("A104", Lookup("SINGLE", null, false)!.Product!.Code);
        }
    }

    [Collection(AppData.Name)]
    public class CoreRulesTrackAndTraceCacheTests
    {
        private readonly TrackAndTraceCacheService _cache;
        private readonly ItemContainer _container = Container("K1001", "RC-0101", "087123450000001018");
        private static readonly ItemContainerTrackingStatus Loaded = Status("ST-GELADEN");
        private static readonly ItemContainerTrackingStatus Signed = Status("ST-GETEKEND", signature: true);

        public CoreRulesTrackAndTraceCacheTests()
        {
            var database = new MemoryDatabase();
            _cache = new TrackAndTraceCacheService(database, new OrderCacheService(database, new MvxMessengerHub()), new MvxMessengerHub(), null!);
            _cache.InsertItemContainers([_container]);
        }

        private static ItemContainer Container(string department, string barcode, string sscc)
            => new() { Id = Guid.NewGuid(), DepartmentCode = department, Barcode = barcode, Sscc = sscc };

        private static ItemContainerTrackingStatus Status(string barcode, bool signature = false)
            => new() { Id = Guid.NewGuid(), Name = barcode, Barcode = barcode, IsSignatureRequired = signature };

        private static ItemContainerTrackingModification Modification(ItemContainer container, ItemContainerTrackingStatus status, string? signedBy = null)
            => new(container, status, "1001", null) { SignedBy = signedBy };

        [Fact]
        public void Unknown_container_is_refused()
        {
            Assert.Equal("Colli niet gevonden", _cache.LookupItemContainer("RC-9999", Loaded, null).Message);
        }

        [Fact]
        public void Container_already_added_with_this_status_is_refused()
        {
            _cache.UpsertItemTrackingModification(Modification(_container, Loaded));

            Assert.Equal("Colli is al toegevoegd met deze status", _cache.LookupItemContainer("RC-0101", Loaded, null).Message);
            Assert.True(_cache.LookupItemContainer("RC-0101", Signed, null).Success);
        }

        [Fact]
        public void New_signature_required_modification_clears_the_signatures_of_its_department()
        {
            var k1001 = Modification(_container, Signed, "Jansen");
            var k1002 = Modification(Container("K1002", "RC-0103", "087123450000001032"), Signed, "De Vries");
            _cache.UpsertItemTrackingModifications([k1001, k1002]);
            string? SignedBy(ItemContainerTrackingModification m)
                => _cache.GetAllTrackingModifications().Data.Single(s => s.Id == m.Id).SignedBy;

            _cache.UpsertItemTrackingModification(Modification(Container("K1001", "RC-0102", "087123450000001025"), Loaded));
            Assert.Equal("Jansen", SignedBy(k1001));

            var added = Modification(Container("K1001", "RC-0104", "087123450000001049"), Signed, "Jansen");
            _cache.UpsertItemTrackingModification(added);
            Assert.Equal((null, null, "De Vries"), (SignedBy(k1001), SignedBy(added), SignedBy(k1002)));
        }
    }

    public class CoreRulesPinTests
    {
        [Fact]
        public void Pincode_is_cut_to_its_length_and_filled_only_at_full_length()
        {
            var pin = new PincodeModel(4) { Value = "123456" };
            Assert.Equal(("1234", true), (pin.Value, pin.IsFilled));
            pin.Add("5");
            Assert.Equal("1234", pin.Value);
        }
    }

    /// <summary><see cref="Execution"/> keeps the services it resolves first, so these are the
    /// host's own shared instances; its beep is written where the dialogs write.</summary>
    [Collection(AppData.Name)]
    public class CoreRulesExecutionTests
    {
        private readonly StringWriter _shown = new();

        public CoreRulesExecutionTests()
        {
            MvxIoCProvider.Initialize();
            MvvmCross.Core.MvxSetup.RegisterDefaults();
            UserDialogs.Instance.Out = _shown;
            Mvx.IoCProvider.RegisterSingleton<IUserDialogs>(UserDialogs.Instance);
            Mvx.IoCProvider.RegisterSingleton<IBeepService>(HostPlatform.ConsoleBeepService.Instance);
            Mvx.IoCProvider.RegisterSingleton<IThreadService>(new ThreadService());
        }

        private int Beeps => _shown.ToString().Split('\n').Count(l => l.Trim() == "*piep*");

        /// <summary>Runs <paramref name="run"/>, answering any dialog it shows; returns what was shown.</summary>
        private async Task<(T Result, string? Shown)> Answering<T>(Func<Task<T>> run)
        {
            var running = run();
            while (!running.IsCompleted)
                if (!UserDialogs.Instance.Answer(""))
                    await Task.Delay(10);
            return (await running, _shown.ToString().Split('\n').FirstOrDefault(l => l.StartsWith("? ")));
        }

        public static TheoryData<Exception, string> Errors => new()
        {
            { new Java.Net.UnknownHostException(), "Het is mislukt om verbinding te maken, controleer uw internetverbinding." },
            { new HttpRequestException("x", new SocketException((int)SocketError.HostNotFound)), "Het is mislukt om verbinding te maken, controleer uw internetverbinding." },
            { new HttpRequestException("x", new SocketException((int)SocketError.ConnectionRefused)), "Onverwachte fout tijdens het verbinden, controleer uw internetverbinding." },
            { new AuthenticationFailedException(true, "Sleutel is ingetrokken"), "Sleutel is ingetrokken" },
            { new InvalidOperationException("intern"), "Er is een onverwachte fout opgetreden." },
        };

        [Theory]
        [MemberData(nameof(Errors))]
        public async Task Error_is_shown_in_Dutch_by_its_kind(Exception error, string message)
        {
            var (result, shown) = await Answering(() => Execution.Try(() => Task.FromException(error), ExecutionPolicy.ShowLoadingShowAndBeepOnErrorPolicy));

            Assert.Same(error, result.Exception);
            Assert.Contains("Foutmelding", shown);
            Assert.Contains(message, shown);
        }

        [Fact]
        public async Task Thrown_error_beeps_without_alert_under_the_beep_policy()
        {
            var (result, shown) = await Answering(() => Execution.Try(() => throw new InvalidOperationException(), ExecutionPolicy.ShowLoadingBeepOnErrorPolicy));

            Assert.False(result.Success);
            Assert.Null(shown);
            Assert.Equal(1, Beeps);
        }

        [Fact]
        public async Task Returned_results_are_wrapped_by_their_own_status()
        {
            var policy = ExecutionPolicy.ShowLoadingBeepOnErrorPolicy;

            var value = await Execution.Try(async () => 42, policy);
            Assert.Equal((true, 42), (value.Success, value.Data));

            var (wrapped, _) = await Answering(() => Execution.Try(async () => Result.FailedResult("Geen verbinding"), policy));
            Assert.Equal((false, "Geen verbinding"), (wrapped.Success, wrapped.Message));

            var failed = Result<int>.FailedResult("Niet gevonden");
            Assert.Same(failed, (await Answering(() => Execution.Try(() => failed, policy))).Result);
            Assert.Equal(2, Beeps);
        }
    }

    public class CoreRulesScanTests
    {
        private sealed class Screen : BaseViewModel
        {
            public List<string> Handled { get; } = [];
            public override void HandleScan(string barcode) => Handled.Add(barcode);
        }

        private sealed record Scan(string Barcode) : IScan;

        [Fact]
        public void OnScan_strips_the_AIM_prefix_only()
        {
            var screen = new Screen();
            foreach (var code in new[] { "]C1087123450000001018", "]C1", "8712345100018", null })
                screen.OnScan(new Scan(code));

            Assert.Equal(["087123450000001018", "]C1", "8712345100018", ""], screen.Handled);
        }
    }
}

namespace Java.Net
{
    /// <summary>Android's network failure, matched by the app by its type name only.</summary>
    internal sealed class UnknownHostException : Exception;
}
