// The host's side: the native library's method bodies, given to the stand-in host through
// NativeHost. Each part installs the bodies of one area; this file holds what they share.
using System;
using System.Collections.Generic;
using Il2CppInterop.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;

public static unsafe partial class NativeLibrary
{
    /// <summary>A native exception raised from a body, as the native library throws it.</summary>
    static Il2CppException Raise(Il2CppSystem.Exception exception) => new Il2CppException(exception.Pointer);

    /// <summary>The strings of a native enumerable (a base-library list), none for null.</summary>
    static List<string> Strings(IntPtr enumerable)
    {
        var items = new List<string>();
        if (enumerable == IntPtr.Zero) return items;
        var list = new Il2CppSystem.Collections.Generic.List<string>(enumerable);
        for (int i = 0; i < list.Count; i++) items.Add(list[i]);
        return items;
    }

    /// <summary>A native nullable date from its argument slot: null when it has no value.</summary>
    static DateTime? Date(IntPtr slot) => *(bool*)slot ? (DateTime)(*(Il2CppSystem.DateTime*)(slot + 8)) : null;

    static Il2CppSystem.Nullable<Il2CppSystem.DateTime> NullableDate(IntPtr slot) =>
        new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<Il2CppSystem.DateTime>>.NativeClassPtr, slot));

    static T Proxy<T>(IntPtr obj) where T : Il2CppSystem.Object => obj == IntPtr.Zero ? null : (T)Activator.CreateInstance(typeof(T), obj);

    /// <summary>The body of an auto-property getter: the value kept in its backing field.</summary>
    static void AutoGetter(string cls, int token, string property) => NativeHost.SetBody(Tokens + cls, token, (self, args) =>
    {
        var address = self + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(NativeHost.Class(Tokens + cls), "<" + property + ">k__BackingField"));
        return *(IntPtr*)address;
    });
}
