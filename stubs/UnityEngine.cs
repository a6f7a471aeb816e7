// Stand-in for the game's UnityEngine proxy assembly: the classes BlendHSData uses, each built from a
// native pointer. The textures bind to their native classes in Host.cs, so a caller can allocate one.
using Il2CppInterop.Runtime;

namespace UnityEngine
{
    public class ScriptableObject : Il2CppSystem.Object
    {
        public ScriptableObject(nint pointer)
            : base(pointer) { }
    }

    public class Texture2D : Il2CppSystem.Object
    {
        static Texture2D()
        {
            Il2CppClassPointerStore<Texture2D>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2D");
        }

        public Texture2D(nint pointer)
            : base(pointer) { }
    }

    public class Texture2DArray : Il2CppSystem.Object
    {
        static Texture2DArray()
        {
            Il2CppClassPointerStore<Texture2DArray>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture2DArray");
        }

        public Texture2DArray(nint pointer)
            : base(pointer) { }
    }

    public class Texture3D : Il2CppSystem.Object
    {
        static Texture3D()
        {
            Il2CppClassPointerStore<Texture3D>.NativeClassPtr = IL2CPP.GetIl2CppClass("UnityEngine.CoreModule.dll", "UnityEngine", "Texture3D");
        }

        public Texture3D(nint pointer)
            : base(pointer) { }
    }
}
