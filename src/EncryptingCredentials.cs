/*
 * Proxy of the native EncryptingCredentials class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public class EncryptingCredentials : Il2CppSystem.Object
    {
        static EncryptingCredentials()
        {
            Il2CppClassPointerStore<EncryptingCredentials>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "EncryptingCredentials");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EncryptingCredentials>.NativeClassPtr);
        }

        public EncryptingCredentials(IntPtr pointer) : base(pointer)
        {
        }
    }
}
