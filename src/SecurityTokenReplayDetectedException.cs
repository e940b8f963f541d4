/*
 * Lets managed code build objects of a native exception class looked up by name in the runtime.
 * Class lookup and the caching of constructor method pointers happen once, in the static
 * constructor. Every public constructor follows the same order: allocate the native object, wrap
 * it, invoke the cached native constructor with an argument array, then turn any native exception
 * into a managed throw. The pointer constructor wraps an existing object as it is.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;
namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenReplayDetectedException : SecurityTokenValidationException
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	/// <summary>
	/// The class pointer must be stored and initialized before the token lookups, because each
	/// lookup searches that class for the constructor.
	/// </summary>
	static SecurityTokenReplayDetectedException()
	{
		Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenReplayDetectedException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr, 100666025);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr, 100666026);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr, 100666027);
	}

	public unsafe SecurityTokenReplayDetectedException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr))
	{
		IntPtr exception;
		// Passes null as the argument array because the target native constructor takes no
		// arguments.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		// A native exception thrown inside the constructor comes back through the out parameter,
		// not as a managed throw, so this line is what surfaces it to the caller.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenReplayDetectedException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr))
	{
		// This single stack slot is the argument array handed to the native string constructor.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(message);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenReplayDetectedException(SerializationInfo info, StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenReplayDetectedException>.NativeClassPtr))
	{
		// The context has no separate boxed pointer slot. Its unboxed data pointer is written into
		// the second entry, one IntPtr past the start, matching the native signature's by-value
		// struct parameter.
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
	/// Passes the pointer up the wrapper hierarchy without invoking native construction, so the
	/// caller is responsible for the object's state.
	/// </summary>
	public SecurityTokenReplayDetectedException(IntPtr pointer)
		: base(pointer)
	{
	}
}
