/*
 * Checks security keys, signing credentials, the AES key wrap provider, encryption results and the
 * key handle, after InstallKeys has run for each test. Keys come from NativeLibrary.NewKey with
 * raw bytes, a private-key flag and a key id. The _CryptoProviderFactory extension reads a key's
 * native factory field so credentials can be compared with the key they were built from.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Xunit;

public class KeyTests
{
    public KeyTests() => NativeLibrary.InstallKeys();

    /// <summary>
    /// Bytes 0 through 15 make a 16-byte, 128-bit key encryption key for A128KW.
    /// </summary>
    static readonly byte[] KeyEncryptionKey = Enumerable.Range(0, 16).Select(i => (byte)i).ToArray();

    [Fact]
    public void KeysAndSigningCredentialsKeepWhatTheyAreMadeWith()
    {
        var key = NativeLibrary.NewKey(new byte[256], true, "kid-1");
        // Key size is in bits: 256 bytes × 8 = 2048.
        Assert.Equal(2048, key.KeySize);
        Assert.Equal(PrivateKeyStatus.Exists, key.PrivateKeyStatus);
        Assert.Equal(PrivateKeyStatus.DoesNotExist, NativeLibrary.NewKey(new byte[32], false, "kid-2").PrivateKeyStatus);

        var copy = new AsymmetricSecurityKey(key);
        Assert.Equal("kid-1", NativeLibrary.KeyIdOf(copy));
        // A key copied from another keeps its key id, while one made with no source has none.
        Assert.Null(NativeLibrary.KeyIdOf(new AsymmetricSecurityKey()));

        var credentials = new SigningCredentials(copy, "RS256");
        Assert.Equal("RS256", credentials.Algorithm);
        Assert.Equal(copy.Pointer, credentials.Key.Pointer);
        // Credentials take their factory from the key, compared here as raw pointers.
        Assert.Equal(key._CryptoProviderFactory(), credentials.CryptoProviderFactory.Pointer);
        credentials.Algorithm = "PS256";
        credentials.Key = key;
        Assert.Equal("PS256", credentials._algorithm);
        Assert.Equal(key.Pointer, credentials._key.Pointer);
    }

    [Fact]
    public void CredentialsAndCopiesRefuseMissingArguments()
    {
        Assert.Contains("key", Assert.Throws<Il2CppException>(() => new SigningCredentials(null, "RS256")).Message);
        // A whitespace-only algorithm counts as missing.
        Assert.Contains("algorithm", Assert.Throws<Il2CppException>(() => new SigningCredentials(NativeLibrary.NewKey(new byte[8], false, "k"), " ")).Message);
        Assert.Throws<Il2CppException>(() => new AsymmetricSecurityKey((SecurityKey)null));
    }

    [Fact]
    public void KeyWrapProviderWrapsAndUnwrapsUntilDisposed()
    {
        // RFC 3394, 4.1: 128 bits of key data wrapped with a 128-bit key.
        var data = Convert.FromHexString("00112233445566778899AABBCCDDEEFF");
        var provider = NativeLibrary.NewKeyWrapProvider(NativeLibrary.NewKey(KeyEncryptionKey, false, "kek"), "A128KW");
        Assert.Equal("A128KW", provider.Algorithm);
        Assert.Equal(16 * 8, provider.Key.KeySize);
        var wrapped = provider.WrapKey(data);
        // Wrapping 16 bytes gives 24: the data plus one 8-byte integrity block.
        Assert.Equal("1FA68B0A8112B447AEF34BD8FB5A7B829D3E862371D2CFE5", Convert.ToHexString(wrapped.ToArray()));
        Assert.Equal(data, provider.UnwrapKey(wrapped).ToArray());

        // Flipping one bit of the wrapped data makes the integrity check fail, and the native
        // error is a SecurityTokenKeyWrapException.
        wrapped[10] ^= 1;
        var e = Assert.Throws<Il2CppException>(() => provider.UnwrapKey(wrapped));
        Assert.Equal("Microsoft.IdentityModel.Tokens.SecurityTokenKeyWrapException", NativeHost.ClassNameOf(e.NativeException));
        // Twelve bytes are not a whole number of 8-byte blocks, so wrapping is refused.
        Assert.Throws<Il2CppException>(() => provider.WrapKey(new byte[12]));

        provider.Dispose();
        Assert.Contains("disposed", Assert.Throws<Il2CppException>(() => provider.WrapKey(data)).Message);
    }

    [Fact]
    public void EncryptionResultArgumentCheckAndHandles()
    {
        var key = NativeLibrary.NewKey(new byte[16], false, "cek");
        var result = new AuthenticatedEncryptionResult(key, new byte[] { 1, 2 }, new byte[] { 3 }, new byte[] { 4, 5, 6 });
        Assert.Equal(new byte[] { 1, 2 }, result.Ciphertext.ToArray());
        Assert.Equal(new byte[] { 3 }, result.IV.ToArray());
        Assert.Equal(new byte[] { 4, 5, 6 }, result.AuthenticationTag.ToArray());
        Assert.Equal(key.Pointer, result._Key_k__BackingField.Pointer);

        AesAead.CheckArgumentsForNull(new byte[1], new byte[1], new byte[1], new byte[1]);
        // The null third argument is reported as ciphertext.
        Assert.Contains("ciphertext", Assert.Throws<Il2CppException>(() => AesAead.CheckArgumentsForNull(new byte[1], new byte[1], null, new byte[1])).Message);

        Assert.True(new SafeBCryptHandle().IsInvalid);
        var handle = NativeLibrary.NewKeyHandle(42);
        // A handle built with 42 is valid. Releasing it once succeeds and invalidates it, so a
        // second release returns false.
        Assert.False(handle.IsInvalid);
        Assert.True(handle.ReleaseHandle());
        Assert.True(handle.IsInvalid);
        Assert.False(handle.ReleaseHandle());
    }
}

/// <summary>
/// Reads the key's auto-property backing field directly through the il2cpp field API and returns
/// the native pointer, so it can be compared with a proxy's Pointer.
/// </summary>
static class KeyFactories
{
    /// <summary>The crypto provider factory that the host's key was made with.</summary>
    public static IntPtr _CryptoProviderFactory(this SecurityKey key) =>
        IL2CPP.il2cpp_field_get_value_object(IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr, "<CryptoProviderFactory>k__BackingField"), key.Pointer);
}
