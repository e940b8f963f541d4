/*
 * Binds a managed wrapper to a native class and to one of its generic static methods. The static
 * constructor finds the class, runs its native initializer and resolves the open generic method
 * into a shared field. A nested generic class closes that method over four type arguments and
 * keeps one native method pointer per combination. The nested class reads the shared field, which
 * triggers the outer static constructor first.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    // Namespace: Microsoft.IdentityModel.Tokens
    public abstract class EncodingUtils : Il2CppSystem.Object
    {
        // Methods

        static EncodingUtils()
        {
            // Registers the class pointer so every later lookup through the store, including the
            // generic closing below, finds it.
            Il2CppClassPointerStore<EncodingUtils>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "EncodingUtils");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EncodingUtils>.NativeClassPtr);
            // Looks the method up by metadata token rather than by name; the result is the open
            // definition and is not callable until closed.
            NativeMethodInfoPtr_PerformEncodingDependentOperation_Internal_Static_T_String_Int32_Int32_Encoding_TX_TY_TZ_Func_6_Il2CppStructArray_1_Byte_Int32_TX_TY_TZ_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EncodingUtils>.NativeClassPtr, 100665827);
        }

        /// <summary>
        /// Wraps an existing native object pointer.
        /// </summary>
        public EncodingUtils(nint pointer) : base(pointer)
        {
        }

        private sealed class MethodInfoStoreGeneric_PerformEncodingDependentOperation_Internal_Static_T_String_Int32_Int32_Encoding_TX_TY_TZ_Func_6_Il2CppStructArray_1_Byte_Int32_TX_TY_TZ_T_0<T, TX, TY, TZ>
        {
            /// <summary>
            /// Turns the open method into a reflection object, closes it with four types built from
            /// each argument's registered native class (order T, TX, TY, TZ), then converts it back
            /// to a native pointer.
            /// </summary>
            internal static nint Pointer = IL2CPP.il2cpp_method_get_from_reflection(IL2CPP.Il2CppObjectBaseToPtrNotNull(new Il2CppSystem.Reflection.MethodInfo(IL2CPP.il2cpp_method_get_object(NativeMethodInfoPtr_PerformEncodingDependentOperation_Internal_Static_T_String_Int32_Int32_Encoding_TX_TY_TZ_Func_6_Il2CppStructArray_1_Byte_Int32_TX_TY_TZ_T_0, Il2CppClassPointerStore<EncodingUtils>.NativeClassPtr)).MakeGenericMethod(new Il2CppReferenceArray<Il2CppSystem.Type>(new Il2CppSystem.Type[4]
			{
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr)),
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TX>.NativeClassPtr)),
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TY>.NativeClassPtr)),
				Il2CppSystem.Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<TZ>.NativeClassPtr))
			}))));
        }

        // Fields
        private static readonly nint NativeMethodInfoPtr_PerformEncodingDependentOperation_Internal_Static_T_String_Int32_Int32_Encoding_TX_TY_TZ_Func_6_Il2CppStructArray_1_Byte_Int32_TX_TY_TZ_T_0;
    }
}
