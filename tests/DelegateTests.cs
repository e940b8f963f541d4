/*
 * Checks every delegate type in the tokens assembly by converting a compiled managed function into
 * each one, combining and removing them, and invoking the results by reflection. Function builds a
 * lambda for the delegate's Func signature that forwards to Called. Called logs the call id and
 * the described arguments in calls, then returns a value of the result type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Il2CppMicrosoft.IdentityModel.Tokens;
using Xunit;

public class DelegateTests
{
    readonly List<(int Id, string[] Arguments)> calls = new List<(int, string[])>();

    /// <summary>
    /// Proxies are described by native pointer, so two wrappers of one object match; nullable dates
    /// use the round-trip format.
    /// </summary>
    static string Describe(object value) => value switch
    {
        null => "null",
        Il2CppSystem.Nullable<Il2CppSystem.DateTime> date => ((DateTime)date.Value).ToString("o"),
        Il2CppObjectBase proxy => proxy.Pointer.ToString(),
        _ => value.ToString(),
    };

    /// <summary>
    /// Sample values vary with the parameter's index so that swapped arguments would show: index 2
    /// gives "argument2" and 2026-01-03. Any other type gets a newly allocated native object of its
    /// class. The class pointer is read by reflection from the generic pointer store, and the
    /// object is wrapped by the proxy's IntPtr constructor.
    /// </summary>
    static object Make(Type type, int index) => type switch
    {
        _ when type == typeof(string) => "argument" + index,
        _ when type == typeof(bool) => true,
        _ when type == typeof(int) => index,
        _ when type == typeof(Il2CppStructArray<byte>) => new Il2CppStructArray<byte>(new[] { (byte)index }),
        _ when type == typeof(Il2CppSystem.Nullable<Il2CppSystem.DateTime>) => new Il2CppSystem.Nullable<Il2CppSystem.DateTime>(new DateTime(2026, 1, 1 + index)),
        _ => Il2CppObjectPool.Get<Il2CppSystem.Object>(IL2CPP.il2cpp_object_new((IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(type).GetField("NativeClassPtr").GetValue(null))).Cast<Il2CppSystem.Object>() is var o
            ? Activator.CreateInstance(type, o.Pointer) : null,
    };

    /// <summary>A caller's function: records its arguments and returns the first of the result's
    /// type, or a new object of it.</summary>
    object Called(int id, object[] arguments, Type result)
    {
        calls.Add((id, arguments.Select(Describe).ToArray()));
        // Results of type bool are never echoed from the arguments, so they come from Make and are
        // true.
        return arguments.FirstOrDefault(a => a != null && result.IsInstanceOfType(a) && result != typeof(bool)) ?? Make(result, id);
    }

    Delegate Function(Type func, int id)
    {
        var types = func.GetGenericArguments();
        // All generic arguments but the last become parameters, e.g. Func<string, bool, string>
        // gives (string, bool) and returns string.
        var parameters = types.Take(types.Length - 1).Select(Expression.Parameter).ToArray();
        var arguments = Expression.NewArrayInit(typeof(object), parameters.Select(p => Expression.Convert(p, typeof(object))));
        // Arguments are boxed into an object array and Called's result is converted back, so the
        // lambda matches the Func exactly.
        var call = Expression.Call(Expression.Constant(this), GetType().GetMethod(nameof(Called), BindingFlags.NonPublic | BindingFlags.Instance), Expression.Constant(id), arguments, Expression.Constant(types[^1]));
        return Expression.Lambda(func, Expression.Convert(call, types[^1]), parameters).Compile();
    }

    [Fact]
    public void EveryDelegateCallsItsFunctionsAndCombines()
    {
        var types = typeof(AudienceValidator).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Il2CppSystem.MulticastDelegate))).ToList();
        Assert.Equal(25, types.Count);
        foreach (var type in types)
        {
            // The one parameter of op_Implicit is the Func type the delegate converts from, which
            // fixes the generated signature.
            var convert = type.GetMethod("op_Implicit");
            var func = convert.GetParameters()[0].ParameterType;
            var first = convert.Invoke(null, new object[] { Function(func, 1) });
            var second = convert.Invoke(null, new object[] { Function(func, 2) });
            var both = type.GetMethod("op_Addition").Invoke(null, new[] { first, second });
            // Removing first from the combination leaves second alone, and removing a delegate
            // from itself leaves null.
            var rest = type.GetMethod("op_Subtraction").Invoke(null, new[] { both, first });
            Assert.Null(type.GetMethod("op_Subtraction").Invoke(null, new[] { first, first }));
            var invoke = type.GetMethod("Invoke");
            var arguments = invoke.GetParameters().Select((p, i) => Make(p.ParameterType, i)).ToArray();
            var expected = arguments.Select(Describe).ToArray();
            calls.Clear();
            var result = invoke.Invoke(both, arguments);
            Assert.Equal(new[] { 1, 2 }, calls.Select(c => c.Id));
            Assert.All(calls, c => Assert.Equal(expected, c.Arguments));
            var same = arguments.FirstOrDefault(a => a != null && invoke.ReturnType.IsInstanceOfType(a) && invoke.ReturnType != typeof(bool));
            // When an argument fits the return type, both functions return it. Otherwise each
            // builds its own value from its id, so only non-null is checked.
            if (same != null) Assert.Equal(Describe(same), Describe(result));
            else Assert.NotNull(result);
            calls.Clear();
            invoke.Invoke(rest, arguments);
            Assert.Equal(new[] { 2 }, calls.Select(c => c.Id));
        }
    }
}
