/*
 * Wraps a native runtime class so managed code can build asymmetric keys and read their
 * private-key status. The static constructor resolves the native class and caches three native
 * method handles. The constructors and the property getter pass these handles to
 * il2cpp_runtime_invoke along with the native object pointer, then turn any reported native
 * exception into a managed one.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class AsymmetricSecurityKey : SecurityKey
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Internal_Void_SecurityKey_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_PrivateKeyStatus_Public_Abstract_Virtual_New_get_PrivateKeyStatus_0;

	/// <summary>
	/// Every instance member reads these cached handles, so this must finish before any of them is
	/// called.
	/// </summary>
	static AsymmetricSecurityKey()
	{
		Il2CppClassPointerStore<AsymmetricSecurityKey>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "AsymmetricSecurityKey");
		// Runs the native class initializer before its methods are looked up or invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<AsymmetricSecurityKey>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AsymmetricSecurityKey>.NativeClassPtr, 100665710);
		NativeMethodInfoPtr__ctor_Internal_Void_SecurityKey_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AsymmetricSecurityKey>.NativeClassPtr, 100665711);
		NativeMethodInfoPtr_get_PrivateKeyStatus_Public_Abstract_Virtual_New_get_PrivateKeyStatus_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<AsymmetricSecurityKey>.NativeClassPtr, 100665712);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1669692, XrefRangeEnd = 1669693, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AsymmetricSecurityKey()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AsymmetricSecurityKey>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		void* intPtr2 = null;
		// The native constructor takes no arguments, so a null argument array is passed. Any
		// native exception pointer lands in intPtr and is raised on the next line.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1669693, XrefRangeEnd = 1669695, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe AsymmetricSecurityKey(SecurityKey key)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<AsymmetricSecurityKey>.NativeClassPtr))
	{
		IntPtr intPtr = default(IntPtr);
		// A one-slot argument array holds the native pointer of the key to copy from.
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(key);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Internal_Void_SecurityKey_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public virtual unsafe PrivateKeyStatus PrivateKeyStatus
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			void* intPtr2 = null;
			// Resolves the override on the object's actual native class, so derived key types
			// report their own status.
			IntPtr intPtr3 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_get_PrivateKeyStatus_Public_Abstract_Virtual_New_get_PrivateKeyStatus_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)intPtr2, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			// The value-type result comes back boxed and is unboxed here.
			return *(PrivateKeyStatus*)IL2CPP.il2cpp_object_unbox(intPtr3);
		}
	}

	/// <summary>
	/// Wraps an existing native object without running a native constructor. The other constructors
	/// pass in a freshly allocated object through this one.
	/// </summary>
	public AsymmetricSecurityKey(IntPtr pointer)
		: base(pointer)
	{
	}
}
