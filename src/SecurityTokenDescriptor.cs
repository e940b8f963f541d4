/*
 * Wraps one native token-description object so managed code can read and write its audience,
 * issuer, times, claim maps, credentials and subject identity. The static constructor resolves the
 * native class, then caches one handle per native field and per native method. The public
 * properties pass each call to the native getter or setter through il2cpp_runtime_invoke and
 * rethrow any native exception as a managed one. The accessors whose names end in _k__BackingField
 * skip those methods and read or write the object's memory at the field offset directly. Every
 * member depends on the static constructor having filled the handles first.
 */
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using System;
using System.Runtime.InteropServices;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Il2CppSystem.Security.Claims;

namespace Il2CppMicrosoft.IdentityModel.Tokens;

/// <summary>
/// Managed view of a native object: the instance holds only the native pointer, and all state lives
/// on the native side, so two wrappers over the same pointer see the same values.
/// </summary>
public class SecurityTokenDescriptor : Il2CppSystem.Object
{
	/// <summary>
	/// Field-info handles, one per native field. They are filled once in the static constructor and
	/// used only to ask the runtime for each field's byte offset inside the object.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr__Audience_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__CompressionAlgorithm_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__EncryptingCredentials_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__Expires_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__Issuer_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__IssuedAt_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__NotBefore_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__TokenType_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__Claims_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__AdditionalHeaderClaims_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__AdditionalInnerHeaderClaims_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__SigningCredentials_k__BackingField;

	private static readonly nint NativeFieldInfoPtr__Subject_k__BackingField;

	/// <summary>
	/// Method-info handles, one per native accessor, each looked up by a fixed metadata token. A
	/// handle that resolved wrongly would only show up as a failure when its property is used.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_get_Audience_Public_get_String_0;

	private static readonly nint NativeMethodInfoPtr_set_Audience_Public_set_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_get_CompressionAlgorithm_Public_get_String_0;

	private static readonly nint NativeMethodInfoPtr_get_EncryptingCredentials_Public_get_EncryptingCredentials_0;

	private static readonly nint NativeMethodInfoPtr_get_Expires_Public_get_Nullable_1_DateTime_0;

	private static readonly nint NativeMethodInfoPtr_set_Expires_Public_set_Void_Nullable_1_DateTime_0;

	private static readonly nint NativeMethodInfoPtr_get_Issuer_Public_get_String_0;

	private static readonly nint NativeMethodInfoPtr_set_Issuer_Public_set_Void_String_0;

	private static readonly nint NativeMethodInfoPtr_get_IssuedAt_Public_get_Nullable_1_DateTime_0;

	private static readonly nint NativeMethodInfoPtr_get_NotBefore_Public_get_Nullable_1_DateTime_0;

	private static readonly nint NativeMethodInfoPtr_set_NotBefore_Public_set_Void_Nullable_1_DateTime_0;

	private static readonly nint NativeMethodInfoPtr_get_TokenType_Public_get_String_0;

	private static readonly nint NativeMethodInfoPtr_get_Claims_Public_get_IDictionary_2_String_Object_0;

	private static readonly nint NativeMethodInfoPtr_get_AdditionalHeaderClaims_Public_get_IDictionary_2_String_Object_0;

	private static readonly nint NativeMethodInfoPtr_get_AdditionalInnerHeaderClaims_Public_get_IDictionary_2_String_Object_0;

	private static readonly nint NativeMethodInfoPtr_get_SigningCredentials_Public_get_SigningCredentials_0;

	private static readonly nint NativeMethodInfoPtr_set_SigningCredentials_Public_set_Void_SigningCredentials_0;

	private static readonly nint NativeMethodInfoPtr_get_Subject_Public_get_ClaimsIdentity_0;

	private static readonly nint NativeMethodInfoPtr_set_Subject_Public_set_Void_ClaimsIdentity_0;

