/*
 * Wraps a static native validation routine so managed code can run it. The static constructor
 * finds the native class and its method once. Each call packs its six arguments into a pointer
 * array and hands them to the IL2CPP runtime. Any native exception comes back through an out
 * pointer and is rethrown as a managed one.
 */
using System;
using System.Collections.Generic;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

public abstract class InternalValidators : Il2CppSystem.Object
{
	/// <summary>
	/// Native method handle resolved once in the static constructor; every call reuses it instead
	/// of looking the method up again.
	/// </summary>
	private static readonly System.IntPtr NativeMethodInfoPtr_ValidateAfterSignatureFailed_Internal_Static_Void_SecurityToken_Nullable_1_DateTime_Nullable_1_DateTime_IEnumerable_1_String_TokenValidationParameters_BaseConfiguration_0;

	[CallerCount(0)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1672217, XrefRangeEnd = 1672221, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static void ValidateAfterSignatureFailed(SecurityToken securityToken, Il2CppSystem.Nullable<Il2CppSystem.DateTime> notBefore, Il2CppSystem.Nullable<Il2CppSystem.DateTime> expires, Il2CppSystem.Collections.Generic.IEnumerable<string> audiences, TokenValidationParameters validationParameters, BaseConfiguration configuration)
	{
		IntPtr intPtr = default(IntPtr);
		// One slot per parameter, in the native signature's order; reordering the slots would hand
		// arguments to the wrong parameters.
		nint* ptr = stackalloc nint[6];
		ptr[0] = IL2CPP.Il2CppObjectBaseToPtr(securityToken);
		// Nullable dates are value types, so the runtime wants a pointer to their data rather than
		// to the wrapper object; unboxing gives that pointer.
		ptr[1] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(notBefore));
		ptr[2] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(expires));
		ptr[3] = IL2CPP.Il2CppObjectBaseToPtr(audiences);
		ptr[4] = IL2CPP.Il2CppObjectBaseToPtr(validationParameters);
		ptr[5] = IL2CPP.Il2CppObjectBaseToPtr(configuration);
		// The target is static, so no instance pointer is passed.
		IL2CPP.il2cpp_runtime_invoke(InternalValidators.NativeMethodInfoPtr_ValidateAfterSignatureFailed_Internal_Static_Void_SecurityToken_Nullable_1_DateTime_Nullable_1_DateTime_IEnumerable_1_String_TokenValidationParameters_BaseConfiguration_0, IntPtr.Zero, (void**)ptr, out intPtr);
		Il2CppException.RaiseExceptionIfNecessary(intPtr);
	}

	public InternalValidators(IntPtr pointer)
		: base(pointer)
	{
	}

	static InternalValidators()
	{
		Il2CppClassPointerStore<InternalValidators>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "InternalValidators");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<InternalValidators>.NativeClassPtr);
		// Uses the class pointer stored above, so this lookup must stay after it.
		InternalValidators.NativeMethodInfoPtr_ValidateAfterSignatureFailed_Internal_Static_Void_SecurityToken_Nullable_1_DateTime_Nullable_1_DateTime_IEnumerable_1_String_TokenValidationParameters_BaseConfiguration_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<InternalValidators>.NativeClassPtr, 100666055);
	}
}
