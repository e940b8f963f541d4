/*
 * Lets managed code create and throw the token library's native encryption-failure exception, or
 * wrap one that already exists. The static constructor resolves the native class and then the
 * handles of its constructors. Each public constructor allocates a native object and packs its
 * arguments as native pointers. It then invokes the matching native constructor on that object and
 * surfaces any native exception as a managed throw.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

//C# Microsoft.IdentityModel.Tokens.SecurityTokenEncryptionFailedException
[Serializable]
public class SecurityTokenEncryptionFailedException : SecurityTokenException
{
	/// <summary>
	/// Native constructor handles, assigned only in the static constructor. This is why they can be
	/// readonly and are ready before any instance constructor runs.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenEncryptionFailedException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr))
	{
		// Set by the invoke when the native constructor throws; RaiseExceptionIfNecessary rethrows
		// it only when it is non-zero.
		IntPtr intPtr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1)]
	public unsafe SecurityTokenEncryptionFailedException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// A single argument slot, since the native constructor takes only the message, converted
		// here to a native string.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenEncryptionFailedException(string message, Il2CppSystem.Exception innerException)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		// Passed with the null-accepting conversion, so omitting the inner exception sends a zero
		// pointer instead of failing before the call.
		ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(innerException);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenEncryptionFailedException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		// The context is a value type, so the pointer to its unboxed data is passed rather than
		// the boxed wrapper.
		ptr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static SecurityTokenEncryptionFailedException()
	{
		// The class lookup and class initialisation must come before the method lookups, which
		// need this class handle.
		Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenEncryptionFailedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr, 100665952u);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr, 100665953u);
		NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr, 100665954u);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenEncryptionFailedException>.NativeClassPtr, 100665955u);
	}

	/// <summary>
	/// Wraps a native object without running a native constructor. The public constructors chain
	/// here after allocating, then invoke the native constructor on that object.
	/// </summary>
	public SecurityTokenEncryptionFailedException(IntPtr pointer)
		: base(pointer)
	{
	}
}
