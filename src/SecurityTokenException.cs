/*
 * The managed exception type here mirrors a native class and forwards every construction, query
 * and serialization call to it. Its static constructor finds the native class by assembly,
 * namespace and name, runs the native class initializer, and caches handles to the native methods
 * it needs. Every constructor first allocates a bare native object through the pointer
 * constructor, then runs the matching native constructor on it with the arguments packed into an
 * array of pointers. Any exception raised natively comes back through an out pointer and is
 * rethrown in managed code.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// Managed face of the native general token error; the instance lives natively and this object
/// holds a pointer to it.
/// </summary>
[Serializable]
public class SecurityTokenException : Il2CppSystem.Exception
{
	/// <summary>
	/// Native method handles, one per wrapped constructor or method, filled once by the static
	/// constructor and passed to the runtime invoke at each call.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0;

	/// <summary>
	/// The class pointer must be stored before the method lookups because every lookup takes it,
	/// and class initialization runs native static setup before any instance is built.
	/// </summary>
	static SecurityTokenException()
	{
		Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr);
		// Each lookup pairs the class pointer with a fixed metadata token, so a token that no
		// longer matches the native assembly's metadata would resolve the wrong method or none.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr, 100665956);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr, 100665957);
		NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr, 100665958);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr, 100665959);
		NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr, 100665960);
	}

	[CachedScanResults(RefRangeStart = 1671836, RefRangeEnd = 1671849, XrefRangeStart = 1671830, XrefRangeEnd = 1671836, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(13)]
	public unsafe SecurityTokenException()
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		// No arguments, so a null argument array is passed.
		// `exception` receives a native exception pointer and stays zero when the constructor returns
		// normally.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		// Turns a nonzero `exception` into a thrown managed exception, so a failing native constructor
		// fails this constructor too.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CachedScanResults(RefRangeStart = 1671855, RefRangeEnd = 1671884, XrefRangeStart = 1671849, XrefRangeEnd = 1671855, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(29)]
	public unsafe SecurityTokenException(string message)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		// One slot holds the message, converted to a native string before the call.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CachedScanResults(RefRangeStart = 1671888, RefRangeEnd = 1671893, XrefRangeStart = 1671884, XrefRangeEnd = 1671888, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(5)]
	public unsafe SecurityTokenException(string message, Il2CppSystem.Exception innerException)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		// This conversion accepts null, so a missing inner exception is passed as a null pointer,
		// while `this` uses the checked form.
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(innerException);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenException>.NativeClassPtr))
	{
		IntPtr exception = default(IntPtr);
		void** intPtr = stackalloc void*[2];
		*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		// The context is a native value type held boxed; unboxing yields a pointer to its data,
		// which is how value arguments go through runtime invoke, and the checked conversion
		// throws if the context is null.
		intPtr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671893, XrefRangeEnd = 1671894, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public override unsafe void GetObjectData(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = default(IntPtr);
		void** intPtr = stackalloc void*[2];
		*intPtr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		intPtr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		// The handle is first resolved against the native object's actual class, so an override in
		// a native subclass runs instead of this base entry.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_GetObjectData_Public_Virtual_Void_SerializationInfo_StreamingContext_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), intPtr, out exception);
		// A native failure while filling `info` surfaces here as a managed exception.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the other
	/// constructors chain here right after allocation.
	/// </summary>
	public SecurityTokenException(IntPtr pointer)
		: base(pointer)
	{
	}
}
