/*
 * Lets managed code reach a native helper class and three of its nested native types through the
 * IL2CPP runtime. Each static constructor first resolves its native class and runs native class
 * initialization. It then caches method handles by token and, for the nested types, field handles
 * by name. The nested types resolve themselves under the outer class pointer, so that pointer must
 * already be stored. Each wrapped call packs its arguments into a stack array of native pointers,
 * calls il2cpp_runtime_invoke, and rethrows any native exception before touching the result. A
 * zero pointer then becomes null, an object pointer becomes a pooled wrapper, and a boxed bool is
 * unboxed; field properties on the nested types read and write native memory at runtime offsets.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Collections.Generic;
using Il2CppMicrosoft.IdentityModel.Tokens;
namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// Managed face of the native class. Its seven public methods are static and forward to native
/// static methods. The only instance constructor takes an existing native pointer, so nothing here
/// allocates a TokenUtilities object or runs its native constructor.
/// </summary>
public class TokenUtilities : Il2CppSystem.Object
{
    /// <summary>
    /// Method handles for the seven static wrappers below. Each is filled exactly once in the
    /// static constructor and then passed as the first argument of il2cpp_runtime_invoke; being
    /// readonly, none can be replaced after type initialization.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_CreateDictionaryFromClaims_Internal_Static_IDictionary_2_String_Object_IEnumerable_1_Claim_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetClaimValueUsingValueType_Internal_Static_Object_Claim_0;
    
    /// <summary>
    /// The three GetAllSigningKeys handles differ only in the parameter list named in each field.
    /// Each overload below must use the handle whose signature matches its own argument count and
    /// order, because the argument array is built to fit that signature and nothing checks it at
    /// run time.
    /// </summary>
    private static readonly IntPtr NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_TokenValidationParameters_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_BaseConfiguration_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_TokenValidationParameters_BaseConfiguration_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_IsRecoverableException_Internal_Static_Boolean_Exception_0;
    
    private static readonly IntPtr NativeMethodInfoPtr_IsRecoverableConfiguration_Internal_Static_Boolean_String_BaseConfiguration_BaseConfiguration_Exception_0;
    
    /// <summary>
    /// Runs once, before the first use of the type. The order matters: the class pointer is stored
    /// first because every method lookup after it is made against that pointer, and class init runs
    /// before any handle is used.
    /// </summary>
    static TokenUtilities()
    {
        // Finds the native class by assembly file, namespace and class name, and publishes it in
        // Il2CppClassPointerStore. The three nested wrappers later read this same slot when they
        // look up their own nested classes.
        Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenUtilities");
        // Forces the native class's static initialization now, so native static state is ready
        // before the first invoke through any handle below.
        IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr);
        // Each handle pairs the class pointer with a fixed token, in the same order as the field
        // declarations. A token must belong to the native method whose signature the field name
        // describes, since the wrapper that uses the handle shapes its argument array to that
        // signature.
        NativeMethodInfoPtr_CreateDictionaryFromClaims_Internal_Static_IDictionary_2_String_Object_IEnumerable_1_Claim_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, 100666241);
        NativeMethodInfoPtr_GetClaimValueUsingValueType_Internal_Static_Object_Claim_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, 100666242);
        NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_TokenValidationParameters_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, 100666243);
        NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, 100666244);
        NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_TokenValidationParameters_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, 100666245);
        NativeMethodInfoPtr_IsRecoverableException_Internal_Static_Boolean_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, 100666246);
        NativeMethodInfoPtr_IsRecoverableConfiguration_Internal_Static_Boolean_String_BaseConfiguration_BaseConfiguration_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, 100666247);
    }
    
    /// <summary>
    /// Wrapper for a native nested class with three fields (a BaseConfiguration, a string and a
    /// Func from SecurityKey to bool) and four bool-returning instance methods. Unlike the other
    /// nested types here, it can allocate a fresh native instance through its parameterless
    /// constructor.
    /// </summary>
    [ObfuscatedName("Microsoft.IdentityModel.Tokens.TokenUtilities+<>c__DisplayClass10_0")]
    public sealed class __c__DisplayClass10_0 : Il2CppSystem.Object
    {
        /// <summary>
        /// Reads and writes the native lkgConfiguration field of the wrapped object in place.
        /// Nothing is cached on the managed side, so each get sees the current native value, even
        /// after native code has changed it.
        /// </summary>
        public unsafe BaseConfiguration lkgConfiguration
        {
            get
            {
                // The field's address is the object's base pointer plus the offset reported by the
                // runtime. For example, with an object at 0x1000 and an offset of 0x10, the slot
                // read is at 0x1010. The offset is fetched from the field handle on every access.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lkgConfiguration);
                IntPtr val = *(IntPtr*)intPtr;
                // A zero slot stands for a null reference and yields null. Any other value is
                // handed to Il2CppObjectPool to obtain a typed BaseConfiguration wrapper around
                // the same native object.
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<BaseConfiguration>(val);
            }
            set
            {
                // The store goes through il2cpp_gc_wbarrier_set_field with both the object base
                // and the field address, not a raw pointer write. This keeps the native garbage
                // collector informed of the new reference held by the object.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_lkgConfiguration), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// The kid string crosses the boundary by conversion, not by wrapping. The getter builds a
        /// new managed string from the native one each time, and the setter allocates a new native
        /// string from the managed value.
        /// </summary>
        public unsafe string kid
        {
            get
            {
                // There is no zero check here, unlike the object-typed fields. The raw slot goes
                // straight to Il2CppStringToManaged.
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_kid);
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)intPtr);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The freshly created native string is stored through the same write barrier as
                // any other reference, so the collector sees the object holding it.
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_kid), IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }
        
        /// <summary>
        /// Holds a native delegate from SecurityKey to bool. The property is typed as
        /// Il2CppSystem.Func, so a plain managed lambda cannot be assigned; it must already be a
        /// native Func wrapper, whose native pointer is what gets stored.
        /// </summary>
        public unsafe Il2CppSystem.Func<SecurityKey, bool> __9__1
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___9__1);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Func<SecurityKey, bool>>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___9__1), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// Field handles, resolved by native name in the static constructor. Each property turns
        /// its handle into a byte offset on every access with il2cpp_field_get_offset.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr_lkgConfiguration;
        
        private static readonly IntPtr NativeFieldInfoPtr_kid;
        
        private static readonly IntPtr NativeFieldInfoPtr___9__1;
        
        /// <summary>
        /// Handles for the native constructor and the four instance methods. Three of those methods
        /// take one SecurityKey, and one takes no arguments.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__IsRecoverableConfiguration_b__0_Internal_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__IsRecoverableConfiguration_b__1_Internal_Boolean_SecurityKey_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__IsRecoverableConfiguration_b__2_Internal_Boolean_SecurityKey_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__IsRecoverableConfiguration_b__3_Internal_Boolean_SecurityKey_0;
        
        /// <summary>
        /// Resolves this type as a nested class of TokenUtilities by its native nested name. It
        /// then looks up the fields by their exact native names, including the angle-bracket form
        /// &lt;&gt;9__1, and the methods by token.
        /// </summary>
        static __c__DisplayClass10_0()
        {
            // Reads the outer class pointer stored by the TokenUtilities static constructor.
            // Without that pointer, the nested lookup has no class to search in.
            Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, "<>c__DisplayClass10_0");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr);
            // The string passed must equal the native field name exactly. A mismatch leaves the
            // handle unresolved, and every property built on it then reads an offset from that
            // handle.
            NativeFieldInfoPtr_lkgConfiguration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, "lkgConfiguration");
            NativeFieldInfoPtr_kid = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, "kid");
            NativeFieldInfoPtr___9__1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, "<>9__1");
            NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, 100666248);
            NativeMethodInfoPtr__IsRecoverableConfiguration_b__0_Internal_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, 100666249);
            NativeMethodInfoPtr__IsRecoverableConfiguration_b__1_Internal_Boolean_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, 100666250);
            NativeMethodInfoPtr__IsRecoverableConfiguration_b__2_Internal_Boolean_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, 100666251);
            NativeMethodInfoPtr__IsRecoverableConfiguration_b__3_Internal_Boolean_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr, 100666252);
        }
        
        /// <summary>
        /// Creates a brand-new native object. il2cpp_object_new allocates it, and the IntPtr
        /// constructor attaches this wrapper. The body then runs the native parameterless
        /// constructor on that instance, which needs a live instance pointer, so allocation has to
        /// come first.
        /// </summary>
        [CallerCount(287)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe __c__DisplayClass10_0()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<__c__DisplayClass10_0>.NativeClassPtr))
        {
            // There are no arguments, so a null argument array is passed. Any value returned by
            // the invoke is ignored.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            // A native constructor failure is rethrown here as a managed exception. By then this
            // wrapper already points at the allocated native object.
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Invokes the parameterless native instance method on this object and returns its bool
        /// result.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673130, XrefRangeEnd = 1673140, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool _IsRecoverableConfiguration_b__0()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The wrapped object's pointer is the invoke target, and with no parameters the
            // argument array is null.
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__IsRecoverableConfiguration_b__0_Internal_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            // il2cpp_runtime_invoke returns value-type results boxed, and il2cpp_object_unbox
            // gives a pointer to the payload, which is read as a bool. This happens after the
            // exception check, so a failed call surfaces as a throw before the result pointer is
            // used.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
        
        /// <summary>
        /// Sends one SecurityKey to the native instance method and returns the unboxed bool it
        /// produces.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673140, XrefRangeEnd = 1673141, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool _IsRecoverableConfiguration_b__1(SecurityKey signingKey)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A one-slot stack array holds the argument as a native object pointer. It lives only
            // for this call, so nothing needs freeing afterwards.
            IntPtr* intPtr = stackalloc IntPtr[1];
            // The key wrapper's native pointer goes into slot 0, matching the method's single
            // SecurityKey parameter.
            intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(signingKey);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__IsRecoverableConfiguration_b__1_Internal_Boolean_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }
        
        /// <summary>
        /// Marshals exactly like _IsRecoverableConfiguration_b__1 but uses its own handle. Each of
        /// these methods must keep its own handle, because each token names a different native
        /// method.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool _IsRecoverableConfiguration_b__2(SecurityKey x)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = stackalloc IntPtr[1];
            intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(x);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__IsRecoverableConfiguration_b__2_Internal_Boolean_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }
        
        /// <summary>
        /// Same marshalling as the two methods above: one SecurityKey pointer in slot 0, an invoke
        /// on this object, an exception check, then an unboxed bool.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool _IsRecoverableConfiguration_b__3(SecurityKey signingKey)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* intPtr = stackalloc IntPtr[1];
            intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(signingKey);
            IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__IsRecoverableConfiguration_b__3_Internal_Boolean_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
        }
        
        /// <summary>
        /// Attaches this wrapper to an existing native object without allocating anything or
        /// running the native constructor. The parameterless constructor above also routes through
        /// it after allocating.
        /// </summary>
        public __c__DisplayClass10_0(IntPtr pointer)
            : base(pointer)
        {
        }
    }
    
    /// <summary>
    /// Wrapper for a native nested type that holds an int state, a current SecurityKey, two
    /// TokenValidationParameters fields and a SecurityKey enumerator. It exposes MoveNext, both
    /// Current getters, Reset, Dispose and both GetEnumerator forms. The only constructor shown
    /// takes an existing native pointer, so instances here come from native objects that already
    /// exist.
    /// </summary>
    [ObfuscatedName("Microsoft.IdentityModel.Tokens.TokenUtilities+<GetAllSigningKeys>d__5")]
    public sealed class _GetAllSigningKeys_d__5 : Il2CppSystem.Object
    {
        /// <summary>
        /// A plain int field. It is read and written directly at its offset with no write barrier,
        /// because the slot holds no reference for the collector to track.
        /// </summary>
        public unsafe int __1__state
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                return *(int*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }
        }
        
        /// <summary>
        /// Reads the stored field directly. The Current properties below instead invoke the native
        /// getter; both map a zero pointer to null.
        /// </summary>
        public unsafe SecurityKey __2__current
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<SecurityKey>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// Another raw int slot, accessed the same way as __1__state.
        /// </summary>
        public unsafe int __l__initialThreadId
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId);
                return *(int*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value;
            }
        }
        
        /// <summary>
        /// validationParameters and __3__validationParameters are two distinct native fields of the
        /// same type, each with its own handle. Writing one leaves the other unchanged.
        /// </summary>
        public unsafe TokenValidationParameters validationParameters
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_validationParameters);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<TokenValidationParameters>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_validationParameters), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe TokenValidationParameters __3__validationParameters
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__validationParameters);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<TokenValidationParameters>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__validationParameters), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// Holds a native SecurityKey enumerator reference. It is wrapped as the Il2CppSystem
        /// generic interface on read and stored through the write barrier on write.
        /// </summary>
        public unsafe Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey> __7__wrap1
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___7__wrap1);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey>>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___7__wrap1), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        /// <summary>
        /// Current through the generic enumerator interface. The value comes from invoking the
        /// native getter, not from reading __2__current, and is returned as the native getter gives
        /// it.
        /// </summary>
        public unsafe SecurityKey System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__Current
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                // The property getter is invoked like a method with no arguments against this
                // object, and a zero result maps to null before any wrapper is made.
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__get_Current_Private_Virtual_Final_New_get_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<SecurityKey>(intPtr);
            }
        }
        
        /// <summary>
        /// The non-generic Current follows the same pattern through its own handle but is typed as
        /// Il2CppSystem.Object. Callers that want a SecurityKey can use the generic property, which
        /// asks Il2CppObjectPool for that type directly.
        /// </summary>
        public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
            }
        }
        
        /// <summary>
        /// Six field handles and nine method handles, all filled in the static constructor.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr___1__state;
        
        private static readonly IntPtr NativeFieldInfoPtr___2__current;
        
        private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;
        
        private static readonly IntPtr NativeFieldInfoPtr_validationParameters;
        
        private static readonly IntPtr NativeFieldInfoPtr___3__validationParameters;
        
        private static readonly IntPtr NativeFieldInfoPtr___7__wrap1;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr___m__Finally1_Private_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__get_Current_Private_Virtual_Final_New_get_SecurityKey_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_SecurityKey_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;
        
        /// <summary>
        /// Same sequence as the static constructor of __c__DisplayClass10_0: nested lookup under
        /// TokenUtilities by native name, class init, fields by exact native name, then methods by
        /// token.
        /// </summary>
        static _GetAllSigningKeys_d__5()
        {
            Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, "<GetAllSigningKeys>d__5");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr);
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, "<>2__current");
            NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, "<>l__initialThreadId");
            NativeFieldInfoPtr_validationParameters = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, "validationParameters");
            NativeFieldInfoPtr___3__validationParameters = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, "<>3__validationParameters");
            NativeFieldInfoPtr___7__wrap1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, "<>7__wrap1");
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666253);
            NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666254);
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666255);
            NativeMethodInfoPtr___m__Finally1_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666256);
            NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__get_Current_Private_Virtual_Final_New_get_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666257);
            NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666258);
            NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666259);
            NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666260);
            NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__5>.NativeClassPtr, 100666261);
        }
        
        /// <summary>
        /// Invokes the native Dispose on this object with no arguments. A native exception thrown
        /// during disposal reaches the caller as a managed exception.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673141, XrefRangeEnd = 1673144, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void System_IDisposable_Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Advances the native object one step and returns the unboxed bool from the native
        /// MoveNext. A caller reads the generic Current only after this returns true.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673144, XrefRangeEnd = 1673170, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            // The result is unboxed only after the exception check, so a failure inside native
            // MoveNext surfaces as a throw, not as a bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
        
        /// <summary>
        /// Invokes the native private method of this name with no arguments. It has no return
        /// value, so only the exception check follows.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673170, XrefRangeEnd = 1673173, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void __m__Finally1()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___m__Finally1_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Forwards straight to the native Reset. Whatever that method does, including throwing,
        /// reaches the caller unchanged apart from becoming a managed exception.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673173, XrefRangeEnd = 1673178, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void System_Collections_IEnumerator_Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Asks the native object for a generic SecurityKey enumerator and wraps the pointer as the
        /// Il2CppSystem interface. A zero pointer becomes null.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673178, XrefRangeEnd = 1673184, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey> System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey>>(intPtr);
        }
        
        /// <summary>
        /// The non-generic counterpart, wrapped as Il2CppSystem.Collections.IEnumerator. Reading an
        /// element through it returns Il2CppSystem.Object.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr);
        }
        
        /// <summary>
        /// Wraps an existing native object pointer without running any native constructor.
        /// </summary>
        public _GetAllSigningKeys_d__5(IntPtr pointer)
            : base(pointer)
        {
        }
    }
    
    /// <summary>
    /// Same layout and marshalling as _GetAllSigningKeys_d__5. The difference is the stored input:
    /// a BaseConfiguration in configuration and __3__configuration instead of validation
    /// parameters. All of its handles are its own, looked up under its own nested name.
    /// </summary>
    [ObfuscatedName("Microsoft.IdentityModel.Tokens.TokenUtilities+<GetAllSigningKeys>d__6")]
    public sealed class _GetAllSigningKeys_d__6 : Il2CppSystem.Object
    {
        public unsafe int __1__state
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state);
                return *(int*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___1__state)) = value;
            }
        }
        
        public unsafe SecurityKey __2__current
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<SecurityKey>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___2__current), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe int __l__initialThreadId
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId);
                return *(int*)intPtr;
            }
            set
            {
                *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___l__initialThreadId)) = value;
            }
        }
        
        /// <summary>
        /// A reference field accessed like the others: the getter maps a zero slot to null and
        /// otherwise returns a pooled BaseConfiguration wrapper, and the setter stores through the
        /// write barrier.
        /// </summary>
        public unsafe BaseConfiguration configuration
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_configuration);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<BaseConfiguration>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_configuration), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe BaseConfiguration __3__configuration
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__configuration);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<BaseConfiguration>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___3__configuration), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey> __7__wrap1
        {
            get
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___7__wrap1);
                IntPtr val = *(IntPtr*)intPtr;
                return (val == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey>>(val);
            }
            set
            {
                IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr___7__wrap1), IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }
        
        public unsafe SecurityKey System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__Current
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__get_Current_Private_Virtual_Final_New_get_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<SecurityKey>(intPtr);
            }
        }
        
        public unsafe Il2CppSystem.Object System_Collections_IEnumerator_Current
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
                Il2CppException.RaiseExceptionIfNecessary(ex);
                return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
            }
        }
        
        private static readonly IntPtr NativeFieldInfoPtr___1__state;
        
        private static readonly IntPtr NativeFieldInfoPtr___2__current;
        
        private static readonly IntPtr NativeFieldInfoPtr___l__initialThreadId;
        
        private static readonly IntPtr NativeFieldInfoPtr_configuration;
        
        private static readonly IntPtr NativeFieldInfoPtr___3__configuration;
        
        private static readonly IntPtr NativeFieldInfoPtr___7__wrap1;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_Int32_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0;
        
        private static readonly IntPtr NativeMethodInfoPtr___m__Finally1_Private_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__get_Current_Private_Virtual_Final_New_get_SecurityKey_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_SecurityKey_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0;
        
        /// <summary>
        /// Uses its own nested name and its own tokens. Sharing handles with
        /// _GetAllSigningKeys_d__5 would run that other type's native methods against this object.
        /// </summary>
        static _GetAllSigningKeys_d__6()
        {
            Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<TokenUtilities>.NativeClassPtr, "<GetAllSigningKeys>d__6");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr);
            NativeFieldInfoPtr___1__state = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, "<>1__state");
            NativeFieldInfoPtr___2__current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, "<>2__current");
            NativeFieldInfoPtr___l__initialThreadId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, "<>l__initialThreadId");
            NativeFieldInfoPtr_configuration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, "configuration");
            NativeFieldInfoPtr___3__configuration = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, "<>3__configuration");
            NativeFieldInfoPtr___7__wrap1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, "<>7__wrap1");
            NativeMethodInfoPtr__ctor_Public_Void_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666262);
            NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666263);
            NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666264);
            NativeMethodInfoPtr___m__Finally1_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666265);
            NativeMethodInfoPtr_System_Collections_Generic_IEnumerator_Microsoft_IdentityModel_Tokens_SecurityKey__get_Current_Private_Virtual_Final_New_get_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666266);
            NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666267);
            NativeMethodInfoPtr_System_Collections_IEnumerator_get_Current_Private_Virtual_Final_New_get_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666268);
            NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666269);
            NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<_GetAllSigningKeys_d__6>.NativeClassPtr, 100666270);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673184, XrefRangeEnd = 1673187, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void System_IDisposable_Dispose()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_IDisposable_Dispose_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        /// <summary>
        /// Same contract as the MoveNext of _GetAllSigningKeys_d__5: a native step, an exception
        /// check, then an unboxed bool.
        /// </summary>
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673187, XrefRangeEnd = 1673211, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe bool MoveNext()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_MoveNext_Private_Virtual_Final_New_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673211, XrefRangeEnd = 1673214, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void __m__Finally1()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr___m__Finally1_Private_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673214, XrefRangeEnd = 1673219, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe void System_Collections_IEnumerator_Reset()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerator_Reset_Private_Virtual_Final_New_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1673219, XrefRangeEnd = 1673225, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey> System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_Generic_IEnumerable_Microsoft_IdentityModel_Tokens_SecurityKey__GetEnumerator_Private_Virtual_Final_New_IEnumerator_1_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerator<SecurityKey>>(intPtr);
        }
        
        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        public unsafe Il2CppSystem.Collections.IEnumerator System_Collections_IEnumerable_GetEnumerator()
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_System_Collections_IEnumerable_GetEnumerator_Private_Virtual_Final_New_IEnumerator_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var ex);
            Il2CppException.RaiseExceptionIfNecessary(ex);
            return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.IEnumerator>(intPtr);
        }
        
        public _GetAllSigningKeys_d__6(IntPtr pointer)
            : base(pointer)
        {
        }
    }
    
    /// <summary>
    /// claims goes into the single argument slot, and IntPtr.Zero is the invoke target because the
    /// native method is static. The returned native dictionary is wrapped as an Il2CppSystem
    /// IDictionary of string to Il2CppSystem.Object, so its values come back as native objects that
    /// may need casting.
    /// </summary>
    [CallerCount(3)]
    [CachedScanResults(RefRangeStart = 1673278, RefRangeEnd = 1673281, XrefRangeStart = 1673225, XrefRangeEnd = 1673278, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> CreateDictionaryFromClaims(Il2CppSystem.Collections.Generic.IEnumerable<Il2CppSystem.Security.Claims.Claim> claims)
    {
        IntPtr* intPtr = stackalloc IntPtr[1];
        intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(claims);
        // A native exception comes back through the out parameter instead of unwinding through
        // this frame. The next line turns it into a managed throw, so the result is examined only
        // when the call succeeded.
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_CreateDictionaryFromClaims_Internal_Static_IDictionary_2_String_Object_IEnumerable_1_Claim_0, IntPtr.Zero, (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        // A zero result becomes null. Any other pointer is wrapped by Il2CppObjectPool as the
        // dictionary interface type.
        return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr2);
    }
    
    /// <summary>
    /// Returns the claim's value as an Il2CppSystem.Object. Because the return type is object, a
    /// value type comes back boxed inside it, and the caller must unbox or cast it.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1673304, RefRangeEnd = 1673306, XrefRangeStart = 1673281, XrefRangeEnd = 1673304, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe Il2CppSystem.Object GetClaimValueUsingValueType(Il2CppSystem.Security.Claims.Claim claim)
    {
        IntPtr* intPtr = stackalloc IntPtr[1];
        intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(claim);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetClaimValueUsingValueType_Internal_Static_Object_Claim_0, IntPtr.Zero, (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr2);
    }
    
    /// <summary>
    /// The single-argument overload taking validation parameters. It uses the handle whose native
    /// signature has exactly that one parameter.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1673310, RefRangeEnd = 1673311, XrefRangeStart = 1673306, XrefRangeEnd = 1673310, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey> GetAllSigningKeys(TokenValidationParameters validationParameters)
    {
        IntPtr* intPtr = stackalloc IntPtr[1];
        intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_TokenValidationParameters_0, IntPtr.Zero, (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        // The sequence comes back as an Il2CppSystem IEnumerable of SecurityKey, or null if the
        // native method returned no object.
        return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>>(intPtr2);
    }
    
    /// <summary>
    /// The single-argument overload taking a configuration. It has the same shape as the overload
    /// above but uses its own handle.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1673315, RefRangeEnd = 1673316, XrefRangeStart = 1673311, XrefRangeEnd = 1673315, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey> GetAllSigningKeys(BaseConfiguration configuration)
    {
        IntPtr* intPtr = stackalloc IntPtr[1];
        intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(configuration);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_BaseConfiguration_0, IntPtr.Zero, (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>>(intPtr2);
    }
    
    /// <summary>
    /// Both arguments are packed in declaration order. Slot 0 holds validationParameters and slot 1
    /// holds configuration, which is the order named in the handle's signature; swapping them would
    /// hand each object to the wrong native parameter.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1673340, RefRangeEnd = 1673342, XrefRangeStart = 1673316, XrefRangeEnd = 1673340, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey> GetAllSigningKeys(TokenValidationParameters validationParameters, BaseConfiguration configuration)
    {
        IntPtr* intPtr = stackalloc IntPtr[2];
        intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
        intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(configuration);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GetAllSigningKeys_Internal_Static_IEnumerable_1_SecurityKey_TokenValidationParameters_BaseConfiguration_0, IntPtr.Zero, (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        return (intPtr2 == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>>(intPtr2);
    }
    
    /// <summary>
    /// The parameter is an Il2CppSystem.Exception, so a managed System.Exception cannot be passed
    /// directly; only a native exception wrapper fits. The answer is the unboxed bool from the
    /// native method.
    /// </summary>
    [CallerCount(2)]
    [CachedScanResults(RefRangeStart = 1673350, RefRangeEnd = 1673352, XrefRangeStart = 1673342, XrefRangeEnd = 1673350, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe bool IsRecoverableException(Il2CppSystem.Exception exception)
    {
        IntPtr* intPtr = stackalloc IntPtr[1];
        intPtr[0] = IL2CPP.Il2CppObjectBaseToPtr(exception);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsRecoverableException_Internal_Static_Boolean_Exception_0, IntPtr.Zero, (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        // Unboxing happens after the exception check, so a failing native call surfaces as a throw
        // rather than as a bool answer.
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }
    
    /// <summary>
    /// Takes four arguments in native order: the kid string, the current configuration,
    /// lkgConfiguration and the current exception. It returns the native method's bool.
    /// </summary>
    [CallerCount(1)]
    [CachedScanResults(RefRangeStart = 1673392, RefRangeEnd = 1673393, XrefRangeStart = 1673352, XrefRangeEnd = 1673392, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
    public static unsafe bool IsRecoverableConfiguration(string kid, BaseConfiguration currentConfiguration, BaseConfiguration lkgConfiguration, Il2CppSystem.Exception currentException)
    {
        // Four stack slots, one for each parameter, filled in the same order as the native
        // signature named in the handle.
        IntPtr* intPtr = stackalloc IntPtr[4];
        // kid is the only argument that is converted rather than passed as an existing pointer.
        // Each call allocates a new native string from the managed value.
        intPtr[0] = IL2CPP.ManagedStringToIl2Cpp(kid);
        intPtr[1] = IL2CPP.Il2CppObjectBaseToPtr(currentConfiguration);
        intPtr[2] = IL2CPP.Il2CppObjectBaseToPtr(lkgConfiguration);
        intPtr[3] = IL2CPP.Il2CppObjectBaseToPtr(currentException);
        IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_IsRecoverableConfiguration_Internal_Static_Boolean_String_BaseConfiguration_BaseConfiguration_Exception_0, IntPtr.Zero, (void**)intPtr, out var ex);
        Il2CppException.RaiseExceptionIfNecessary(ex);
        return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr2);
    }
    
    /// <summary>
    /// Wraps an existing native TokenUtilities object. All methods of this class are static, so
    /// such an instance serves only as a handle to that object.
    /// </summary>
    public TokenUtilities(IntPtr pointer)
        : base(pointer)
    {
    }
    
    
}
