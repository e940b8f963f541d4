/*
 * Wraps a native runtime object of the same-named class so managed code can construct it, ask
 * whether its handle is invalid, and release it. The static constructor must run first. It finds
 * the native class, initialises it and caches three native method pointers. The instance members
 * then pass these pointers to il2cpp_runtime_invoke with no arguments. Each call returns a native
 * exception pointer, which is rethrown as a managed exception before any result is unboxed.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppSystem.Runtime.InteropServices;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class SafeBCryptHandle : SafeHandle
{
	private static readonly IntPtr NativeMethodInfoPtr__ctor_Protected_Void_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsInvalid_Public_Virtual_Final_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_ReleaseHandle_Protected_Abstract_Virtual_Boolean_0;

	/// <summary>
	/// Adopts an existing native object pointer without running any native constructor.
	/// </summary>
	public unsafe SafeBCryptHandle(IntPtr pointer)
		: base(pointer)
	{
	}

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SafeBCryptHandle()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SafeBCryptHandle>.NativeClassPtr))
	{
		// The chained constructor has already allocated the native object, so only the native
		// parameterless constructor runs here, with a null argument array.
		IntPtr intPtr = default(IntPtr);
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Protected_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public override unsafe bool IsInvalid
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr intPtr = default(IntPtr);
			// The getter is called directly, and its bool result comes back boxed, so it is
			// unboxed before being read.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsInvalid_Public_Virtual_Final_get_Boolean_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
			Il2CppException.RaiseExceptionIfNecessary(intPtr);
			return *(bool*)(IL2CPP.il2cpp_object_unbox(intPtr2));
		}
	}

	[CallerCount(0)]
	public unsafe override bool ReleaseHandle()
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr intPtr = default(IntPtr);
		// The release method is resolved through the object's virtual table first, so a native
		// override of the abstract method is the one invoked.
		IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_ReleaseHandle_Protected_Abstract_Virtual_Boolean_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
		return *(bool*)(IL2CPP.il2cpp_object_unbox(intPtr2));
	}

	static SafeBCryptHandle()
	{
		Il2CppClassPointerStore<SafeBCryptHandle>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SafeBCryptHandle");
		// The class is initialised before the method lookups so its static state is ready for
		// later invokes.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SafeBCryptHandle>.NativeClassPtr);
		NativeMethodInfoPtr__ctor_Protected_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SafeBCryptHandle>.NativeClassPtr, 100666120);
		NativeMethodInfoPtr_get_IsInvalid_Public_Virtual_Final_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SafeBCryptHandle>.NativeClassPtr, 100666121);
		NativeMethodInfoPtr_ReleaseHandle_Protected_Abstract_Virtual_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SafeBCryptHandle>.NativeClassPtr, 100666122);
	}
}
