/*
 * The managed token-expired exception here mirrors a native class and forwards every construction,
 * query and serialization call to it. Its static constructor finds the native class by assembly,
 * namespace and name, runs the native class initializer, and caches handles to the native methods
 * it needs. Every constructor first allocates a bare native object through the pointer constructor,
 * then runs the matching native constructor on it with the arguments packed into an array of
 * pointers. Any exception raised natively comes back through an out pointer and is rethrown in
 * managed code. It also reads the expiry time, either through the native getter or straight from
 * the field's memory.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// Managed face of the native token-expired error, adding the expiry time to its base type.
/// </summary>
[Serializable]
public class SecurityTokenExpiredException : SecurityTokenValidationException
{
	/// <summary>
	/// Native field handle for the compiler-named backing field of the expiry time, used only to
	/// find its offset inside the object.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr__Expires_k__BackingField;

	private static readonly IntPtr NativeMethodInfoPtr_get_Expires_Public_get_DateTime_0;

	private static readonly IntPtr NativeMethodInfoPtr_set_Expires_Public_set_Void_DateTime_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;

	static SecurityTokenExpiredException()
	{
		Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenExpiredException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr);
		// The field is found by its name, not by a token, so the name must match the native class
		// exactly.
		NativeFieldInfoPtr__Expires_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr, "<Expires>k__BackingField");
		// Handles for the expiry accessors, constructors and serialization method, resolved by
		// token like the base type's.
		NativeMethodInfoPtr_get_Expires_Public_get_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr, 100665961);
		NativeMethodInfoPtr_set_Expires_Public_set_Void_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr, 100665962);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr, 100665963);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr, 100665964);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr, 100665965);
		NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr, 100665966);
	}

	/// <summary>
	/// Reads the expiry through the native getter, so any logic in that getter applies.
	/// </summary>
	public unsafe Il2CppSystem.DateTime Expires
	{
		[CachedScanResults(RefRangeStart = 39571, RefRangeEnd = 39577, XrefRangeStart = 39571, XrefRangeEnd = 39577, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		[CallerCount(6)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception = default(IntPtr);
			// The native call returns the DateTime boxed as an object pointer rather than as a raw
			// value.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Expires_Public_get_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// Unboxing gives a pointer to the struct data, which is copied out by value; the
			// exception check must come first because `result` is not a usable box when the getter
			// threw.
			return System.Runtime.CompilerServices.Unsafe.Read<Il2CppSystem.DateTime>((void*)IL2CPP.il2cpp_object_unbox(result));
		}
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671894, XrefRangeEnd = 1671897, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenExpiredException()
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr))
	{
		// Runs the native parameterless constructor on the freshly allocated object; no expiry is
		// passed here.
		IntPtr exception = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1)]
	public unsafe SecurityTokenExpiredException(string message)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		// One slot holds the message, converted to a native string.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671897, XrefRangeEnd = 1671916, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenExpiredException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenExpiredException>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		// Two slots: the serialization info and a pointer to the unboxed context data.
		void** intPtr = stackalloc void*[2];
		*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		intPtr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		// The native serialization constructor restores state from `info`, including any expiry it
		// holds.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671916, XrefRangeEnd = 1671926, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public override unsafe void GetObjectData(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		void** intPtr = stackalloc void*[2];
		*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		intPtr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		// Dispatch is resolved on the native object's actual class before the call, so the most
		// derived native override runs.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Adopts an existing native object; base constructors pass the pointer along without calling
	/// native code.
	/// </summary>
	public SecurityTokenExpiredException(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Direct access to the expiry's storage, bypassing the native accessors, so a write here runs
	/// no native setter logic.
	/// </summary>
	public unsafe Il2CppSystem.DateTime _Expires_k__BackingField
	{
		get
		{
			// The address is the object pointer plus the field offset queried from the runtime on
			// every access; with an object at 0x1000 and a reported offset of 0x40, the value
			// lives at 0x1040.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Expires_k__BackingField);
			// Copies the struct bytes out by value, so changing the returned DateTime leaves the
			// native field unchanged.
			return System.Runtime.CompilerServices.Unsafe.Read<Il2CppSystem.DateTime>((void*)intPtr);
		}
		set
		{
			// Same address computation as the getter, so reads and writes always hit the same
			// storage.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Expires_k__BackingField);
			// Overwrites the native field in place with the struct's bytes.
			System.Runtime.CompilerServices.Unsafe.Write<Il2CppSystem.DateTime>((void*)intPtr, value);
		}
	}
}
