/*
 * Runs one sync for a profile id, optionally reporting progress, and returns the resulting job or
 * an error.
 */
using MassSync.Application.Common.Models;
using MassSync.Application.DTOs;

namespace MassSync.Application.Services;

public interface ISyncEngine
{
    Task<Result<SyncJobDto>> ExecuteSyncAsync(
        int syncProfileId,
        IProgress<SyncProgressDto>? progress = null,
        CancellationToken ct = default);
}
