/*
 * Wraps a native crypto-provider object so managed code can call its three abstract methods
 * through the IL2CPP runtime. The static constructor resolves the native class and one method
 * handle per method, and every call later reuses those handles. Each call packs its arguments into
 * a stack array of native pointers and looks up the override on the actual object. It then invokes
 * that override and rethrows any native exception before converting the result.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public class ICryptoProvider : Il2CppObjectBase
{
	/// <summary>
	/// Method handles are set once in the static constructor and shared by all instances.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_IsSupportedAlgorithm_Public_Abstract_Virtual_New_Boolean_String_Il2CppReferenceArray_1_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_Object_String_Il2CppReferenceArray_1_Object_0;

	private static readonly IntPtr NativeMethodInfoPtr_Release_Public_Abstract_Virtual_New_Void_Object_0;

	static ICryptoProvider()
	{
		// The class pointer must be stored first, because the three method lookups below resolve
		// their tokens against it.
		Il2CppClassPointerStore<ICryptoProvider>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "ICryptoProvider");
		NativeMethodInfoPtr_IsSupportedAlgorithm_Public_Abstract_Virtual_New_Boolean_String_Il2CppReferenceArray_1_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICryptoProvider>.NativeClassPtr, 100666038);
		NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_Object_String_Il2CppReferenceArray_1_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICryptoProvider>.NativeClassPtr, 100666039);
		NativeMethodInfoPtr_Release_Public_Abstract_Virtual_New_Void_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ICryptoProvider>.NativeClassPtr, 100666040);
	}

	[CallerCount(0)]
	public unsafe virtual bool IsSupportedAlgorithm(string algorithm, [Optional] Il2CppReferenceArray<Il2CppSystem.Object> args)
	{
		// A missing args array becomes an empty native array, so the native method always receives
		// an array rather than null.
		if (args == null)
		{
			args = new Il2CppReferenceArray<Il2CppSystem.Object>(0L);
		}
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		// Two slots hold the algorithm string first and the args array second, matching the native
		// parameter order.
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(algorithm);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
		// Because the native method is abstract, the concrete override is found on the runtime
		// object before it is invoked.
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_IsSupportedAlgorithm_Public_Abstract_Virtual_New_Boolean_String_Il2CppReferenceArray_1_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		// The exception check comes before the result is read, so a failed call never unboxes a
		// pointer.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The native call returns the bool boxed, so it is unboxed and dereferenced.
		return *(bool*)IL2CPP.il2cpp_object_unbox(intPtr);
	}

	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Object Create(string algorithm, [Optional] Il2CppReferenceArray<Il2CppSystem.Object> args)
	{
		if (args == null)
		{
			args = new Il2CppReferenceArray<Il2CppSystem.Object>(0L);
		}
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc IntPtr[2];
		*ptr = IL2CPP.ManagedStringToIl2Cpp(algorithm);
		ptr[1] = IL2CPP.Il2CppObjectBaseToPtr(args);
		IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_Object_String_Il2CppReferenceArray_1_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// A zero result maps to null; any other pointer is wrapped through the object pool.
		return (intPtr == IntPtr.Zero) ? null : Il2CppObjectPool.Get<Il2CppSystem.Object>(intPtr);
	}

	[CallerCount(0)]
	public unsafe virtual void Release(Il2CppSystem.Object cryptoInstance)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exc = default(IntPtr);
		IntPtr* ptr = stackalloc IntPtr[1];
		*ptr = IL2CPP.Il2CppObjectBaseToPtr(cryptoInstance);
		// Release returns void, so the returned pointer is never read and only the exception check
		// matters.
		IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), NativeMethodInfoPtr_Release_Public_Abstract_Virtual_New_Void_Object_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	/// <summary>
	/// Wraps an existing native object pointer without creating a new native object.
	/// </summary>
	public ICryptoProvider(IntPtr pointer)
		: base(pointer)
	{
	}
}
