/*
 * Represents a native token-validation exception that rejected an audience, with every member
 * delegating to the matching native object. One-time setup in the static constructor finds the
 * native class, the audience backing field and six methods; members then marshal their arguments,
 * invoke the native method and turn a reported native exception into a managed throw.
 * InvalidAudience uses the native accessors, while the backing-field property touches object
 * memory at the field offset. Constructors allocate the native object first and only then call its
 * native constructor.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// The wrapper holds no audience of its own; every value is read from the native object, so
/// wrappers over the same pointer see the same data.
/// </summary>
[Serializable]
public class SecurityTokenInvalidAudienceException : SecurityTokenValidationException
{
	public unsafe string InvalidAudience
	{
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 39571, RefRangeEnd = 39577, XrefRangeStart = 39571, XrefRangeEnd = 39577, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// Discarded result; it only checks that this wrapper has a native object before
			// invoking.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_InvalidAudience_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The native string pointer returned by the getter becomes a managed string here.
			return IL2CPP.Il2CppStringToManaged(result);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// A single argument slot holds the native string pointer, which is how
			// il2cpp_runtime_invoke receives reference-type arguments.
			IntPtr* intPtr = stackalloc IntPtr[1];
			*intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_InvalidAudience_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr__InvalidAudience_k__BackingField;

	/// <summary>
	/// Direct access to the auto-property's storage, skipping the native accessor methods.
	/// </summary>
	public unsafe string _InvalidAudience_k__BackingField
	{
		get
		{
			// Adds the field offset to the object's base address, for example base 0x2000 and
			// offset 0x90 give 0x2090, then dereferences it to get the native string pointer.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidAudience_k__BackingField));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Writing via the write barrier keeps the native garbage collector aware of the stored
			// string, which a raw store would not.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidAudience_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_get_InvalidAudience_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InvalidAudience_Public_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;

	static SecurityTokenInvalidAudienceException()
	{
		// Must come first: the field and method lookups below all need this class handle, and
		// class_init prepares the native type before use.
		Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenInvalidAudienceException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr);
		NativeFieldInfoPtr__InvalidAudience_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr, "<InvalidAudience>k__BackingField");
		// Each method handle is found by metadata token within this class.
		NativeMethodInfoPtr_get_InvalidAudience_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr, 100665973);
		NativeMethodInfoPtr_set_InvalidAudience_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr, 100665974);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr, 100665975);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr, 100665976);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr, 100665977);
		NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr, 100665978);
	}

	/// <summary>
	/// Two steps: the pointer constructor allocates a blank native object, then the native
	/// parameterless constructor initializes it.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidAudienceException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Converts the message to a native string and hands it to the native one-argument constructor.
	/// </summary>
	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidAudienceException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671942, XrefRangeEnd = 1671953, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidAudienceException(SerializationInfo info, StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidAudienceException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
		// The boxed context is unboxed so the native constructor receives a pointer to the
		// struct's data, as value-type arguments require.
		intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671953, XrefRangeEnd = 1671958, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
		intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		// Virtual lookup on this object's actual native class picks the most derived GetObjectData
		// before invoking it.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Adopts an already existing native object; no native constructor runs, and the other
	/// constructors chain here after allocating.
	/// </summary>
	public SecurityTokenInvalidAudienceException(IntPtr pointer)
		: base(pointer)
	{
	}
}
