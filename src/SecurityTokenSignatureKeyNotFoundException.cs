/*
 * Provides managed constructors for a native exception class. Its wrapper derives from the
 * invalid-signature wrapper, not from the validation wrapper its sibling classes use. The static
 * constructor finds the class, initializes it natively and caches three constructor method
 * pointers. Each public constructor allocates a native object, invokes one cached constructor on
 * it with marshalled arguments, and rethrows whatever the native side raised. The pointer
 * constructor only attaches to an existing native object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.Serialization;
namespace Il2CppMicrosoft.IdentityModel.Tokens;

[Serializable]
public class SecurityTokenSignatureKeyNotFoundException : SecurityTokenInvalidSignatureException
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_String_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0;

	/// <summary>
	/// Fills the cached pointers that all three public constructors depend on. The runtime
	/// guarantees this runs before any of them.
	/// </summary>
	static SecurityTokenSignatureKeyNotFoundException()
	{
		Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenSignatureKeyNotFoundException");
		// Runs the native class's static initialization so the class is ready before objects are
		// allocated or constructors invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr, 100666028);
		NativeMethodInfoPtr__ctor_Public_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr, 100666029);
		NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr, 100666030);
	}

	/// <summary>
	/// Creating the object is split in two steps. The chained call allocates a blank native object
	/// and wraps it, then the invoke runs the parameterless native constructor on that same
	/// pointer.
	/// </summary>
	public unsafe SecurityTokenSignatureKeyNotFoundException()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr))
	{
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenSignatureKeyNotFoundException(string message)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr))
	{
		// The message is copied into a native string and placed in a one-slot argument array on
		// the stack.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(message);
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	public unsafe SecurityTokenSignatureKeyNotFoundException(SerializationInfo info, StreamingContext context)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenSignatureKeyNotFoundException>.NativeClassPtr))
	{
		// The first entry is the info object pointer. The second is overwritten below with the
		// address of the context's unboxed struct data, since value types cross into native code
		// as raw data.
		IntPtr* args = stackalloc IntPtr[2]
		{
			IL2CPP.Il2CppObjectBaseToPtr(info),
			default(IntPtr)
		};
		args[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(context));
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_SerializationInfo_StreamingContext_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)args, out exception);
		// Turns a native exception raised during construction into a managed throw. Without this
		// line, a failed native construction would go unnoticed.
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Used by the allocating constructors above and for native objects that reach managed code. It
	/// passes the pointer to the base wrapper and runs no native construction.
	/// </summary>
	public SecurityTokenSignatureKeyNotFoundException(IntPtr pointer)
		: base(pointer)
	{
	}
}
