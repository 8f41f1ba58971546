/*
 * One column of a table schema: name, type, nullability, primary-key flag.
 */
namespace MassSync.Application.DTOs;

public record ColumnInfoDto(string Name, string Type, bool IsNullable, bool IsPrimaryKey);
