/*
 * Proxy of the native SecurityKey class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object. KeySize is abstract natively, so its getter is found by name and called on the
 * object's own class.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Common.Attributes;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class SecurityKey : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeMethodInfoPtr_get_KeySize_Public_Abstract_Virtual_New_get_Int32_0;

        static SecurityKey()
        {
            Il2CppClassPointerStore<SecurityKey>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityKey");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr);
            NativeMethodInfoPtr_get_KeySize_Public_Abstract_Virtual_New_get_Int32_0 = IL2CPP.GetIl2CppMethod(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr, false, "get_KeySize", "System.Int32");
        }

        public SecurityKey(IntPtr pointer) : base(pointer)
        {
        }

        public virtual unsafe int KeySize
        {
            [CallerCount(0)]
            get
            {
                IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), NativeMethodInfoPtr_get_KeySize_Public_Abstract_Virtual_New_get_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out var exc);
                Il2CppException.RaiseExceptionIfNecessary(exc);
                return *(int*)IL2CPP.il2cpp_object_unbox(result);
            }
        }
    }
}
