/*
 * EF Core context for MassSync's data that confines queries to the signed-in user's company and
 * turns deletions into soft deletes. Query filters on the company-owned sets compare each row's
 * CompanyId with the current user's company, read from ICurrentUserService when each query runs;
 * the RegisteredApp, SyncProfile and AppConnection filters also hide soft-deleted rows. Both
 * SaveChanges overrides run Stamp first, which rewrites deletions of ISoftDeletable entities as
 * updates and sets audit timestamps.
 */
using MassSync.Application.Common.Interfaces;
using MassSync.Domain.Entities;
using MassSync.Domain.Interfaces;
using Microsoft.EntityFrameworkCore;

namespace MassSync.Infrastructure.Persistence;

public class MassSyncDbContext : DbContext
{
    private readonly ICurrentUserService? _currentUser;

    /// <summary>
    /// The user service is optional; without one CompanyId reads null in every filter.
    /// </summary>
    public MassSyncDbContext(DbContextOptions<MassSyncDbContext> options, ICurrentUserService? currentUser = null)
        : base(options)
    {
        _currentUser = currentUser;
    }

    public DbSet<User> Users => Set<User>();
    public DbSet<Company> Companies => Set<Company>();
    public DbSet<UserCompany> UserCompanies => Set<UserCompany>();
    public DbSet<RegisteredApp> RegisteredApps => Set<RegisteredApp>();
    public DbSet<SyncProfile> SyncProfiles => Set<SyncProfile>();
    public DbSet<SyncJob> SyncJobs => Set<SyncJob>();
    public DbSet<SyncConflict> SyncConflicts => Set<SyncConflict>();
    public DbSet<IdMapping> IdMappings => Set<IdMapping>();
    public DbSet<BackupRecord> BackupRecords => Set<BackupRecord>();
    public DbSet<AppConnection> AppConnections => Set<AppConnection>();
    public DbSet<SyncLedger> SyncLedger => Set<SyncLedger>();
    public DbSet<SyncLedgerHistory> SyncLedgerHistory => Set<SyncLedgerHistory>();

    // Read by the query filters on every query: the company of the signed-in user.
    private int? CompanyId => _currentUser?.CompanyId;

    /// <summary>
    /// The filters refer to a member of this context, so EF Core reads CompanyId from the current
    /// instance on each query instead of fixing it when the model is built.
    /// </summary>
    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Soft delete (ISoftDeletable) and current company (ICompanyEntity)
        modelBuilder.Entity<RegisteredApp>().HasQueryFilter(e => !e.IsDeleted && e.CompanyId == CompanyId);
        modelBuilder.Entity<SyncProfile>().HasQueryFilter(e => !e.IsDeleted && e.CompanyId == CompanyId);
        modelBuilder.Entity<AppConnection>().HasQueryFilter(e => !e.IsDeleted && e.CompanyId == CompanyId);
        // Jobs, conflicts, backups, ledger and history have no soft delete and are filtered by
        // company only.
        modelBuilder.Entity<SyncJob>().HasQueryFilter(e => e.CompanyId == CompanyId);
        modelBuilder.Entity<SyncConflict>().HasQueryFilter(e => e.CompanyId == CompanyId);
        modelBuilder.Entity<BackupRecord>().HasQueryFilter(e => e.CompanyId == CompanyId);
        modelBuilder.Entity<SyncLedger>().HasQueryFilter(e => e.CompanyId == CompanyId);
        modelBuilder.Entity<SyncLedgerHistory>().HasQueryFilter(e => e.CompanyId == CompanyId);
    }

    /// <summary>
    /// The parameterless SaveChanges overloads call into these two, so every tracked save passes
    /// through Stamp; bulk ExecuteUpdate and ExecuteDelete skip the tracker and Stamp.
    /// </summary>
    public override int SaveChanges(bool acceptAllChangesOnSuccess)
    {
        Stamp();
        return base.SaveChanges(acceptAllChangesOnSuccess);
    }

    public override Task<int> SaveChangesAsync(bool acceptAllChangesOnSuccess, CancellationToken cancellationToken = default)
    {
        Stamp();
        return base.SaveChangesAsync(acceptAllChangesOnSuccess, cancellationToken);
    }

    private void Stamp()
    {
        // One timestamp for the whole save, so all rows saved together get the same CreatedAt,
        // UpdatedAt or DeletedAt.
        var now = DateTime.UtcNow;
        // ToList takes a snapshot because the loop changes entry states while walking them.
        foreach (var entry in ChangeTracker.Entries().ToList())
        {
            // For example, removing a soft-deletable row becomes an update setting IsDeleted and
            // DeletedAt, so the row stays and the filters hide it.
            if (entry.State == EntityState.Deleted && entry.Entity is ISoftDeletable deletable)
            {
                entry.State = EntityState.Modified;
                deletable.IsDeleted = true;
                deletable.DeletedAt = now;
            }

            // Checked after the soft-delete switch, so a soft-deleted row is now Modified and its
            // UpdatedAt moves to now as well.
            if (entry.Entity is IAuditableEntity audited)
            {
                // A new row gets CreatedAt and UpdatedAt both set to the same now.
                if (entry.State == EntityState.Added)
                    audited.CreatedAt = now;
                if (entry.State is EntityState.Added or EntityState.Modified)
                    audited.UpdatedAt = now;
            }
        }
    }
}
