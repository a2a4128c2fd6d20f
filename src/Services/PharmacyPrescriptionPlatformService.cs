/*
 * Answers the platform gRPC calls from the shared store and reports each outcome in the reply's
 * Status, Title and Errors: 200 on success, 404 for an unknown id, and 400 with one entry per bad
 * field. Reads query the store directly. The lookup variants reuse the same queries but reduce
 * each platform to its Id and PlatformName. Add and Update both build a complete record and hand
 * it to Save, which checks the required fields before the store keeps anything.
 */
using App.Grpc.Protobuf.Common.v1.DTO;
using App.Grpc.Protobuf.pharmacyprescription.v1;
using App.Grpc.Protobuf.pharmacyprescription.v1.DTO;
using Grpc.Core;

namespace BackEnd.Services;

/// <summary>Adds, updates, deletes, gets, lists, pages and looks up the prescription platforms of the store.</summary>
public class PharmacyPrescriptionPlatformService(PrescriptionPlatformStore store) : PharmacyPrescriptionPlatform.PharmacyPrescriptionPlatformBase
{
    /// <summary>
    /// Public so that the search service answers an unknown platform with the same title.
    /// </summary>
    public const string NotFound = "Prescription platform not found";
    /// <summary>
    /// Title of every 400 reply; the details go in Errors, keyed by field name.
    /// </summary>
    private const string Invalid = "One or more validation errors occurred";

    public override Task<PrescriptionPlatformResDtoMessage> GetById(CommonActionByIdReqDto request, ServerCallContext context)
    {
        var platform = store.Find(request.Id);
        return Task.FromResult(platform == null
            ? new PrescriptionPlatformResDtoMessage { Status = 404, Title = NotFound }
            : new PrescriptionPlatformResDtoMessage { Status = 200, Data = platform });
    }

    public override Task<CommonLookupResDtoMessage> LookupGetById(CommonActionByIdReqDto request, ServerCallContext context)
    {
        var platform = store.Find(request.Id);
        return Task.FromResult(platform == null
            ? new CommonLookupResDtoMessage { Status = 404, Title = NotFound }
            : new CommonLookupResDtoMessage { Status = 200, Data = Lookup(platform) });
    }

    public override Task<PrescriptionPlatformListResDtoMessage> GetAllByIds(CommonActionByIdsReqDto request, ServerCallContext context) =>
        Task.FromResult(List(FindAll(request)));

    public override Task<CommonLookupListResDtoMessage> LookupGetAllByIds(CommonActionByIdsReqDto request, ServerCallContext context) =>
        Task.FromResult(LookupList(FindAll(request)));

    /// <summary>
    /// The store keeps records in the order added, so GetAll and LookupGetAll answer in that order.
    /// </summary>
    public override Task<PrescriptionPlatformListResDtoMessage> GetAll(CommonGetAllReqDto request, ServerCallContext context) =>
        Task.FromResult(List(store.All()));

    public override Task<CommonLookupListResDtoMessage> LookupGetAll(CommonGetAllReqDto request, ServerCallContext context) =>
        Task.FromResult(LookupList(store.All()));

    public override Task<PrescriptionPlatformPageResDtoMessage> GetPage(CommonGetPageReqDto request, ServerCallContext context)
    {
        // The reply starts as a 400 so the checks only have to add errors; both checks run, so a
        // request with both values below 1 reports both fields.
        var reply = new PrescriptionPlatformPageResDtoMessage { Status = 400, Title = Invalid };
        if (request.PageNumber < 1) reply.Errors["pageNumber"] = "pageNumber must be 1 or more";
        if (request.PageSize < 1) reply.Errors["pageSize"] = "pageSize must be 1 or more";
        if (reply.Errors.Count > 0) return Task.FromResult(reply);
        // One snapshot feeds both the items and TotalCount, so they agree even if another call
        // changes the store meanwhile.
        var all = store.All();
        // For PageNumber 2 and PageSize 2 over 3 records, Skip(2).Take(2) yields the third record
        // and TotalPages is (3 + 2 - 1) / 2 = 2; a page past the end is an empty 200 reply, and an
        // empty store gives TotalPages 0.
        return Task.FromResult(new PrescriptionPlatformPageResDtoMessage
        {
            Status = 200,
            Data = new PrescriptionPlatformPageResDto
            {
                Items = { all.Skip((request.PageNumber - 1) * request.PageSize).Take(request.PageSize) },
                PageInfo = new CommonPageInfoResDto
                {
                    PageNumber = request.PageNumber,
                    PageSize = request.PageSize,
                    TotalCount = all.Count,
                    TotalPages = (all.Count + request.PageSize - 1) / request.PageSize,
                },
            },
        });
    }

    public override async Task<CommonLookupPageResDtoMessage> LookupGetPage(CommonGetPageReqDto request, ServerCallContext context)
    {
        // Going through GetPage keeps validation and paging identical; on a 400 Data is null, and
        // only the status, title and errors carry over.
        var page = await GetPage(request, context);
        return new CommonLookupPageResDtoMessage
        {
            Status = page.Status,
            Title = page.Title,
            Errors = { page.Errors },
            Data = page.Data == null ? null : new CommonLookupPageResDto { Items = { page.Data.Items.Select(Lookup) }, PageInfo = page.Data.PageInfo },
        };
    }

