// Stand-in for the game's native IL2CPP runtime with BlendHS.dll loaded. It is not the game: it
// holds only the native classes that the proxies bind to, keeps their objects, strings and static
// fields in unmanaged memory, and runs plain native method bodies.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;

namespace Stubs
{
    internal unsafe delegate nint NativeMethodBody(nint instance, void** arguments, ref nint exception);

    /// <summary>
    /// A native class. Every field takes one pointer-sized slot: after the object header for an
    /// instance field, in the class's static storage for a static one.
    /// </summary>
    internal sealed class NativeClass
    {
        public string Assembly;
        public string Namespace;
        public string Name;
        public nint DeclaringType;
        public readonly Dictionary<string, nint> Fields = new();
        public readonly Dictionary<int, nint> Methods = new();
        public int InstanceSize = Host.HeaderSize;
        public int StaticSize;
        public nint StaticData;
    }

    internal sealed class NativeField
    {
        public nint Class;
        public int Offset;
    }

    public static unsafe class Host
    {
        internal const int HeaderSize = 16;
        private static readonly List<nint> classes = new();
        internal static readonly nint StringClass;
        internal static readonly nint ListClass;

        /// <summary>
        /// The native methods that ran, in order, with the instance each ran on (zero for a static one).
        /// </summary>
        public static readonly List<(string Method, nint Instance)> Calls = new();

        static Host()
        {
            StringClass = DefineClass("mscorlib.dll", "System", "String", 0, [], []);
            // List`1 here keeps its capacity in its own _capacity slot and its items in a raw
            // native buffer, unlike mscorlib's List<T>, which has no _capacity field and takes its
            // capacity from the length of its _items array.
            ListClass = DefineClass("mscorlib.dll", "System.Collections.Generic", "List`1", 0, ["_items", "_size", "_capacity"], []);
            // This exception class has only a _message field, unlike mscorlib's Exception, which
            // also carries fields such as an inner exception and a stack trace.
            nint nullReference = DefineClass("mscorlib.dll", "System", "NullReferenceException", 0, ["_message"], []);
            foreach (string texture in new[] { "Texture2D", "Texture2DArray", "Texture3D" })
            {
                DefineClass("UnityEngine.CoreModule.dll", "UnityEngine", texture, 0, [], []);
            }
            nint data = DefineClass("BlendHS.dll", "", "BlendHSData", 0, ["damageMasks", "baseMaterials", "grimeMasks"],
                ["s_currentArray1", "s_currentArray2", "s_currentArray3", "s_currentArray4", "s_currentArray5", "s_noiseTexture", "s_dustTexture", "s_current"]);
            nint current = IL2CPP.GetIl2CppField(data, "s_current");
            DefineMethod(data, 100663297, (nint self, void** arguments, ref nint exception) =>
            {
                nint value;
                IL2CPP.il2cpp_field_static_get_value(current, &value);
                return value;
            });
            DefineMethod(data, 100663298, (nint self, void** arguments, ref nint exception) =>
            {
                IL2CPP.il2cpp_field_static_set_value(current, arguments[0]);
                return 0;
            });
            DefineMethod(data, 100663299, Record("OnValidate"));
            NativeMethodBody load = Record("GlobalLoad");
            DefineMethod(data, 100663300, (nint self, void** arguments, ref nint exception) =>
            {
                nint value;
                IL2CPP.il2cpp_field_static_get_value(current, &value);
                if (value != 0)
                {
                    return load(self, arguments, ref exception);
                }
                exception = IL2CPP.il2cpp_object_new(nullReference);
                *FieldAddress(exception, "_message") = IL2CPP.ManagedStringToIl2Cpp("Object reference not set to an instance of an object.");
                return 0;
            });
            DefineMethod(data, 100663301, Record("GlobalBind"));
            DefineMethod(data, 100663302, (nint self, void** arguments, ref nint exception) =>
            {
                foreach (string list in new[] { "damageMasks", "baseMaterials", "grimeMasks" })
                {
                    *FieldAddress(self, list) = IL2CPP.il2cpp_object_new(ListClass);
                }
                return 0;
            });
            nint sourceAsset = DefineClass("BlendHS.dll", "", "SourceAsset", data, ["name", "texture", "texturePath"], []);
            DefineMethod(sourceAsset, 100663303, (nint self, void** arguments, ref nint exception) => 0);
        }

        internal static T Get<T>(nint handle)
            => (T)GCHandle.FromIntPtr(handle).Target;

        internal static nint FindClass(Func<NativeClass, bool> match)
            => classes.Find(klass => match(Get<NativeClass>(klass)));

        /// <summary>
        /// The address of a named instance field of a native object, at the offset its class reports.
        /// </summary>
        internal static nint* FieldAddress(nint obj, string name)
            => (nint*)(obj + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(*(nint*)obj, name)));

        private static nint Handle(object value)
            => GCHandle.ToIntPtr(GCHandle.Alloc(value));

        private static nint DefineClass(string assembly, string namespaze, string name, nint declaringType, string[] instanceFields, string[] staticFields)
        {
            NativeClass klass = new() { Assembly = assembly, Namespace = namespaze, Name = name, DeclaringType = declaringType };
            nint pointer = Handle(klass);
            AddFields(klass, pointer, instanceFields, ref klass.InstanceSize);
            AddFields(klass, pointer, staticFields, ref klass.StaticSize);
            classes.Add(pointer);
            return pointer;
        }

        private static void AddFields(NativeClass klass, nint pointer, string[] names, ref int size)
        {
            foreach (string name in names)
            {
                klass.Fields[name] = Handle(new NativeField { Class = pointer, Offset = size });
                size += sizeof(nint);
            }
        }

        private static void DefineMethod(nint klass, int token, NativeMethodBody body)
            => Get<NativeClass>(klass).Methods[token] = Handle(body);

        private static NativeMethodBody Record(string method)
            => (nint self, void** arguments, ref nint exception) =>
            {
                Calls.Add((method, self));
                return 0;
            };
    }
}
