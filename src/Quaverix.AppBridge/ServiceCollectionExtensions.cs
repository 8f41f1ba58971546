using Microsoft.Extensions.DependencyInjection;

namespace Quaverix.AppBridge;

public static class ServiceCollectionExtensions
{
    /// <summary>
    /// Registers the integration event processor.
    /// The consuming app registers handler implementations via AddIntegrationEventHandler.
    /// </summary>
    public static IServiceCollection AddAppBridge(this IServiceCollection services)
    {
        services.AddSingleton<IntegrationEventProcessor>();
        return services;
    }

    public static IServiceCollection AddIntegrationEventHandler<THandler>(this IServiceCollection services)
        where THandler : class, IIntegrationEventHandler
    {
        // Scoped registration against the shared interface lets several handlers coexist, resolved
        // together as IEnumerable<IIntegrationEventHandler> within a scope.
        services.AddScoped<IIntegrationEventHandler, THandler>();
        return services;
    }
}
