/*
 * Checks the update client against the StandIn fixture server, which serves one signed manifest
 * for release 1.2.0 and its package. A delegating handler can rewrite the manifest in transit,
 * which shows that a version change breaks the signature match. Downloads are verified by hash and
 * Ed25519 signature, and the verified package path is written to a marker file for the next
 * restart.
 */
using System.Text.RegularExpressions;
using Quaverix.UpdateClient.Models;

namespace MassSync.Tests.UpdateClient;

public class UpdateServiceTests(StandIn server) : IClassFixture<StandIn>
{
    /// <summary>Rewrites the manifest's version on its way to the client and keeps the server's X-Signature
    /// (or, unsigned, drops it and the manifest's signature field).</summary>
    private sealed class Tamper(string version, bool unsigned = false) : DelegatingHandler(new HttpClientHandler())
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken ct)
        {
            // The whole body is read so the version text can be swapped. The unsigned case also
            // strips both the header and the inline signature field.
            var response = await base.SendAsync(request, ct);
            var body = await response.Content.ReadAsStringAsync(ct);
            if (unsigned)
            {
                response.Headers.Remove("X-Signature");
                body = Regex.Replace(body, "\"signature\":\"[^\"]*\"", "\"signature\":\"\"");
            }
            // With Tamper("1.2.0") the replacement leaves the body unchanged, which makes that
            // call a control that passes.
            response.Content = new StringContent(body.Replace("1.2.0", version));
            return response;
        }
    }

    [Fact]
    public async Task Check_answers_the_newer_release_or_nothing_when_up_to_date()
    {
        var manifest = await server.Updates("1.0.0").CheckForUpdateAsync();

        Assert.Equal("1.2.0", manifest?.Version);
        Assert.Equal(server.Package.Length, manifest?.Size);
        Assert.Null(await server.Updates("1.2.0").CheckForUpdateAsync());
    }

    [Fact]
    public async Task Check_ignores_a_manifest_that_does_not_match_its_signature()
    {
        Assert.Equal("1.2.0", (await server.Updates("1.0.0", new Tamper("1.2.0")).CheckForUpdateAsync())?.Version);
        // Changing only the version, with the signature kept or removed, makes the check return
        // null rather than a manifest.
        Assert.Null(await server.Updates("1.0.0", new Tamper("1.3.0")).CheckForUpdateAsync());
        Assert.Null(await server.Updates("1.0.0", new Tamper("1.3.0", unsigned: true)).CheckForUpdateAsync());
    }

    [Fact]
    public async Task Download_returns_the_verified_package()
    {
        var updates = server.Updates("1.0.0");
        var path = await updates.DownloadAndVerifyAsync((await updates.CheckForUpdateAsync())!);

        Assert.Equal(server.Package, File.ReadAllBytes(path));
    }

    [Theory]
    [InlineData("SHA256 mismatch")]
    [InlineData("Ed25519 signature verification failed")]
    [InlineData("Ed25519 signature verification failed", "")]
    public async Task Download_rejects_and_removes_a_package_failing_a_check(string failure, string? signature = null)
    {
        var updates = server.Updates("1.0.0");
        var manifest = (await updates.CheckForUpdateAsync())!;
        // The first download succeeds, and its path is kept so the test can confirm the failed
        // retry deletes the same file.
        var path = await updates.DownloadAndVerifyAsync(manifest);
        // A copy of the manifest gets a replaced Sha256, or a replaced or empty Signature, so the
        // next download is expected to throw from the named check.
        manifest = failure.StartsWith("SHA256")
            ? manifest with { Sha256 = new string('0', 64) }
            : manifest with { Signature = signature ?? Convert.ToBase64String(new byte[64]) };

        var error = await Assert.ThrowsAsync<InvalidOperationException>(() => updates.DownloadAndVerifyAsync(manifest));

        Assert.StartsWith(failure, error.Message);
        Assert.False(File.Exists(path));
    }

    [Fact]
    public void ScheduleApplyOnRestart_writes_the_package_path_to_the_marker()
    {
        // The marker sits in the app's base directory, and the test deletes it afterwards.
        var marker = Path.Combine(AppContext.BaseDirectory, ".pending-update");

        server.Updates("1.0.0").ScheduleApplyOnRestart("/updates/MassSync-1.2.0.zip");

        Assert.Equal("/updates/MassSync-1.2.0.zip", File.ReadAllText(marker));
        File.Delete(marker);
    }
}
