using Grpc.Net.Client;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;

namespace BackEnd.Tests;

/// <summary>Hosts the real Program with its data file at the given path.</summary>
public sealed class BackEndFactory(string dataFile) : WebApplicationFactory<Program>
{
    /// <summary>
    /// Overrides the configured path, so the store reads and writes dataFile.
    /// </summary>
    protected override void ConfigureWebHost(IWebHostBuilder builder) =>
        builder.UseSetting("PrescriptionPlatformStore:Path", dataFile);

    /// <summary>
    /// Calls go in memory to the test server; no network port is opened.
    /// </summary>
    public GrpcChannel Channel() =>
        GrpcChannel.ForAddress(Server.BaseAddress, new GrpcChannelOptions { HttpHandler = Server.CreateHandler() });
}

/// <summary>Starts the back end on a new temporary data file for each test, and removes both after it.</summary>
public abstract class BackEndTest : IDisposable
{
    protected readonly string DataFile = Path.GetTempFileName();
    protected readonly BackEndFactory BackEnd;

    protected BackEndTest()
    {
        // GetTempFileName creates an empty file; removing it lets the store start with no data.
        File.Delete(DataFile);
        BackEnd = new BackEndFactory(DataFile);
    }

    public void Dispose()
    {
        // The host is disposed first so nothing writes the file after it is deleted.
        BackEnd.Dispose();
        File.Delete(DataFile);
    }
}
