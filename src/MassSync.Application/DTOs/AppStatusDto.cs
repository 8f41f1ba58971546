/*
 * One catalog app as AppInventoryService finds it here: database present, web port answering,
 * executable found, hub-connected.
 */
using MassSync.Domain.Enums;

namespace MassSync.Application.DTOs;

public record AppStatusDto(
    string AppId,
    string Name,
    string Description,
    AppType AppType,
    string IconName,
    string Color,
    int? LocalWebPort,
    bool IsInstalledLocally,
    bool IsRunningLocally,
    bool HasDesktopApp,
    bool IsConnectedToHub);
