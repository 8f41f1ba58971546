using MassSync.Application.Common.Interfaces;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Logging;

namespace MassSync.Infrastructure.Services;

public class SchemaIntrospectionService : ISchemaIntrospectionService
{
    private readonly ILogger<SchemaIntrospectionService> _logger;

    public SchemaIntrospectionService(ILogger<SchemaIntrospectionService> logger)
    {
        _logger = logger;
    }

    public async Task<IReadOnlyList<TableSchemaDto>> GetSchemaAsync(string databasePath, CancellationToken ct = default)
    {
        var tables = new List<TableSchemaDto>();

        // The connection string comes from a shared builder, and the connection is disposed when
        // the method returns.
        await using var connection = new SqliteConnection(Quaverix.UpdateClient.DatabaseEncryption.BuildConnectionString(databasePath, true));
        await connection.OpenAsync(ct);

        var tableNames = new List<string>();
        await using (var cmd = connection.CreateCommand())
        {
            // Skips SQLite's own sqlite_ tables and any table starting with __EF; those
            // underscores are escaped with a backslash because _ is otherwise a LIKE wildcard.
            cmd.CommandText = @"
                SELECT name 
                FROM sqlite_master 
                WHERE type='table' 
                AND name NOT LIKE 'sqlite_%' 
                AND name NOT LIKE '\_\_EF%' ESCAPE '\'
                ORDER BY name;
            ";
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            while (await reader.ReadAsync(ct))
            {
                tableNames.Add(reader.GetString(0));
            }
        }

        foreach (var tableName in tableNames)
        {
            var columns = new List<ColumnInfoDto>();

            await using var cmd = connection.CreateCommand();
            // The table name is inlined as a quoted literal with single quotes doubled, so a name
            // like O'Brien becomes 'O''Brien'.
            cmd.CommandText = $"PRAGMA table_info('{tableName.Replace("'", "''")}');";
            await using var reader = await cmd.ExecuteReaderAsync(ct);
            while (await reader.ReadAsync(ct))
            {
                var colName = reader.GetString(1);
                var colType = reader.GetString(2);
                // table_info returns cid, name, type, notnull, dflt_value and pk. A notnull of 0
                // means the column is nullable, and pk is the column's 1-based position in the
                // primary key, or 0 if the column is not part of it.
                var isNullable = reader.GetInt32(3) == 0;
                var isPk = reader.GetInt32(5) != 0;
                columns.Add(new ColumnInfoDto(colName, colType, isNullable, isPk));
            }

            tables.Add(new TableSchemaDto(tableName, columns));
        }

        _logger.LogDebug("Introspected {Count} tables from {Path}", tables.Count, databasePath);
        return tables;
    }

    public async Task<IReadOnlyList<string>> GetSyncableTablesAsync(string sourcePath, string targetPath, CancellationToken ct = default)
    {
        var sourceSchema = await GetSchemaAsync(sourcePath, ct);
        var targetSchema = await GetSchemaAsync(targetPath, ct);

        var sourceTables = sourceSchema.Select(t => t.TableName).ToHashSet(StringComparer.OrdinalIgnoreCase);
        var targetTables = targetSchema.Select(t => t.TableName).ToHashSet(StringComparer.OrdinalIgnoreCase);

        // Tables pair up by name regardless of case; e.g. Orders in one file matches orders in the
        // other.
        var commonTableNames = sourceTables.Intersect(targetTables, StringComparer.OrdinalIgnoreCase).ToList();

        var result = new List<string>();
        foreach (var tableName in commonTableNames)
        {
            var sourceTable = sourceSchema.First(t => t.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase));
            var targetTable = targetSchema.First(t => t.TableName.Equals(tableName, StringComparison.OrdinalIgnoreCase));

            var sourceColumns = sourceTable.Columns.Select(c => c.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);
            var targetColumns = targetTable.Columns.Select(c => c.Name).ToHashSet(StringComparer.OrdinalIgnoreCase);

            var commonColumns = sourceColumns.Intersect(targetColumns, StringComparer.OrdinalIgnoreCase).Count();
            var sourceColumnCount = sourceColumns.Count;
            var targetColumnCount = targetColumns.Count;

            // Guards the division below, so a table with no columns on either side is never
            // syncable.
            if (sourceColumnCount == 0 || targetColumnCount == 0)
            {
                continue;
            }

            // Overlap is measured against the smaller column set, so a narrow table fully
            // contained in a wider one scores 1.0. For example, 10 source and 4 target columns
            // sharing 2 give 2/4 = 0.5 and pass, while sharing 1 gives 0.25 and fails.
            var overlapRatio = commonColumns / (double)Math.Min(sourceColumnCount, targetColumnCount);
            if (overlapRatio >= 0.5)
            {
                result.Add(tableName);
            }
        }

        _logger.LogDebug("Found {Count} syncable tables between {Source} and {Target}",
            result.Count, sourcePath, targetPath);

        // Sorted with the default string comparer; each name keeps the casing it has in the source
        // database, because Intersect yields elements from the first set.
        return result.OrderBy(t => t).ToList();
    }
}
