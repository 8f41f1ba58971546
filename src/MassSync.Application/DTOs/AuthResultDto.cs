/*
 * Result of authentication: success flag or error, the user and their companies.
 */
namespace MassSync.Application.DTOs;

public record AuthResultDto(
    bool Success,
    string? Error,
    UserDto? User,
    IReadOnlyList<CompanyDto> Companies);
