/*
 * A registered app's local database: path, availability, last sync time and size when known.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record RegisteredAppDto(
    int Id,
    string Name,
    AppType AppType,
    string DatabasePath,
    bool IsAvailable,
    DateTime? LastSyncedAt,
    long? DatabaseSizeBytes);
