/*
 * Wraps a native security-token exception that records an invalid token type as a string. Managed
 * code can construct it, read and set that string, and write the exception into serialization
 * data. The static constructor resolves the native class, one backing field and six methods once,
 * and every member relies on those pointers. Constructors allocate a bare native object through
 * the pointer constructor and then run the matching native constructor. Accessors convert between
 * managed and native strings on each call, and GetObjectData dispatches virtually, so an override
 * in a derived native type takes effect.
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
public class SecurityTokenInvalidTypeException : SecurityTokenValidationException
{
	/// <summary>
	/// Used only to get the string field's offset for the direct-access property near the end.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__InvalidType_k__BackingField;

	private static readonly IntPtr NativeMethodInfoPtr_get_InvalidType_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InvalidType_Public_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;

	/// <summary>
	/// Each access crosses into the native runtime and converts the string, so every read builds a
	/// new managed string.
	/// </summary>
	public unsafe string InvalidType
	{
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 39571, RefRangeEnd = 39577, XrefRangeStart = 39571, XrefRangeEnd = 39577, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Fails early if this wrapper is not bound to a native object.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc;
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_InvalidType_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native string pointer is converted only after the exception check, so nothing is
			// converted when the native getter threw.
			return IL2CPP.Il2CppStringToManaged(result);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* ptr = stackalloc nint[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(value);
			IntPtr exc;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_InvalidType_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	/// <summary>
	/// Allocates through the pointer constructor, then runs the native parameterless constructor;
	/// an exception raised there comes back as a managed throw.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidTypeException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr))
	{
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidTypeException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr))
	{
		IntPtr* ptr = stackalloc nint[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(message);
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Rebuilds the exception from serialization data; info may be null and is passed as a zero
	/// pointer, while context must be non-null.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672017, XrefRangeEnd = 1672028, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidTypeException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr))
	{
		IntPtr* ptr = stackalloc nint[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(info);
		// The native constructor expects the struct itself, so the boxed context is unboxed to a
		// pointer to its data.
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IntPtr exc;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Passes info and the unboxed context to the native GetObjectData, using the same two-slot
	/// argument layout as the serialization constructor.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672028, XrefRangeEnd = 1672033, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void GetObjectData(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* ptr = stackalloc nint[2];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(info);
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IntPtr exc;
		// The method is resolved against this object's runtime class, so an override in a derived
		// native type runs instead of this class's version.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running a native constructor; the other constructors
	/// chain here after allocating.
	/// </summary>
	public SecurityTokenInvalidTypeException(IntPtr pointer)
		: base(pointer)
	{
	}

	public unsafe string _InvalidType_k__BackingField
	{
		get
		{
			// Reads the string pointer stored at the object address plus the field offset, without
			// going through the native getter.
			nint fieldAddress = (nint)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidType_k__BackingField));
			return IL2CPP.Il2CppStringToManaged(*(nint*)fieldAddress);
		}
		set
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores a new native string through the GC write barrier so the collector sees the
			// reference; the native setter is not run.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidType_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	static SecurityTokenInvalidTypeException()
	{
		// The class pointer is set before class init and the lookups, because they all take it as
		// input.
		Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenInvalidTypeException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr);
		NativeFieldInfoPtr__InvalidType_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr, "<InvalidType>k__BackingField");
		// All six method pointers are looked up by fixed metadata tokens in the class loaded
		// above.
		NativeMethodInfoPtr_get_InvalidType_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr, 100666001);
		NativeMethodInfoPtr_set_InvalidType_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr, 100666002);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr, 100666003);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr, 100666004);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr, 100666005);
		NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidTypeException>.NativeClassPtr, 100666006);
	}
}
