/*
 * A user for display, without the PIN hash the User entity keeps.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record UserDto(
    int Id,
    string Email,
    string PhoneNumber,
    string FullName,
    UserRole Role,
    bool IsActive);
