/*
 * Represents a native token-validation exception that rejected a signing algorithm, and forwards
 * every operation to that native object. The static constructor resolves the native class, the
 * backing field and six method handles once. Each later call converts its arguments to native
 * form, runs the native method through il2cpp_runtime_invoke and rethrows any native exception as
 * a managed one. The public constructors first allocate the native object through the pointer
 * constructor, then run the matching native constructor on it.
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

[Serializable]
public class SecurityTokenInvalidAlgorithmException : SecurityTokenValidationException
{
	/// <summary>
	/// Reads and writes go through the native accessor methods, so any logic in them runs; the
	/// backing-field property below skips that logic.
	/// </summary>
	public unsafe string InvalidAlgorithm
	{
		[CallerCount(6)]
		[CachedScanResults(RefRangeStart = 39571, RefRangeEnd = 39577, XrefRangeStart = 39571, XrefRangeEnd = 39577, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The result is discarded; the call serves only as a not-null check on this wrapper
			// before the invoke.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_InvalidAlgorithm_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// Runs before the string conversion, so a native failure surfaces as a managed
			// exception instead of a converted result.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(result);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// il2cpp_runtime_invoke takes an array of argument pointers, and a string, being a
			// reference type, goes in as its native object pointer, so one stack slot is enough.
			IntPtr* intPtr = stackalloc IntPtr[1];
			*intPtr = IL2CPP.ManagedStringToIl2Cpp(value);
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_InvalidAlgorithm_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	private static readonly IntPtr NativeFieldInfoPtr__InvalidAlgorithm_k__BackingField;

	/// <summary>
	/// Reaches the auto-property's storage directly at its native field offset, bypassing the
	/// native getter and setter.
	/// </summary>
	public unsafe string _InvalidAlgorithm_k__BackingField
	{
		get
		{
			// The field address is the object's native address plus the field offset; an object at
			// 0x1000 with offset 0x88 gives 0x1088, which holds a native string pointer.
			IntPtr fieldAddress = (IntPtr)((byte*)IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidAlgorithm_k__BackingField));
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)fieldAddress);
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores through the runtime's write barrier so the native garbage collector learns of
			// the new reference; a plain pointer store could let it miss the string.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, (IntPtr)((byte*)intPtr + (nint)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__InvalidAlgorithm_k__BackingField)), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	private static readonly IntPtr NativeMethodInfoPtr_get_InvalidAlgorithm_Public_get_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_InvalidAlgorithm_Public_set_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;

	static SecurityTokenInvalidAlgorithmException()
	{
		// The class handle is set first because every lookup below takes it; class_init then runs
		// the native type's static initialization before any method is invoked.
		Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenInvalidAlgorithmException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr);
		NativeFieldInfoPtr__InvalidAlgorithm_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr, "<InvalidAlgorithm>k__BackingField");
		NativeMethodInfoPtr_get_InvalidAlgorithm_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr, 100665967);
		NativeMethodInfoPtr_set_InvalidAlgorithm_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr, 100665968);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr, 100665969);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr, 100665970);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr, 100665971);
		NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr, 100665972);
	}

	/// <summary>
	/// Allocates an uninitialized native object through the pointer constructor, then runs the
	/// native parameterless constructor on it.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidAlgorithmException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(1)]
	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidAlgorithmException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[1];
		*intPtr = IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Rebuilds the exception from serialized data by forwarding both arguments to the native
	/// protected constructor.
	/// </summary>
	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671926, XrefRangeEnd = 1671937, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenInvalidAlgorithmException(SerializationInfo info, StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenInvalidAlgorithmException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
		// StreamingContext is a value type, so its boxed native form is unboxed to a pointer to
		// its data, the form il2cpp_runtime_invoke expects for value-type arguments.
		intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671937, XrefRangeEnd = 1671942, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public override unsafe void GetObjectData(SerializationInfo info, StreamingContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* intPtr = stackalloc IntPtr[2];
		*intPtr = IL2CPP.Il2CppObjectBaseToPtr(info);
		intPtr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		// The handle is resolved against this object's runtime class, so an override in a native
		// subclass runs instead of this class's version.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the other
	/// constructors chain here after allocating.
	/// </summary>
	public SecurityTokenInvalidAlgorithmException(IntPtr pointer)
		: base(pointer)
	{
	}
}