    /// <summary>
    /// The server assigns a new GUID as Id and copies the rest from the request as given; Save then
    /// rejects a record that lacks a name, endpoint or request method.
    /// </summary>
    public override Task<PrescriptionPlatformResDtoMessage> Add(AddPrescriptionPlatformRequest request, ServerCallContext context) =>
        Task.FromResult(Save(new PrescriptionPlatformResponse
        {
            Id = Guid.NewGuid().ToString(),
            PlatformName = request.PlatformName,
            PlatformDescription = request.PlatformDescription,
            Endpoint = request.Endpoint,
            RequestMethod = request.RequestMethod,
            PlatformLogo = request.PlatformLogo,
            Credentials = request.Credentials,
            RequestBody = request.RequestBody,
            RequestParams = request.RequestParams,
            ResponseTemplate = request.ResponseTemplate,
            Notes = request.Notes,
            IsEnabled = request.IsEnabled,
        }));

    public override Task<PrescriptionPlatformResDtoMessage> Update(UpdatePrescriptionPlatformRequest request, ServerCallContext context)
    {
        // Update edits a clone, so a merged record that Save rejects leaves the stored one
        // untouched.
        var platform = store.Find(request.Id)?.Clone();
        if (platform == null)
        {
            return Task.FromResult(new PrescriptionPlatformResDtoMessage { Status = 404, Title = NotFound });
        }
        // A field left null in the request keeps its stored value, but an empty string counts as a
        // value: Endpoint = "" replaces the endpoint and then fails Save's check.
        platform.PlatformName = request.PlatformName ?? platform.PlatformName;
        platform.PlatformDescription = request.PlatformDescription ?? platform.PlatformDescription;
        platform.Endpoint = request.Endpoint ?? platform.Endpoint;
        platform.RequestMethod = request.RequestMethod ?? platform.RequestMethod;
        platform.PlatformLogo = request.PlatformLogo ?? platform.PlatformLogo;
        platform.Credentials = request.Credentials ?? platform.Credentials;
        platform.RequestBody = request.RequestBody ?? platform.RequestBody;
        platform.RequestParams = request.RequestParams ?? platform.RequestParams;
        platform.ResponseTemplate = request.ResponseTemplate ?? platform.ResponseTemplate;
        platform.Notes = request.Notes ?? platform.Notes;
        platform.IsEnabled = request.IsEnabled ?? platform.IsEnabled;
        return Task.FromResult(Save(platform));
    }

    /// <summary>
    /// 200 when the store removed a record with that id, else 404.
    /// </summary>
    public override Task<CommondEmptyResDtoMessage> Delete(CommonActionByIdReqDto request, ServerCallContext context) =>
        Task.FromResult(store.Delete(request.Id)
            ? new CommondEmptyResDtoMessage { Status = 200 }
            : new CommondEmptyResDtoMessage { Status = 404, Title = NotFound });

    /// <summary>Stores the platform when its name, endpoint and request method are set, else answers 400.</summary>
    private PrescriptionPlatformResDtoMessage Save(PrescriptionPlatformResponse platform)
    {
        var reply = new PrescriptionPlatformResDtoMessage { Status = 400, Title = Invalid };
        // All three required fields are checked before returning, so every missing one gets its
        // own error.
        foreach (var (name, value) in new[] { ("PlatformName", platform.PlatformName), ("Endpoint", platform.Endpoint), ("RequestMethod", platform.RequestMethod) })
        {
            // Null and empty both count as missing; whitespace passes.
            if (string.IsNullOrEmpty(value)) reply.Errors[name] = $"{name} must not be empty";
        }
        if (reply.Errors.Count > 0) return reply;
        // Only a valid record reaches the store, which adds it or replaces the one with the same
        // Id, and then rewrites its file.
        store.Save(platform);
        return new PrescriptionPlatformResDtoMessage { Status = 200, Data = platform };
    }

    /// <summary>
    /// Each id is looked up in the order given and unknown ids are dropped: ids C, unknown, A yield
    /// C then A, and a repeated id yields its record twice.
    /// </summary>
    private List<PrescriptionPlatformResponse> FindAll(CommonActionByIdsReqDto request) =>
        request.Ids.Select(store.Find).Where(p => p != null).ToList();

    private static PrescriptionPlatformListResDtoMessage List(IEnumerable<PrescriptionPlatformResponse> platforms) =>
        new() { Status = 200, Data = new PrescriptionPlatformListResDto { Items = { platforms } } };

    private static CommonLookupListResDtoMessage LookupList(IEnumerable<PrescriptionPlatformResponse> platforms) =>
        new() { Status = 200, Data = new CommonLookupListResDto { Items = { platforms.Select(Lookup) } } };

    private static CommonLookupResDto Lookup(PrescriptionPlatformResponse platform) => new() { Id = platform.Id, Name = platform.PlatformName };
}
