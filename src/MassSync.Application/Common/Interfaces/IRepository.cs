/*
 * Generic data access for entities that implement IEntity: lookup by integer id, listing,
 * predicate queries, counting, existence checks, and adding, updating or deleting, each with a
 * cancellation token.
 */
using System.Linq.Expressions;
using MassSync.Domain.Interfaces;

namespace MassSync.Application.Common.Interfaces;

public interface IRepository<T> where T : class, IEntity
{
    /// <summary>
    /// The nullable return lets callers tell a missing id apart from a found entity.
    /// </summary>
    Task<T?> GetByIdAsync(int id, CancellationToken ct = default);
    Task<IReadOnlyList<T>> GetAllAsync(CancellationToken ct = default);
    Task<IReadOnlyList<T>> FindAsync(Expression<Func<T, bool>> predicate, CancellationToken ct = default);
    Task<T> AddAsync(T entity, CancellationToken ct = default);
    Task UpdateAsync(T entity, CancellationToken ct = default);
    Task DeleteAsync(T entity, CancellationToken ct = default);
    Task<int> CountAsync(Expression<Func<T, bool>>? predicate = null, CancellationToken ct = default);
    Task<bool> AnyAsync(Expression<Func<T, bool>> predicate, CancellationToken ct = default);
}
