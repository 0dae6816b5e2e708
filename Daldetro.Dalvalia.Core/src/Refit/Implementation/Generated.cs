/*
 * Implements IAccessApi and IDalvaliaApi as thin classes that hand each call to Refit's request
 * builder. Each method packs its arguments into an object array and asks the builder for the
 * request delegate matching the interface method's name and parameter types. It runs that delegate
 * on the HttpClient given to the constructor and casts the result to the method's task type. The
 * HTTP verb, route and body handling come from the interface declarations as the builder reads
 * them. The classes keep no state beyond the client and builder.
 */
#pragma warning disable
namespace Refit.Implementation
{
    [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::Daldetro.Dalvalia.CoreRefitInternalGenerated.Preserve]
    [global::System.Reflection.Obfuscation(Exclude = true)]
    [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
    internal static partial class Generated
    {
        /// <summary>
        /// ModuleInitializer makes the runtime call this empty method when the assembly loads, and
        /// DynamicDependency tells the trimmer to keep every member of Generated, so the nested
        /// implementation classes are not trimmed away.
        /// </summary>
        [global::System.Runtime.CompilerServices.ModuleInitializer]
        [global::System.Diagnostics.CodeAnalysis.DynamicDependency(global::System.Diagnostics.CodeAnalysis.DynamicallyAccessedMemberTypes.All, typeof(Generated))]
        public static void Initialize()
        {
        }

        /// <summary>
        /// Declared without an access modifier, so it is private to Generated and outside code
        /// works with it as IAccessApi.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Daldetro.Dalvalia.CoreRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class DaldetroDalvaliaCoreServicesInterfacesIAccessApi
            : global::Daldetro.Dalvalia.Core.Services.Interfaces.IAccessApi
        {
            
            /// <summary>
            /// Every request built by this instance is sent through this client.
            /// </summary>
            public global::System.Net.Http.HttpClient Client { get; }
            /// <summary>
            /// Built for the interface type, the builder turns a method name plus parameter types
            /// into a delegate that performs that method's request.
            /// </summary>
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Both dependencies are stored as given with no null checks; a null builder fails on
            /// the first method call, not here.
            /// </summary>
            public DaldetroDalvaliaCoreServicesInterfacesIAccessApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// The builder matches these parameter types against the interface to pick the right
            /// method; the array is static, so no array is allocated per call.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters = new global::System.Type[] { typeof(string) };
            /// <summary>
            /// Example: DeleteDalvaliaClient("abc") passes arguments {"abc"} with types {string},
            /// and the builder places "abc" wherever the interface declaration puts clientId.
            /// </summary>
            public async global::System.Threading.Tasks.Task DeleteDalvaliaClient(string clientId)
            {
                var arguments = new object[] { clientId};
                // The third argument is the list of generic type arguments, left as default
                // because the method is not generic. The delegate returns object, and the cast to
                // Task throws InvalidCastException if it produced anything else.
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("DeleteDalvaliaClient", ______typeParameters, default)(Client, arguments);
                // ConfigureAwait(false) lets the continuation run off the caller's synchronization
                // context, such as the UI thread; an exception from the request surfaces when the
                // caller awaits.
                await ______task.ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Implementation of IDalvaliaApi for device registration, downloads, paged queries and
        /// upload transactions; every method here follows the same pack, look up, invoke and cast
        /// pattern as IAccessApi.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.ExcludeFromCodeCoverage]
        [global::System.Diagnostics.DebuggerNonUserCode]
        [global::Daldetro.Dalvalia.CoreRefitInternalGenerated.Preserve]
        [global::System.Reflection.Obfuscation(Exclude = true)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        class DaldetroDalvaliaCoreServicesInterfacesIDalvaliaApi
            : global::Daldetro.Dalvalia.Core.Services.Interfaces.IDalvaliaApi
        {
            
            public global::System.Net.Http.HttpClient Client { get; }
            readonly global::Refit.IRequestBuilder requestBuilder;
            
            /// <summary>
            /// Like the IAccessApi class, this stores the client and builder unchecked, and all of
            /// its methods share them.
            /// </summary>
            public DaldetroDalvaliaCoreServicesInterfacesIDalvaliaApi(global::System.Net.Http.HttpClient client, global::Refit.IRequestBuilder requestBuilder)
            {
                Client = client;
                this.requestBuilder = requestBuilder;
            }
            /// <summary>
            /// Each method gets its own type array with a numeric suffix, because field names must
            /// differ within a class; only the array contents matter to the builder.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.AddDeviceRequest) };
            /// <summary>
            /// AddDevice and UpdateDevice each send one request object; how it goes over the wire
            /// depends on how the interface declares that parameter.
            /// </summary>
            public async global::System.Threading.Tasks.Task AddDevice(global::Daldetro.Dalvalia.Contracts.Requests.AddDeviceRequest device)
            {
                var arguments = new object[] { device};
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("AddDevice", ______typeParameters, default)(Client, arguments);
                await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters0 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.UpdateDeviceRequest) };
            public async global::System.Threading.Tasks.Task UpdateDevice(global::Daldetro.Dalvalia.Contracts.Requests.UpdateDeviceRequest device)
            {
                var arguments = new object[] { device};
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("UpdateDevice", ______typeParameters0, default)(Client, arguments);
                await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters1 = new global::System.Type[] { typeof(string) };
            /// <summary>
            /// Example: DeleteDevice("d7") sends arguments {"d7"} matched by the single-string
            /// array ______typeParameters1.
            /// </summary>
            public async global::System.Threading.Tasks.Task DeleteDevice(string id)
            {
                var arguments = new object[] { id};
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("DeleteDevice", ______typeParameters1, default)(Client, arguments);
                await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// Methods without parameters pass Array.Empty for both arguments and types, so the
            /// builder selects the parameterless declaration without allocating arrays.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.DataTransaction> GetLatestCommittedTransaction()
            {
                var arguments = global::System.Array.Empty<object>();
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.DataTransaction>)requestBuilder.BuildRestResultFuncForMethod("GetLatestCommittedTransaction", global::System.Array.Empty<global::System.Type>(), default)(Client, arguments);
                // Awaiting the Task<DataTransaction> and returning its value hands the caller the
                // deserialized transaction directly.
                return await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// Same parameterless shape as GetLatestCommittedTransaction; the only difference is
            /// the method name looked up in the builder.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.DataTransaction> FinishDownloadTransaction()
            {
                var arguments = global::System.Array.Empty<object>();
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.DataTransaction>)requestBuilder.BuildRestResultFuncForMethod("FinishDownloadTransaction", global::System.Array.Empty<global::System.Type>(), default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// The array holds the constructed type DownloadRequest&lt;User&gt;, not the open
            /// generic, because that is the exact type of the interface parameter.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters2 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.User>) };
            /// <summary>
            /// GetUsers, GetDepartments, GetProducts, GetBarcodes and
            /// GetItemContainerTrackingStatuses differ only in the element type of their
            /// DownloadRequest and DownloadResponse and in the name passed to the builder.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.User>> GetUsers(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.User> request)
            {
                var arguments = new object[] { request};
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.User>>)requestBuilder.BuildRestResultFuncForMethod("GetUsers", ______typeParameters2, default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters3 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.Department>) };
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.Department>> GetDepartments(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.Department> request)
            {
                var arguments = new object[] { request};
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.Department>>)requestBuilder.BuildRestResultFuncForMethod("GetDepartments", ______typeParameters3, default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters4 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.Product>) };
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.Product>> GetProducts(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.Product> request)
            {
                var arguments = new object[] { request};
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.Product>>)requestBuilder.BuildRestResultFuncForMethod("GetProducts", ______typeParameters4, default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters5 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.Barcode>) };
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.Barcode>> GetBarcodes(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.Barcode> request)
            {
                var arguments = new object[] { request};
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.Barcode>>)requestBuilder.BuildRestResultFuncForMethod("GetBarcodes", ______typeParameters5, default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters6 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingStatus>) };
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingStatus>> GetItemContainerTrackingStatuses(global::Daldetro.Dalvalia.Contracts.Requests.DownloadRequest<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingStatus> request)
            {
                var arguments = new object[] { request};
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.DownloadResponse<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingStatus>>)requestBuilder.BuildRestResultFuncForMethod("GetItemContainerTrackingStatuses", ______typeParameters6, default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// GetActiveItemContainers uses PagedRequest and PagedResponse instead of the download
            /// types, so its array holds PagedRequest&lt;ItemContainer&gt;.
            /// </summary>
            static readonly global::System.Type[] ______typeParameters7 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.PagedRequest<global::Daldetro.Dalvalia.Contracts.ItemContainer>) };
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.PagedResponse<global::Daldetro.Dalvalia.Contracts.ItemContainer>> GetActiveItemContainers(global::Daldetro.Dalvalia.Contracts.Requests.PagedRequest<global::Daldetro.Dalvalia.Contracts.ItemContainer> request)
            {
                var arguments = new object[] { request};
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.Responses.PagedResponse<global::Daldetro.Dalvalia.Contracts.ItemContainer>>)requestBuilder.BuildRestResultFuncForMethod("GetActiveItemContainers", ______typeParameters7, default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters8 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.UploadRequest<global::Daldetro.Dalvalia.Contracts.ReplenishmentLine>) };
            /// <summary>
            /// SendReplenishments and SendModifications return a bare Task, so the only sign of
            /// success is the task completing without an exception.
            /// </summary>
            public async global::System.Threading.Tasks.Task SendReplenishments(global::Daldetro.Dalvalia.Contracts.Requests.UploadRequest<global::Daldetro.Dalvalia.Contracts.ReplenishmentLine> uploadRequest)
            {
                var arguments = new object[] { uploadRequest};
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("SendReplenishments", ______typeParameters8, default)(Client, arguments);
                await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// This class stores nothing between StartReplenishmentTransaction and
            /// CommitReplenishmentTransaction, so any id needed for the commit must be kept by the
            /// caller.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.ReplenishmentTransaction> StartReplenishmentTransaction()
            {
                var arguments = global::System.Array.Empty<object>();
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.ReplenishmentTransaction>)requestBuilder.BuildRestResultFuncForMethod("StartReplenishmentTransaction", global::System.Array.Empty<global::System.Type>(), default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters9 = new global::System.Type[] { typeof(string) };
            /// <summary>
            /// Example: CommitReplenishmentTransaction("t1") sends arguments {"t1"}, matched by the
            /// single-string array ______typeParameters9.
            /// </summary>
            public async global::System.Threading.Tasks.Task CommitReplenishmentTransaction(string transactionId)
            {
                var arguments = new object[] { transactionId};
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("CommitReplenishmentTransaction", ______typeParameters9, default)(Client, arguments);
                await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters10 = new global::System.Type[] { typeof(global::Daldetro.Dalvalia.Contracts.Requests.UploadRequest<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingModification>) };
            /// <summary>
            /// Same shape as SendReplenishments, with ItemContainerTrackingModification entries in
            /// the upload request.
            /// </summary>
            public async global::System.Threading.Tasks.Task SendModifications(global::Daldetro.Dalvalia.Contracts.Requests.UploadRequest<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingModification> uploadRequest)
            {
                var arguments = new object[] { uploadRequest};
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("SendModifications", ______typeParameters10, default)(Client, arguments);
                await ______task.ConfigureAwait(false);
            }
            /// <summary>
            /// The start and commit pair for item-container modifications mirrors the replenishment
            /// pair, and no transaction state is kept here between the two calls.
            /// </summary>
            public async global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingModificationsTransaction> StartItemContainerTransaction()
            {
                var arguments = global::System.Array.Empty<object>();
                var ______task = (global::System.Threading.Tasks.Task<global::Daldetro.Dalvalia.Contracts.ItemContainerTrackingModificationsTransaction>)requestBuilder.BuildRestResultFuncForMethod("StartItemContainerTransaction", global::System.Array.Empty<global::System.Type>(), default)(Client, arguments);
                return await ______task.ConfigureAwait(false);
            }
            static readonly global::System.Type[] ______typeParameters11 = new global::System.Type[] { typeof(string) };
            /// <summary>
            /// ______typeParameters11 again holds only string; it is separate from the other string
            /// arrays by field name alone.
            /// </summary>
            public async global::System.Threading.Tasks.Task CommitItemContainerTransaction(string transactionId)
            {
                var arguments = new object[] { transactionId};
                var ______task = (global::System.Threading.Tasks.Task)requestBuilder.BuildRestResultFuncForMethod("CommitItemContainerTransaction", ______typeParameters11, default)(Client, arguments);
                await ______task.ConfigureAwait(false);
            }
        }
    }
}
#pragma warning restore
