/*
 * Registers the update client with dependency injection: the caller's callback fills one
 * UpdateConfig, one UpdateStatusProvider is shared under its class and its interface, the license
 * and update services get typed HTTP clients, and the background checker is started.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Quaverix.UpdateClient;

public static class ServiceCollectionExtensions
{
    public static IServiceCollection AddQuaverixUpdateClient(
        this IServiceCollection services,
        Action<UpdateConfig> configure)
    {
        var config = new UpdateConfig();
        configure(config);

        services.AddSingleton<IUpdateConfig>(config);
        services.AddSingleton<UpdateStatusProvider>();
        services.AddSingleton<IUpdateStatusProvider>(sp => sp.GetRequiredService<UpdateStatusProvider>());
        services.AddHttpClient<ILicenseService, LicenseService>();

        services.AddHttpClient<IUpdateService, UpdateService>();
        services.AddHostedService<UpdateCheckBackgroundService>();

        return services;
    }
}
