/*
 * Tests LicenseService against StandIn, which refuses the key used here. Each test gets its own
 * data folder from server.Config. Where a test needs stored state, it writes it by hand with
 * TokenStorage and a license.key file in that folder, where the service looks for it.
 */
using Quaverix.UpdateClient;
using Quaverix.UpdateClient.Models;

namespace MassSync.Tests.UpdateClient;

public class LicenseServiceTests(StandIn server) : IClassFixture<StandIn>
{
    [Fact]
    public async Task Activation_refused_by_the_server_reports_the_401_message_and_stores_nothing()
    {
        var licence = server.Licence();

        var result = await licence.ActivateAsync("MSYNC-ANY-KEY");

        // The status and the server's 401 message are compared together as one value.
        Assert.Equal(new ActivationResult(ActivationStatus.KeyNotFound, "License key not found"), result);
        Assert.False(licence.HasStoredToken());
        Assert.Null(licence.GetStoredLicenseKey());
    }

    [Fact]
    public async Task Validate_is_invalid_with_nothing_stored_and_when_the_server_refuses_the_stored_key()
    {
        var config = server.Config();
        var licence = server.Licence(config);
        Assert.False((await licence.ValidateAsync()).Valid);

        // A token and a key are placed by hand under the file names the service uses, so the
        // second validation has a stored key to send to the server.
        TokenStorage.Save(Path.Combine(config.DataDirectory, "license.dat"), "header.payload.signature");
        File.WriteAllText(Path.Combine(config.DataDirectory, "license.key"), "MSYNC-ANY-KEY");

        Assert.False((await licence.ValidateAsync()).Valid);
        // When the server refuses a stored key, the stored token is removed as well.
        Assert.False(licence.HasStoredToken());
    }

    [Fact]
    public async Task Deactivate_clears_the_stored_token_and_key()
    {
        var config = server.Config();
        var licence = server.Licence(config);
        TokenStorage.Save(Path.Combine(config.DataDirectory, "license.dat"), "header.payload.signature");
        File.WriteAllText(Path.Combine(config.DataDirectory, "license.key"), "MSYNC-ANY-KEY");

        await licence.DeactivateAsync();

        Assert.False(licence.HasStoredToken());
        Assert.Null(licence.GetStoredLicenseKey());
    }
}
