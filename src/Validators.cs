/*
 * Exposes the native token-validation routines of the Microsoft.IdentityModel.Tokens Validators
 * class as static managed methods. Each wrapper packs its arguments into a stack array of native
 * pointers and calls the matching native method through il2cpp_runtime_invoke with no instance.
 * Any native exception is rethrown as a managed one, and a string, bool or task result is
 * converted back. The static constructor must run first, because it resolves the native class and
 * fills the read-only method-pointer fields that every wrapper reads. A nested wrapper mirrors the
 * native async state machine behind ValidateIssuerAsync and reaches its fields through offsets
 * looked up from the native class.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.InteropTypes.Fields;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// Wrapper with only static entry points; an instance exists only when an existing native object is
/// wrapped through the IntPtr constructor.
/// </summary>
public abstract class Validators : Il2CppSystem.Object
{
    // Helpers

    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 1673812, RefRangeEnd = 1673816, XrefRangeStart = 1673801, XrefRangeEnd = 1673812, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void ValidateAlgorithm(string algorithm, SecurityKey securityKey, SecurityToken securityToken, TokenValidationParameters validationParameters)
    {
        // Receives the native exception object from the invoke; a nonzero value means the native
        // method threw.
        IntPtr __exception_local;
        // One native pointer per parameter, in the order of the native signature; reordering these
        // slots would hand values to the wrong parameters without any type error.
        var __args = stackalloc IntPtr[4];
        // The managed string is turned into a native string object, because the native method
        // cannot read a managed string.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(algorithm);
        // Il2CppObjectBaseToPtr yields the native pointer behind the wrapper, or zero for a null
        // wrapper, so null arguments reach the native method as null references and the native
        // code decides how to handle them.
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityKey);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[3] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        // IntPtr.Zero is passed as the instance because the native method is static; no return
        // value is read because the method returns void.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateAlgorithm_Public_Static_Void_String_SecurityKey_SecurityToken_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        // Converts a caught native exception into a managed throw, so a failed check reaches the
        // caller as an exception and not as a return value.
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }

    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 1673862, RefRangeEnd = 1673866, XrefRangeStart = 1673816, XrefRangeEnd = 1673862, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void ValidateAudience(Il2CppSystem.Collections.Generic.IEnumerable<string> audiences, SecurityToken securityToken, TokenValidationParameters validationParameters)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[3];
        // The audiences must be a native collection wrapper; a plain managed collection cannot be
        // passed here because only its native pointer is sent.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(audiences);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateAudience_Public_Static_Void_IEnumerable_1_String_SecurityToken_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        // Returning normally without a throw is the only success signal this void wrapper gives.
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }

    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1673903, RefRangeEnd = 1673904, XrefRangeStart = 1673866, XrefRangeEnd = 1673903, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe bool AudienceIsValid(Il2CppSystem.Collections.Generic.IEnumerable<string> audiences, TokenValidationParameters validationParameters, Il2CppSystem.Collections.Generic.IEnumerable<string> validationParametersAudiences)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[3];
        // Two audience collections are sent: the token's audiences first and the parameters'
        // audiences third, with the parameters between them, matching the native signature order.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(audiences);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParametersAudiences);
        // The native method is private, but its pointer was resolved in the static constructor, so
        // the call succeeds regardless of native visibility.
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AudienceIsValid_Private_Static_Boolean_IEnumerable_1_String_TokenValidationParameters_IEnumerable_1_String_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        // For a value-type return the invoke hands back a boxed object; unboxing gives a pointer
        // to its data, which is read as a bool.
        return *(bool*)IL2CPP.il2cpp_object_unbox(__result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673904, XrefRangeEnd = 1673905, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe bool AudiencesMatch(TokenValidationParameters validationParameters, string tokenAudience, string validAudience)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[3];
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        // Both audience strings are converted separately, in the same order as the native
        // parameters: the token audience first, then the valid audience.
        __args[1] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(tokenAudience);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(validAudience);
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AudiencesMatch_Private_Static_Boolean_TokenValidationParameters_String_String_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        // The bool result is read from the boxed return the same way as in AudienceIsValid.
        return *(bool*)IL2CPP.il2cpp_object_unbox(__result);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1673936, RefRangeEnd = 1673938, XrefRangeStart = 1673905, XrefRangeEnd = 1673936, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe bool AudiencesMatchIgnoringTrailingSlash(string tokenAudience, string validAudience)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[2];
        // Only two string arguments are needed here, so the stack array holds two slots.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(tokenAudience);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(validAudience);
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_AudiencesMatchIgnoringTrailingSlash_Private_Static_Boolean_String_String_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        // A null returned pointer would make this unbox read invalid memory, so this line relies
        // on the native method always returning a boxed bool when it does not throw.
        return *(bool*)IL2CPP.il2cpp_object_unbox(__result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673938, XrefRangeEnd = 1673939, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe string ValidateIssuer(string issuer, SecurityToken securityToken, TokenValidationParameters validationParameters)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[3];
        // The issuer string is converted before the token and parameters are added, keeping slot
        // zero for it.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(issuer);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateIssuer_Public_Static_String_String_SecurityToken_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        // The native string result is converted back into a managed string for the caller.
        return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__result);
    }

    [CallerCount(5)]
    [CachedScanResults(RefRangeStart = 1673945, RefRangeEnd = 1673950, XrefRangeStart = 1673939, XrefRangeEnd = 1673945, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe string ValidateIssuer(string issuer, SecurityToken securityToken, TokenValidationParameters validationParameters, BaseConfiguration configuration)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[4];
        // This overload adds the configuration in slot three; it reaches a different native method
        // pointer, which is how the two ValidateIssuer overloads stay apart.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(issuer);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        __args[3] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(configuration);
        // Uses the pointer for the native overload that takes a configuration, not the one used by
        // the three-argument ValidateIssuer.
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateIssuer_Internal_Static_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        // The resulting native string is converted to a managed one in the same way as in the
        // shorter overload.
        return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__result);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1673960, RefRangeEnd = 1673962, XrefRangeStart = 1673950, XrefRangeEnd = 1673960, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe Il2CppSystem.Threading.Tasks.Task<string> ValidateIssuerAsync(string issuer, SecurityToken securityToken, TokenValidationParameters validationParameters, BaseConfiguration configuration)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[4];
        // Arguments are packed in the same four slots as in the synchronous configuration
        // overload, so the two calls take identical inputs.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(issuer);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        __args[3] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(configuration);
        // The call returns at once with a native task object; the issuer result becomes available
        // only through that task.
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateIssuerAsync_Internal_Static_Task_1_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        // A zero pointer becomes null; otherwise the native task is wrapped as a managed
        // Task<string> wrapper for the caller.
        return __result == IntPtr.Zero ? null : Il2CppObjectPool.Get<Il2CppSystem.Threading.Tasks.Task<string>>(__result);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673962, XrefRangeEnd = 1673963, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void ValidateIssuerSecurityKey(SecurityKey securityKey, SecurityToken securityToken, TokenValidationParameters validationParameters)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[3];
        // The key goes first, then the token and the parameters, matching the native parameter
        // order.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityKey);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        // Uses the three-argument native overload, separate from the one that also takes a
        // configuration.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateIssuerSecurityKey_Public_Static_Void_SecurityKey_SecurityToken_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }

    [CallerCount(8)]
    [CachedScanResults(RefRangeStart = 1673973, RefRangeEnd = 1673981, XrefRangeStart = 1673963, XrefRangeEnd = 1673973, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void ValidateIssuerSecurityKey(SecurityKey securityKey, SecurityToken securityToken, TokenValidationParameters validationParameters, BaseConfiguration configuration)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[4];
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityKey);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        // The configuration fills the fourth slot, which selects the longer native overload
        // through its own method pointer.
        __args[3] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(configuration);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateIssuerSecurityKey_Internal_Static_Void_SecurityKey_SecurityToken_TokenValidationParameters_BaseConfiguration_0, IntPtr.Zero, (void**)__args, out __exception_local);
        // Any native exception is rethrown here, so a caller learns of failure only through a
        // throw.
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }

    [CallerCount(0)]
    [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673981, XrefRangeEnd = 1674038, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void ValidateIssuerSigningKeyLifeTime(SecurityKey securityKey, TokenValidationParameters validationParameters)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[2];
        // Only the key and the parameters are sent; no token is part of this check.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityKey);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        // Calls the native method through the pointer resolved once in the static constructor.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateIssuerSigningKeyLifeTime_Internal_Static_Void_SecurityKey_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }

    [CallerCount(4)]
    [CachedScanResults(RefRangeStart = 1674069, RefRangeEnd = 1674073, XrefRangeStart = 1674038, XrefRangeEnd = 1674069, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void ValidateLifetime(Il2CppSystem.Nullable<Il2CppSystem.DateTime> notBefore, Il2CppSystem.Nullable<Il2CppSystem.DateTime> expires, SecurityToken securityToken, TokenValidationParameters validationParameters)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[4];
        // Each Nullable is a boxed native value; it is unboxed so that the slot points at the
        // value's data, which is how value-type arguments are passed to the invoke.
        // Il2CppObjectBaseToPtrNotNull throws on a null wrapper, so a missing date must be a
        // Nullable wrapper without a value, not null.
        __args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(notBefore));
        // The expiry date goes through the same unboxing and has the same non-null wrapper rule as
        // the not-before date.
        __args[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(expires));
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[3] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateLifetime_Public_Static_Void_Nullable_1_DateTime_Nullable_1_DateTime_SecurityToken_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1674096, RefRangeEnd = 1674098, XrefRangeStart = 1674073, XrefRangeEnd = 1674096, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe void ValidateTokenReplay(Il2CppSystem.Nullable<Il2CppSystem.DateTime> expirationTime, string securityToken, TokenValidationParameters validationParameters)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[3];
        // The expiration time has the same rule as in ValidateLifetime: the wrapper must be
        // non-null, even when it holds no value.
        __args[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(expirationTime));
        // Unlike the other methods, the token is passed here as a string, not as a SecurityToken
        // object.
        __args[1] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateTokenReplay_Public_Static_Void_Nullable_1_DateTime_String_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
    }

    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1674114, RefRangeEnd = 1674116, XrefRangeStart = 1674098, XrefRangeEnd = 1674114, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public static unsafe string ValidateTokenType(string type, SecurityToken securityToken, TokenValidationParameters validationParameters)
    {
        IntPtr __exception_local;
        var __args = stackalloc IntPtr[3];
        // The type string is converted into a native string and placed ahead of the token and the
        // parameters.
        __args[0] = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(type);
        __args[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(securityToken);
        __args[2] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        var __result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateTokenType_Public_Static_String_String_SecurityToken_TokenValidationParameters_0, IntPtr.Zero, (void**)__args, out __exception_local);
        Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        // The returned native string is converted into a managed string; the native method decides
        // its value.
        return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(__result);
    }


    // Constructors

    static Validators()
    {
        // Finds the native class by assembly file, namespace and class name; every method lookup
        // below depends on this pointer.
        Il2CppClassPointerStore<Validators>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "Validators");
        // Runs the native class's static initialization before any of its methods can be invoked
        // through these wrappers.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Validators>.NativeClassPtr);
        // Each method pointer is looked up by its metadata token on the native class; a token that
        // does not match the loaded native metadata would send calls to the wrong method or to
        // none.
        NativeMethodInfoPtr_ValidateAlgorithm_Public_Static_Void_String_SecurityKey_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666450);
        NativeMethodInfoPtr_ValidateAudience_Public_Static_Void_IEnumerable_1_String_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666451);
        NativeMethodInfoPtr_AudienceIsValid_Private_Static_Boolean_IEnumerable_1_String_TokenValidationParameters_IEnumerable_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666452);
        NativeMethodInfoPtr_AudiencesMatch_Private_Static_Boolean_TokenValidationParameters_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666453);
        NativeMethodInfoPtr_AudiencesMatchIgnoringTrailingSlash_Private_Static_Boolean_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666454);
        NativeMethodInfoPtr_ValidateIssuer_Public_Static_String_String_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666455);
        NativeMethodInfoPtr_ValidateIssuer_Internal_Static_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666456);
        NativeMethodInfoPtr_ValidateIssuerAsync_Internal_Static_Task_1_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666457);
        NativeMethodInfoPtr_ValidateIssuerSecurityKey_Public_Static_Void_SecurityKey_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666458);
        NativeMethodInfoPtr_ValidateIssuerSecurityKey_Internal_Static_Void_SecurityKey_SecurityToken_TokenValidationParameters_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666459);
        NativeMethodInfoPtr_ValidateIssuerSigningKeyLifeTime_Internal_Static_Void_SecurityKey_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666460);
        NativeMethodInfoPtr_ValidateLifetime_Public_Static_Void_Nullable_1_DateTime_Nullable_1_DateTime_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666461);
        NativeMethodInfoPtr_ValidateTokenReplay_Public_Static_Void_Nullable_1_DateTime_String_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666462);
        NativeMethodInfoPtr_ValidateTokenType_Public_Static_String_String_SecurityToken_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Validators>.NativeClassPtr, 100666463);
    }

    /// <summary>
    /// Wraps an existing native object; no native allocation happens here.
    /// </summary>
    public Validators(IntPtr pointer) : base(pointer) { }

    // Fields

    private static readonly IntPtr NativeMethodInfoPtr_ValidateAlgorithm_Public_Static_Void_String_SecurityKey_SecurityToken_TokenValidationParameters_0;
    /// <summary>
    /// Each field holds one native method pointer, set once by the static constructor and read by
    /// its wrapper on every call.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_ValidateAudience_Public_Static_Void_IEnumerable_1_String_SecurityToken_TokenValidationParameters_0;
    private static readonly IntPtr NativeMethodInfoPtr_AudienceIsValid_Private_Static_Boolean_IEnumerable_1_String_TokenValidationParameters_IEnumerable_1_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_AudiencesMatch_Private_Static_Boolean_TokenValidationParameters_String_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_AudiencesMatchIgnoringTrailingSlash_Private_Static_Boolean_String_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateIssuer_Public_Static_String_String_SecurityToken_TokenValidationParameters_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateIssuer_Internal_Static_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateIssuerAsync_Internal_Static_Task_1_String_String_SecurityToken_TokenValidationParameters_BaseConfiguration_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateIssuerSecurityKey_Public_Static_Void_SecurityKey_SecurityToken_TokenValidationParameters_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateIssuerSecurityKey_Internal_Static_Void_SecurityKey_SecurityToken_TokenValidationParameters_BaseConfiguration_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateIssuerSigningKeyLifeTime_Internal_Static_Void_SecurityKey_TokenValidationParameters_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateLifetime_Public_Static_Void_Nullable_1_DateTime_Nullable_1_DateTime_SecurityToken_TokenValidationParameters_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateTokenReplay_Public_Static_Void_Nullable_1_DateTime_String_TokenValidationParameters_0;
    private static readonly IntPtr NativeMethodInfoPtr_ValidateTokenType_Public_Static_String_String_SecurityToken_TokenValidationParameters_0;

    // Nested types

    [ObfuscatedName("Microsoft.IdentityModel.Tokens.Validators+<ValidateIssuerAsync>d__7")]
    public sealed class _ValidateIssuerAsync_d__7 : Il2CppSystem.ValueType
    {
        // Constructors

        static _ValidateIssuerAsync_d__7()
        {
            // The nested native type is looked up by name under the parent's class pointer, so the
            // parent class must already be resolved.
            Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<Validators>.NativeClassPtr, "<ValidateIssuerAsync>d__7");
            // Initializes the nested native class before its fields or methods are used.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr);
            // Field handles are looked up by their native names; each property below turns its
            // handle into a byte offset every time it is accessed.
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___t__builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, "<>t__builder");
            NativeFieldInfoPtr_validationParameters = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, "validationParameters");
            NativeFieldInfoPtr_issuer = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, "issuer");
            NativeFieldInfoPtr_securityToken = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, "securityToken");
            NativeFieldInfoPtr_configuration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, "configuration");
            NativeFieldInfoPtr___u__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, "<>u__1");
            // MoveNext and SetStateMachine are resolved by metadata token, the same way as the
            // parent's methods.
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, 100666464);
            NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr, 100666465);
        }

        /// <summary>
        /// Wraps an existing native object of this nested type.
        /// </summary>
        public _ValidateIssuerAsync_d__7(IntPtr pointer) : base(pointer) { }
        /// <summary>
        /// Allocates a new native object of this type and wraps it; its fields begin as the native
        /// runtime initializes them.
        /// </summary>
        public _ValidateIssuerAsync_d__7() : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<_ValidateIssuerAsync_d__7>.NativeClassPtr)) { }

        // Fields

        private static readonly IntPtr NativeFieldInfoPtr___1__state;
        /// <summary>
        /// Field handles are set in the static constructor and passed to il2cpp_field_get_offset
        /// when the properties are accessed.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___t__builder;
        private static readonly IntPtr NativeFieldInfoPtr_validationParameters;
        private static readonly IntPtr NativeFieldInfoPtr_issuer;
        private static readonly IntPtr NativeFieldInfoPtr_securityToken;
        private static readonly IntPtr NativeFieldInfoPtr_configuration;
        private static readonly IntPtr NativeFieldInfoPtr___u__1;
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0;
        private static readonly IntPtr NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0;

        public unsafe System.Int32 __1__state
        {
            // The state integer is read and written directly at the object's address plus the
            // field offset; this is a plain integer, so no write barrier is needed.
            get => *(System.Int32*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state));
            set => *(System.Int32*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
        }

        public unsafe Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.String> __t__builder
        {
            // Boxes the builder value found at the field's address into a new native object and
            // wraps it, so changes to the returned wrapper do not reach the field; there is no
            // setter.
            get { var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___t__builder); return new Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.String>(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.AsyncTaskMethodBuilder<System.String>>.NativeClassPtr, ptr)); }
        }

        public unsafe TokenValidationParameters validationParameters
        {
            // Reads the stored reference at the field offset; a zero pointer becomes null, any
            // other value is wrapped as a TokenValidationParameters.
            get { var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_validationParameters); var unboxedPtr = *(IntPtr*)ptr; return unboxedPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<TokenValidationParameters>(unboxedPtr); }
            // Stores through the garbage collector's write barrier, so the collector sees the new
            // reference held in this object.
            set { var obj = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_validationParameters), IL2CPP.Il2CppObjectBaseToPtr(value)); }
        }

        public unsafe System.String issuer
        {
            // Reads the native string pointer at the field offset and converts it into a managed
            // string.
            get => IL2CPP.Il2CppStringToManaged(*(IntPtr*)(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_issuer)));
            // Converts the managed string into a native one, then stores it through the write
            // barrier like the other reference fields.
            set { var obj = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_issuer), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value)); }
        }

        public unsafe SecurityToken securityToken
        {
            // Zero becomes null; any other pointer is wrapped as a SecurityToken.
            get { var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_securityToken); var unboxedPtr = *(IntPtr*)ptr; return unboxedPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<SecurityToken>(unboxedPtr); }
            // Stores the token's native pointer, or zero for null, through the write barrier.
            set { var obj = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_securityToken), IL2CPP.Il2CppObjectBaseToPtr(value)); }
        }

        public unsafe BaseConfiguration configuration
        {
            // Reads the configuration reference, mapping zero to null.
            get { var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_configuration); var unboxedPtr = *(IntPtr*)ptr; return unboxedPtr == IntPtr.Zero ? null : Il2CppObjectPool.Get<BaseConfiguration>(unboxedPtr); }
            // Stores the configuration reference through the write barrier.
            set { var obj = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this); IL2CPP.il2cpp_gc_wbarrier_set_field(obj, obj + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_configuration), IL2CPP.Il2CppObjectBaseToPtr(value)); }
        }

        public unsafe Il2CppSystem.Runtime.CompilerServices.ConfiguredTaskAwaitable<System.String>.ConfiguredTaskAwaiter __u__1
        {
            // Boxes the awaiter value at the field offset into a new wrapped object, in the same
            // way as the builder getter; it has no setter either.
            get { var ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___u__1); return new Il2CppSystem.Runtime.CompilerServices.ConfiguredTaskAwaitable<System.String>.ConfiguredTaskAwaiter(Il2CppInterop.Runtime.IL2CPP.il2cpp_value_box(Il2CppInterop.Runtime.Il2CppClassPointerStore<Il2CppSystem.Runtime.CompilerServices.ConfiguredTaskAwaitable<System.String>.ConfiguredTaskAwaiter>.NativeClassPtr, ptr)); }
        }

        // Methods

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673675, XrefRangeEnd = 1673797, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void MoveNext()
        {
            // Throws before anything else if this wrapper has no native object behind it.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr __exception_local;
            // The native MoveNext is a method of a value type, so it is called on the unboxed data
            // pointer, not on the box; no arguments are passed.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Void_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, out __exception_local);
            // Any exception from the native step is rethrown here.
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673797, XrefRangeEnd = 1673801, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe void SetStateMachine(Il2CppSystem.Runtime.CompilerServices.IAsyncStateMachine stateMachine)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr __exception_local;
            var __args = stackalloc IntPtr[1];
            // The state machine argument is passed as its native pointer, which is zero for null.
            __args[0] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(stateMachine);
            // Called on the unboxed data, like MoveNext, because the native method expects a
            // pointer to the value's data.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SetStateMachine_Private_Virtual_Final_New_Void_IAsyncStateMachine_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)__args, out __exception_local);
            Il2CppException.RaiseExceptionIfNecessary(__exception_local);
        }
    }
}
