/*
 * Wraps an existing native object so managed code can call its three virtual getters and can read
 * or overwrite the three fields those getters are named after. The static constructor runs once
 * per process. It resolves the native class, initializes it and caches the field and method
 * handles that every member below depends on. Getters go through InvokeVirtualGetter, which
 * dispatches on the object's actual native type and surfaces native exceptions as managed ones.
 * Field accessors compute an address from the instance pointer plus the field's offset. For both
 * collections, a zero native pointer comes back as null.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    using ObjectCollection = Il2CppSystem.Collections.Generic.ICollection<SecurityKey>;

    public class BaseConfiguration : Il2CppSystem.Object
    {
        private static readonly IntPtr NativeFieldInfoPtr__Issuer_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__SigningKeys_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__TokenDecryptionKeys_k__BackingField;
        private static readonly IntPtr NativeMethodInfoPtr_get_Issuer;
        private static readonly IntPtr NativeMethodInfoPtr_get_SigningKeys;
        private static readonly IntPtr NativeMethodInfoPtr_get_TokenDecryptionKeys;

        static BaseConfiguration()
        {
            // Registers the native class for this managed type; the initialization and every field
            // and method lookup below take this pointer.
            Il2CppClassPointerStore<BaseConfiguration>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "BaseConfiguration");
            IntPtr classPtr = Il2CppClassPointerStore<BaseConfiguration>.NativeClassPtr;
            // Runs the native class's static initialization before any of its fields or methods
            // are looked up or used.
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            NativeFieldInfoPtr__Issuer_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<Issuer>k__BackingField");
            NativeFieldInfoPtr__SigningKeys_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<SigningKeys>k__BackingField");
            NativeFieldInfoPtr__TokenDecryptionKeys_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<TokenDecryptionKeys>k__BackingField");
            // Each getter is found by a numeric token rather than by name, so these values must
            // match the native assembly that is loaded.
            NativeMethodInfoPtr_get_Issuer = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665740);
            NativeMethodInfoPtr_get_SigningKeys = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665741);
            NativeMethodInfoPtr_get_TokenDecryptionKeys = IL2CPP.GetIl2CppMethodByToken(classPtr, 100665742);
        }

        /// <summary>
        /// Only wraps a pointer to an object that already exists on the native side.
        /// </summary>
        public BaseConfiguration(IntPtr pointer) : base(pointer)
        {
        }

        public virtual unsafe string Issuer
        {
            [CallerCount(3)]
            [CachedScanResults(RefRangeStart = 14579, RefRangeEnd = 14582, XrefRangeStart = 14579, XrefRangeEnd = 14582, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                // Virtual dispatch means an override in a native subclass supplies the value,
                // unlike the _Issuer_k__BackingField accessor, which reads the field directly.
                IntPtr result = InvokeVirtualGetter(NativeMethodInfoPtr_get_Issuer);
                return IL2CPP.Il2CppStringToManaged(result);
            }
        }

        public virtual unsafe ObjectCollection SigningKeys
        {
            [CallerCount(5)]
            [CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IntPtr result = InvokeVirtualGetter(NativeMethodInfoPtr_get_SigningKeys);
                // Checks for zero before asking the pool for a wrapper, so a missing collection
                // yields null rather than a wrapper around a zero pointer.
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<ObjectCollection>(result);
            }
        }

        public virtual unsafe ObjectCollection TokenDecryptionKeys
        {
            [CallerCount(7)]
            [CachedScanResults(RefRangeStart = 2459, RefRangeEnd = 2466, XrefRangeStart = 2459, XrefRangeEnd = 2466, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
            get
            {
                IntPtr result = InvokeVirtualGetter(NativeMethodInfoPtr_get_TokenDecryptionKeys);
                return result == IntPtr.Zero ? null : Il2CppObjectPool.Get<ObjectCollection>(result);
            }
        }

        public unsafe string _Issuer_k__BackingField
        {
            get
            {
                IntPtr fieldAddress = GetFieldAddress(NativeFieldInfoPtr__Issuer_k__BackingField);
                // Reads the string pointer straight out of the field, so any getter override is
                // bypassed.
                return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress.ToPointer());
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldAddress = instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Issuer_k__BackingField);
                // The store goes through the GC write barrier so the native collector records the
                // new reference; a raw pointer write would skip that step.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, fieldAddress, IL2CPP.ManagedStringToIl2Cpp(value));
            }
        }

        public unsafe ObjectCollection _SigningKeys_k__BackingField
        {
            get
            {
                IntPtr fieldAddress = GetFieldAddress(NativeFieldInfoPtr__SigningKeys_k__BackingField);
                IntPtr stored = *(IntPtr*)fieldAddress.ToPointer();
                return stored == IntPtr.Zero ? null : Il2CppObjectPool.Get<ObjectCollection>(stored);
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldAddress = instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SigningKeys_k__BackingField);
                // Uses Il2CppObjectBaseToPtr rather than its NotNull variant on the value, so
                // passing null stores zero and clears the field.
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        public unsafe ObjectCollection _TokenDecryptionKeys_k__BackingField
        {
            get
            {
                IntPtr fieldAddress = GetFieldAddress(NativeFieldInfoPtr__TokenDecryptionKeys_k__BackingField);
                IntPtr stored = *(IntPtr*)fieldAddress.ToPointer();
                // Same zero-to-null rule as SigningKeys, applied to the raw stored pointer.
                return stored == IntPtr.Zero ? null : Il2CppObjectPool.Get<ObjectCollection>(stored);
            }
            set
            {
                IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
                IntPtr fieldAddress = instance + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TokenDecryptionKeys_k__BackingField);
                IL2CPP.il2cpp_gc_wbarrier_set_field(instance, fieldAddress, IL2CPP.Il2CppObjectBaseToPtr(value));
            }
        }

        /// <summary>
        /// Finds the implementation for this object's runtime type, invokes it with no arguments,
        /// and rethrows any native exception before returning the raw result pointer.
        /// </summary>
        private unsafe IntPtr InvokeVirtualGetter(IntPtr methodInfo)
        {
            // Throws if this wrapper has no native object, so the lookup on the next line always
            // receives a non-zero pointer.
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), methodInfo);
            IntPtr exception;
            IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, instance, null, out exception);
            Il2CppException.RaiseExceptionIfNecessary(exception);
            return result;
        }

        private IntPtr GetFieldAddress(IntPtr fieldInfo)
        {
            IntPtr instance = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The address is the object pointer plus the field offset; for example, an instance at
            // 0x1000 with offset 0x10 gives 0x1010.
            return instance + (int)IL2CPP.il2cpp_field_get_offset(fieldInfo);
        }
    }
}
