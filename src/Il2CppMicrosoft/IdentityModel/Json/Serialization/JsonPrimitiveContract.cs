/*
 * Proxy of the native JsonPrimitiveContract class. The static constructor finds the class by assembly, namespace
 * and name and runs its native class initializer; the pointer constructor adopts an existing
 * native object.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Json.Serialization
{
    public class JsonPrimitiveContract : JsonContract
    {
        static JsonPrimitiveContract()
        {
            Il2CppClassPointerStore<JsonPrimitiveContract>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Json.Serialization", "JsonPrimitiveContract");
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<JsonPrimitiveContract>.NativeClassPtr);
        }

        public JsonPrimitiveContract(IntPtr pointer) : base(pointer)
        {
        }
    }
}
