/*
 * Drives the platform service end to end through a generated gRPC client, on a host that each test
 * starts with its own data file, which does not exist yet. The Add helper creates a valid GET
 * platform named after its argument and returns its Data without checking Status; Id wraps an id
 * into a request. Because protobuf messages compare by value, Assert.Equal on records and lookups
 * checks every field.
 */
using App.Grpc.Protobuf.Common.v1.DTO;
using App.Grpc.Protobuf.pharmacyprescription.v1;
using App.Grpc.Protobuf.pharmacyprescription.v1.DTO;

namespace BackEnd.Tests;

public sealed class PharmacyPrescriptionPlatformTests : BackEndTest
{
    private readonly PharmacyPrescriptionPlatform.PharmacyPrescriptionPlatformClient client;

    public PharmacyPrescriptionPlatformTests() =>
        client = new PharmacyPrescriptionPlatform.PharmacyPrescriptionPlatformClient(BackEnd.Channel());

    private PrescriptionPlatformResponse Add(string name) =>
        client.Add(new AddPrescriptionPlatformRequest { PlatformName = name, Endpoint = $"http://platform/{name}", RequestMethod = "GET" }).Data;

    private static CommonActionByIdReqDto Id(string id) => new() { Id = id };

    [Fact]
    public void AddGetsAndKeepsThePlatformAcrossARestart()
    {
        // The endpoint and body keep their {Code} placeholders; they are filled only when a search
        // sends the request.
        var added = client.Add(new AddPrescriptionPlatformRequest
        {
            PlatformName = "Rx",
            Endpoint = "http://platform/{Code}",
            RequestMethod = "POST",
            Credentials = "Bearer token",
            RequestBody = "{\"code\":\"{Code}\"}",
            IsEnabled = true,
        });

        Assert.Equal(200, added.Status);
        // The Id comes from the server, not the request.
        Assert.True(Guid.TryParse(added.Data.Id, out _));
        Assert.Equal("Bearer token", added.Data.Credentials);
        Assert.Equal(added.Data, client.GetById(Id(added.Data.Id)).Data);

        // A second host on the same file has only the JSON the first one wrote, so an equal record
        // proves it was persisted.
        using var restarted = new BackEndFactory(DataFile);
        var again = new PharmacyPrescriptionPlatform.PharmacyPrescriptionPlatformClient(restarted.Channel()).GetById(Id(added.Data.Id));
        Assert.Equal(added.Data, again.Data);
    }

    [Fact]
    public void UpdateReplacesTheFieldsSetAndKeepsTheOthers()
    {
        var added = Add("Rx");

        // Only Endpoint and IsEnabled are set; every other field is null and keeps its stored
        // value.
        var updated = client.Update(new UpdatePrescriptionPlatformRequest { Id = added.Id, Endpoint = "http://other", IsEnabled = false });

        Assert.Equal(200, updated.Status);
        Assert.Equal("http://other", updated.Data.Endpoint);
        Assert.False(updated.Data.IsEnabled);
        Assert.Equal("Rx", updated.Data.PlatformName);
        Assert.Equal("GET", updated.Data.RequestMethod);
        Assert.Equal(updated.Data, client.GetById(Id(added.Id)).Data);
    }

    [Fact]
    public void DeleteRemovesThePlatform()
    {
        var added = Add("Rx");

        Assert.Equal(200, client.Delete(Id(added.Id)).Status);
        Assert.Equal(404, client.GetById(Id(added.Id)).Status);
    }

    [Fact]
    public void ListsKeepTheOrderAddedOrAsked()
    {
        // Tuple elements are evaluated left to right, so A, B and C are added in that order.
        var (a, b, c) = (Add("A"), Add("B"), Add("C"));

        Assert.Equal(new[] { a, b, c }, client.GetAll(new CommonGetAllReqDto()).Data.Items);
        // The unknown id is dropped and the rest come back in the order asked, C before A.
        var byIds = client.GetAllByIds(new CommonActionByIdsReqDto { Ids = { c.Id, "unknown", a.Id } });
        Assert.Equal(new[] { c, a }, byIds.Data.Items);
    }

