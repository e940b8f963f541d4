// The host's side of keys and credentials: AsymmetricSecurityKey, SigningCredentials,
// KeyWrapProvider (the base class and an AES key wrap provider of the host's), the authenticated
// encryption result, AesAead's argument check and SafeBCryptHandle (with a key handle of the
// host's). SecurityKey, KeyWrapProvider and SafeBCryptHandle are abstract natively; the host's own
// classes (Host.*) give their abstract members.
using System;
using System.Security.Cryptography;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMicrosoft.IdentityModel.Tokens;

public static unsafe partial class NativeLibrary
{
    /// <summary>
    /// Names of the host's own classes that supply the members the library leaves abstract.
    /// </summary>
    public const string SampleKey = "Host.SampleKey", AesKeyWrap = "Host.AesKeyWrapProvider", KeyHandle = "Host.SafeKeyHandle";

    /// <summary>
    /// The address of field in obj, found on class cls. The field must be declared on that class,
    /// which is why base-class fields are reached through the base name, as with SecurityKey's
    /// backing fields.
    /// </summary>
    static IntPtr* At(IntPtr obj, string cls, string field) => (IntPtr*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeHost.Class(cls), field)));

    /// <summary>
    /// Copies a native byte array into a managed one; a null pointer gives null, which
    /// CheckWrapInput refuses.
    /// </summary>
    static byte[] Bytes(IntPtr array) => array == IntPtr.Zero ? null : new Il2CppStructArray<byte>(array).ToArray();

    /// <summary>A key of the host's: its bytes, whether it holds a private part, its id and the
    /// crypto provider factory it was made with.</summary>
    public static AsymmetricSecurityKey NewKey(byte[] bytes, bool hasPrivateKey, string keyId)
    {
        // Allocated without a constructor, so every field is written here, including a new
        // CryptoProviderFactory that is itself allocated without a constructor.
        var key = IL2CPP.il2cpp_object_new(NativeHost.Class(SampleKey));
        *At(key, SampleKey, "bytes") = new Il2CppStructArray<byte>(bytes).Pointer;
        *(bool*)At(key, SampleKey, "hasPrivateKey") = hasPrivateKey;
        *At(key, Tokens + "SecurityKey", "<KeyId>k__BackingField") = IL2CPP.ManagedStringToIl2Cpp(keyId);
        *At(key, Tokens + "SecurityKey", "<CryptoProviderFactory>k__BackingField") = IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CryptoProviderFactory>.NativeClassPtr);
        return new AsymmetricSecurityKey(key);
    }

    public static string KeyIdOf(SecurityKey key) => IL2CPP.Il2CppStringToManaged(*At(key.Pointer, Tokens + "SecurityKey", "<KeyId>k__BackingField"));

    /// <summary>The host's AES key wrap provider (RFC 3394) over a key whose bytes it uses.</summary>
    public static KeyWrapProvider NewKeyWrapProvider(SecurityKey key, string algorithm)
    {
        // The provider keeps the key object and reads its bytes only when wrapping, so the key
        // must be a SampleKey.
        var provider = IL2CPP.il2cpp_object_new(NativeHost.Class(AesKeyWrap));
        *At(provider, AesKeyWrap, "key") = key.Pointer;
        *At(provider, AesKeyWrap, "algorithm") = IL2CPP.ManagedStringToIl2Cpp(algorithm);
        return new KeyWrapProvider(provider);
    }

    public static SafeBCryptHandle NewKeyHandle(long handle)
    {
        // The raw value goes into SafeHandle's handle field; the bodies below treat 0 and -1 as
        // invalid.
        var safe = IL2CPP.il2cpp_object_new(NativeHost.Class(KeyHandle));
        *(long*)At(safe, "System.Runtime.InteropServices.SafeHandle", "handle") = handle;
        return new SafeBCryptHandle(safe);
    }

    /// <summary>
    /// Refuses a provider that has been disposed, then builds an AES cipher keyed with the
    /// SampleKey's bytes; the caller disposes it. AES takes 16, 24 or 32 byte keys, so a key of any
    /// other length throws when set.
    /// </summary>
    static Aes WrapCipher(IntPtr provider)
    {
        if (*(bool*)At(provider, AesKeyWrap, "disposed")) throw new ObjectDisposedException(AesKeyWrap);
        var aes = Aes.Create();
        aes.Key = Bytes(*At(*At(provider, AesKeyWrap, "key"), SampleKey, "bytes"));
        return aes;
    }

    /// <summary>
    /// Input must be a multiple of 8 bytes and at least the given length: 16 for wrapping and 24
    /// for unwrapping. For example, a 16-byte key wraps to 24 bytes, and 20 bytes are refused.
    /// </summary>
    static void CheckWrapInput(byte[] bytes, int least)
    {
        if (bytes == null) throw new ArgumentNullException("keyBytes");
        if (bytes.Length < least || bytes.Length % 8 != 0) throw new ArgumentException("The key bytes must be a multiple of 8 bytes, at least " + least + ".", "keyBytes");
    }

    /// <summary>
    /// The fixed value placed before the key when wrapping and compared after unwrapping.
    /// </summary>
    static readonly byte[] WrapIV = { 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6, 0xA6 };

    /// <summary>
    /// XORs the step counter into the 8-byte block big-endian, with the lowest byte going into byte
    /// 7. For example, t = 258 flips byte 7 with 0x02 and byte 6 with 0x01.
    /// </summary>
    static void XorCounter(Span<byte> a, long t)
    {
        for (int k = 0; k < 8; k++) a[7 - k] ^= (byte)(t >> (8 * k));
    }

    /// <summary>
    /// The output starts as the fixed value followed by the key's n blocks of 8 bytes. In each of
    /// six rounds, every key block is encrypted together with the running first block; the counter
    /// n*j+i is folded into the first half, and the second half replaces the key block. For a
    /// 16-byte key, n = 2, so counters 1 to 12 are used.
    /// </summary>
    static byte[] WrapKey(Aes aes, byte[] plain)
    {
        int n = plain.Length / 8;
        var block = new byte[16];
        var output = new byte[plain.Length + 8];
        WrapIV.CopyTo(output, 0);
        plain.CopyTo(output, 8);
        for (int j = 0; j <= 5; j++)
            for (int i = 1; i <= n; i++)
            {
                Array.Copy(output, 0, block, 0, 8);
                Array.Copy(output, 8 * i, block, 8, 8);
                var b = aes.EncryptEcb(block, PaddingMode.None);
                Array.Copy(b, 0, output, 0, 8);
                XorCounter(output.AsSpan(0, 8), n * j + i);
                Array.Copy(b, 8, output, 8 * i, 8);
            }
        return output;
    }

    /// <summary>
    /// Runs the wrapping steps backwards, with counters from 6n down to 1 and the XOR done before
    /// decrypting. Here n counts key blocks, so a 24-byte input gives n = 2.
    /// </summary>
    static byte[] UnwrapKey(Aes aes, byte[] wrapped)
    {
        int n = wrapped.Length / 8 - 1;
        var block = new byte[16];
        var r = (byte[])wrapped.Clone();
        for (int j = 5; j >= 0; j--)
            for (int i = n; i >= 1; i--)
            {
                Array.Copy(r, 0, block, 0, 8);
                XorCounter(block.AsSpan(0, 8), n * j + i);
                Array.Copy(r, 8 * i, block, 8, 8);
                var b = aes.DecryptEcb(block, PaddingMode.None);
                Array.Copy(b, 0, r, 0, 8);
                Array.Copy(b, 8, r, 8 * i, 8);
            }
        // A first block that differs from the fixed value means the wrong key or altered data, and
        // it is rejected through Raise with a SecurityTokenKeyWrapException. Otherwise, the rest
        // of the array is the unwrapped key.
        if (!r.AsSpan(0, 8).SequenceEqual(WrapIV)) throw Raise(new SecurityTokenKeyWrapException("The wrapped key failed its integrity check."));
        return r[8..];
    }

    /// <summary>The body of a setter or getter kept in a backing field of the class.</summary>
    static void AutoSetter(string cls, int token, string property) => NativeHost.SetBody(Tokens + cls, token, (self, args) =>
    {
        // The stored value is an object reference, so it is written through the GC write barrier.
        IL2CPP.il2cpp_gc_wbarrier_set_field(self, (IntPtr)At(self, Tokens + cls, "<" + property + ">k__BackingField"), args[0]);
        return IntPtr.Zero;
    });

    /// <summary>
    /// The exception bodies go in first, since unwrapping can raise SecurityTokenKeyWrapException.
    /// </summary>
    public static void InstallKeys()
    {
        InstallExceptions();
        // This body is set by method name rather than token. Key size in bits is eight times the
        // byte count, so 32 bytes give 256.
        NativeHost.SetBody(SampleKey, "get_KeySize", (self, args) => NativeHost.Box(8 * new Il2CppStructArray<byte>(*At(self, SampleKey, "bytes")).Length));
        // Reports the private key status from the flag given to NewKey.
        NativeHost.SetBody(SampleKey, 100665712, (self, args) => NativeHost.Box(*(bool*)At(self, SampleKey, "hasPrivateKey") ? PrivateKeyStatus.Exists : PrivateKeyStatus.DoesNotExist));
        NativeHost.SetBody(Tokens + "AsymmetricSecurityKey", 100665710, (self, args) => IntPtr.Zero);
        // Copies the key id and the crypto provider factory pointers from the key in args[0], so
        // both keys share the same factory object.
        NativeHost.SetBody(Tokens + "AsymmetricSecurityKey", 100665711, (self, args) =>
        {
            Required(args[0], "key");
            foreach (var field in new[] { "<KeyId>k__BackingField", "<CryptoProviderFactory>k__BackingField" })
                *At(self, Tokens + "SecurityKey", field) = *At(args[0], Tokens + "SecurityKey", field);
            return IntPtr.Zero;
        });

        const string Credentials = Tokens + "SigningCredentials";
        // Credentials take the key's own factory object. A null, empty or whitespace algorithm
        // throws ArgumentNullException before any field is written.
        NativeHost.SetBody(Credentials, 100666196, (self, args) =>
        {
            Required(args[0], "key");
            if (string.IsNullOrWhiteSpace(IL2CPP.Il2CppStringToManaged(args[1]))) throw new ArgumentNullException("algorithm");
            *At(self, Credentials, "_key") = args[0];
            *At(self, Credentials, "_algorithm") = args[1];
            *At(self, Credentials, "<CryptoProviderFactory>k__BackingField") = *At(args[0], Tokens + "SecurityKey", "<CryptoProviderFactory>k__BackingField");
            return IntPtr.Zero;
        });
        NativeHost.SetBody(Credentials, 100666197, (self, args) => *At(self, Credentials, "_algorithm"));
        NativeHost.SetBody(Credentials, 100666198, (self, args) => { *At(self, Credentials, "_algorithm") = args[0]; return IntPtr.Zero; });
        AutoGetter("SigningCredentials", 100666199, "CryptoProviderFactory");
        NativeHost.SetBody(Credentials, 100666200, (self, args) => *At(self, Credentials, "_key"));
        NativeHost.SetBody(Credentials, 100666201, (self, args) => { *At(self, Credentials, "_key") = args[0]; return IntPtr.Zero; });

        NativeHost.SetBody(Tokens + "KeyWrapProvider", 100665874, (self, args) => IntPtr.Zero);
        // Finds the override of the dispose method for the object's actual class and calls it with
        // disposing set to true, so the host's provider marks itself disposed.
        NativeHost.SetBody(Tokens + "KeyWrapProvider", 100665870, (self, args) =>
        {
            var dispose = IL2CPP.il2cpp_object_get_virtual_method(self, IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<KeyWrapProvider>.NativeClassPtr, 100665871));
            bool disposing = true;
            var disposeArgs = stackalloc IntPtr[1] { (IntPtr)(&disposing) };
            IL2CPP.il2cpp_runtime_invoke(dispose, self, (void**)disposeArgs, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return IntPtr.Zero;
        });
        NativeHost.SetBody(AesKeyWrap, 100665868, (self, args) => *At(self, AesKeyWrap, "algorithm"));
        NativeHost.SetBody(AesKeyWrap, 100665869, (self, args) => *At(self, AesKeyWrap, "key"));
        // The disposed flag is only ever set, never cleared: a false argument leaves it as it was.
        NativeHost.SetBody(AesKeyWrap, 100665871, (self, args) => { *(bool*)At(self, AesKeyWrap, "disposed") |= *(bool*)args[0]; return IntPtr.Zero; });
        // Wrapping takes a key of at least 16 bytes, in 8-byte steps, and returns a new native
        // array 8 bytes longer.
        NativeHost.SetBody(AesKeyWrap, 100665873, (self, args) =>
        {
            var plain = Bytes(args[0]);
            CheckWrapInput(plain, 16);
            using var aes = WrapCipher(self);
            return new Il2CppStructArray<byte>(WrapKey(aes, plain)).Pointer;
        });
        // Unwrapping takes at least 24 bytes and returns an array 8 bytes shorter, once the
        // integrity check passes.
        NativeHost.SetBody(AesKeyWrap, 100665872, (self, args) =>
        {
            var wrapped = Bytes(args[0]);
            CheckWrapInput(wrapped, 24);
            using var aes = WrapCipher(self);
            return new Il2CppStructArray<byte>(UnwrapKey(aes, wrapped)).Pointer;
        });

        const string Result = "AuthenticatedEncryptionResult";
        // Stores the four arguments in order: key, ciphertext, IV, authentication tag.
        NativeHost.SetBody(Tokens + Result, 100665860, (self, args) =>
        {
            var names = new[] { "Key", "Ciphertext", "IV", "AuthenticationTag" };
            for (int i = 0; i < 4; i++) *At(self, Tokens + Result, "<" + names[i] + ">k__BackingField") = args[i];
            return IntPtr.Zero;
        });
        // The property accessors below read and write the same backing fields that the constructor
        // fills.
        AutoSetter(Result, 100665861, "Key");
        AutoGetter(Result, 100665862, "Ciphertext");
        AutoSetter(Result, 100665863, "Ciphertext");
        AutoGetter(Result, 100665864, "IV");
        AutoSetter(Result, 100665865, "IV");
        AutoGetter(Result, 100665866, "AuthenticationTag");
        AutoSetter(Result, 100665867, "AuthenticationTag");

        // Passes the nonce, plaintext, ciphertext and tag to Required in that order, and checks
        // nothing else.
        NativeHost.SetBody(Tokens + "AesAead", 100666095, (self, args) =>
        {
            var names = new[] { "nonce", "plaintext", "ciphertext", "tag" };
            for (int i = 0; i < 4; i++) Required(args[i], names[i]);
            return IntPtr.Zero;
        });

        const string Handle = "System.Runtime.InteropServices.SafeHandle";
        // This body sets the handle to 0, which the next body counts as invalid.
        NativeHost.SetBody(Tokens + "SafeBCryptHandle", 100666120, (self, args) => { *(long*)At(self, Handle, "handle") = 0; return IntPtr.Zero; });
        // A handle of 0 or -1 counts as invalid.
        NativeHost.SetBody(Tokens + "SafeBCryptHandle", 100666121, (self, args) => NativeHost.Box(*(long*)At(self, Handle, "handle") is 0 or -1));
        // Reports true only when the handle was valid, and always leaves -1 behind, so a second
        // call returns false.
        NativeHost.SetBody(KeyHandle, 100666122, (self, args) =>
        {
            var released = *(long*)At(self, Handle, "handle") is not (0 or -1);
            *(long*)At(self, Handle, "handle") = -1;
            return NativeHost.Box(released);
        });
    }
}
