/*
 * Wraps a natively compiled token object so managed code can read its issuer and validity dates,
 * get or replace its signing key, and get a text description of it. The static constructor
 * resolves the native class and caches one method handle per member. Every member then takes the
 * same path: check this instance, invoke the cached native method on its pointer, raise any native
 * exception as a managed one, and convert the raw result to a managed string, wrapper or struct.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class SecurityToken : Il2CppSystem.Object
{
	/// <summary>
	/// Each handle is filled once in the static constructor and read by exactly one member below;
	/// the handles are never changed after that.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_UnsafeToString_Public_Virtual_New_String_0;

	private static readonly nint NativeMethodInfoPtr_get_Issuer_Public_Abstract_Virtual_New_get_String_0;

	private static readonly nint NativeMethodInfoPtr_get_SigningKey_Public_Abstract_Virtual_New_get_SecurityKey_0;

	private static readonly nint NativeMethodInfoPtr_set_SigningKey_Public_Abstract_Virtual_New_set_Void_SecurityKey_0;

	private static readonly nint NativeMethodInfoPtr_get_ValidFrom_Public_Abstract_Virtual_New_get_DateTime_0;

	private static readonly nint NativeMethodInfoPtr_get_ValidTo_Public_Abstract_Virtual_New_get_DateTime_0;

	private static readonly nint NativeMethodInfoPtr__ctor_Protected_Void_0;

	public virtual unsafe string Issuer
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Resolving through il2cpp_object_get_virtual_method finds the implementation on the
			// native object's actual class, so this abstract getter reaches the subclass's code.
			// The null argument pointer means the method takes no arguments.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_Issuer_Public_Abstract_Virtual_New_get_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			// This must run before the result is used, because after a native exception the
			// returned pointer is not a valid string.
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return IL2CPP.Il2CppStringToManaged(result);
		}
	}

	public virtual unsafe SecurityKey SigningKey
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_SigningKey_Public_Abstract_Virtual_New_get_SecurityKey_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// A null native reference becomes a managed null rather than a wrapper around a zero
			// pointer.
			if (intPtr2 == IntPtr.Zero)
			{
				return null;
			}
			// Non-null results go through the object pool, which supplies the managed SecurityKey
			// wrapper for that native pointer.
			return Il2CppObjectPool.Get<SecurityKey>(intPtr2);
		}
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// The native call takes an array of argument pointers; this one slot holds the native
			// pointer of the new key.
			IntPtr* intPtr = stackalloc IntPtr[1];
			*intPtr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_set_SigningKey_Public_Abstract_Virtual_New_set_Void_SecurityKey_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
		}
	}

	public virtual unsafe Il2CppSystem.DateTime ValidFrom
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_ValidFrom_Public_Abstract_Virtual_New_get_DateTime_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The runtime returns value types boxed, so the box is unwrapped and the DateTime
			// struct is copied out of it.
			return *(Il2CppSystem.DateTime*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	public virtual unsafe Il2CppSystem.DateTime ValidTo
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_ValidTo_Public_Abstract_Virtual_New_get_DateTime_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			return *(Il2CppSystem.DateTime*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	static SecurityToken()
	{
		// The class pointer must be stored and the class initialised before any method lookup,
		// because every lookup below reads it.
		Il2CppClassPointerStore<SecurityToken>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityToken");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr);
		// Each native method is found by its metadata token within this class, not by its name.
		NativeMethodInfoPtr_UnsafeToString_Public_Virtual_New_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr, 100666149);
		NativeMethodInfoPtr_get_Issuer_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr, 100666150);
		NativeMethodInfoPtr_get_SigningKey_Public_Abstract_Virtual_New_get_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr, 100666151);
		NativeMethodInfoPtr_set_SigningKey_Public_Abstract_Virtual_New_set_Void_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr, 100666152);
		NativeMethodInfoPtr_get_ValidFrom_Public_Abstract_Virtual_New_get_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr, 100666153);
		NativeMethodInfoPtr_get_ValidTo_Public_Abstract_Virtual_New_get_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr, 100666154);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr, 100666155);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(287)]
	public unsafe SecurityToken()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityToken>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		// The constructor is invoked directly through its cached handle, not through virtual
		// dispatch, since constructors are not overridden.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public unsafe virtual string UnsafeToString()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Like the other members, this dispatches virtually, so a subclass's override of the
		// native method is the one that runs.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_UnsafeToString_Public_Virtual_New_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(result);
	}

	/// <summary>
	/// Wraps an existing native object without running any native constructor; the pointer must
	/// refer to an object of this class or a subclass.
	/// </summary>
	public SecurityToken(IntPtr pointer)
		: base(pointer)
	{
	}
}
