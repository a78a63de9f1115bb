// Stand-in for the app's servers: one ASP.NET Core minimal API on 127.0.0.1 that serves every Refit
// API of the app under the path of its base URI, plus the OpenID Connect sign-in, on in-memory state
// seeded from the files in Data/ (or from the state an earlier start kept in the device folder).
using System.Text.Json;
using System.Text.Json.Serialization;
using Backend;
using Backend.Apis;

var builder = WebApplication.CreateBuilder(args);

// Without --urls (or ASPNETCORE_URLS) the server listens on the loopback address only.
if (string.IsNullOrEmpty(builder.Configuration["urls"]))
{
    builder.WebHost.UseUrls("http://127.0.0.1:5080");
}

builder.Services.ConfigureHttpJsonOptions(options =>
{
    options.SerializerOptions.PropertyNamingPolicy = JsonNamingPolicy.CamelCase;
    options.SerializerOptions.DefaultIgnoreCondition = JsonIgnoreCondition.WhenWritingNull;
    options.SerializerOptions.Converters.Add(new JsonStringEnumConverter());
});

// The state that requests changed and the sign-in's key and tokens are kept beside the device's
// state (RENVERIO_DEVICE_DIR, as ./start names it), so that they outlive a restart.
var stateFolder = Directory.CreateDirectory(Environment.GetEnvironmentVariable("RENVERIO_DEVICE_DIR") is { Length: > 0 } folder ? folder : ".device");
var stateFile = Path.Combine(stateFolder.FullName, "backend-state.json");
var store = Store.Load(Path.Combine(AppContext.BaseDirectory, "Data"), stateFile);
builder.Services.AddSingleton(store);
builder.Services.AddSingleton(new Oidc(store, Path.Combine(stateFolder.FullName, "backend-signin.json")));

var app = builder.Build();

// The server is killed, not stopped: a request that may have changed the state saves it before its answer goes out.
app.Use((context, next) =>
{
    if (!HttpMethods.IsGet(context.Request.Method) && !HttpMethods.IsHead(context.Request.Method))
    {
        context.Response.OnStarting(() =>
        {
            store.Save(stateFile);
            return Task.CompletedTask;
        });
    }

    return next(context);
});

// Every API keeps the path of its base URI, so one host and port serves them all.
app.Services.GetRequiredService<Oidc>().Map(app);
AddressCheckerApi.Map(app.MapGroup("/IN_SYNSYN_EXT"), store);
LiveTrackingApi.Map(app.MapGroup("/logistics/tracking/live/v1"), store);
AvgkApi.Map(app.MapGroup("/logistics/parcel/label/generation/v1"), store);
BranchCounterApi.Map(app.MapGroup("/branch/queuing/v1"), store);
DamageCaseApi.Map(app.MapGroup("/damagecase/v1"), store);
LocationSearchApi.Map(app.MapGroup("/location"), store);
MailpieceOrderApi.Map(app.MapGroup("/logistics/mailpiece/order/v1"), store);
MailpieceTrackingApi.Map(app.MapGroup("/logistics/mailpiece/tracking/v1"), store);
McsApi.Map(app.MapGroup("/logistics/mailpiece/label/reference/v1"), store);
DalmeNixApi.Map(app.MapGroup("/logistics/delivery/parcel/customer/mp24hub"), store);
NotificaApi.Map(app.MapGroup("/push/v1"), store);
PickAtHomeV2Api.Map(app.MapGroup("/delivery/collection/order"), store);
WebStampApi.Map(app.MapGroup("/logistics/letter/label/v1"), store);
HouseServiceApi.Map(app.MapGroup("/logistics/delivery/customer/domicile/services/v1"), store);
HubApi.Map(app.MapGroup("/hub/v1"), store);
ScannerTargetDataApi.Map(app.MapGroup("/scanner/v1"), store);
BillingApi.Map(app.MapGroup("/billing"), store);
RemoteConfigApi.Map(app.MapGroup("/remoteconfig/v1"), store);
// The CMS base URI has the root path; its catch-all route ranks below every literal route above.
CmsApi.Map(app.MapGroup(""), store);

app.Run();
