/*
 * Backs the backups page: on startup it loads the registered apps and then the backup list, and it
 * lets the user create, verify, restore and delete backups through the backup service. Each action
 * reports its outcome in a snackbar. After a successful create or delete, and after any verify,
 * the page re-reads the whole list rather than editing it in place. Create, restore and delete
 * first ask for input or confirmation in a dialog, while verify runs at once.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;
using MassSync.Application.DTOs;
using MassSync.Application.Services;
using MassSync.Web.Components.Dialogs;

namespace MassSync.Maui.Components.Pages;

public partial class BackupsPage
{
    [Inject] private IDialogService DialogService { get; set; } = null!;
    [Inject] private ISnackbar Snackbar { get; set; } = null!;
    [Inject] private IDatabaseDiscoveryService DiscoveryService { get; set; } = null!;
    [Inject] private IBackupService BackupService { get; set; } = null!;

    private int? _selectedAppId;
    private bool _loading = true;
    private List<BackupRecordDto> _backups = [];
    private List<RegisteredAppDto> _apps = [];
    /// <summary>
    /// A null selection shows every backup; otherwise only records whose RegisteredAppId equals the
    /// selected id are shown.
    /// </summary>
    private IEnumerable<BackupRecordDto> _filteredBackups => _selectedAppId == null
        ? _backups
        : _backups.Where(b => b.RegisteredAppId == _selectedAppId.Value);

    protected override async Task OnInitializedAsync()
    {
        var apps = await DiscoveryService.GetRegisteredAppsAsync();
        _apps = [.. apps];
        await LoadBackups();
    }

    private async Task LoadBackups()
    {
        // The finally block clears the loading flag even if the fetch throws, so the page never
        // stays stuck in its loading state.
        _loading = true;
        try
        {
            var backups = await BackupService.GetBackupsAsync();
            _backups = [.. backups];
        }
        finally
        {
            _loading = false;
        }
    }

    private async Task OpenCreateBackup()
    {
        var parameters = new DialogParameters<CreateBackupDialog>();
        parameters.Add(x => x.Apps, _apps);

        var dialog = await DialogService.ShowAsync<CreateBackupDialog>(
            "Create Backup",
            parameters,
            new DialogOptions { MaxWidth = MaxWidth.Small, FullWidth = true });

        var result = await dialog.Result;
        // Only a confirmed dialog that returns an int app id starts a backup; a cancel, a null
        // result or any other data type does nothing.
        if (result is not null && !result.Canceled && result.Data is int appId)
        {
            Snackbar.Add("Creating backup...", Severity.Info);
            var backupResult = await BackupService.CreateBackupAsync(appId);
            if (backupResult.IsSuccess)
            {
                Snackbar.Add($"Backup created: {backupResult.Value!.FileName}", Severity.Success);
                await LoadBackups();
            }
            else
            {
                Snackbar.Add(backupResult.Error ?? "Backup failed.", Severity.Error);
            }
        }
    }

    /// <summary>
    /// Verification runs without confirmation, and the list is reloaded whether the check passes or
    /// fails.
    /// </summary>
    private async Task VerifyBackup(BackupRecordDto backup)
    {
        Snackbar.Add("Verifying backup integrity...", Severity.Info);
        var result = await BackupService.VerifyBackupAsync(backup.Id);
        if (result.IsSuccess)
        {
            Snackbar.Add("Backup verified — integrity OK.", Severity.Success);
            await LoadBackups();
        }
        else
        {
            Snackbar.Add(result.Error ?? "Verification failed.", Severity.Error);
            await LoadBackups();
        }
    }

    /// <summary>
    /// The list is not reloaded here, since a restore changes the app database, not the backup
    /// records.
    /// </summary>
    private async Task RestoreBackup(BackupRecordDto backup)
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Restore Backup",
            $"This will overwrite the current database for {backup.AppName} with this backup. Are you sure?",
            yesText: "Restore", cancelText: "Cancel");

        // ShowMessageBoxAsync returns a nullable bool, so closing the box without choosing (null)
        // is treated like Cancel.
        if (confirmed == true)
        {
            var result = await BackupService.RestoreBackupAsync(backup.Id);
            if (result.IsSuccess)
                Snackbar.Add("Database restored successfully.", Severity.Success);
            else
                Snackbar.Add(result.Error ?? "Restore failed.", Severity.Error);
        }
    }

    private async Task DeleteBackup(BackupRecordDto backup)
    {
        var confirmed = await DialogService.ShowMessageBoxAsync(
            "Delete Backup",
            $"Delete backup {backup.FileName}? This cannot be undone.",
            yesText: "Delete", cancelText: "Cancel");

        if (confirmed == true)
        {
            var result = await BackupService.DeleteBackupAsync(backup.Id);
            if (result.IsSuccess)
            {
                Snackbar.Add("Backup deleted.", Severity.Success);
                await LoadBackups();
            }
            else
            {
                Snackbar.Add(result.Error ?? "Delete failed.", Severity.Error);
            }
        }
    }

    internal static string FormatSize(long bytes)
    {
        // Units are powers of 1024, so 1536 bytes gives 1.5 KB and 5242880 bytes gives 5.0 MB;
        // 1024*1024*1024 still fits in an int.
        if (bytes >= 1024 * 1024 * 1024) return $"{bytes / (1024.0 * 1024 * 1024):F2} GB";
        if (bytes >= 1024 * 1024) return $"{bytes / (1024.0 * 1024):F1} MB";
        if (bytes >= 1024) return $"{bytes / 1024.0:F1} KB";
        return $"{bytes} B";
    }
}
