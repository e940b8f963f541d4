/*
 * Proxy of the native JsonContract class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Json.Serialization
{
    public class JsonContract : Il2CppSystem.Object
    {
        static JsonContract()
        {
            Il2CppClassPointerStore<JsonContract>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "JsonContract");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonContract>.NativeClassPtr);
        }

        public JsonContract(IntPtr pointer) : base(pointer)
        {
        }
    }
}
