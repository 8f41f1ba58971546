/*
 * Name, app type as text and database path of a manually registered app.
 */
namespace MassSync.Application.DTOs;

public record ManualRegisterResult(string Name, string AppType, string DatabasePath);
