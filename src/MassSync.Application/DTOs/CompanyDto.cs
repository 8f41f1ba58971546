/*
 * A company listed for a user; IsDefault flags their default one.
 */
namespace MassSync.Application.DTOs;

public record CompanyDto(int Id, string Name, string? Uen, bool IsDefault);
