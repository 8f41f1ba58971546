using MassSync.Infrastructure;
using MassSync.Maui.Auth;
using Microsoft.AspNetCore.Components.Authorization;
using MudBlazor.Services;
using Quaverix.UpdateClient;

namespace MassSync.Web;

/// <summary>The program's registrations, shared by Program.cs and the screen tests.</summary>
public static class WebServices
{
    /// <summary>
    /// MudBlazor, local authentication, the infrastructure and the Quaverix update client (section <c>Quaverix</c>).
    /// <c>Quaverix:DataDirectory</c> (default <c>&lt;LocalApplicationData&gt;/MassSync</c>) holds the database, session and licence files.
    /// </summary>
    public static IServiceCollection AddMassSyncWeb(this IServiceCollection services, IConfiguration config)
    {
        services.AddMudServices();
        services.AddAuthorizationCore();
        services.AddCascadingAuthenticationState();
        services.AddScoped<LocalAuthenticationStateProvider>();
        // Resolving through the concrete registration makes both types return the same scoped
        // instance. A second AddScoped would create a separate provider, and components would
        // never see its state changes.
        services.AddScoped<AuthenticationStateProvider>(sp => sp.GetRequiredService<LocalAuthenticationStateProvider>());
        services.AddInfrastructure(config["Quaverix:DataDirectory"]);
        // Every key under Quaverix is bound onto the client's options.
        services.AddQuaverixUpdateClient(c => config.GetSection("Quaverix").Bind(c));
        return services;
    }
}
