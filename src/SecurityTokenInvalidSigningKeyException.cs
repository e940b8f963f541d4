/*
 * Wraps a native security-token exception for an invalid signing key, so managed code can create
 * it, set its key and read the stored key. The static constructor resolves the native class, its
 * backing field and four methods once, and every constructor and accessor depends on those
 * pointers. Each public constructor first allocates a bare native object through the pointer
 * constructor, then runs the matching native constructor on it. The key can be set through the
 * native setter, or read and written directly at the backing field's offset.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenInvalidSigningKeyException : SecurityTokenValidationException
{
	/// <summary>
	/// Used only to get the backing field's byte offset within the native object; set once by the
	/// static constructor.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__SigningKey_k__BackingField;

	private static readonly IntPtr NativeMethodInfoPtr_set_SigningKey_Public_set_Void_SecurityKey_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	/// <summary>
	/// This property only has a setter, so reading the key goes through the backing-field property
	/// further down.
	/// </summary>
	public unsafe SecurityKey SigningKey
	{
		[CallerCount(0)]
		set
		{
			// Fails early if this wrapper is not bound to a native object, before the key is
			// converted.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* ptr = stackalloc nint[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SigningKey_Public_set_Void_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			// Turns a native exception reported through exc into a managed throw; without this a
			// failure in the setter would go unnoticed.
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Allocates the native object through the pointer constructor, then runs the native
	/// parameterless constructor on it; until that call returns, the object is allocated but not
	/// initialized.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672014, XrefRangeEnd = 1672017, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidSigningKeyException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr))
	{
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidSigningKeyException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr))
	{
		// The message is copied into a native string held in a one-slot argument array on the
		// stack.
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(message);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidSigningKeyException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr))
	{
		IntPtr* ptr = stackalloc nint[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(info);
		// StreamingContext is a value type, so the native constructor gets a pointer to its
		// unboxed data rather than the boxed object.
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the other
	/// constructors chain here right after allocation.
	/// </summary>
	public SecurityTokenInvalidSigningKeyException(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe SecurityKey _SigningKey_k__BackingField
	{
		get
		{
			// The field's address is the object's address plus the field offset the runtime
			// reports for it.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SigningKey_k__BackingField));
			nint objectPointer = *(nint*)fieldAddress;
			// A zero pointer means no key is stored, so null is returned instead of a wrapper.
			if (objectPointer == IntPtr.Zero)
			{
				return null;
			}
			return Il2CppObjectPool.Get<SecurityKey>(objectPointer);
		}
		set
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writes through the GC write barrier so the collector tracks the new reference; this
			// skips the native setter entirely.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SigningKey_k__BackingField)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static SecurityTokenInvalidSigningKeyException()
	{
		// The class pointer must be stored first, because class init and every field and method
		// lookup below take it as input.
		Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenInvalidSigningKeyException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr);
		NativeFieldInfoPtr__SigningKey_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr, "<SigningKey>k__BackingField");
		// Methods are found by fixed metadata tokens, so these must match the native class loaded
		// above.
		NativeMethodInfoPtr_set_SigningKey_Public_set_Void_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr, 100665997);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr, 100665998);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr, 100665999);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidSigningKeyException>.NativeClassPtr, 100666000);
	}
}
