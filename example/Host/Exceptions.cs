// The host's side of the token exceptions: the native constructors, accessors and GetObjectData of
// every SecurityToken*Exception, as the native library runs them on the object's own memory.
using System;
using Il2CppInterop.Runtime;
using Il2CppSystem.Runtime.Serialization;

public static unsafe partial class NativeLibrary
{
    /// <summary>
    /// The namespace prefix shared by the library class names built in every file here.
    /// </summary>
    const string Tokens = "Microsoft.IdentityModel.Tokens.";

    /// <summary>Each exception class with the tokens of its constructors: none, message,
    /// message and inner exception, serialization data; 0 where the class has no such one.</summary>
    static readonly (string Name, int Empty, int Message, int Inner, int Data)[] ExceptionClasses =
    {
        ("SecurityTokenArgumentException", 100665939, 100665940, 0, 100665941),
        ("SecurityTokenCompressionFailedException", 100665942, 0, 100665943, 100665944),
        ("SecurityTokenDecompressionFailedException", 100665945, 100665946, 100665947, 100665948),
        ("SecurityTokenDecryptionFailedException", 100665949, 100665950, 0, 100665951),
        ("SecurityTokenEncryptionFailedException", 100665952, 100665953, 100665954, 100665955),
        ("SecurityTokenException", 100665956, 100665957, 100665958, 100665959),
        ("SecurityTokenExpiredException", 100665963, 100665964, 0, 100665965),
        ("SecurityTokenInvalidAlgorithmException", 100665969, 100665970, 0, 100665971),
        ("SecurityTokenInvalidAudienceException", 100665975, 100665976, 0, 100665977),
        ("SecurityTokenInvalidIssuerException", 100665981, 100665982, 0, 100665983),
        ("SecurityTokenInvalidSigningKeyException", 100665998, 100665999, 0, 100666000),
        ("SecurityTokenInvalidTypeException", 100666003, 100666004, 0, 100666005),
        ("SecurityTokenKeyWrapException", 100666007, 100666008, 0, 100666009),
        ("SecurityTokenMalformedException", 100666010, 100666011, 0, 100666012),
        ("SecurityTokenNoExpirationException", 100666013, 100666014, 0, 100666015),
        ("SecurityTokenNotYetValidException", 100666018, 100666019, 0, 100666020),
        ("SecurityTokenReplayAddFailedException", 100666022, 100666023, 0, 100666024),
        ("SecurityTokenReplayDetectedException", 100666025, 100666026, 0, 100666027),
        ("SecurityTokenSignatureKeyNotFoundException", 100666028, 100666029, 0, 100666030),
        ("SecurityTokenValidationException", 100666031, 100666032, 100666033, 100666034),
    };

    /// <summary>The exceptions' own values: the property, its getter and setter, GetObjectData
    /// (0 where there is none) and whether it is a date rather than an object.</summary>
    static readonly (string Class, string Name, int Get, int Set, int ObjectData, bool Date)[] ExceptionValues =
    {
        ("SecurityTokenException", null, 0, 0, 100665960, false),
        ("SecurityTokenExpiredException", "Expires", 100665961, 100665962, 100665966, true),
        ("SecurityTokenInvalidAlgorithmException", "InvalidAlgorithm", 100665967, 100665968, 100665972, false),
        ("SecurityTokenInvalidAudienceException", "InvalidAudience", 100665973, 100665974, 100665978, false),
        ("SecurityTokenInvalidIssuerException", "InvalidIssuer", 100665979, 100665980, 100665984, false),
        ("SecurityTokenInvalidSigningKeyException", "SigningKey", 0, 100665997, 0, false),
        ("SecurityTokenInvalidTypeException", "InvalidType", 100666001, 100666002, 100666006, false),
        ("SecurityTokenNotYetValidException", "NotBefore", 100666016, 100666017, 100666021, true),
    };

