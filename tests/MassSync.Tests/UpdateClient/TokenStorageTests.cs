/*
 * Checks that TokenStorage reads back exactly what it saved, returns null once the saved file is
 * changed by a single bit, and returns null again after Delete.
 */
using Quaverix.UpdateClient;

namespace MassSync.Tests.UpdateClient;

public class TokenStorageTests
{
    [Fact]
    public void Token_reads_back_as_saved_and_as_null_once_the_file_is_changed()
    {
        var file = Path.Combine(Directory.CreateTempSubdirectory("quaverix-").FullName, "license.dat");
        TokenStorage.Save(file, "header.payload.signature");
        Assert.Equal("header.payload.signature", TokenStorage.Load(file));

        var bytes = File.ReadAllBytes(file);
        // Flipping the lowest bit of the last byte is enough to make Load return null.
        bytes[^1] ^= 1;
        File.WriteAllBytes(file, bytes);
        Assert.Null(TokenStorage.Load(file));

        TokenStorage.Delete(file);
        Assert.Null(TokenStorage.Load(file));
    }
}
