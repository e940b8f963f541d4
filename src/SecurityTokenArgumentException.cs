/*
 * Lets managed code create or wrap a native security-token argument exception whose native class
 * derives from ArgumentException. Each public constructor first allocates an empty native object
 * through the IntPtr constructor. It then invokes the matching native constructor on that object
 * and rethrows any native failure as a managed exception. The static constructor resolves the
 * class and its constructor handles, and the runtime runs it before any instance constructor.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenArgumentException : Il2CppSystem.ArgumentException
{
	/// <summary>
	/// Constructor handles resolved by metadata token in the static constructor; each public
	/// constructor invokes its own handle once per new instance.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671813, XrefRangeEnd = 1671816, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe SecurityTokenArgumentException()
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// The this(...) chain has already allocated the native object with il2cpp_object_new. This
		// call runs the native parameterless constructor, without which the object would stay
		// uninitialized.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(189)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 1489027, RefRangeEnd = 1489216, XrefRangeStart = 1489027, XrefRangeEnd = 1489216, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe SecurityTokenArgumentException(string message)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr))
	{
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe SecurityTokenArgumentException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr))
	{
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(info);
		// StreamingContext is a struct, so the native constructor expects a pointer to its raw
		// data; the boxed proxy object is unboxed to give that pointer, while info is passed as an
		// object pointer.
		ptr[1] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native pointer; the other constructors chain here with a freshly allocated
	/// object.
	/// </summary>
	public SecurityTokenArgumentException(IntPtr pointer) : base(pointer)
	{
	}

	static SecurityTokenArgumentException()
	{
		Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenArgumentException");
		// Initializes the native class statics before its constructor handles are looked up.
		IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr, 100665939);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr, 100665940);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenArgumentException>.NativeClassPtr, 100665941);
	}
}
