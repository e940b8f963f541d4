/*
 * Wraps a native runtime class as a managed proxy: the static constructor finds the class,
 * initializes it and caches pointers to its UnixEpoch field and two methods, which the UnixEpoch
 * property then uses to read the field.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public abstract class EpochTime : Il2CppSystem.Object
    {
        public static unsafe Il2CppSystem.DateTime UnixEpoch
        {
            get
            {
                Il2CppSystem.DateTime value;
                // The native call copies the static field's bytes into this stack local through
                // its address, filling the struct in place.
                IL2CPP.il2cpp_field_static_get_value(EpochTime.NativeFieldInfoPtr_UnixEpoch, &value);
                return value;
            }
        }

        public EpochTime(IntPtr pointer) : base(pointer) { }

        static EpochTime()
        {
            Il2CppClassPointerStore<EpochTime>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "EpochTime");
            // Initializing the class runs its static setup first, so later field reads see the set
            // value.
            IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<EpochTime>.NativeClassPtr);
            // These lookups need the class pointer stored above, so this order must hold.
            NativeFieldInfoPtr_UnixEpoch = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<EpochTime>.NativeClassPtr, "UnixEpoch");
            NativeMethodInfoPtr_GetIntDate_Public_Static_Int64_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EpochTime>.NativeClassPtr, 100665897);
            NativeMethodInfoPtr_DateTime_Public_Static_DateTime_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<EpochTime>.NativeClassPtr, 100665898);
        }

        private static readonly IntPtr NativeFieldInfoPtr_UnixEpoch;

        private static readonly IntPtr NativeMethodInfoPtr_GetIntDate_Public_Static_Int64_DateTime_0;

        private static readonly IntPtr NativeMethodInfoPtr_DateTime_Public_Static_DateTime_Int64_0;
    }
}
