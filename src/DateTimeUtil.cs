/*
 * Binds a managed proxy to a native date helper class. The static constructor finds the class by
 * assembly, namespace and name, stores its pointer, runs the native class initializer, then
 * resolves three native method handles by token: adding a time span to a date, and the maximum and
 * minimum date for a date kind.
 */
using System;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    public abstract class DateTimeUtil : Il2CppSystem.Object
    {
        private static readonly nint NativeMethodInfoPtr_Add_Public_Static_DateTime_DateTime_TimeSpan_0;

        private static readonly nint NativeMethodInfoPtr_GetMaxValue_Public_Static_DateTime_DateTimeKind_0;

        private static readonly nint NativeMethodInfoPtr_GetMinValue_Public_Static_DateTime_DateTimeKind_0;

        static DateTimeUtil()
        {
            Il2CppClassPointerStore<DateTimeUtil>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "DateTimeUtil");
            var __classPointer = Il2CppClassPointerStore<DateTimeUtil>.NativeClassPtr;
            IL2CPP.il2cpp_runtime_class_init(__classPointer);
            NativeMethodInfoPtr_Add_Public_Static_DateTime_DateTime_TimeSpan_0 = IL2CPP.GetIl2CppMethodByToken(__classPointer, 100665797);
            NativeMethodInfoPtr_GetMaxValue_Public_Static_DateTime_DateTimeKind_0 = IL2CPP.GetIl2CppMethodByToken(__classPointer, 100665798);
            NativeMethodInfoPtr_GetMinValue_Public_Static_DateTime_DateTimeKind_0 = IL2CPP.GetIl2CppMethodByToken(__classPointer, 100665799);
        }

        /// <summary>
        /// Wraps the native object already at this pointer instead of creating a new one.
        /// </summary>
        public DateTimeUtil(nint pointer) : base(pointer)
        {
        }
    }
}
