// Stand-in for Il2CppInterop's runtime, which no registry here serves, and for the IL2CPP runtime
// of a built game, which these machines lack: only the members that the interop classes call.
// The game's classes run from the managed build of the game's assembly. Their objects live in
// unmanaged memory laid out as the runtime lays them: a header of two pointers (the class first),
// then the class's marshalled fields. Strings, arrays, exceptions and the runtime's class, field
// and method handles cross as GC handles.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime.InteropTypes;

namespace Il2CppInterop.Common.Attributes
{
    public class CallerCountAttribute : Attribute
    {
        public CallerCountAttribute(int count)
        {
            Count = count;
        }

        public int Count { get; }
    }
}

namespace Il2CppInterop.Runtime.Attributes
{
    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }
}

namespace Il2CppInterop.Runtime
{
    public static class Il2CppClassPointerStore<T>
    {
        public static IntPtr NativeClassPtr;

        // T's static constructor looks T's class up and sets the pointer.
        static Il2CppClassPointerStore()
        {
            RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
        }
    }

    public static unsafe class IL2CPP
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        static readonly int s_header = 2 * IntPtr.Size;

        // The game build's method tokens that the interop classes name.
        static readonly Dictionary<int, string> s_methods = new Dictionary<int, string>
        {
            [100663312] = "GetOpenFileName",
            [100663313] = "GetSaveFileName",
            [100663314] = "Filter",
            [100663315] = "FileDialog",
            [100663316] = "SaveDialog",
            [100663317] = ".ctor",
        };

        internal static IntPtr Handle(object value) => value == null ? IntPtr.Zero : GCHandle.ToIntPtr(GCHandle.Alloc(value));

        internal static T Target<T>(IntPtr handle) => handle == IntPtr.Zero ? default : (T)GCHandle.FromIntPtr(handle).Target;

        public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className)
        {
            var assembly = Assembly.Load(Path.GetFileNameWithoutExtension(assemblyName));
            return Handle(assembly.GetType(namespaze + "." + className, true));
        }

        public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName)
        {
            return Handle(Target<Type>(enclosingType).GetNestedType(nestedTypeName, All));
        }

        public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName)
        {
            return Handle(Target<Type>(clazz).GetField(fieldName, All));
        }

        /// <summary>
        /// Only tokens listed in s_methods resolve here, by method name, while Il2CppInterop
        /// searches the class's own methods for the one with that metadata token.
        /// </summary>
        public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token)
        {
            var type = Target<Type>(clazz);
            var name = s_methods[token];
            return Handle(name == ".ctor" ? type.GetConstructor(Type.EmptyTypes) : type.GetMethod(name, All));
        }

        public static void il2cpp_runtime_class_init(IntPtr klass)
        {
            RuntimeHelpers.RunClassConstructor(Target<Type>(klass).TypeHandle);
        }

        public static uint il2cpp_field_get_offset(IntPtr field) => (uint)Offset(Target<FieldInfo>(field));

        static int Offset(FieldInfo field) => s_header + (int)Marshal.OffsetOf(field.DeclaringType, field.Name);

        /// <summary>
        /// A plain pointer store in this stub, while IL2CPP's write barrier also records the new
        /// reference for its garbage collector.
        /// </summary>
        public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value)
        {
            *(IntPtr*)targetAddress = value;
        }

        // Zeroed memory for an object of the class, the class at its head.
        public static IntPtr il2cpp_object_new(IntPtr klass)
        {
            // The memory comes from AllocHGlobal, outside any garbage collector, unlike IL2CPP,
            // which allocates objects on its collected heap.
            var size = s_header + Marshal.SizeOf(Target<Type>(klass));
            var obj = Marshal.AllocHGlobal(size);
            new Span<byte>((void*)obj, size).Clear();
            *(IntPtr*)obj = klass;
            return obj;
        }

        // Runs the game's method; the game's own objects among this and the arguments are read from
        // their memory and written back after the call. A thrown exception lands in exc.
        public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc)
        {
            var info = Target<MethodBase>(method);
            var parameters = info.GetParameters();
            var args = new object[parameters.Length];
            for (int i = 0; i < args.Length; ++i)
            {
                args[i] = InMemory(info, parameters[i].ParameterType) ? Read((IntPtr)param[i]) : Target<object>((IntPtr)param[i]);
            }
            var self = obj == IntPtr.Zero ? null : Read(obj);
            object result;
            try
            {
                result = info.Invoke(self, args);
            }
            catch (TargetInvocationException e)
            {
                exc = Handle(e.InnerException);
                return IntPtr.Zero;
            }
            if (self != null)
            {
                Write(obj, self);
            }
            for (int i = 0; i < args.Length; ++i)
            {
                if (InMemory(info, parameters[i].ParameterType))
                {
                    Write((IntPtr)param[i], args[i]);
                }
            }
            return Handle(result);
        }

        static bool InMemory(MethodBase method, Type type) => type.IsClass && type.Assembly == method.Module.Assembly;

        static object Read(IntPtr obj)
        {
            var type = Target<Type>(*(IntPtr*)obj);
            var value = RuntimeHelpers.GetUninitializedObject(type);
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var at = obj + Offset(field);
                field.SetValue(value, field.FieldType.IsValueType ? Marshal.PtrToStructure(at, field.FieldType) : Target<object>(*(IntPtr*)at));
            }
            return value;
        }

        static void Write(IntPtr obj, object value)
        {
            var type = value.GetType();
            foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance))
            {
                var at = obj + Offset(field);
                var fieldValue = field.GetValue(value);
                if (field.FieldType.IsValueType)
                {
                    Marshal.StructureToPtr(fieldValue, at, false);
                }
                else
                {
                    *(IntPtr*)at = Handle(fieldValue);
                }
            }
        }

        public static string Il2CppStringToManaged(IntPtr il2CppString) => Target<string>(il2CppString);

        public static IntPtr ManagedStringToIl2Cpp(string str) => Handle(str);

        public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

        public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj.Pointer;
    }
}

namespace Il2CppInterop.Runtime.InteropTypes
{
    public class Il2CppObjectBase
    {
        /// <summary>
        /// Only stores the pointer, while Il2CppInterop's constructor also takes an IL2CPP GC
        /// handle that keeps the object alive.
        /// </summary>
        public Il2CppObjectBase(IntPtr pointer)
        {
            Pointer = pointer;
        }

        public IntPtr Pointer { get; }
    }
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
    public class Il2CppStringArray : Il2CppObjectBase
    {
        public Il2CppStringArray(long length) : this(new string[length])
        {
        }

        public Il2CppStringArray(string[] arr) : base(IL2CPP.Handle(arr.Clone()))
        {
        }
    }
}

namespace Il2CppInterop.Runtime.Runtime
{
    // An exception that the game's code threw, with its text.
    public class Il2CppException : Exception
    {
        public Il2CppException(IntPtr exception) : base(Text(IL2CPP.Target<Exception>(exception)))
        {
        }

        static string Text(Exception e) => $"{e.GetType().FullName}: {e.Message}";

        public static void RaiseExceptionIfNecessary(IntPtr returnedException)
        {
            if (returnedException != IntPtr.Zero)
            {
                throw new Il2CppException(returnedException);
            }
        }
    }
}

namespace Il2CppSystem
{
    public class Object : Il2CppObjectBase
    {
        public Object(IntPtr pointer) : base(pointer)
        {
        }
    }
}
