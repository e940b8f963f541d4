/*
 * Wraps a native runtime object that holds a security key and three byte arrays (ciphertext, IV
 * and authentication tag) so managed code can create it, read it and change it. The static
 * constructor resolves the native class first, then looks up four field descriptors and eight
 * method descriptors, and every accessor relies on those cached pointers. The public properties
 * call the native getter and setter methods through runtime invoke and raise any native exception
 * as a managed one. The backing-field properties skip those methods and read or write the object's
 * memory at each field's offset. Native pointers are wrapped for managed use, and a zero pointer
 * becomes null.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

// Microsoft.IdentityModel.Tokens.AuthenticatedEncryptionResult
public class AuthenticatedEncryptionResult : Il2CppSystem.Object
{
    /// <summary>
    /// Only a setter is exposed here; to read the key, use _Key_k__BackingField, which reads the
    /// stored field directly.
    /// </summary>
    public unsafe SecurityKey Key
    {
        [CachedScanResults(RefRangeStart = 290, RefRangeEnd = 291, XrefRangeStart = 290, XrefRangeEnd = 291, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(1)]
        
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A null key becomes a zero pointer; otherwise the key object's native pointer itself
            // is the argument.
            var valuePointer = (value != null) ? value.Pointer : System.IntPtr.Zero;
            System.IntPtr intPtr;
            // The argument list is the address of the single pointer slot; the returned value is
            // ignored because the native setter returns nothing, and a native exception is
            // reported through intPtr instead.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Key_Private_set_Void_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePointer), out intPtr);
            // Turns a non-zero exception pointer into a managed throw, so a failure inside the
            // native setter is not silently lost.
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return;
        }
    }

    public unsafe Il2CppStructArray<byte> Ciphertext
    {
        [CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(5)]
        
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The native getter takes no parameters, so a null argument list is passed.
            System.IntPtr intPtr;
            var intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Ciphertext_Public_get_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // A zero result means the native array is null; otherwise the returned pointer is
            // wrapped as an Il2CppStructArray<byte> through the object pool.
            return (intPtr2 != System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr2) : null;
        }

        [CallerCount(0)]
        
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The array wrapper is turned into its native pointer, and the address of that pointer
            // is passed as the one argument slot.
            var valuePointer = IL2CPP.Il2CppObjectBaseToPtr(value);
            System.IntPtr intPtr;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Ciphertext_Private_set_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePointer), out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return;
        }
    }

    /// <summary>
    /// Same call pattern as Ciphertext; only the cached method pointers differ.
    /// </summary>
    public unsafe Il2CppStructArray<byte> IV
    {
        [CachedScanResults(RefRangeStart = 2459, RefRangeEnd = 2466, XrefRangeStart = 2459, XrefRangeEnd = 2466, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(7)]
        
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr intPtr;
            var intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IV_Public_get_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return (intPtr2 != System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr2) : null;
        }

        [CallerCount(0)]
        
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var valuePointer = IL2CPP.Il2CppObjectBaseToPtr(value);
            System.IntPtr intPtr;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_IV_Private_set_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePointer), out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return;
        }
    }

    /// <summary>
    /// Same call pattern as Ciphertext and IV, using the authentication-tag method pointers.
    /// </summary>
    public unsafe Il2CppStructArray<byte> AuthenticationTag
    {
        [CachedScanResults(RefRangeStart = 2511, RefRangeEnd = 2518, XrefRangeStart = 2511, XrefRangeEnd = 2518, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(7)]
        
        get
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            System.IntPtr intPtr;
            var intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AuthenticationTag_Public_get_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return (intPtr2 != System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr2) : null;
        }

        [CallerCount(0)]
        
        set
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var valuePointer = IL2CPP.Il2CppObjectBaseToPtr(value);
            System.IntPtr intPtr;
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_AuthenticationTag_Private_set_Void_Il2CppStructArray_1_Byte_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)(&valuePointer), out intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return;
        }
    }

    /// <summary>
    /// First allocates a bare native object through the pointer constructor, so this.Pointer is
    /// valid, then runs the native constructor on that object with the four arguments.
    /// </summary>
    [CallerCount(0)]
    
    public unsafe AuthenticatedEncryptionResult(SecurityKey key, Il2CppStructArray<byte> ciphertext, Il2CppStructArray<byte> iv, Il2CppStructArray<byte> authenticationTag) : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr))
    {
        // The slots must follow the native constructor's parameter order of key, ciphertext, iv
        // and authentication tag; swapping two byte arrays would still compile but would store
        // them in the wrong fields.
        System.IntPtr* args = stackalloc System.IntPtr[4];
        args[0] = (key != null) ? key.Pointer : System.IntPtr.Zero;
        args[1] = IL2CPP.Il2CppObjectBaseToPtr(ciphertext);
        args[2] = IL2CPP.Il2CppObjectBaseToPtr(iv);
        args[3] = IL2CPP.Il2CppObjectBaseToPtr(authenticationTag);
        System.IntPtr exception;
        // The return value is unused because constructors return nothing; an exception raised by
        // the native constructor arrives in exception and is thrown on the next line.
        IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_SecurityKey_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0, this.Pointer, (void**)args, out exception);
        Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an existing native object pointer without running any native constructor; the
    /// allocating constructor above chains through this one.
    /// </summary>
    public AuthenticatedEncryptionResult(IntPtr pointer) : base(pointer)
    {
    }

    /// <summary>
    /// Reads and writes the key field in place, bypassing the native set_Key method.
    /// </summary>
    public unsafe SecurityKey _Key_k__BackingField
    {
        get
        {
            // The field's address is the object's base pointer plus the byte offset taken from the
            // cached field descriptor; the pointer-sized slot there holds the key object's native
            // pointer.
            var ptr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Key_k__BackingField));
            var intPtr = *ptr;
            // A zero slot means no key is stored, so null is returned instead of a wrapper.
            return (intPtr != System.IntPtr.Zero) ? Il2CppObjectPool.Get<SecurityKey>(intPtr) : null;
        }

        set
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var fieldAddress = (IntPtr*)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Key_k__BackingField));
            var valuePointer = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The store goes through the runtime's write barrier rather than a plain pointer
            // write, so the garbage collector learns of the new reference; a raw store could let
            // it lose track of the object.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)fieldAddress, valuePointer);
        }
    }

    /// <summary>
    /// Same layout as the key field: one pointer-sized slot that holds the ciphertext array object.
    /// </summary>
    public unsafe Il2CppStructArray<byte> _Ciphertext_k__BackingField
    {
        get
        {
            var ptr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Ciphertext_k__BackingField));
            var intPtr = *ptr;
            // A zero slot yields null; otherwise the stored array pointer is wrapped through the
            // object pool.
            return (intPtr != System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr) : null;
        }

        set
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var fieldAddress = (IntPtr*)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Ciphertext_k__BackingField));
            var valuePointer = IL2CPP.Il2CppObjectBaseToPtr(value);
            // The write barrier is needed here for the same reason as for the key field.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)fieldAddress, valuePointer);
        }
    }

    /// <summary>
    /// Direct access to the IV slot, bypassing the native IV getter and setter.
    /// </summary>
    public unsafe Il2CppStructArray<byte> _IV_k__BackingField
    {
        get
        {
            var ptr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IV_k__BackingField));
            var intPtr = *ptr;
            return (intPtr != System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr) : null;
        }

        set
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var fieldAddress = (IntPtr*)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IV_k__BackingField));
            var valuePointer = IL2CPP.Il2CppObjectBaseToPtr(value);
            // As with the other fields, writing through the barrier keeps the collector informed
            // of the new array reference.
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)fieldAddress, valuePointer);
        }
    }

    /// <summary>
    /// Direct access to the authentication-tag slot, with the same read and write rules as the
    /// other backing fields.
    /// </summary>
    public unsafe Il2CppStructArray<byte> _AuthenticationTag_k__BackingField
    {
        get
        {
            var ptr = (IntPtr*)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AuthenticationTag_k__BackingField));
            var intPtr = *ptr;
            return (intPtr != System.IntPtr.Zero) ? Il2CppObjectPool.Get<Il2CppStructArray<byte>>(intPtr) : null;
        }

        set
        {
            var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            var fieldAddress = (IntPtr*)((byte*)ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AuthenticationTag_k__BackingField));
            var valuePointer = IL2CPP.Il2CppObjectBaseToPtr(value);
            IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, (IntPtr)fieldAddress, valuePointer);
        }
    }

    /// <summary>
    /// Runs once before the type is first used. The class pointer must be stored first because
    /// every field and method lookup below takes it as input.
    /// </summary>
    static AuthenticatedEncryptionResult()
    {
        Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "AuthenticatedEncryptionResult");
        // Initialises the native class before any of its methods are invoked through the
        // descriptors resolved below.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr);
        // Fields are found by name, so each string must match the native field's name exactly.
        NativeFieldInfoPtr__Key_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, "<Key>k__BackingField");
        NativeFieldInfoPtr__Ciphertext_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, "<Ciphertext>k__BackingField");
        NativeFieldInfoPtr__IV_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, "<IV>k__BackingField");
        NativeFieldInfoPtr__AuthenticationTag_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, "<AuthenticationTag>k__BackingField");
        // Methods are found by metadata token rather than by name; each token must identify the
        // matching method of this class, or the accessor would invoke different native code.
        NativeMethodInfoPtr__ctor_Public_Void_SecurityKey_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665860);
        NativeMethodInfoPtr_set_Key_Private_set_Void_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665861);
        NativeMethodInfoPtr_get_Ciphertext_Public_get_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665862);
        NativeMethodInfoPtr_set_Ciphertext_Private_set_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665863);
        NativeMethodInfoPtr_get_IV_Public_get_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665864);
        NativeMethodInfoPtr_set_IV_Private_set_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665865);
        NativeMethodInfoPtr_get_AuthenticationTag_Public_get_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665866);
        NativeMethodInfoPtr_set_AuthenticationTag_Private_set_Void_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AuthenticatedEncryptionResult>.NativeClassPtr, 100665867);
    }

    /// <summary>
    /// Field descriptors are assigned only in the static constructor; accessors read each field's
    /// byte offset from them on every access.
    /// </summary>
    private static readonly IntPtr NativeFieldInfoPtr__Key_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__Ciphertext_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__IV_k__BackingField;

    private static readonly IntPtr NativeFieldInfoPtr__AuthenticationTag_k__BackingField;


    /// <summary>
    /// Method descriptors for the native constructor and accessors are set once by the static
    /// constructor and passed to il2cpp_runtime_invoke on each call.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_SecurityKey_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_Il2CppStructArray_1_Byte_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_Key_Private_set_Void_SecurityKey_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_Ciphertext_Public_get_Il2CppStructArray_1_Byte_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_Ciphertext_Private_set_Void_Il2CppStructArray_1_Byte_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_IV_Public_get_Il2CppStructArray_1_Byte_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_IV_Private_set_Void_Il2CppStructArray_1_Byte_0;

    private static readonly IntPtr NativeMethodInfoPtr_get_AuthenticationTag_Public_get_Il2CppStructArray_1_Byte_0;

    private static readonly IntPtr NativeMethodInfoPtr_set_AuthenticationTag_Private_set_Void_Il2CppStructArray_1_Byte_0;
}
