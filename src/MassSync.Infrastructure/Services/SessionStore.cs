/*
 * Holds the signed-in session in memory and mirrors it to a JSON file. The constructor only loads
 * an existing file into the pending slot, so after a restart IsAuthenticated is false until
 * SetSession runs, which drops the pending session and saves the new one. SetCompany rewrites the
 * saved session and does nothing when nobody is signed in; Clear forgets both and deletes the
 * file.
 */
using System.Text.Json;
using MassSync.Application.Common.Interfaces;

namespace MassSync.Infrastructure.Services;

/// <summary>
/// The signed-in session, kept in memory and in a session file. A file left by an earlier run
/// is a pending shared session: its e-mail waits for the PIN on the lock screen.
/// </summary>
public class SessionStore : ISessionStore
{
    private readonly string _filePath;
    private Session? _session;
    private Session? _pending;

    public SessionStore(string filePath)
    {
        _filePath = filePath;
        if (File.Exists(filePath))
            _pending = JsonSerializer.Deserialize<Session>(File.ReadAllText(filePath));
    }

    public int? UserId => _session?.UserId;
    public int? CompanyId => _session?.CompanyId;
    public string? CompanyName => _session?.CompanyName;
    public string? Email => _session?.Email;
    public string? Role => _session?.Role;
    public bool IsAuthenticated => _session is not null;
    public bool HasPendingSharedSession => _pending is not null;
    public string? PendingEmail => _pending?.Email;

    public void SetSession(int userId, string email, string role, int? companyId, string? companyName)
    {
        // Any pending session is discarded once a real session is set.
        _pending = null;
        Save(new Session(userId, email, role, companyId, companyName));
    }

    public void SetCompany(int companyId, string companyName)
    {
        if (_session is not null)
            Save(_session with { CompanyId = companyId, CompanyName = companyName });
    }

    public void Clear()
    {
        _session = null;
        _pending = null;
        File.Delete(_filePath);
    }

    private void Save(Session session)
    {
        _session = session;
        // Creates the folder on first save, since writing into a missing folder would fail.
        Directory.CreateDirectory(Path.GetDirectoryName(_filePath)!);
        File.WriteAllText(_filePath, JsonSerializer.Serialize(session));
    }

    /// <summary>
    /// Private record, so the file holds only these five properties.
    /// </summary>
    private sealed record Session(int UserId, string Email, string Role, int? CompanyId, string? CompanyName);
}
