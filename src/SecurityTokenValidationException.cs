/*
 * Wraps a native exception class so managed code can construct it. This is the base that the
 * replay wrappers build on. The static constructor resolves the class by name, runs its native
 * initialization and caches four constructor method pointers. Each public constructor allocates an
 * unconstructed native object through the pointer constructor, fills a stack argument array,
 * invokes the cached native constructor on the object and rethrows any native exception. Derived
 * wrappers reach the base chain only through the pointer constructor, so native construction runs
 * once, for the most-derived class only.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;
namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenValidationException : SecurityTokenException
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	/// <summary>
	/// Runs once per type before first use. Without it, the cached method pointers would still be
	/// zero when a constructor invokes them.
	/// </summary>
	static SecurityTokenValidationException()
	{
		Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenValidationException");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr);
		// Each lookup resolves one constructor of the resolved class by its metadata token and
		// keeps the pointer for later invokes.
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr, 100666031);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr, 100666032);
		NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr, 100666033);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr, 100666034);
	}

	/// <summary>
	/// The allocating chain produces a wrapped but unconstructed native object. The invoke then
	/// runs the parameterless constructor, with no argument array.
	/// </summary>
	public unsafe SecurityTokenValidationException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenValidationException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr))
	{
		// A single stack slot carries the message, converted to a native string, as the only
		// argument.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(message);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenValidationException(string message, Il2CppSystem.Exception innerException)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr))
	{
		// Both arguments are reference types, so each slot holds an object pointer: the message as
		// a native string in slot 0 and the inner exception in slot 1, in the order of the native
		// signature.
		IntPtr* args = stackalloc IntPtr[2]
		{
			IL2CPP.ManagedStringToIl2Cpp(message),
			IL2CPP.Il2CppObjectBaseToPtr(innerException)
		};
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_Exception_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		// Surfaces any exception the native constructor reported through the out parameter.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenValidationException(SerializationInfo info, StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenValidationException>.NativeClassPtr))
	{
		// Unlike the message-and-inner constructor, the second argument is a struct. Slot 1, one
		// IntPtr past the start, is filled afterwards with a pointer to the unboxed
		// StreamingContext data rather than with an object pointer.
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
	/// Derived wrappers reach this class through this constructor. It passes the pointer on to the
	/// base wrapper and runs no native constructor itself.
	/// </summary>
	public SecurityTokenValidationException(IntPtr pointer)
		: base(pointer)
	{
	}
}
