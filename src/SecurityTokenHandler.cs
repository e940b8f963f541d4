/*
 * Lets managed code create and query a native runtime security token handler. The static
 * constructor looks up the native class and its method pointers before any instance member runs.
 * The constructor and CanReadToken hand those pointers to the runtime's invoke call and raise any
 * native exception it returns as a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class SecurityTokenHandler : TokenHandler
    {
        /// <summary>
        /// Set once by the static constructor and read-only afterwards.
        /// </summary>
        private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

        private static readonly nint NativeMethodInfoPtr_CanReadToken_Public_Virtual_New_Boolean_String_0;

        private static readonly nint NativeMethodInfoPtr_ValidateToken_Public_Virtual_New_ClaimsPrincipal_String_TokenValidationParameters_byref_SecurityToken_0;

        [CallerCount(0)]
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672660, XrefRangeEnd = 1672664, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public unsafe SecurityTokenHandler()
            : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenHandler>.NativeClassPtr))
        {
            nint exception;
            // The chained constructor has already allocated the native object, so this call runs
            // the native parameterless constructor on it, with null as the empty argument list.
            IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
        }

        [CallerCount(15)]
        [CachedScanResults(RefRangeStart = 10670, RefRangeEnd = 10685, XrefRangeStart = 10670, XrefRangeEnd = 10685, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
        public virtual unsafe bool CanReadToken(string tokenString)
        {
            // Checks that this wrapper is bound to a native object before the argument is
            // converted.
            IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // A one-slot argument array on the stack holds the native string pointer that invoke
            // reads as its parameter list.
            var args = stackalloc nint[1];
            *args = IL2CPP.ManagedStringToIl2Cpp(tokenString);
            // Looking up the virtual method on the object's actual native class means an override
            // in a derived native handler runs instead of the base method.
            nint result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_CanReadToken_Public_Virtual_New_Boolean_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out var exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            // The runtime returns the result as a boxed object, so it is unboxed and read as a
            // bool.
            return *(bool*)IL2CPP.il2cpp_object_unbox(result);
        }

        /// <summary>
        /// Wraps an existing native object pointer and runs no native constructor itself.
        /// </summary>
        public SecurityTokenHandler(IntPtr pointer)
            : base(pointer)
        {
        }

        static SecurityTokenHandler()
        {
            Il2CppClassPointerStore<SecurityTokenHandler>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenHandler");
            // Initialises the native class so its static state is ready before its methods are
            // looked up or called.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenHandler>.NativeClassPtr);
            NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenHandler>.NativeClassPtr, 100666176);
            NativeMethodInfoPtr_CanReadToken_Public_Virtual_New_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenHandler>.NativeClassPtr, 100666177);
            NativeMethodInfoPtr_ValidateToken_Public_Virtual_New_ClaimsPrincipal_String_TokenValidationParameters_byref_SecurityToken_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenHandler>.NativeClassPtr, 100666178);
        }
    }
}
