// The host's side of tokens and configurations: SecurityToken's own bodies, a concrete token class
// of the host's (SecurityToken is abstract natively) and BaseConfiguration's auto-properties.
using System;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;

public static unsafe partial class NativeLibrary
{
    /// <summary>The host's token class: an issuer, a signing key and a validity period.</summary>
    public const string SampleToken = "Host.SampleToken";

    /// <summary>
    /// Resolves a backing field of the host's token class by property name. NewToken and the bodies
    /// below read and write token values only through these field offsets, so a property added to
    /// the class must keep the same backing-field naming to be reachable here.
    /// </summary>
    static IntPtr TokenField(string name) => IL2CPP.GetIl2CppField(NativeHost.Class(SampleToken), "<" + name + ">k__BackingField");

    /// <summary>A token of the host's class, as a token handler would read it.</summary>
    public static SecurityToken NewToken(string issuer, DateTime validFrom, DateTime validTo)
    {
        // il2cpp_object_new allocates the native instance without running a constructor, so the
        // issuer and both dates are written straight to their field offsets, and the signing key
        // and claims stay as allocated until they are set separately.
        var token = IL2CPP.il2cpp_object_new(NativeHost.Class(SampleToken));
        *(IntPtr*)(token + (int)IL2CPP.il2cpp_field_get_offset(TokenField("Issuer"))) = IL2CPP.ManagedStringToIl2Cpp(issuer);
        *(Il2CppSystem.DateTime*)(token + (int)IL2CPP.il2cpp_field_get_offset(TokenField("ValidFrom"))) = validFrom;
        *(Il2CppSystem.DateTime*)(token + (int)IL2CPP.il2cpp_field_get_offset(TokenField("ValidTo"))) = validTo;
        // The interop proxy wraps the same native pointer, so writes made through either one are
        // seen by both.
        return new SecurityToken(token);
    }

    public static void InstallTokens()
    {
        // These two bodies belong to the abstract class itself: one returns null, and the other
        // returns the native class name of the instance, which for a token made by NewToken is the
        // host class's name.
        NativeHost.SetBody(Tokens + "SecurityToken", 100666155, (self, args) => IntPtr.Zero);
        NativeHost.SetBody(Tokens + "SecurityToken", 100666149, (self, args) => IL2CPP.ManagedStringToIl2Cpp(NativeHost.ClassNameOf(self)));
        // A getter reads the reference straight from its field slot. Only the setter below needs
        // the GC write barrier, so the collector sees the new reference that it stores.
        NativeHost.SetBody(SampleToken, 100666150, (self, args) => *(IntPtr*)(self + (int)IL2CPP.il2cpp_field_get_offset(TokenField("Issuer"))));
        NativeHost.SetBody(SampleToken, 100666151, (self, args) => *(IntPtr*)(self + (int)IL2CPP.il2cpp_field_get_offset(TokenField("SigningKey"))));
        NativeHost.SetBody(SampleToken, 100666152, (self, args) =>
        {
            IL2CPP.il2cpp_gc_wbarrier_set_field(self, self + (int)IL2CPP.il2cpp_field_get_offset(TokenField("SigningKey")), args[0]);
            return IntPtr.Zero;
        });
        // DateTime is a value type, so the bodies return it boxed: il2cpp_value_box copies the
        // struct from the field's address into a new native object.
        NativeHost.SetBody(SampleToken, 100666153, (self, args) => IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.DateTime>.NativeClassPtr, self + (int)IL2CPP.il2cpp_field_get_offset(TokenField("ValidFrom"))));
        NativeHost.SetBody(SampleToken, 100666154, (self, args) => IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.DateTime>.NativeClassPtr, self + (int)IL2CPP.il2cpp_field_get_offset(TokenField("ValidTo"))));
        // All three configuration getters return references held in compiler-named backing fields,
        // which is how AutoGetter finds them by property name.
        AutoGetter("BaseConfiguration", 100665740, "Issuer");
        AutoGetter("BaseConfiguration", 100665741, "SigningKeys");
        AutoGetter("BaseConfiguration", 100665742, "TokenDecryptionKeys");
    }
}
