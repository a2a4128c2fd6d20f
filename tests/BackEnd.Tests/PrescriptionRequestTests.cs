/*
 * Tests the search call against a local HttpListener that echoes back the method, raw URL,
 * Authorization header and body it received. One string therefore shows how the service fills and
 * escapes every placeholder. Both gRPC clients share one channel to the test host. A second test
 * covers the replies for an unknown, a disabled and an unreachable platform.
 */
using System.Net;
using System.Net.Sockets;
using System.Text;
using App.Grpc.Protobuf.pharmacyprescription.v1;
using App.Grpc.Protobuf.pharmacyprescription.v1.DTO;

namespace BackEnd.Tests;

public sealed class PrescriptionRequestTests : BackEndTest
{
    private readonly PharmacyPrescriptionPlatform.PharmacyPrescriptionPlatformClient platforms;
    private readonly PrescriptionRequestGrpc.PrescriptionRequestGrpcClient client;

    public PrescriptionRequestTests()
    {
        var channel = BackEnd.Channel();
        platforms = new PharmacyPrescriptionPlatform.PharmacyPrescriptionPlatformClient(channel);
        client = new PrescriptionRequestGrpc.PrescriptionRequestGrpcClient(channel);
    }

    private static int FreePort()
    {
        // Binding port 0 lets the system pick a free port, which is read back and released for the
        // test to use.
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        var port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    [Fact]
    public async Task SearchSendsTheRequestThePlatformDescribes()
    {
        using var platform = new HttpListener();
        var port = FreePort();
        platform.Prefixes.Add($"http://127.0.0.1:{port}/");
        platform.Start();
        // Serves exactly one request; the task is awaited after the search, so an error inside it
        // fails the test.
        var answered = Task.Run(async () =>
        {
            var context = await platform.GetContextAsync();
            var body = await new StreamReader(context.Request.InputStream).ReadToEndAsync();
            var echo = Encoding.UTF8.GetBytes($"{context.Request.HttpMethod} {context.Request.RawUrl} {context.Request.Headers["Authorization"]} {body}");
            // A status other than 200 shows that the platform's code and its reason phrase
            // Accepted are passed through.
            context.Response.StatusCode = 202;
            await context.Response.OutputStream.WriteAsync(echo);
            context.Response.Close();
        });
        // IsEnabled is left unset, which still counts as enabled, and the doubled braces leave a
        // literal {Code} placeholder in the endpoint.
        var added = platforms.Add(new AddPrescriptionPlatformRequest
        {
            PlatformName = "Rx",
            Endpoint = $"http://127.0.0.1:{port}/prescriptions/{{Code}}",
            RequestMethod = "POST",
            RequestParams = "patient={Patient}",
            Credentials = "Bearer secret",
            RequestBody = "{\"code\":\"{Code}\",\"patient\":\"{Patient}\"}",
        }).Data;

        // The values carry a slash, spaces, an ampersand and quotes, so both the URL and the JSON
        // escaping are exercised.
        var found = await client.SearchForPrescriptionAsync(new PrescriptionRequest { PlatformId = added.Id, Params = { ["Code"] = "RX1/2", ["Patient"] = "Lee & Co \"Ltd\"" } });
        await answered;

        Assert.Equal(202, found.Status);
        Assert.Equal("Accepted", found.Title);
        Assert.Equal(added.Id, found.Data.PlatformId);
        // Path and query values arrive percent-escaped, as RawUrl keeps them, while in the body
        // only the quotes are escaped.
        Assert.Equal("POST /prescriptions/RX1%2F2?patient=Lee%20%26%20Co%20%22Ltd%22 Bearer secret {\"code\":\"RX1/2\",\"patient\":\"Lee & Co \\\"Ltd\\\"\"}", found.Data.Body);
    }

    [Fact]
    public void SearchAnswersUnknownDisabledAndUnreachablePlatforms()
    {
        var unknown = client.SearchForPrescription(new PrescriptionRequest { PlatformId = "unknown" });
        Assert.Equal((404, "Prescription platform not found"), (unknown.Status, unknown.Title));

        // The port was released and nothing listens on it, so a call there fails to connect.
        var endpoint = $"http://127.0.0.1:{FreePort()}/";
        var disabled = platforms.Add(new AddPrescriptionPlatformRequest { PlatformName = "Off", Endpoint = endpoint, RequestMethod = "GET", IsEnabled = false }).Data;
        // The disabled platform is refused before any HTTP call is made.
        Assert.Equal(400, client.SearchForPrescription(new PrescriptionRequest { PlatformId = disabled.Id }).Status);

        var unreachable = platforms.Add(new AddPrescriptionPlatformRequest { PlatformName = "Down", Endpoint = endpoint, RequestMethod = "GET" }).Data;
        var failed = client.SearchForPrescription(new PrescriptionRequest { PlatformId = unreachable.Id });
        Assert.Equal(502, failed.Status);
        Assert.False(string.IsNullOrEmpty(failed.Title));
    }
}
