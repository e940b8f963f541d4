// The host's own implementations of the library's interfaces: a replay cache (ITokenReplayCache)
// and a crypto provider (ICryptoProvider), native classes of the host's whose bodies override the
// interface methods.
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Collections.Generic;

public static unsafe partial class NativeLibrary
{
    /// <summary>
    /// Names of the host's native classes, used to allocate them and to find their fields.
    /// </summary>
    public const string ReplayCache = "Host.MemoryReplayCache", CryptoProvider = "Host.CryptoProvider";

    /// <summary>The native object kept in a field of a host object, made on first use.</summary>
    static T Kept<T>(IntPtr self, string cls, string field) where T : Il2CppSystem.Object, new()
    {
        // Finds the field on class cls and creates a T only while the field is empty. Later calls
        // wrap the same native object, so the list or dictionary lives on the host object across
        // calls.
        var address = (IntPtr*)(self + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeHost.Class(cls), field)));
        if (*address == IntPtr.Zero) *address = new T().Pointer;
        // The IntPtr constructor wraps the stored object; the parameterless one would make a new
        // one.
        return (T)Activator.CreateInstance(typeof(T), *address);
    }

    /// <summary>The tokens seen, each with the time until which it is kept.</summary>
    static Dictionary<string, Il2CppSystem.Object> Seen(IntPtr cache) => Kept<Dictionary<string, Il2CppSystem.Object>>(cache, ReplayCache, "tokens");

    /// <summary>
    /// A token counts as seen only while its stored expiry lies after the current UTC time. An
    /// unknown token gives false, and a token stored with an expiry one minute ahead gives true now
    /// and false a minute later.
    /// </summary>
    static bool Unexpired(IntPtr cache, string token) =>
        Seen(cache).ContainsKey(token) && (DateTime)(*(Il2CppSystem.DateTime*)IL2CPP.il2cpp_object_unbox(Seen(cache)[token].Pointer)) > DateTime.UtcNow;

    /// <summary>
    /// Allocated with no field set; the tokens dictionary is made by Kept on first use.
    /// </summary>
    public static ITokenReplayCache NewReplayCache() => new ITokenReplayCache(IL2CPP.il2cpp_object_new(NativeHost.Class(ReplayCache)));

    /// <summary>A crypto provider that supports the given algorithms.</summary>
    public static ICryptoProvider NewCryptoProvider(params string[] algorithms)
    {
        var provider = IL2CPP.il2cpp_object_new(NativeHost.Class(CryptoProvider));
        // Algorithms are appended in the order given, and a repeated one is kept twice, which
        // Supports does not mind.
        foreach (var algorithm in algorithms) Kept<List<string>>(provider, CryptoProvider, "algorithms").Add(algorithm);
        return new ICryptoProvider(provider);
    }

    /// <summary>The instances that a crypto provider has created and not yet released.</summary>
    public static int LiveInstances(ICryptoProvider provider) => *(int*)(provider.Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeHost.Class(CryptoProvider), "live")));

    /// <summary>
    /// A linear search with C# string equality, which is ordinal, so names match only with exactly
    /// the same case.
    /// </summary>
    static bool Supports(IntPtr provider, string algorithm)
    {
        var algorithms = Kept<List<string>>(provider, CryptoProvider, "algorithms");
        for (int i = 0; i < algorithms.Count; i++) if (algorithms[i] == algorithm) return true;
        return false;
    }

    public static void InstallInterfaces()
    {
        // The add body refuses a token already present, even one whose expiry has passed;
        // otherwise it stores the expiry boxed from args[1] and returns true.
        NativeHost.SetBody(ReplayCache, 100666056, (self, args) =>
        {
            var token = IL2CPP.Il2CppStringToManaged(args[0]);
            if (Seen(self).ContainsKey(token)) return NativeHost.Box(false);
            Seen(self).Add(token, new Il2CppSystem.Object(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.DateTime>.NativeClassPtr, args[1])));
            return NativeHost.Box(true);
        });
        // The lookup body reports only unexpired tokens.
        NativeHost.SetBody(ReplayCache, 100666057, (self, args) => NativeHost.Box(Unexpired(self, IL2CPP.Il2CppStringToManaged(args[0]))));
        NativeHost.SetBody(CryptoProvider, 100666038, (self, args) => NativeHost.Box(Supports(self, IL2CPP.Il2CppStringToManaged(args[0]))));
        // Throws for an unsupported algorithm; otherwise it counts one more live instance and
        // allocates the nested class named after the algorithm. For example, "RS256" allocates
        // Host.CryptoProvider/RS256, so every supported algorithm needs a nested class of that
        // name.
        NativeHost.SetBody(CryptoProvider, 100666039, (self, args) =>
        {
            var algorithm = IL2CPP.Il2CppStringToManaged(args[0]);
            if (!Supports(self, algorithm)) throw new NotSupportedException("The algorithm '" + algorithm + "' is not supported.");
            (*(int*)(self + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeHost.Class(CryptoProvider), "live"))))++;
            return IL2CPP.il2cpp_object_new(NativeHost.Class(CryptoProvider + "/" + algorithm));
        });
        // Release only decrements the live count, whatever non-null instance is given, so
        // LiveInstances equals creations minus releases.
        NativeHost.SetBody(CryptoProvider, 100666040, (self, args) =>
        {
            Required(args[0], "cryptoInstance");
            (*(int*)(self + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeHost.Class(CryptoProvider), "live"))))--;
            return IntPtr.Zero;
        });
    }
}
