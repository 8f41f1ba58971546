/*
 * Stores files pushed by a connected app and lists files changed since a given time for pulling.
 * It also streams one file's content along with its name and content type.
 */
using MassSync.Domain.Entities;

namespace MassSync.Application.Services;

public interface IFileSyncService
{
    Task<int> StoreFileAsync(AppConnection connection, FilePushRequest metadata, Stream content, CancellationToken ct = default);
    Task<IReadOnlyList<FilePullEntry>> GetFilesForPullAsync(AppConnection connection, DateTime since, CancellationToken ct = default);
    Task<(Stream Content, string FileName, string ContentType)> GetFileContentAsync(AppConnection connection, int fileId, CancellationToken ct = default);
}
