using MassSync.Infrastructure;
using MassSync.Web;
using MassSync.Web.Components;

var builder = WebApplication.CreateBuilder(args);
builder.WebHost.UseStaticWebAssets(); // MudBlazor's css and js from the build output in any environment
builder.Services.AddRazorComponents().AddInteractiveServerComponents();
builder.Services.AddMassSyncWeb(builder.Configuration);

var app = builder.Build();
// The database is initialized before the pipeline is built and requests are served.
app.Services.InitializeDatabase();
app.UseAntiforgery();
app.MapStaticAssets();
app.MapRazorComponents<App>().AddInteractiveServerRenderMode();
app.MapHubEndpoints();
app.Run();
