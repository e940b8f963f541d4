    /*
     * Exposes an extension method that asks the native runtime whether a native enumerable is null
     * or empty. The enumerable is passed as a raw object pointer, and the boolean the runtime
     * returns in boxed form is unboxed for the caller. The native method pointer is looked up per
     * type argument through a nested generic holder class.
     */
    using IntPtr = System.IntPtr;
    using Il2CppInterop.Runtime;
    using System;
    using Il2CppInterop.Runtime.InteropTypes;
    using Il2CppInterop.Runtime.InteropTypes.Arrays;
    using Il2CppInterop.Runtime.Runtime;
    using Il2CppInterop.Common;
    using Il2CppInterop.Common.Attributes;
    using System.Collections.Generic;
    namespace Il2CppMicrosoft.IdentityModel.Tokens;
    
    public static  class CollectionUtilities
    {
        private static readonly IntPtr NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_IEnumerable_1_T_0;

        static CollectionUtilities()
        {
            IntPtr classPointer = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "CollectionUtilities");
            IL2CPP.il2cpp_runtime_class_init(classPointer);
            NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_IEnumerable_1_T_0 = IL2CPP.GetIl2CppMethod(classPointer, true, "IsNullOrEmpty", "System.Boolean", "System.Collections.Generic.IEnumerable<T>");
        }
        
        [CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1670154, XrefRangeEnd = 1670155, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
        [CallerCount(0)]
         public static unsafe Boolean IsNullOrEmpty<T>(this Il2CppSystem.Collections.Generic.IEnumerable<T> enumerable)
        {
            IntPtr* args = stackalloc IntPtr[1];
            args[0] = IL2CPP.Il2CppObjectBaseToPtr(enumerable);
            // The method is static, so the target instance passed is zero; a native exception is
            // rethrown as a managed one before the boxed result is read.
            var ret = IL2CPP.il2cpp_runtime_invoke(MethodInfoStoreGeneric_IsNullOrEmpty_Public_Static_Boolean_IEnumerable_1_T_0<T>.Pointer, IntPtr.Zero, (void**) args, out var exc);
            Il2CppException.RaiseExceptionIfNecessary(exc);
            return *(Boolean*) IL2CPP.il2cpp_object_unbox(ret);
        }

        /// <summary>
        /// Static fields of a generic class are separate for each closed type, so every T gets its
        /// own Pointer.
        /// </summary>
        private sealed class MethodInfoStoreGeneric_IsNullOrEmpty_Public_Static_Boolean_IEnumerable_1_T_0<T>
        {
            internal static IntPtr Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_IsNullOrEmpty_Public_Static_Boolean_IEnumerable_1_T_0, IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "CollectionUtilities"))).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[1] { Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)) }))));
        }
    }
