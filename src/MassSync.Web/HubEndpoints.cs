/*
 * Maps the hub's HTTP API as one route group whose filter runs before every endpoint. The filter
 * turns the X-Api-Key header into an AppConnection, answers 401 when there is none, and stores the
 * connection in HttpContext.Items. Each endpoint reads the connection back through Connection and
 * passes it, with the request's abort token, to the hub sync service.
 */
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Domain.Entities;

namespace MassSync.Web;

/// <summary>
/// The sync hub's endpoints for connected apps, under <c>/api/hub</c>. Each request carries the app's API key
/// (made on Connections or by App Setup's "Register App") in the <c>X-Api-Key</c> header; a missing, unknown or
/// revoked key gets 401.
/// </summary>
public static class HubEndpoints
{
    public const string ApiKeyHeader = "X-Api-Key";

    public static void MapHubEndpoints(this IEndpointRouteBuilder app)
    {
        var hub = app.MapGroup("/api/hub").AddEndpointFilter(async (context, next) =>
        {
            var http = context.HttpContext;
            var key = http.Request.Headers[ApiKeyHeader].ToString();
            // An empty or absent header skips the key service entirely. The service is resolved
            // per request from RequestServices, so a scoped service gets the request's scope.
            var connection = key.Length == 0 ? null
                : await http.RequestServices.GetRequiredService<IApiKeyService>().ValidateApiKeyAsync(key, http.RequestAborted);
            if (connection is null)
                return Results.Unauthorized();
            // The type's name is the key; Connection reads the same key, and its cast depends on
            // this line having run first.
            http.Items[nameof(AppConnection)] = connection;
            return await next(context);
        });

        hub.MapPost("/push", async (PushRequestDto request, HttpContext http, IHubSyncService hubSync) =>
        {
            var result = await hubSync.ProcessPushAsync(Connection(http), request, http.RequestAborted);
            // Success answers 200 with the value under Stored. Failure answers 400 with the error
            // text.
            return result.IsSuccess ? Results.Ok(new { Stored = result.Value }) : Results.BadRequest(new { result.Error });
        });

        hub.MapGet("/pull", async (DateTime? since, HttpContext http, IHubSyncService hubSync) =>
            await hubSync.GetPullDataAsync(Connection(http), since ?? DateTime.MinValue, http.RequestAborted));

        // appVersion is bound from the query string. RemoteIpAddress can be null, which passes a
        // null address.
        hub.MapPost("/heartbeat", async (string? appVersion, HttpContext http, IHubSyncService hubSync) => new
        {
            Recorded = await hubSync.RecordHeartbeatAsync(
                Connection(http), http.Connection.RemoteIpAddress?.ToString(), appVersion, http.RequestAborted)
        });

        hub.MapGet("/status", async (HttpContext http, IHubSyncService hubSync) =>
            await hubSync.GetConnectionStatusAsync(Connection(http), http.RequestAborted));

        // This is the group's only endpoint that does not await anything.
        hub.MapGet("/tables", (HttpContext http, IHubSyncService hubSync) => hubSync.GetSyncableTablesForAppType(Connection(http)));
    }

    // The connection whose key the filter accepted
    private static AppConnection Connection(HttpContext http) => (AppConnection)http.Items[nameof(AppConnection)]!;
}
