/*
 * Reads a database's table schemas and lists the tables that can sync between a source path and a
 * target path.
 */
using MassSync.Application.DTOs;

namespace MassSync.Application.Services;

public interface ISchemaIntrospectionService
{
    Task<IReadOnlyList<TableSchemaDto>> GetSchemaAsync(string databasePath, CancellationToken ct = default);
    Task<IReadOnlyList<string>> GetSyncableTablesAsync(string sourcePath, string targetPath, CancellationToken ct = default);
}