	/// <summary>
	/// Handle for the native parameterless constructor, which the public managed constructor runs
	/// after it allocates the object.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Runs once, before any member of this class is used. Every handle below depends on the class
	/// pointer that the first statement stores.
	/// </summary>
	static SecurityTokenDescriptor()
	{
		// The class is found by assembly file, namespace and type name. This pointer must be set
		// before any field or method lookup, and before il2cpp_object_new in the constructor.
		Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr = IL2CPP.GetIl2CppClass("Microsoft.IdentityModel.Tokens.dll", "Microsoft.IdentityModel.Tokens", "SecurityTokenDescriptor");
		// Runs the native class's own static initialisation, so its static state is ready before
		// any instance is created or invoked.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr);
		// Field lookups go by the native field name exactly as written here. The names must match
		// the native metadata character for character.
		NativeFieldInfoPtr__Audience_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<Audience>k__BackingField");
		NativeFieldInfoPtr__CompressionAlgorithm_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<CompressionAlgorithm>k__BackingField");
		NativeFieldInfoPtr__EncryptingCredentials_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<EncryptingCredentials>k__BackingField");
		NativeFieldInfoPtr__Expires_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<Expires>k__BackingField");
		NativeFieldInfoPtr__Issuer_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<Issuer>k__BackingField");
		NativeFieldInfoPtr__IssuedAt_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<IssuedAt>k__BackingField");
		NativeFieldInfoPtr__NotBefore_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<NotBefore>k__BackingField");
		NativeFieldInfoPtr__TokenType_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<TokenType>k__BackingField");
		NativeFieldInfoPtr__Claims_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<Claims>k__BackingField");
		NativeFieldInfoPtr__AdditionalHeaderClaims_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<AdditionalHeaderClaims>k__BackingField");
		NativeFieldInfoPtr__AdditionalInnerHeaderClaims_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<AdditionalInnerHeaderClaims>k__BackingField");
		NativeFieldInfoPtr__SigningCredentials_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<SigningCredentials>k__BackingField");
		NativeFieldInfoPtr__Subject_k__BackingField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, "<Subject>k__BackingField");
		// Method lookups go by metadata token rather than by name, so each property is tied to one
		// specific native method.
		NativeMethodInfoPtr_get_Audience_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666156);
		NativeMethodInfoPtr_set_Audience_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666157);
		NativeMethodInfoPtr_get_CompressionAlgorithm_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666158);
		NativeMethodInfoPtr_get_EncryptingCredentials_Public_get_EncryptingCredentials_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666159);
		NativeMethodInfoPtr_get_Expires_Public_get_Nullable_1_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666160);
		NativeMethodInfoPtr_set_Expires_Public_set_Void_Nullable_1_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666161);
		NativeMethodInfoPtr_get_Issuer_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666162);
		NativeMethodInfoPtr_set_Issuer_Public_set_Void_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666163);
		NativeMethodInfoPtr_get_IssuedAt_Public_get_Nullable_1_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666164);
		NativeMethodInfoPtr_get_NotBefore_Public_get_Nullable_1_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666165);
		NativeMethodInfoPtr_set_NotBefore_Public_set_Void_Nullable_1_DateTime_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666166);
		NativeMethodInfoPtr_get_TokenType_Public_get_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666167);
		NativeMethodInfoPtr_get_Claims_Public_get_IDictionary_2_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666168);
		NativeMethodInfoPtr_get_AdditionalHeaderClaims_Public_get_IDictionary_2_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666169);
		NativeMethodInfoPtr_get_AdditionalInnerHeaderClaims_Public_get_IDictionary_2_String_Object_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666170);
		NativeMethodInfoPtr_get_SigningCredentials_Public_get_SigningCredentials_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666171);
		NativeMethodInfoPtr_set_SigningCredentials_Public_set_Void_SigningCredentials_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666172);
		NativeMethodInfoPtr_get_Subject_Public_get_ClaimsIdentity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666173);
		NativeMethodInfoPtr_set_Subject_Public_set_Void_ClaimsIdentity_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666174);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr, 100666175);
	}

	/// <summary>
	/// Each accessor calls the native getter or setter, so any logic inside those native methods
	/// runs, unlike the _Audience_k__BackingField accessor below, which touches the field directly.
	/// </summary>
	public unsafe string Audience
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 14579, RefRangeEnd = 14582, XrefRangeStart = 14579, XrefRangeEnd = 14582, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			// The result of this first conversion is discarded, and the pointer is fetched again
			// inside the invoke call.
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			// A null argument array fits a method with no parameters. A native exception comes
			// back through the out pointer instead of unwinding through this frame.
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Audience_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			// This must run before the return value is used, because on failure the returned
			// pointer carries no meaningful value.
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The native string is converted to a new managed string, so later changes on the
			// native side are not reflected in it.
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
		// The setter builds a one-slot argument array on the stack, holding the converted native
		// string, and passes it to the native setter.
		[CallerCount(1)]
		[CachedScanResults(RefRangeStart = 290, RefRangeEnd = 291, XrefRangeStart = 290, XrefRangeEnd = 291, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// il2cpp_runtime_invoke takes an array of pointers, one per parameter, so a single
			// parameter needs exactly one slot. The slot is valid only until this method returns.
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(value);
			IntPtr exception;
			// The return value is ignored because the native setter returns nothing. Only the
			// exception pointer is checked.
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Audience_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// Exposed only as a getter here. The _CompressionAlgorithm_k__BackingField accessor below is
	/// the only member in this class that writes this value.
	/// </summary>
	public unsafe string CompressionAlgorithm
	{
		[CallerCount(5)]
		[CachedScanResults(RefRangeStart = 586, RefRangeEnd = 591, XrefRangeStart = 586, XrefRangeEnd = 591, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_CompressionAlgorithm_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	/// <summary>
	/// Getter only. A non-zero native result is mapped to a managed wrapper through the object
	/// pool, and a zero pointer becomes null.
	/// </summary>
	public unsafe EncryptingCredentials EncryptingCredentials
	{
		[CallerCount(7)]
		[CachedScanResults(RefRangeStart = 2459, RefRangeEnd = 2466, XrefRangeStart = 2459, XrefRangeEnd = 2466, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_EncryptingCredentials_Public_get_EncryptingCredentials_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			EncryptingCredentials result;
			// A zero pointer means the native property holds null. Handing zero to the pool would
			// not describe an object, so this case returns null instead.
			if (intPtr != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<EncryptingCredentials>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
	}

	/// <summary>
	/// The native getter returns the nullable DateTime as a boxed object. The wrapper below is
	/// built on that boxed pointer rather than on a raw value.
	/// </summary>
	public unsafe Il2CppSystem.Nullable<Il2CppSystem.DateTime> Expires
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Expires_Public_get_Nullable_1_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			// The returned wrapper points at the boxed native object that the invoke produced.
			return new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(intPtr);
		}
		// Value-type arguments are passed as a pointer to their raw data, so the setter unboxes
		// the wrapper's native object and puts the data address in the slot. The value must be a
		// non-null wrapper, because the NotNull conversion is used on it.
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value));
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Expires_Public_set_Void_Nullable_1_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// Same call pattern as Audience: the getter converts the returned native string, and the
	/// setter converts the managed string before the invoke.
	/// </summary>
	public unsafe string Issuer
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 49592, RefRangeEnd = 49594, XrefRangeStart = 49592, XrefRangeEnd = 49594, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Issuer_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
		// Passes a freshly converted native string as the only argument. Any exception thrown by
		// the native setter is rethrown after the call.
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.ManagedStringToIl2Cpp(value);
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Issuer_Public_set_Void_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// Getter only, following the same boxed-nullable path as Expires. Writing it directly goes
	/// through no member of this class.
	/// </summary>
	public unsafe Il2CppSystem.Nullable<Il2CppSystem.DateTime> IssuedAt
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IssuedAt_Public_get_Nullable_1_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(intPtr);
		}
	}

	/// <summary>
	/// Same boxed-nullable round trip as Expires, in both directions.
	/// </summary>
	public unsafe Il2CppSystem.Nullable<Il2CppSystem.DateTime> NotBefore
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_NotBefore_Public_get_Nullable_1_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(intPtr);
		}
		// The unboxed address points into the wrapper's native box. It is read by the native
		// setter during the invoke, and the slot holding it is not used afterwards.
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(value));
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_NotBefore_Public_set_Void_Nullable_1_DateTime_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// Getter only. The _TokenType_k__BackingField accessor below is the member that can write it.
	/// </summary>
	public unsafe string TokenType
	{
		[CallerCount(3)]
		[CachedScanResults(RefRangeStart = 17275, RefRangeEnd = 17278, XrefRangeStart = 17275, XrefRangeEnd = 17278, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_TokenType_Public_get_String_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			return IL2CPP.Il2CppStringToManaged(intPtr);
		}
	}

	/// <summary>
	/// Returns the native dictionary itself wrapped as a managed interface, not a copy. Adding or
	/// removing entries through it therefore changes the descriptor's native state.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> Claims
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 17278, RefRangeEnd = 17280, XrefRangeStart = 17278, XrefRangeEnd = 17280, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Claims_Public_get_IDictionary_2_String_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> result;
			// A zero pointer yields null rather than an empty dictionary, so callers must check
			// for null before they add entries.
			if (intPtr != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
	}

	/// <summary>
	/// Same wrapping as Claims, for a separate native dictionary. It is also getter only and also
	/// returns null when the native field holds no dictionary.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> AdditionalHeaderClaims
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AdditionalHeaderClaims_Public_get_IDictionary_2_String_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> result;
			if (intPtr != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
	}

	/// <summary>
	/// Same pattern as AdditionalHeaderClaims, reading a third, independent dictionary.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> AdditionalInnerHeaderClaims
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_AdditionalInnerHeaderClaims_Public_get_IDictionary_2_String_Object_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> result;
			if (intPtr != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
	}

	/// <summary>
	/// The getter maps zero to null and any other pointer to a pooled wrapper.
	/// </summary>
	public unsafe SigningCredentials SigningCredentials
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_SigningCredentials_Public_get_SigningCredentials_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			SigningCredentials result;
			if (intPtr != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<SigningCredentials>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
		// The argument is converted with Il2CppObjectBaseToPtr rather than the NotNull variant
		// that is used for the receiver.
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_SigningCredentials_Public_set_Void_SigningCredentials_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// The getter maps zero to null and any other pointer to the pooled ClaimsIdentity wrapper.
	/// </summary>
	public unsafe ClaimsIdentity Subject
	{
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 9389, RefRangeEnd = 9391, XrefRangeStart = 9389, XrefRangeEnd = 9391, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exception;
			IntPtr intPtr = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Subject_Public_get_ClaimsIdentity_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
			ClaimsIdentity result;
			if (intPtr != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<ClaimsIdentity>(intPtr);
			}
			else
			{
				result = null;
			}
			return result;
		}
		// Same argument handling as the SigningCredentials setter: one slot holding the object's
		// native pointer, then the invoke and the exception check.
		[CallerCount(0)]
		set
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr* ptr = stackalloc IntPtr[1];
			*ptr = IL2CPP.Il2CppObjectBaseToPtr(value);
			IntPtr exception;
			IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_Subject_Public_set_Void_ClaimsIdentity_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, out exception);
			Il2CppException.RaiseExceptionIfNecessary(exception);
		}
	}

	/// <summary>
	/// The accessors in this group bypass the native methods and work on the object's memory at the
	/// field's offset. Any checks or side effects inside the native accessors do not run.
	/// </summary>
	public string _Audience_k__BackingField
	{
		get
		{
			// The offset is asked for on every access rather than cached. Example: with the object
			// at address A and an offset of 16, the slot read is A+16.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Audience_k__BackingField);
			// The slot holds a native string pointer, which is read and then converted to a new
			// managed string.
			return IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(intPtr));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The write goes through the runtime's write barrier rather than a plain memory store,
			// so the garbage collector records the new reference stored in the field.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Audience_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Same direct read and barrier-guarded write as _Audience_k__BackingField. This accessor can
	/// change a value that the CompressionAlgorithm property can only read.
	/// </summary>
	public string _CompressionAlgorithm_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CompressionAlgorithm_k__BackingField);
			return IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(intPtr));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__CompressionAlgorithm_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// The pointer stored in the field is read directly. Zero maps to null, and anything else maps
	/// to the pooled wrapper.
	/// </summary>
	public unsafe EncryptingCredentials _EncryptingCredentials_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EncryptingCredentials_k__BackingField);
			IntPtr intPtr2 = Marshal.ReadIntPtr(intPtr);
			EncryptingCredentials result;
			// The check is on the stored pointer (intPtr2), not on the slot address (intPtr),
			// which is never zero for a live object.
			if (intPtr2 != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<EncryptingCredentials>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The reference is converted with the non-NotNull conversion and stored through the
			// write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__EncryptingCredentials_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// The nullable is stored inline in the object, not as a reference. Reading it means boxing the
	/// bytes found at the field address.
	/// </summary>
	public unsafe Il2CppSystem.Nullable<Il2CppSystem.DateTime> _Expires_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Expires_k__BackingField);
			// il2cpp_value_box copies the inline data into a new boxed object. The wrapper is
			// therefore a snapshot, and changing it does not alter the descriptor's field.
			return new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<Il2CppSystem.DateTime>>.NativeClassPtr, intPtr));
		}
	}

	/// <summary>
	/// Direct string field access, matching _Audience_k__BackingField in both directions.
	/// </summary>
	public string _Issuer_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Issuer_k__BackingField);
			return IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(intPtr));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Issuer_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Inline nullable, read by boxing a copy of the bytes at the field offset, as with
	/// _Expires_k__BackingField.
	/// </summary>
	public unsafe Il2CppSystem.Nullable<Il2CppSystem.DateTime> _IssuedAt_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__IssuedAt_k__BackingField);
			return new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<Il2CppSystem.DateTime>>.NativeClassPtr, intPtr));
		}
	}

	/// <summary>
	/// Same boxed-copy read as _Expires_k__BackingField. Changes to the result stay in the copy.
	/// </summary>
	public unsafe Il2CppSystem.Nullable<Il2CppSystem.DateTime> _NotBefore_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__NotBefore_k__BackingField);
			return new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<Il2CppSystem.DateTime>>.NativeClassPtr, intPtr));
		}
	}

	/// <summary>
	/// Direct access that can write a value the TokenType property only reads.
	/// </summary>
	public string _TokenType_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TokenType_k__BackingField);
			return IL2CPP.Il2CppStringToManaged(Marshal.ReadIntPtr(intPtr));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__TokenType_k__BackingField), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Reads the dictionary pointer straight from the field and returns the shared native
	/// dictionary, not a copy.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> _Claims_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Claims_k__BackingField);
			IntPtr intPtr2 = Marshal.ReadIntPtr(intPtr);
			Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Replacing the dictionary here swaps the whole reference. Wrappers obtained earlier
			// still point at the old dictionary.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Claims_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the same field that AdditionalHeaderClaims reads through the native getter.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> _AdditionalHeaderClaims_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AdditionalHeaderClaims_k__BackingField);
			IntPtr intPtr2 = Marshal.ReadIntPtr(intPtr);
			Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AdditionalHeaderClaims_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct access to the field behind AdditionalInnerHeaderClaims, using the same null mapping
	/// and write barrier.
	/// </summary>
	public unsafe Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> _AdditionalInnerHeaderClaims_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AdditionalInnerHeaderClaims_k__BackingField);
			IntPtr intPtr2 = Marshal.ReadIntPtr(intPtr);
			Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object> result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.IDictionary<string, Il2CppSystem.Object>>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__AdditionalInnerHeaderClaims_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct field access for the signing credentials. Zero reads as null.
	/// </summary>
	public unsafe SigningCredentials _SigningCredentials_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SigningCredentials_k__BackingField);
			IntPtr intPtr2 = Marshal.ReadIntPtr(intPtr);
			SigningCredentials result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<SigningCredentials>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__SigningCredentials_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Direct field access for the subject identity. A null wrapper on read means the field holds
	/// zero.
	/// </summary>
	public unsafe ClaimsIdentity _Subject_k__BackingField
	{
		get
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Subject_k__BackingField);
			IntPtr intPtr2 = Marshal.ReadIntPtr(intPtr);
			ClaimsIdentity result;
			if (intPtr2 != IntPtr.Zero)
			{
				result = Il2CppObjectPool.Get<ClaimsIdentity>(intPtr2);
			}
			else
			{
				result = null;
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Stores the identity's native pointer through the write barrier, bypassing the native
			// Subject setter.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__Subject_k__BackingField), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Creates a new native object. The chained pointer constructor first allocates uninitialised
	/// native memory for the class and wraps it, and the body then runs the native constructor on
	/// it.
	/// </summary>
	[CallerCount(287)]
	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 287, XrefRangeStart = 0, XrefRangeEnd = 287, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe SecurityTokenDescriptor()
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<SecurityTokenDescriptor>.NativeClassPtr))
	{
		// The native constructor must run after allocation. Skipping it would leave the object's
		// fields at their zeroed state, including the claim dictionaries.
		IntPtr exception;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, out exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
	}

	/// <summary>
	/// Wraps an existing native object without allocating or running any constructor. The pointer
	/// is taken as given.
	/// </summary>
	public SecurityTokenDescriptor(IntPtr pointer)
		: base(pointer)
	{
	}
}
