/*
 * Exposes a runtime ScriptableObject to managed code through Il2CppInterop. The static constructor
 * finds the class, its fields and its methods once and keeps the handles in the static pointer
 * fields. Every member below reads or writes through those handles. Fields are read either by the
 * runtime's static-field API or by adding a field offset to the object's address. Method calls go
 * through il2cpp_runtime_invoke, and any exception that comes back is rethrown in managed code.
 * The nested SourceAsset wrapper follows the same pattern, and the three list properties hold
 * SourceAsset entries.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BlendHSData : ScriptableObject
{
    /// <summary>
    /// Handles for the seven static fields and three instance fields. They are filled by the static
    /// constructor and never reassigned, so every accessor relies on that constructor having run
    /// first.
    /// </summary>
    private static readonly nint NativeFieldInfoPtr_s_currentArray1;
    private static readonly nint NativeFieldInfoPtr_s_currentArray2;
    private static readonly nint NativeFieldInfoPtr_s_currentArray3;
    private static readonly nint NativeFieldInfoPtr_s_currentArray4;
    private static readonly nint NativeFieldInfoPtr_s_currentArray5;
    private static readonly nint NativeFieldInfoPtr_s_noiseTexture;
    private static readonly nint NativeFieldInfoPtr_s_dustTexture;
    private static readonly nint NativeFieldInfoPtr_damageMasks;
    private static readonly nint NativeFieldInfoPtr_baseMaterials;
    private static readonly nint NativeFieldInfoPtr_grimeMasks;
    /// <summary>
    /// Handles for the six methods this wrapper forwards to, resolved together with the field
    /// handles.
    /// </summary>
    private static readonly nint NativeMethodInfoPtr_get_current;
    private static readonly nint NativeMethodInfoPtr_set_current;
    private static readonly nint NativeMethodInfoPtr_OnValidate;
    private static readonly nint NativeMethodInfoPtr_GlobalLoad;
    private static readonly nint NativeMethodInfoPtr_GlobalBind;
    private static readonly nint NativeMethodInfoPtr_ctor;

    static BlendHSData()
    {
        // The lookup uses the assembly name, an empty namespace and the class name. The stored
        // pointer is used later to allocate new instances, and it is the parent handle for the
        // SourceAsset nested-type lookup.
        Il2CppInterop.Runtime.Il2CppClassPointerStore<BlendHSData>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppClass("BlendHS.dll", "", "BlendHSData");
        nint classPtr = Il2CppInterop.Runtime.Il2CppClassPointerStore<BlendHSData>.NativeClassPtr;
        // Class initialisation runs before any field or method lookup, so the runtime class's own
        // static state is set up before the static accessors below read it.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(classPtr);
        NativeFieldInfoPtr_s_currentArray1 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "s_currentArray1");
        NativeFieldInfoPtr_s_currentArray2 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "s_currentArray2");
        NativeFieldInfoPtr_s_currentArray3 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "s_currentArray3");
        NativeFieldInfoPtr_s_currentArray4 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "s_currentArray4");
        NativeFieldInfoPtr_s_currentArray5 = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "s_currentArray5");
        NativeFieldInfoPtr_s_noiseTexture = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "s_noiseTexture");
        NativeFieldInfoPtr_s_dustTexture = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "s_dustTexture");
        NativeFieldInfoPtr_damageMasks = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "damageMasks");
        NativeFieldInfoPtr_baseMaterials = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "baseMaterials");
        NativeFieldInfoPtr_grimeMasks = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "grimeMasks");
        // Methods are found by token, not by name, so each handle here matches one specific method
        // definition.
        NativeMethodInfoPtr_get_current = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663297);
        NativeMethodInfoPtr_set_current = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663298);
        NativeMethodInfoPtr_OnValidate = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663299);
        NativeMethodInfoPtr_GlobalLoad = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663300);
        NativeMethodInfoPtr_GlobalBind = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663301);
        NativeMethodInfoPtr_ctor = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663302);
    }

    /// <summary>
    /// il2cpp_object_new only allocates the object. The runtime constructor must then be invoked on
    /// it, or the instance stays in its raw allocated state. The allocated pointer reaches this
    /// wrapper through the pointer constructor.
    /// </summary>
    public unsafe BlendHSData()
        : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<BlendHSData>.NativeClassPtr))
    {
        nint exception = default;
        // A failure inside the runtime does not throw here; it comes back through the exception
        // out-value. The next line turns it into a managed exception.
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ctor, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Wraps an object that already exists without running any runtime constructor. The getters use
    /// it, so each read creates a new wrapper object even when the underlying pointer is the same.
    /// </summary>
    public BlendHSData(nint pointer)
        : base(pointer) { }

    /// <summary>
    /// Static property. Both accessors pass 0 as the instance because there is no receiver object.
    /// </summary>
    public static unsafe BlendHSData current
    {
        get
        {
            nint exception = default;
            nint result = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_current, 0, null, ref exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
            // A zero pointer from the runtime becomes null instead of a wrapper around address 0.
            return result == 0 ? null : new BlendHSData(result);
        }
        set
        {
            nint exception = default;
            // A one-slot argument array on the stack holds the value's object pointer.
            // Il2CppObjectBaseToPtr is used here, not the NotNull variant that throws, so
            // assigning null is passed through.
            nint* arguments = stackalloc nint[1];
            *arguments = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_set_current, 0, (void**)arguments, ref exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }
    }

    /// <summary>
    /// Forwards to the runtime method on this instance. Il2CppObjectBaseToPtrNotNull makes a
    /// wrapper with no live object fail in managed code before the invoke happens.
    /// </summary>
    public unsafe void OnValidate()
    {
        nint exception = default;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnValidate, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Static invoke with no arguments. Whatever it does takes place entirely in the runtime, and
    /// any exception is rethrown.
    /// </summary>
    public static unsafe void GlobalLoad()
    {
        nint exception = default;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GlobalLoad, 0, null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// Static invoke with no arguments, following the same exception path as GlobalLoad.
    /// </summary>
    public static unsafe void GlobalBind()
    {
        nint exception = default;
        Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GlobalBind, 0, null, ref exception);
        Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
    }

    /// <summary>
    /// The static value is copied into a local pointer through the runtime API, and a zero result
    /// is reported as null. The other static texture properties below follow the same pattern.
    /// </summary>
    public static unsafe Texture2DArray s_currentArray1
    {
        get
        {
            nint pointer;
            // The address of the local is passed so the runtime can write the field's current
            // value into it.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray1, &pointer);
            return pointer == 0 ? null : new Texture2DArray(pointer);
        }
        set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray1, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Same read-and-wrap pattern as s_currentArray1, using the second array's field handle.
    /// </summary>
    public static unsafe Texture2DArray s_currentArray2
    {
        get
        {
            nint pointer;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray2, &pointer);
            return pointer == 0 ? null : new Texture2DArray(pointer);
        }
        set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray2, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Same pattern, using the third array's field handle.
    /// </summary>
    public static unsafe Texture2DArray s_currentArray3
    {
        get
        {
            nint pointer;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray3, &pointer);
            return pointer == 0 ? null : new Texture2DArray(pointer);
        }
        set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray3, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Same pattern, using the fourth array's field handle.
    /// </summary>
    public static unsafe Texture2DArray s_currentArray4
    {
        get
        {
            nint pointer;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray4, &pointer);
            return pointer == 0 ? null : new Texture2DArray(pointer);
        }
        set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray4, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Same pattern, using the fifth array's field handle.
    /// </summary>
    public static unsafe Texture2DArray s_currentArray5
    {
        get
        {
            nint pointer;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray5, &pointer);
            return pointer == 0 ? null : new Texture2DArray(pointer);
        }
        set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray5, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Same pattern, but the result is wrapped as a Texture3D.
    /// </summary>
    public static unsafe Texture3D s_noiseTexture
    {
        get
        {
            nint pointer;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_noiseTexture, &pointer);
            return pointer == 0 ? null : new Texture3D(pointer);
        }
        set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_noiseTexture, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Same pattern, but the result is wrapped as a Texture2D.
    /// </summary>
    public static unsafe Texture2D s_dustTexture
    {
        get
        {
            nint pointer;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_dustTexture, &pointer);
            return pointer == 0 ? null : new Texture2D(pointer);
        }
        set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_dustTexture, (void*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
    }

    /// <summary>
    /// Instance field access: the object's base address plus the field offset gives the slot, and
    /// reading that slot yields the list pointer. Field offsets are asked for on every access
    /// rather than cached.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.List<SourceAsset> damageMasks
    {
        get
        {
            nint pointer = *(nint*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_damageMasks));
            return pointer == 0 ? null : new Il2CppSystem.Collections.Generic.List<SourceAsset>(pointer);
        }
        set
        {
            nint self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            // The write goes through il2cpp_gc_wbarrier_set_field instead of a raw store, so the
            // garbage collector sees the new reference. A null value stores 0.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)((byte*)self + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_damageMasks)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same offset read and write-barrier store as damageMasks, using the baseMaterials handle.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.List<SourceAsset> baseMaterials
    {
        get
        {
            nint pointer = *(nint*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_baseMaterials));
            return pointer == 0 ? null : new Il2CppSystem.Collections.Generic.List<SourceAsset>(pointer);
        }
        set
        {
            nint self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)((byte*)self + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_baseMaterials)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Same offset read and write-barrier store as damageMasks, using the grimeMasks handle.
    /// </summary>
    public unsafe Il2CppSystem.Collections.Generic.List<SourceAsset> grimeMasks
    {
        get
        {
            nint pointer = *(nint*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_grimeMasks));
            return pointer == 0 ? null : new Il2CppSystem.Collections.Generic.List<SourceAsset>(pointer);
        }
        set
        {
            nint self = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
            Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(self, (nint)((byte*)self + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_grimeMasks)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
    }

    /// <summary>
    /// Nested wrapper for the list elements. Its class is found as a nested type under the pointer
    /// already stored for BlendHSData, not by assembly and name.
    /// </summary>
    [Serializable]
    public class SourceAsset : Il2CppSystem.Object
    {
        private static readonly nint NativeFieldInfoPtr_name;
        private static readonly nint NativeFieldInfoPtr_texture;
        private static readonly nint NativeFieldInfoPtr_texturePath;
        private static readonly nint NativeMethodInfoPtr_ctor;

        static SourceAsset()
        {
            Il2CppInterop.Runtime.Il2CppClassPointerStore<SourceAsset>.NativeClassPtr = Il2CppInterop.Runtime.IL2CPP.GetIl2CppNestedType(Il2CppInterop.Runtime.Il2CppClassPointerStore<BlendHSData>.NativeClassPtr, "SourceAsset");
            nint classPtr = Il2CppInterop.Runtime.Il2CppClassPointerStore<SourceAsset>.NativeClassPtr;
            // Initialises the nested class before its field and constructor handles are looked up,
            // matching the order used for the outer class.
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_class_init(classPtr);
            NativeFieldInfoPtr_name = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "name");
            NativeFieldInfoPtr_texture = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "texture");
            NativeFieldInfoPtr_texturePath = Il2CppInterop.Runtime.IL2CPP.GetIl2CppField(classPtr, "texturePath");
            NativeMethodInfoPtr_ctor = Il2CppInterop.Runtime.IL2CPP.GetIl2CppMethodByToken(classPtr, 100663303);
        }

        /// <summary>
        /// Allocates a new runtime SourceAsset and then invokes its constructor, the same two-step
        /// sequence as BlendHSData's parameterless constructor.
        /// </summary>
        public unsafe SourceAsset()
            : base(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(Il2CppInterop.Runtime.Il2CppClassPointerStore<SourceAsset>.NativeClassPtr))
        {
            nint exception = default;
            Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ctor, Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), null, ref exception);
            Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exception);
        }
        /// <summary>
        /// Wraps an existing object pointer, for example one taken from one of the lists above.
        /// </summary>
        public SourceAsset(nint pointer)
            : base(pointer) { }
        /// <summary>
        /// The getter reads the string pointer at the field offset and converts it to a managed
        /// string. The setter converts the managed value to a runtime string and stores it through
        /// the write barrier.
        /// </summary>
        public unsafe string name
        {
            get
                => Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name)));
            set
                => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value));
        }

        /// <summary>
        /// Reads a Texture2D reference at the field offset, and zero maps to null. The setter
        /// stores the new reference through the write barrier.
        /// </summary>
        public unsafe Texture2D texture
        {
            get
            {
                nint pointer = *(nint*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture));
                return pointer == 0 ? null : new Texture2D(pointer);
            }
            set
                => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture)), Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtr(value));
        }
        /// <summary>
        /// Same string conversion in both directions as name, using the texturePath field handle.
        /// </summary>
        public unsafe string texturePath { get => Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texturePath))); set => Il2CppInterop.Runtime.IL2CPP.il2cpp_gc_wbarrier_set_field(Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texturePath)), Il2CppInterop.Runtime.IL2CPP.ManagedStringToIl2Cpp(value)); }

    }
}
