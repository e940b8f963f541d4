/*
 * Proxy of the native SecurityKey class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public abstract class SecurityKey : Il2CppSystem.Object
    {
        static SecurityKey()
        {
            Il2CppClassPointerStore<SecurityKey>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityKey");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityKey>.NativeClassPtr);
        }

        public SecurityKey(IntPtr pointer) : base(pointer)
        {
        }
    }
}
