/*
 * Builds and runs the web app. It sets up controllers with Newtonsoft JSON using the shared Web
 * API settings, AutoMapper profiles from this assembly, and CAP storing in PostgreSQL with
 * messages moving through an in-memory queue. It also adds whatever AddEVVATRO registers, plus a
 * singleton publisher and health handle. After Build it gives ConvertHelper the container's
 * mapper, then maps the controllers and serves.
 */
using AutoMapper;
using VelraTro;
using VelraTro.CAP;
using VelraTro.CAP.InMemory;
using VelraTro.Security.Hardware;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;

var builder = WebApplication.CreateBuilder(args);

builder.Services.AddControllers().AddNewtonsoftJson(options =>
{
    options.SerializerSettings.ContractResolver = VelraTro.Json.Constant.WebApiSerializerSettings.ContractResolver;
    options.SerializerSettings.DateFormatString = VelraTro.Json.Constant.WebApiSerializerSettings.DateFormatString;
});
builder.Services.AddAutoMapper(typeof(Program).Assembly);
builder.Services.AddCap(options =>
{
    options.UsePostgreSql(builder.Configuration.GetConnectionString("CAP"));
    options.UseInMemoryMessageQueue();
});
builder.Services.AddEVVATRO();
builder.Services.AddSingleton<VelraTro.CAP.ICapPublisher, CapPublisher>();
builder.Services.AddSingleton<IHealthHandle, HealthHandle>();

var app = builder.Build();
// Must come after Build and before Run, because ConvertHelper.ConvertAll calls this static mapper
// and throws NullReferenceException while it is unset.
ConvertHelper.Mapper = app.Services.GetRequiredService<IMapper>();
app.MapControllers();
app.Run();
