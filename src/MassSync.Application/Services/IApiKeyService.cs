/*
 * Manages app connections that authenticate with API keys. Generating a connection returns its DTO
 * together with the plain key, and regenerating returns a new key string. Validation maps a key
 * back to its connection or to null.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;
using MassSync.Domain.Entities;
using MassSync.Domain.Enums;

namespace MassSync.Application.Services;

public interface IApiKeyService
{
    Task<Result<(AppConnectionDto Connection, string PlainKey)>> GenerateConnectionAsync(string name, AppType appType, CancellationToken ct = default);
    Task<AppConnection?> ValidateApiKeyAsync(string apiKey, CancellationToken ct = default);
    Task<Result<string>> RegenerateKeyAsync(int connectionId, CancellationToken ct = default);
    Task<Result> RevokeConnectionAsync(int connectionId, CancellationToken ct = default);
    Task<Result> DeleteConnectionAsync(int connectionId, CancellationToken ct = default);
    Task<IReadOnlyList<AppConnectionDto>> GetConnectionsAsync(CancellationToken ct = default);
}
