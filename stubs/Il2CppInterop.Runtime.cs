// Stand-in for the Il2CppInterop.Runtime library: only the members that BlendHSData calls. The
// il2cpp_* exports act on the native runtime of Host.cs instead of the game's.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Stubs;

namespace Il2CppInterop.Runtime
{
    /// <summary>
    /// The base of every proxy: it holds the address of the native object it wraps.
    /// </summary>
    public class Il2CppObjectBase
    {
        public Il2CppObjectBase(nint pointer)
        {
            Pointer = pointer;
        }

        public nint Pointer { get; }
    }

    /// <summary>
    /// The native class of a proxy type. T's static constructor, which stores the pointer, runs
    /// before the pointer is first handed out.
    /// </summary>
    public static class Il2CppClassPointerStore<T>
    {
        public static nint NativeClassPtr;

        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    /// <summary>
    /// A native exception, rethrown as a managed one with the native type and message.
    /// </summary>
    public class Il2CppException : Exception
    {
        public Il2CppException(nint exception)
            : base(Describe(exception)) { }

        public static void RaiseExceptionIfNecessary(nint returnedException)
        {
            if (returnedException != 0)
            {
                throw new Il2CppException(returnedException);
            }
        }

        private static unsafe string Describe(nint exception)
        {
            NativeClass klass = Host.Get<NativeClass>(*(nint*)exception);
            return $"{klass.Namespace}.{klass.Name}: {IL2CPP.Il2CppStringToManaged(*Host.FieldAddress(exception, "_message"))}";
        }
    }

    /// <summary>
    /// The native runtime's exports and the lookups that bind a proxy to its native class.
    /// </summary>
    public static unsafe class IL2CPP
    {
        public static nint GetIl2CppClass(string assemblyName, string namespaze, string className)
            => Host.FindClass(klass => klass.Assembly == assemblyName && klass.Namespace == namespaze && klass.Name == className && klass.DeclaringType == 0);

        public static nint GetIl2CppNestedType(nint enclosingType, string nestedTypeName)
            => enclosingType == 0 ? 0 : Host.FindClass(klass => klass.DeclaringType == enclosingType && klass.Name == nestedTypeName);

        public static nint GetIl2CppField(nint clazz, string fieldName)
            => clazz != 0 && Host.Get<NativeClass>(clazz).Fields.TryGetValue(fieldName, out nint field) ? field : 0;

        public static nint GetIl2CppMethodByToken(nint clazz, int token)
            => clazz != 0 && Host.Get<NativeClass>(clazz).Methods.TryGetValue(token, out nint method) ? method : 0;

        public static void il2cpp_runtime_class_init(nint klass)
        {
            NativeClass nativeClass = Host.Get<NativeClass>(klass);
            if (nativeClass.StaticData == 0)
            {
                nativeClass.StaticData = (nint)NativeMemory.AllocZeroed((nuint)nativeClass.StaticSize);
            }
        }

        public static nint il2cpp_object_new(nint klass)
        {
            nint pointer = (nint)NativeMemory.AllocZeroed((nuint)Host.Get<NativeClass>(klass).InstanceSize);
            *(nint*)pointer = klass;
            return pointer;
        }

        public static nint il2cpp_runtime_invoke(nint method, nint obj, void** param, ref nint exc)
        {
            exc = 0;
            return Host.Get<NativeMethodBody>(method)(obj, param, ref exc);
        }

        public static void il2cpp_field_static_get_value(nint field, void* value)
            => *(nint*)value = *StaticAddress(field);

        public static void il2cpp_field_static_set_value(nint field, void* value)
            => *StaticAddress(field) = (nint)value;

        public static uint il2cpp_field_get_offset(nint field)
            => (uint)Host.Get<NativeField>(field).Offset;

        public static void il2cpp_gc_wbarrier_set_field(nint obj, nint targetAddress, nint val)
            => *(nint*)targetAddress = val;

        public static nint Il2CppObjectBaseToPtr(Il2CppObjectBase obj)
            => obj?.Pointer ?? 0;

        public static nint Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj)
            => obj?.Pointer ?? throw new NullReferenceException();

        /// <summary>
        /// A native string is a header, a 32-bit length and then its UTF-16 characters.
        /// </summary>
        public static string Il2CppStringToManaged(nint il2CppString)
            => il2CppString == 0 ? null : new string((char*)(il2CppString + Host.HeaderSize + sizeof(int)), 0, *(int*)(il2CppString + Host.HeaderSize));

        public static nint ManagedStringToIl2Cpp(string str)
        {
            if (str == null)
            {
                return 0;
            }
            nint pointer = (nint)NativeMemory.AllocZeroed((nuint)(Host.HeaderSize + sizeof(int) + str.Length * sizeof(char)));
            *(nint*)pointer = Host.StringClass;
            *(int*)(pointer + Host.HeaderSize) = str.Length;
            str.CopyTo(new Span<char>((char*)(pointer + Host.HeaderSize + sizeof(int)), str.Length));
            return pointer;
        }

        private static nint* StaticAddress(nint field)
        {
            NativeField nativeField = Host.Get<NativeField>(field);
            return (nint*)(Host.Get<NativeClass>(nativeField.Class).StaticData + nativeField.Offset);
        }
    }
}
