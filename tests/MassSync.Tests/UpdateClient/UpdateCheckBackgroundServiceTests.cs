/*
 * Registers the update client the way an app does, with AddQuaverixUpdateClient pointed at
 * StandIn, and runs its hosted UpdateCheckBackgroundService until the first ready status is
 * published. The handler is attached before StartAsync so that no status is missed, and the status
 * provider must then hold the same object that was published.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Quaverix.UpdateClient;
using Quaverix.UpdateClient.Models;

namespace MassSync.Tests.UpdateClient;

public class UpdateCheckBackgroundServiceTests(StandIn server) : IClassFixture<StandIn>
{
    [Fact]
    public async Task Background_check_publishes_the_update_and_licence_state()
    {
        var config = server.Config();
        using var provider = new ServiceCollection()
            .AddLogging()
            .AddQuaverixUpdateClient(c => (c.ServerBaseUrl, c.CurrentVersion, c.PublicKeyPem, c.DataDirectory) =
                (config.ServerBaseUrl, config.CurrentVersion, config.PublicKeyPem, config.DataDirectory))
            .BuildServiceProvider();
        var status = provider.GetRequiredService<IUpdateStatusProvider>();
        var ready = new TaskCompletionSource<UpdateStatus>();
        // Only a status with IsReady completes the task, and TrySetResult ignores any that arrive
        // after it.
        status.StatusChanged += s => { if (s.IsReady) ready.TrySetResult(s); };
        var service = provider.GetServices<IHostedService>().OfType<UpdateCheckBackgroundService>().Single();

        await service.StartAsync(CancellationToken.None);
        // The test waits at most 30 seconds for that status and stops the service only once it has
        // arrived.
        var published = await ready.Task.WaitAsync(TimeSpan.FromSeconds(30));
        await service.StopAsync(CancellationToken.None);

        // The server answers and offers 1.2.0, but no licence is stored, so LicenseValid is false.
        Assert.Equal(("1.0.0", "1.2.0", true, false), (published.CurrentVersion, published.AvailableVersion, published.UpdateServerReachable, published.LicenseValid));
        Assert.Same(published, status.Current);
    }
}
