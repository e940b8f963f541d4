/*
 * Lets managed code create and throw the token library's native decompression-failure exception,
 * or wrap one that already exists. The static constructor runs first: it resolves the native class
 * and the handles of its constructors. Each public constructor then allocates a fresh native
 * object and runs the matching native constructor on it through the runtime's invoke call. Any
 * exception raised on the native side is turned into a managed throw. The pointer constructor only
 * wraps an object and runs nothing native.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

//C# Microsoft.IdentityModel.Tokens.SecurityTokenDecompressionFailedException
[Serializable]
public class SecurityTokenDecompressionFailedException : SecurityTokenException
{
	/// <summary>
	/// Handle of the parameterless native constructor. It is set once by the static constructor,
	/// which always runs before an instance constructor can read it.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671824, XrefRangeEnd = 1671827, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenDecompressionFailedException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr))
	{
		// Receives the native exception thrown by the invoked constructor, or stays zero on
		// success. Checking it straight after the call turns a native failure into a managed throw
		// instead of leaving a half-built object.
		IntPtr intPtr = default(IntPtr);
		// The native constructor takes no arguments, so no argument array is needed and null is
		// passed.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671827, XrefRangeEnd = 1671828, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1)]
	public unsafe SecurityTokenDecompressionFailedException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// The argument array holds one pointer per native parameter, in declaration order. The
		// message is first converted to a native string so the native constructor can read it.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenDecompressionFailedException(string message, Il2CppSystem.Exception inner)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		// The inner exception uses the conversion that accepts null, unlike the one used for this
		// object. A missing inner exception therefore arrives as a zero pointer instead of
		// throwing here.
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(inner);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenDecompressionFailedException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		// StreamingContext is a value type held in a boxed wrapper. Unboxing yields a pointer to
		// its data, which is the form the invoke call expects for value-type arguments.
		ptr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static SecurityTokenDecompressionFailedException()
	{
		// The class handle must be resolved and initialised before the method lookups below,
		// because they search this class.
		Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenDecompressionFailedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr, 100665945u);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr, 100665946u);
		NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr, 100665947u);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDecompressionFailedException>.NativeClassPtr, 100665948u);
	}

	/// <summary>
	/// Wraps an existing native object without running a native constructor. The public
	/// constructors chain here right after allocating, and then construct the object themselves.
	/// </summary>
	public SecurityTokenDecompressionFailedException(IntPtr pointer)
		: base(pointer)
	{
	}
}
