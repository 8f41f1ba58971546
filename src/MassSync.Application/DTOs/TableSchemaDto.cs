/*
 * A table's name with its columns as read from a database schema.
 */
namespace MassSync.Application.DTOs;

public record TableSchemaDto(string TableName, IReadOnlyList<ColumnInfoDto> Columns);
