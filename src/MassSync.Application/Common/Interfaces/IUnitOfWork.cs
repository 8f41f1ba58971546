/*
 * Saves pending changes in one asynchronous call and, being IDisposable, should be disposed when
 * finished.
 */
namespace MassSync.Application.Common.Interfaces;

public interface IUnitOfWork : IDisposable
{
    Task<int> SaveChangesAsync(CancellationToken ct = default);
}
