/*
 * Wraps a native exception class, found by assembly, namespace and name, so managed code can
 * create instances of it. The static constructor resolves the class and caches one method pointer
 * per native constructor. Each public constructor then allocates a raw native object, binds it to
 * this wrapper through the pointer constructor, runs the matching cached native constructor on it,
 * and rethrows any native exception in managed code.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;
namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenReplayAddFailedException : SecurityTokenValidationException
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	/// <summary>
	/// Runs once before the type is first used, so the cached pointers are set before any
	/// constructor reads them. The class pointer lives in a store keyed by the wrapper type, so
	/// each wrapper class keeps its own.
	/// </summary>
	static SecurityTokenReplayAddFailedException()
	{
		Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenReplayAddFailedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr, 100666022);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr, 100666023);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr, 100666024);
	}

	/// <summary>
	/// The chained call only allocates, so the native object is still unconstructed until the
	/// invoke below runs its parameterless constructor, with a null argument array.
	/// </summary>
	public unsafe SecurityTokenReplayAddFailedException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenReplayAddFailedException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr))
	{
		// The argument array has one slot, holding the message converted to a native string.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(message);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenReplayAddFailedException(SerializationInfo info, StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenReplayAddFailedException>.NativeClassPtr))
	{
		// Slot 0 takes info as an object pointer. Slot 1, at byte offset sizeof(IntPtr) (8 in a
		// 64-bit process), takes a pointer to the unboxed StreamingContext data, because the
		// native constructor expects the struct itself, not a boxed object.
		IntPtr* args = stackalloc IntPtr[2]
		{
			IL2CPP.Il2CppObjectBaseToPtr(info),
			default(IntPtr)
		};
		args[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Every other constructor chains here. It also wraps a native object that already exists, and
	/// runs no native constructor.
	/// </summary>
	public SecurityTokenReplayAddFailedException(IntPtr pointer)
		: base(pointer)
	{
	}
}
