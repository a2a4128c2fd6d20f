using BackEnd.Services;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddGrpc();
builder.Services.AddSingleton<PrescriptionPlatformStore>();

var app = builder.Build();

app.MapGrpcService<PharmacyPrescriptionPlatformService>();

app.Run();
