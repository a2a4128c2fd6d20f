/*
 * Registers one shared platform store, gives the search service an HttpClient through the HTTP
 * client factory, and exposes both gRPC services.
 */
using BackEnd.Services;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddGrpc();
builder.Services.AddSingleton<PrescriptionPlatformStore>();
builder.Services.AddHttpClient<PrescriptionRequestService>();

var app = builder.Build();

app.MapGrpcService<PharmacyPrescriptionPlatformService>();
app.MapGrpcService<PrescriptionRequestService>();

app.Run();
