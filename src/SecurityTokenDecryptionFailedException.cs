/*
 * Lets managed code create the token library's native decryption-failure exception, or wrap an
 * existing one. The static constructor looks up the native class and the handles of its
 * parameterless, message and serialization constructors. Each managed constructor allocates a
 * native object and invokes the matching native constructor on it. It then rethrows any native
 * exception as a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime.Injection;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

//C# Microsoft.IdentityModel.Tokens.SecurityTokenDecryptionFailedException
[Serializable]
public class SecurityTokenDecryptionFailedException : SecurityTokenException
{
	/// <summary>
	/// Native constructor handle, filled once by the static constructor before any instance is
	/// built.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1671829, XrefRangeEnd = 1671830, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenDecryptionFailedException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr))
	{
		// Out slot for a native exception from the invoke; zero means the native constructor
		// completed.
		IntPtr intPtr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CachedScanResults(RefRangeStart = 1671828, RefRangeEnd = 1671829, XrefRangeStart = 1671828, XrefRangeEnd = 1671829, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(1)]
	public unsafe SecurityTokenDecryptionFailedException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// One slot, holding the message converted to a native string.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(message);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe SecurityTokenDecryptionFailedException(Il2CppSystem.Runtime.Serialization.SerializationInfo info, Il2CppSystem.Runtime.Serialization.StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// Slot order must match the native signature: serialization info first, then a pointer to
		// the unboxed StreamingContext data.
		void** ptr = stackalloc void*[2];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(info);
		ptr[1] = (void*)IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	static SecurityTokenDecryptionFailedException()
	{
		// Runs at most once, before any constructor above. The class must be found and initialised
		// first, because all three method lookups use its handle.
		Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenDecryptionFailedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr, 100665949u);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr, 100665950u);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDecryptionFailedException>.NativeClassPtr, 100665951u);
	}

	/// <summary>
	/// Wraps a native object without constructing it. The public constructors pass their freshly
	/// allocated object here, then run the native constructor themselves.
	/// </summary>
	public SecurityTokenDecryptionFailedException(IntPtr pointer)
		: base(pointer)
	{
	}
}
