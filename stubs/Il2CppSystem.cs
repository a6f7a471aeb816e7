// Stand-in for the Il2CppSystem proxies of the game's mscorlib: the object base and the generic list
// wrapper, which reads and writes the native list of Host.cs in place.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Stubs;

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(nint pointer)
            : base(pointer) { }
    }
}

namespace Il2CppSystem.Collections.Generic
{
    /// <summary>
    /// Shares the native list: entries added here are in the native object, not in a copy.
    /// </summary>
    public unsafe class List<T> : Object where T : Il2CppObjectBase
    {
        public List(nint pointer)
            : base(pointer) { }

        public int Count => (int)*Host.FieldAddress(Pointer, "_size");

        public T this[int index]
        {
            get
            {
                if ((uint)index >= (uint)Count)
                {
                    throw new ArgumentOutOfRangeException(nameof(index));
                }
                nint item = ((nint*)*Host.FieldAddress(Pointer, "_items"))[index];
                return (T)Activator.CreateInstance(typeof(T), item);
            }
        }

        public void Add(T item)
        {
            nint* items = Host.FieldAddress(Pointer, "_items");
            nint* size = Host.FieldAddress(Pointer, "_size");
            nint* capacity = Host.FieldAddress(Pointer, "_capacity");
            if (*size == *capacity)
            {
                *capacity = *capacity == 0 ? 4 : *capacity * 2;
                *items = (nint)NativeMemory.Realloc((void*)*items, (nuint)(*capacity * sizeof(nint)));
            }
            ((nint*)*items)[(*size)++] = IL2CPP.Il2CppObjectBaseToPtr(item);
        }
    }
}
