/*
 * Proxy of the native TokenValidationParameters class. The static constructor finds the class by assembly, namespace
 * and name, runs its native class initializer and finds the backing fields of the values that the
 * validators read; the pointer constructor adopts an existing native object. Each value is read
 * and written at its backing field's offset in the native object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppStrings = Il2CppSystem.Collections.Generic.IEnumerable<string>;

namespace Il2CppMicrosoft.IdentityModel.Tokens
{
    /// <summary>
    /// Unlike the exception proxies, which run native constructors and methods through runtime
    /// invoke, every property here reads or writes its backing field straight in the native
    /// object's memory, so no native getter or setter code runs on these accesses.
    /// </summary>
    public class TokenValidationParameters : Il2CppSystem.Object
    {
        /// <summary>
        /// Field handles, one per property below; each is resolved by name once in the static
        /// constructor and turned into a byte offset again on every property access.
        /// </summary>
        private static readonly IntPtr NativeFieldInfoPtr__AudienceValidator_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__IgnoreTrailingSlashWhenValidatingAudience_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__IssuerSigningKey_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__IssuerSigningKeys_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__IssuerSigningKeyValidator_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__IssuerValidator_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__LifetimeValidator_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__TokenReplayCache_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__ValidAlgorithms_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__ValidAudiences_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__ValidIssuer_k__BackingField;
        private static readonly IntPtr NativeFieldInfoPtr__ValidTypes_k__BackingField;

        static TokenValidationParameters()
        {
            // The class pointer is stored before anything else because class initialization and
            // each field lookup below take it as their first argument.
            Il2CppClassPointerStore<TokenValidationParameters>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "TokenValidationParameters");
            IntPtr classPtr = Il2CppClassPointerStore<TokenValidationParameters>.NativeClassPtr;
            IL2CPP.il2cpp_runtime_class_init(classPtr);
            // These are the compiler's names for auto-property backing fields, so each lookup
            // matches only while the native property is auto-implemented under exactly this name.
            NativeFieldInfoPtr__AudienceValidator_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<AudienceValidator>k__BackingField");
            NativeFieldInfoPtr__IgnoreTrailingSlashWhenValidatingAudience_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<IgnoreTrailingSlashWhenValidatingAudience>k__BackingField");
            NativeFieldInfoPtr__IssuerSigningKey_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<IssuerSigningKey>k__BackingField");
            NativeFieldInfoPtr__IssuerSigningKeys_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<IssuerSigningKeys>k__BackingField");
            NativeFieldInfoPtr__IssuerSigningKeyValidator_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<IssuerSigningKeyValidator>k__BackingField");
            NativeFieldInfoPtr__IssuerValidator_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<IssuerValidator>k__BackingField");
            NativeFieldInfoPtr__LifetimeValidator_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<LifetimeValidator>k__BackingField");
            NativeFieldInfoPtr__TokenReplayCache_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<TokenReplayCache>k__BackingField");
            NativeFieldInfoPtr__ValidAlgorithms_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<ValidAlgorithms>k__BackingField");
            NativeFieldInfoPtr__ValidAudiences_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<ValidAudiences>k__BackingField");
            NativeFieldInfoPtr__ValidIssuer_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<ValidIssuer>k__BackingField");
            NativeFieldInfoPtr__ValidTypes_k__BackingField = IL2CPP.GetIl2CppField(classPtr, "<ValidTypes>k__BackingField");
        }

        /// <summary>
        /// Adopts an existing native object without allocating or running native code; the
        /// parameterless constructor chains here right after allocation.
        /// </summary>
        public TokenValidationParameters(IntPtr pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Allocates a new native object; its values begin empty, as the validators expect of
        /// values that the caller leaves unset.
        /// </summary>
        public TokenValidationParameters() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<TokenValidationParameters>.NativeClassPtr))
        {
        }

        /// <summary>
        /// Adds the field's byte offset to the object's native address: an object at 0x1000 with a
        /// field offset of 24 gives 0x1018. The offset is asked of the runtime on each call rather
        /// than cached.
        /// </summary>
        private unsafe IntPtr FieldAddress(IntPtr field) => IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(field);

        /// <summary>
        /// Passes true for a field pointer, so the pointer stored at the field address is read and
        /// wrapped, not the address itself. A zero field gives null, a native string becomes a
        /// managed copy, and anything else becomes a proxy of T. Boxing is off because only
        /// reference-typed fields come through here.
        /// </summary>
        private T GetObject<T>(IntPtr field) => IL2CPP.PointerToValueGeneric<T>(FieldAddress(field), true, false);

        /// <summary>
        /// Stores the value's native pointer, or zero for null, through the garbage collector's
        /// write barrier so the collector learns of the new reference. The native object itself is
        /// stored, not a copy, so later changes to it show through the property.
        /// </summary>
        private void SetObject(IntPtr field, Il2CppObjectBase value) => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), FieldAddress(field), IL2CPP.Il2CppObjectBaseToPtr(value));

        public AudienceValidator AudienceValidator
        {
            get => GetObject<AudienceValidator>(NativeFieldInfoPtr__AudienceValidator_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__AudienceValidator_k__BackingField, value);
        }

        /// <summary>
        /// A value field: it is read and written in place as one byte, without the write barrier,
        /// because it holds no reference for the collector to track.
        /// </summary>
        public unsafe bool IgnoreTrailingSlashWhenValidatingAudience
        {
            get => *(bool*)FieldAddress(NativeFieldInfoPtr__IgnoreTrailingSlashWhenValidatingAudience_k__BackingField);
            set => *(bool*)FieldAddress(NativeFieldInfoPtr__IgnoreTrailingSlashWhenValidatingAudience_k__BackingField) = value;
        }

        public SecurityKey IssuerSigningKey
        {
            get => GetObject<SecurityKey>(NativeFieldInfoPtr__IssuerSigningKey_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__IssuerSigningKey_k__BackingField, value);
        }

        public Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey> IssuerSigningKeys
        {
            get => GetObject<Il2CppSystem.Collections.Generic.IEnumerable<SecurityKey>>(NativeFieldInfoPtr__IssuerSigningKeys_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__IssuerSigningKeys_k__BackingField, value);
        }

        public IssuerSigningKeyValidator IssuerSigningKeyValidator
        {
            get => GetObject<IssuerSigningKeyValidator>(NativeFieldInfoPtr__IssuerSigningKeyValidator_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__IssuerSigningKeyValidator_k__BackingField, value);
        }

        public IssuerValidator IssuerValidator
        {
            get => GetObject<IssuerValidator>(NativeFieldInfoPtr__IssuerValidator_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__IssuerValidator_k__BackingField, value);
        }

        public LifetimeValidator LifetimeValidator
        {
            get => GetObject<LifetimeValidator>(NativeFieldInfoPtr__LifetimeValidator_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__LifetimeValidator_k__BackingField, value);
        }

        public ITokenReplayCache TokenReplayCache
        {
            get => GetObject<ITokenReplayCache>(NativeFieldInfoPtr__TokenReplayCache_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__TokenReplayCache_k__BackingField, value);
        }

        /// <summary>
        /// Il2CppStrings is the alias declared at the top for a native IEnumerable of strings, so
        /// the setter takes only that native collection type.
        /// </summary>
        public Il2CppStrings ValidAlgorithms
        {
            get => GetObject<Il2CppStrings>(NativeFieldInfoPtr__ValidAlgorithms_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__ValidAlgorithms_k__BackingField, value);
        }

        public Il2CppStrings ValidAudiences
        {
            get => GetObject<Il2CppStrings>(NativeFieldInfoPtr__ValidAudiences_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__ValidAudiences_k__BackingField, value);
        }

        public string ValidIssuer
        {
            // A zero field gives null; otherwise the native characters are copied into a new
            // managed string on each read.
            get => GetObject<string>(NativeFieldInfoPtr__ValidIssuer_k__BackingField);
            // Strings are not proxies, so SetObject cannot take one; the value is first converted
            // into a fresh native string, with null becoming a zero pointer, before the same
            // barrier store.
            set => IL2CPP.il2cpp_gc_wbarrier_set_field(IL2CPP.Il2CppObjectBaseToPtrNotNull(this), FieldAddress(NativeFieldInfoPtr__ValidIssuer_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
        }

        public Il2CppStrings ValidTypes
        {
            get => GetObject<Il2CppStrings>(NativeFieldInfoPtr__ValidTypes_k__BackingField);
            set => SetObject(NativeFieldInfoPtr__ValidTypes_k__BackingField, value);
        }
    }
}
