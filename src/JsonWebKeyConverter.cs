/*
 * Binds a managed wrapper to the native JsonWebKeyConverter class. Its static constructor finds
 * the class in the Microsoft.IdentityModel.Tokens assembly and runs the class's native
 * initializer. It then looks up five static conversion methods by metadata token and keeps their
 * handles in static fields. The only instance constructor wraps a native object that already
 * exists.
 */
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public unsafe class JsonWebKeyConverter : Il2CppSystem.Object
{
    /// <summary>
    /// Native method handle for the static conversion helper that takes a JsonWebKey and has a
    /// by-ref SecurityKey output. The other four handles below hold the same kind of handle for the
    /// other helpers.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_TryConvertToSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0;

    private static readonly nint NativeMethodInfoPtr_TryConvertToSymmetricSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0;

    private static readonly nint NativeMethodInfoPtr_TryConvertToX509SecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0;

    private static readonly nint NativeMethodInfoPtr_TryCreateToRsaSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0;

    private static readonly nint NativeMethodInfoPtr_TryConvertToECDsaSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0;
    /// <summary>
    /// Runs once, before the first use of the type. The class pointer must be stored before the
    /// native initializer runs and before any lookup by token.
    /// </summary>
    static JsonWebKeyConverter()
    {
        Il2CppClassPointerStore<JsonWebKeyConverter>.NativeClassPtr = IL2CPP.GetIl2CppClass(@"Microsoft.IdentityModel.Tokens.dll", @"Microsoft.IdentityModel.Tokens", @"JsonWebKeyConverter");
        // Runs the native static initializer so the class is ready before method handles are taken
        // from it.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonWebKeyConverter>.NativeClassPtr);
        NativeMethodInfoPtr_TryConvertToSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKeyConverter>.NativeClassPtr, 100666078);
        NativeMethodInfoPtr_TryConvertToSymmetricSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKeyConverter>.NativeClassPtr, 100666079);
        NativeMethodInfoPtr_TryConvertToX509SecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKeyConverter>.NativeClassPtr, 100666080);
        NativeMethodInfoPtr_TryCreateToRsaSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKeyConverter>.NativeClassPtr, 100666081);
        NativeMethodInfoPtr_TryConvertToECDsaSecurityKey_Internal_Static_Boolean_JsonWebKey_byref_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKeyConverter>.NativeClassPtr, 100666082);
    }

    /// <summary>
    /// Adopts an existing native object by pointer, and no native constructor runs.
    /// </summary>
    public JsonWebKeyConverter(System.IntPtr pointer) : base(pointer)
    {
    }
}
