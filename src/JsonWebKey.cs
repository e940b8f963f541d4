/*
 * Lets managed code use a JSON web key object that lives in the IL2CPP runtime by forwarding each
 * read or write across the interop boundary. The static constructor resolves the native class once
 * and caches pointers to its backing fields and to its property and method implementations, and
 * every accessor relies on those cached pointers. Property accessors and CreateRsaParameters go
 * through il2cpp_runtime_invoke with an exception slot that is checked before any result is used.
 * The backing-field accessors skip the native methods and read or write the object's memory at the
 * field offset directly. Reference results are wrapped through the object pool, strings are
 * converted to managed strings, and value results are unboxed.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using Il2CppSystem.Collections.Generic;
using Il2CppSystem.Security.Cryptography;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// Each instance wraps a pointer to an object that already exists in the native runtime and hands
/// it to the base class. No member caches a native result, so every read reflects the native
/// object's state at the moment of the call.
/// </summary>
public class JsonWebKey : SecurityKey
{
    /// <summary>
    /// Both directions run the native getter and setter code. The raw
    /// _ConvertedSecurityKey_k__BackingField accessor further down touches the field memory
    /// instead.
    /// </summary>
    public unsafe SecurityKey ConvertedSecurityKey
    {
        [CallerCount(7)]
        [CachedScanResults(RefRangeStart = 2511, RefRangeEnd = 2518, XrefRangeStart = 2511, XrefRangeEnd = 2518, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // Exception slot for the invoke. It stays zero when the native getter returns normally
            // and holds the native exception object when it throws.
            IntPtr intPtr = default(IntPtr);
            // The getter takes no parameters, so a null argument array is passed to the runtime.
            // Calls the cached native getter on this object's native pointer. No virtual lookup is
            // made here, unlike KeySize, so the base implementation named by the cached method
            // info is the one that runs.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_ConvertedSecurityKey_Internal_get_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            // The exception slot is checked before the return value is read. A failure inside the
            // native getter therefore surfaces as a managed exception, and the return pointer from
            // a failed call is never wrapped.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // A zero pointer maps to null. Otherwise the object pool supplies a managed
            // SecurityKey wrapper for that native object rather than copying the key.
            return (intPtr3 != IntPtr.Zero) ? Il2CppObjectPool.Get<SecurityKey>(intPtr3) : null;
        }
        // The setter mirrors the getter, except that it passes one argument and ignores the
        // invoke's return pointer.
        [CallerCount(0)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            // One stack slot holds the single argument pointer the native setter expects. It only
            // has to live for the duration of the invoke, which returns before this frame ends.
            IntPtr* intPtr2 = stackalloc IntPtr[(int)1];
            *intPtr2 = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The instance goes through the NotNull conversion, while value uses the plain
            // conversion. Only the exception slot is inspected afterwards, because a setter
            // returns nothing useful.
            IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_set_ConvertedSecurityKey_Internal_set_Void_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
    }

    /// <summary>
    /// Only a setter is exposed for this member, so code that needs the stored value must read
    /// _ConvertKeyInfo_k__BackingField instead.
    /// </summary>
    public unsafe string ConvertKeyInfo
    {
        [CallerCount(0)]
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            // The managed string is turned into a native string object, and that object's pointer
            // becomes the setter's single argument.
            IntPtr* intPtr2 = stackalloc IntPtr[(int)1];
            *intPtr2 = IL2CPP.ManagedStringToIl2Cpp(value);
            IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_set_ConvertKeyInfo_Internal_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
            // Raises any exception the native setter threw. Without this check a failed store
            // would go unnoticed.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
        }
    }

    /// <summary>
    /// Each read makes a native call plus a string conversion. Callers that need the value several
    /// times should keep the returned string rather than reading the property in a loop.
    /// </summary>
    public unsafe string Crv
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 49592, RefRangeEnd = 49594, XrefRangeStart = 49592, XrefRangeEnd = 49594, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            // Uses the method info cached by the static constructor. C# guarantees that
            // constructor has finished before this static field can be read.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_Crv_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Converts the returned native string pointer into a managed string, which is what the
            // caller receives.
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Follows the same pattern as Crv: a parameterless native getter whose string result is
    /// converted for managed callers.
    /// </summary>
    public unsafe string D
    {
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 23646, RefRangeEnd = 23649, XrefRangeStart = 23646, XrefRangeEnd = 23649, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            // The cached method info for this getter is resolved by token in the static
            // constructor, like every other method pointer in this class.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_D_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// A parameterless native getter call followed by string conversion. Nothing is stored on the
    /// managed side between reads.
    /// </summary>
    public unsafe string DP
    {
        [CallerCount(1)]
        [CachedScanResults(RefRangeStart = 39589, RefRangeEnd = 39590, XrefRangeStart = 39589, XrefRangeEnd = 39590, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_DP_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Same forwarding pattern. An exception from the native getter is rethrown before any
    /// conversion happens.
    /// </summary>
    public unsafe string DQ
    {
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 45464, RefRangeEnd = 45467, XrefRangeStart = 45464, XrefRangeEnd = 45467, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_DQ_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Reads through the native getter, so any logic that getter runs is applied. The raw field
    /// accessor for the same value bypasses that logic.
    /// </summary>
    public unsafe string E
    {
        [CallerCount(4)]
        [CachedScanResults(RefRangeStart = 17271, RefRangeEnd = 17275, XrefRangeStart = 17271, XrefRangeEnd = 17275, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_E_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Forwards to the native getter and converts its string result.
    /// </summary>
    public unsafe string K
    {
        [CallerCount(3)]
        [CachedScanResults(RefRangeStart = 17275, RefRangeEnd = 17278, XrefRangeStart = 17275, XrefRangeEnd = 17278, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_K_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Forwards to the native getter and converts its string result. Crv is read the same way.
    /// </summary>
    public unsafe string Kty
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 17278, RefRangeEnd = 17280, XrefRangeStart = 17278, XrefRangeEnd = 17280, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_Kty_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Same parameterless getter pattern, with the result converted from a native string.
    /// </summary>
    public unsafe string N
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_N_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Same parameterless getter pattern, with the result converted from a native string.
    /// </summary>
    public unsafe string P
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_P_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Same parameterless getter pattern, with the result converted from a native string.
    /// </summary>
    public unsafe string Q
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_Q_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Same parameterless getter pattern, with the result converted from a native string.
    /// </summary>
    public unsafe string QI
    {
        [CallerCount(2)]
        [CachedScanResults(RefRangeStart = 9389, RefRangeEnd = 9391, XrefRangeStart = 9389, XrefRangeEnd = 9391, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_QI_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Same parameterless getter pattern, with the result converted from a native string.
    /// </summary>
    public unsafe string X
    {
        [CallerCount(6)]
        [CachedScanResults(RefRangeStart = 39571, RefRangeEnd = 39577, XrefRangeStart = 39571, XrefRangeEnd = 39577, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_X_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// Returns the native list itself, wrapped, rather than a managed copy. Enumerating or changing
    /// it through the wrapper acts on the native collection.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.IList<string> X5c
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_X5c_Public_get_IList_1_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // A zero pointer maps to null, and any other pointer is wrapped as a native list of
            // strings by the object pool.
            return (intPtr3 != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IList<string>>(intPtr3) : null;
        }
    }

    /// <summary>
    /// Same parameterless getter pattern, with the result converted from a native string.
    /// </summary>
    public unsafe string Y
    {
        [CallerCount(0)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_Y_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr3);
        }
    }

    /// <summary>
    /// This member overrides the base class member, so the call must reach whichever implementation
    /// the object's real native class provides.
    /// </summary>
    public override unsafe int KeySize
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672221, XrefRangeEnd = 1672233, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            // il2cpp_object_get_virtual_method maps the cached method info to the implementation
            // for the object's actual native class before the invoke. Calling the cached pointer
            // directly would always run this class's version and skip any override.
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), JsonWebKey.NativeMethodInfoPtr_get_KeySize_Public_Virtual_get_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The runtime returns the Int32 boxed. Unboxing yields a pointer to the payload, which
            // is read as a four-byte int.
            return *(int*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }
    }

    /// <summary>
    /// This getter is invoked directly by its cached method info, with no virtual lookup.
    /// </summary>
    public unsafe bool HasPrivateKey
    {
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672233, XrefRangeEnd = 1672239, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = default(IntPtr);
            IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_get_HasPrivateKey_Public_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // The Boolean also comes back boxed. Its unboxed payload is read as a one-byte bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr3);
        }
    }

    /// <summary>
    /// Forwards to the native method, which takes no arguments and returns an RSAParameters value.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1672291, RefRangeEnd = 1672292, XrefRangeStart = 1672239, XrefRangeEnd = 1672291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
    public unsafe RSAParameters CreateRsaParameters()
    {
        IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
        IntPtr intPtr = default(IntPtr);
        IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(JsonWebKey.NativeMethodInfoPtr_CreateRsaParameters_Internal_RSAParameters_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
        Il2CppException.RaiseExceptionIfNecessary(intPtr);
        // The result is wrapped by constructing an RSAParameters from the returned pointer rather
        // than by fetching a pooled wrapper.
        return new RSAParameters(intPtr3);
    }

    /// <summary>
    /// Wraps an existing native object pointer. No native object is allocated here.
    /// </summary>
    public JsonWebKey(IntPtr pointer)
        : base(pointer)
    {
    }

    /// <summary>
    /// Raw access to the field that stores the converted key. It reads and writes object memory at
    /// the field offset without running any native accessor code.
    /// </summary>
    public unsafe SecurityKey _ConvertedSecurityKey_k__BackingField
    {
        get
        {
            // The slot address is the native object pointer plus the field offset. For example, an
            // object at 0x1000 with a field offset of 0x20 gives a slot at 0x1020.
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__ConvertedSecurityKey_k__BackingField));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            // The slot holds an object pointer. A zero slot maps to null, and any other value is
            // wrapped by the object pool.
            return (*(IntPtr*)intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<SecurityKey>(intPtr2) : null;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The store goes through il2cpp_gc_wbarrier_set_field rather than a plain pointer
            // write. The native garbage collector's write barrier then records that this object
            // now references value.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__ConvertedSecurityKey_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Raw field access for the value that the ConvertKeyInfo setter writes through native code.
    /// This is the only way to read it back here.
    /// </summary>
    public unsafe string _ConvertKeyInfo_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__ConvertKeyInfo_k__BackingField));
            // Reads the string pointer stored in the slot and converts it to a managed string.
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The managed string is first converted to a native string. Its pointer is then stored
            // through the write barrier, so the collector tracks the new reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__ConvertKeyInfo_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Raw field access that bypasses the native Crv getter. It uses the same offset arithmetic and
    /// write barrier as the other backing-field accessors.
    /// </summary>
    public unsafe string _Crv_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Crv_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Crv_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field. Reads convert the stored native
    /// string, and writes go through the write barrier.
    /// </summary>
    public unsafe string _D_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__D_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__D_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _DP_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__DP_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__DP_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _DQ_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__DQ_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__DQ_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _E_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__E_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__E_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _K_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__K_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__K_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _Kty_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Kty_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Kty_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _N_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__N_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__N_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _P_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__P_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__P_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _Q_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Q_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Q_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _QI_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__QI_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__QI_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _X_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__X_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__X_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }

    /// <summary>
    /// Stores and returns the native list object pointer itself. Assigning a list makes the native
    /// object reference that same list.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.IList<string> _X5c_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__X5c_k__BackingField));
            IntPtr intPtr2 = *(IntPtr*)intPtr;
            // A zero slot maps to null, and any other value is wrapped by the object pool.
            return (*(IntPtr*)intPtr != IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IList<string>>(intPtr2) : null;
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The list is stored by its native pointer through the write barrier, with no string
            // conversion, because the field holds an object reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__X5c_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Direct field access using the offset cached for this field, with string conversion on read
    /// and a write barrier on store.
    /// </summary>
    public unsafe string _Y_k__BackingField
    {
        get
        {
            IntPtr intPtr = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Y_k__BackingField));
            return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
        }
        set
        {
            IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (int)IL2CPP.il2cpp_field_get_offset(JsonWebKey.NativeFieldInfoPtr__Y_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
        }
    }


    // NOTE: unmanaged field info pointers
    private static readonly IntPtr NativeFieldInfoPtr__ConvertedSecurityKey_k__BackingField;
    /// <summary>
    /// These pointers are filled once by the static constructor and read by the backing-field
    /// accessors, which pass them to il2cpp_field_get_offset on every access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__ConvertKeyInfo_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Crv_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__D_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DP_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__DQ_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__E_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__K_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Kty_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__N_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__P_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Q_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__QI_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__X_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__X5c_k__BackingField;
    private static readonly IntPtr NativeFieldInfoPtr__Y_k__BackingField;

    // NOTE: unmanaged method info pointers
    private static readonly IntPtr NativeMethodInfoPtr_get_ConvertedSecurityKey_Internal_get_SecurityKey_0;
    /// <summary>
    /// These pointers are filled once by the static constructor and passed to il2cpp_runtime_invoke
    /// by the accessors and CreateRsaParameters.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_set_ConvertedSecurityKey_Internal_set_Void_SecurityKey_0;
    private static readonly IntPtr NativeMethodInfoPtr_set_ConvertKeyInfo_Internal_set_Void_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Crv_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_D_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DP_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_DQ_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_E_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_K_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Kty_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_N_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_P_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Q_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_QI_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_X_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_X5c_Public_get_IList_1_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_Y_Public_get_String_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_KeySize_Public_Virtual_get_Int32_0;
    private static readonly IntPtr NativeMethodInfoPtr_get_HasPrivateKey_Public_get_Boolean_0;
    /// <summary>
    /// This pointer is used only by CreateRsaParameters.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_CreateRsaParameters_Internal_RSAParameters_0;

    /// <summary>
    /// Runs before any static field is read, so every cached pointer is set before a member can use
    /// it. The class pointer must be resolved first, because every field and method lookup below
    /// needs it.
    /// </summary>
    static JsonWebKey()
    {
        // Finds the native class by assembly file, namespace and class name, then stores it where
        // the interop layer looks up the class pointer for this wrapper type.
        Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "JsonWebKey");
        // Makes the runtime initialize the native class before its fields or methods are used.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr);
        // Fields are looked up by name, so each string must match the native field name exactly.
        JsonWebKey.NativeFieldInfoPtr__ConvertedSecurityKey_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<ConvertedSecurityKey>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__ConvertKeyInfo_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<ConvertKeyInfo>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__Crv_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<Crv>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__D_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<D>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__DP_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<DP>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__DQ_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<DQ>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__E_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<E>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__K_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<K>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__Kty_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<Kty>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__N_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<N>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__P_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<P>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__Q_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<Q>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__QI_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<QI>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__X_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<X>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__X5c_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<X5c>k__BackingField");
        JsonWebKey.NativeFieldInfoPtr__Y_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, "<Y>k__BackingField");
        // Methods are looked up by metadata token rather than by name. These values are therefore
        // tied to the exact native assembly being loaded.
        JsonWebKey.NativeMethodInfoPtr_get_ConvertedSecurityKey_Internal_get_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666058);
        JsonWebKey.NativeMethodInfoPtr_set_ConvertedSecurityKey_Internal_set_Void_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666059);
        JsonWebKey.NativeMethodInfoPtr_set_ConvertKeyInfo_Internal_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666060);
        JsonWebKey.NativeMethodInfoPtr_get_Crv_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666061);
        JsonWebKey.NativeMethodInfoPtr_get_D_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666062);
        JsonWebKey.NativeMethodInfoPtr_get_DP_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666063);
        JsonWebKey.NativeMethodInfoPtr_get_DQ_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666064);
        JsonWebKey.NativeMethodInfoPtr_get_E_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666065);
        JsonWebKey.NativeMethodInfoPtr_get_K_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666066);
        JsonWebKey.NativeMethodInfoPtr_get_Kty_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666067);
        JsonWebKey.NativeMethodInfoPtr_get_N_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666068);
        JsonWebKey.NativeMethodInfoPtr_get_P_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666069);
        JsonWebKey.NativeMethodInfoPtr_get_Q_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666070);
        JsonWebKey.NativeMethodInfoPtr_get_QI_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666071);
        JsonWebKey.NativeMethodInfoPtr_get_X_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666072);
        JsonWebKey.NativeMethodInfoPtr_get_X5c_Public_get_IList_1_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666073);
        JsonWebKey.NativeMethodInfoPtr_get_Y_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666074);
        // This is the base method info that the KeySize getter later hands to the virtual lookup,
        // not the final implementation it invokes.
        JsonWebKey.NativeMethodInfoPtr_get_KeySize_Public_Virtual_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666075);
        JsonWebKey.NativeMethodInfoPtr_get_HasPrivateKey_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666076);
        // The last lookup, which gives CreateRsaParameters its method info.
        JsonWebKey.NativeMethodInfoPtr_CreateRsaParameters_Internal_RSAParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<JsonWebKey>.NativeClassPtr, 100666077);
    }
}
