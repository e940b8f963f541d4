    /*
     * Wraps a native abstract cache that adds, looks up and removes signature providers. The
     * static constructor finds the native class, runs its class initializer and then resolves each
     * method by metadata token; every wrapper method relies on those stored pointers. Instance
     * calls look up the override on the actual native object, so a native subclass's
     * implementation runs, and any native exception is rethrown as a managed one.
     */
    using IntPtr = System.IntPtr;
    using Il2CppInterop.Runtime;
    using System;
    using Il2CppInterop.Runtime.InteropTypes;
    using Il2CppInterop.Runtime.Runtime;
    using Il2CppInterop.Common;
    using Il2CppInterop.Common.Attributes;
    namespace Il2CppMicrosoft.IdentityModel.Tokens;
    
    public  class CryptoProviderCache : Il2CppSystem.Object
    {
        /// <summary>
        /// Method pointers are written once by the static constructor and read by the matching
        /// wrapper methods.
        /// </summary>
        private static readonly IntPtr NativeMethodInfoPtr_GetCacheKey_Protected_Abstract_Virtual_New_String_SignatureProvider_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_TryAdd_Public_Abstract_Virtual_New_Boolean_SignatureProvider_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_TryGetSignatureProvider_Public_Abstract_Virtual_New_Boolean_SecurityKey_String_String_Boolean_byref_SignatureProvider_0;
        
        private static readonly IntPtr NativeMethodInfoPtr_TryRemove_Public_Abstract_Virtual_New_Boolean_SignatureProvider_0;
        
        private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;
        
        static CryptoProviderCache()
        {
            Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "CryptoProviderCache");
            // Runs the native static initializer before any method pointer is resolved or any
            // instance is created.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr);
            NativeMethodInfoPtr_GetCacheKey_Protected_Abstract_Virtual_New_String_SignatureProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr, 100665764);
            NativeMethodInfoPtr_TryAdd_Public_Abstract_Virtual_New_Boolean_SignatureProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr, 100665765);
            NativeMethodInfoPtr_TryGetSignatureProvider_Public_Abstract_Virtual_New_Boolean_SecurityKey_String_String_Boolean_byref_SignatureProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr, 100665766);
            NativeMethodInfoPtr_TryRemove_Public_Abstract_Virtual_New_Boolean_SignatureProvider_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr, 100665767);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr, 100665768);
        }
        
        [CallerCount(0)]
        public virtual unsafe string GetCacheKey(SignatureProvider signatureProvider)
        {
            // The result is discarded; the call serves as a check that this wrapper holds a native
            // object before arguments are marshalled.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(signatureProvider);
            // Resolves the override for this object's native class from the abstract method
            // pointer, then invokes it on this instance.
            var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetCacheKey_Protected_Abstract_Virtual_New_String_SignatureProvider_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The native string result is converted into a managed string.
            return IL2CPP.Il2CppStringToManaged(ret);
        }
        
        [CallerCount(0)]
        public virtual unsafe bool TryAdd(SignatureProvider signatureProvider)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(signatureProvider);
            var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_TryAdd_Public_Abstract_Virtual_New_Boolean_SignatureProvider_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            // The boolean result comes back boxed, so it is unboxed and read through a pointer.
            return *(bool*) IL2CPP.il2cpp_object_unbox(ret);
        }
        
        [CallerCount(0)]
        public virtual unsafe bool TryRemove(SignatureProvider signatureProvider)
        {
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(signatureProvider);
            // Uses the same virtual lookup as TryAdd, so removal follows the native subclass's own
            // logic.
            var ret = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_TryRemove_Public_Abstract_Virtual_New_Boolean_SignatureProvider_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(bool*) IL2CPP.il2cpp_object_unbox(ret);
        }
        
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(287)]
        public unsafe CryptoProviderCache() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<CryptoProviderCache>.NativeClassPtr))
        {
            var exc = IntPtr.Zero;
            // The native constructor takes no arguments, so no argument array is passed; it is
            // called directly rather than through a virtual lookup.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
        }

        /// <summary>
        /// Wraps an existing native object without allocating or running the native constructor;
        /// the parameterless constructor also chains through here.
        /// </summary>
        public CryptoProviderCache(IntPtr pointer) : base(pointer)
        {
        }
    }
