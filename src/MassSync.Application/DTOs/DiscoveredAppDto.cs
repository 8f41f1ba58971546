/*
 * A database file found on this machine, with app type, size and accessibility.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record DiscoveredAppDto(
    AppType AppType,
    string Name,
    string DatabasePath,
    long SizeBytes,
    bool IsAccessible);