    /// <summary>Where a value lives in the object: its backing field.</summary>
    static IntPtr ValueAddress(IntPtr self, string cls, string name) =>
        self + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeHost.Class(Tokens + cls), "<" + name + ">k__BackingField"));

    /// <summary>
    /// Sets constructor bodies for each class in ExceptionClasses, then accessor and GetObjectData
    /// bodies for each entry in ExceptionValues. InstallKeys calls this before anything else.
    /// </summary>
    public static void InstallExceptions()
    {
        foreach (var (name, empty, message, inner, data) in ExceptionClasses)
        {
            var cls = Tokens + name;
            // Each constructor body sets up the base exception state through
            // NativeHost.InitException. Null pointers stand in for the message and inner exception
            // that the constructor lacks.
            NativeHost.SetBody(cls, empty, (self, args) => { NativeHost.InitException(self, IntPtr.Zero, IntPtr.Zero); return IntPtr.Zero; });
            // A 0 token means the class has no such constructor, so no body is set; the empty and
            // serialization constructors are set for every row.
            if (message != 0) NativeHost.SetBody(cls, message, (self, args) => { NativeHost.InitException(self, args[0], IntPtr.Zero); return IntPtr.Zero; });
            if (inner != 0) NativeHost.SetBody(cls, inner, (self, args) => { NativeHost.InitException(self, args[0], args[1]); return IntPtr.Zero; });
            // The serialization constructor reads Message and InnerException back from the
            // SerializationInfo. It then restores each value that the same class's GetObjectData
            // body stores, under the same name.
            NativeHost.SetBody(cls, data, (self, args) =>
            {
                var info = new SerializationInfo(args[0]);
                NativeHost.InitException(self, info.GetValue("Message"), info.GetValue("InnerException"));
                foreach (var value in ExceptionValues)
                {
                    // Rows without a name or without GetObjectData are skipped, so
                    // SecurityTokenException's own row and SigningKey are not read back.
                    if (value.Class != name || value.ObjectData == 0 || value.Name == null) continue;
                    var stored = info.GetValue(value.Name);
                    // A date is stored as 8 raw bytes unboxed from the stored value; any other
                    // value is stored as the object pointer itself.
                    if (value.Date) *(ulong*)ValueAddress(self, name, value.Name) = *(ulong*)IL2CPP.il2cpp_object_unbox(stored);
                    else *(IntPtr*)ValueAddress(self, name, value.Name) = stored;
                }
                return IntPtr.Zero;
            });
        }
        // Bodies are set on the class that declares each value, and the value's field is found
        // through ValueAddress on that class.
        foreach (var (cls, name, get, set, objectData, date) in ExceptionValues)
        {
            // A date getter boxes a DateTime from the field; an object getter returns the stored
            // pointer.
            if (get != 0) NativeHost.SetBody(Tokens + cls, get, (self, args) => date
                ? IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.DateTime>.NativeClassPtr, ValueAddress(self, cls, name))
                : *(IntPtr*)ValueAddress(self, cls, name));
            if (set != 0) NativeHost.SetBody(Tokens + cls, set, (self, args) =>
            {
                // A date setter copies 8 bytes from the argument's address; an object setter
                // writes through the GC write barrier so the collector sees the new reference.
                if (date) *(ulong*)ValueAddress(self, cls, name) = *(ulong*)args[0];
                else IL2CPP.il2cpp_gc_wbarrier_set_field(self, ValueAddress(self, cls, name), args[0]);
                return IntPtr.Zero;
            });
            // GetObjectData first lets the base Exception write its own entries, then adds the
            // class's value under its property name, as null when the field is empty. The
            // serialization constructor above reads it back by that name.
            if (objectData != 0) NativeHost.SetBody(Tokens + cls, objectData, (self, args) =>
            {
                var info = new SerializationInfo(args[0]);
                new Il2CppSystem.Exception(self).GetObjectData(info, null);
                // SecurityTokenException's row has no name, so its body stores only the base
                // entries.
                if (name == null) return IntPtr.Zero;
                var value = date
                    ? IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.DateTime>.NativeClassPtr, ValueAddress(self, cls, name))
                    : *(IntPtr*)ValueAddress(self, cls, name);
                info.AddValue(name, value == IntPtr.Zero ? (Il2CppSystem.Object)null : new Il2CppSystem.Object(value));
                return IntPtr.Zero;
            });
        }
    }
}