    [Fact]
    public void GetPageAnswersThePageAndItsInfo()
    {
        Add("A");
        Add("B");
        var c = Add("C");

        // Page 2 of size 2 over three records skips two and holds only C; TotalPages is (3 + 2 -
        // 1) / 2 = 2.
        var page = client.GetPage(new CommonGetPageReqDto { PageNumber = 2, PageSize = 2 });

        Assert.Equal(new[] { c }, page.Data.Items);
        Assert.Equal(new CommonPageInfoResDto { PageNumber = 2, PageSize = 2, TotalCount = 3, TotalPages = 2 }, page.Data.PageInfo);
    }

    [Fact]
    public void LookupsAnswerIdAndName()
    {
        var (a, b) = (Add("A"), Add("B"));
        var lookupA = new CommonLookupResDto { Id = a.Id, Name = "A" };
        var lookupB = new CommonLookupResDto { Id = b.Id, Name = "B" };

        Assert.Equal(lookupB, client.LookupGetById(Id(b.Id)).Data);
        // Lookups by ids follow the order asked, B before A, while LookupGetAll follows the order
        // added.
        Assert.Equal(new[] { lookupB, lookupA }, client.LookupGetAllByIds(new CommonActionByIdsReqDto { Ids = { b.Id, a.Id } }).Data.Items);
        Assert.Equal(new[] { lookupA, lookupB }, client.LookupGetAll(new CommonGetAllReqDto()).Data.Items);
        var page = client.LookupGetPage(new CommonGetPageReqDto { PageNumber = 1, PageSize = 1 });
        Assert.Equal(new[] { lookupA }, page.Data.Items);
        // Page size 1 over two records gives two pages.
        Assert.Equal(2, page.Data.PageInfo.TotalPages);
    }

    [Fact]
    public void InvalidFieldsAnswer400()
    {
        var added = client.Add(new AddPrescriptionPlatformRequest { PlatformDescription = "no name" });
        Assert.Equal(400, added.Status);
        // Keys are sorted so the check concerns which fields failed, not their order.
        Assert.Equal(new[] { "Endpoint", "PlatformName", "RequestMethod" }, added.Errors.Keys.Order());
        // The rejected Add stored nothing.
        Assert.Empty(client.GetAll(new CommonGetAllReqDto()).Data.Items);

        var platform = Add("Rx");
        // An empty string is a set value, so it replaces the endpoint and Save rejects the merged
        // record.
        var updated = client.Update(new UpdatePrescriptionPlatformRequest { Id = platform.Id, Endpoint = "" });
        Assert.Equal(400, updated.Status);
        Assert.Equal(new[] { "Endpoint" }, updated.Errors.Keys);
        // The stored record is unchanged because Update worked on a clone.
        Assert.Equal(platform, client.GetById(Id(platform.Id)).Data);

        var page = client.GetPage(new CommonGetPageReqDto { PageNumber = 0, PageSize = 1 });
        Assert.Equal(400, page.Status);
        Assert.Equal(new[] { "pageNumber" }, page.Errors.Keys);
        // LookupGetPage reuses GetPage's checks, so only pageSize is reported here.
        var lookupPage = client.LookupGetPage(new CommonGetPageReqDto { PageNumber = 1, PageSize = 0 });
        Assert.Equal(400, lookupPage.Status);
        Assert.Equal(new[] { "pageSize" }, lookupPage.Errors.Keys);
    }

    [Fact]
    public void UnknownIdsAnswer404()
    {
        Assert.Equal(404, client.GetById(Id("unknown")).Status);
        Assert.Equal(404, client.LookupGetById(Id("unknown")).Status);
        Assert.Equal(404, client.Update(new UpdatePrescriptionPlatformRequest { Id = "unknown", PlatformName = "Rx" }).Status);
        Assert.Equal(404, client.Delete(Id("unknown")).Status);
    }
}
