/*
 * Wraps a native exception class deriving from SecurityTokenException and offers three ways to
 * build one: empty, with a message and inner exception, or from serialization data. Each works in
 * two steps. First the IntPtr constructor receives a freshly allocated native object. Then the
 * body runs the matching native constructor through il2cpp_runtime_invoke and turns any native
 * exception into a managed one. Class and constructor handles come from the static constructor,
 * which runs before any of these.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenCompressionFailedException : SecurityTokenException
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
	/// <summary>
	/// One handle per native constructor, each found by metadata token when the class is first
	/// used.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0;
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671816, XrefRangeEnd = 1671819, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe SecurityTokenCompressionFailedException()
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// exc is written by the invoke; the check afterwards rethrows any native constructor
		// failure in managed code.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671819, XrefRangeEnd = 1671820, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe SecurityTokenCompressionFailedException(string message, Il2CppSystem.Exception inner)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr))
	{
		// Two argument slots, in the order the native constructor takes them: message, then inner
		// exception.
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(message);
		// inner uses the plain pointer conversion rather than the NotNull form applied to this, so
		// a null inner is passed on as a null pointer instead of being rejected here.
		ptr[1] = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(inner);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	[Il2CppInterop.Common.Attributes.CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671820, XrefRangeEnd = 1671824, MetadataInitTokenRva = 0, MetadataInitFlagRva = 0)]
	public unsafe SecurityTokenCompressionFailedException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr))
	{
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(info);
		// The context struct is passed as a pointer to its unboxed data, not as an object, because
		// the native constructor takes a value-type argument.
		ptr[1] = Il2CppInterop.Runtime.IL2CPP.il2cpp_object_unbox(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out var exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wrapping constructor that the other constructors reach through this(...) after allocation.
	/// </summary>
	public SecurityTokenCompressionFailedException(IntPtr pointer) : base(pointer)
	{
	}

	static SecurityTokenCompressionFailedException()
	{
		// Resolves the native class by assembly file, namespace and type name, then runs its
		// static initialization before the handle lookups.
		Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenCompressionFailedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr, 100665942);
		NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr, 100665943);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(Il2CppInterop.Runtime.Il2CppClassPointerStore<SecurityTokenCompressionFailedException>.NativeClassPtr, 100665944);
	}
}
