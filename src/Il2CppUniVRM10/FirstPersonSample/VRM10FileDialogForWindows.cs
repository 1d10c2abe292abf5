/*
 * Exposes a native IL2CPP class and its nested record type to managed code. Static constructors
 * resolve native handles once: the class pointer, a field handle per record field, and method
 * handles looked up by metadata token. After that, each record property reads or writes memory at
 * the object's base address plus an offset that is looked up on every access. The dialog methods
 * work differently: they pack their arguments into a stack-allocated pointer array and call
 * `il2cpp_runtime_invoke`, rethrow any native exception as a managed one, and convert the returned
 * IL2CPP string back to a managed string. The `params string[]` overloads copy managed arrays into
 * IL2CPP arrays and then call the native-array overloads.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

namespace Il2CppUniVRM10.FirstPersonSample
{
    // UniVRM10.FirstPersonSample.VRM10FileDialogForWindows
    public abstract class VRM10FileDialogForWindows : Il2CppSystem.Object
	{
		// Nested Type: UniVRM10.FirstPersonSample.VRM10FileDialogForWindows/OpenFileName
		[StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
		public class OpenFileName : Il2CppSystem.Object
		{
			/// <summary>
			/// Resolves the native class as a nested type of the outer class by name, so it needs
			/// the outer class pointer to be stored already. It then looks up one field handle per
			/// property and the constructor handle. The field name strings must match the native
			/// field names exactly, because each property uses only its handle to find its bytes.
			/// </summary>
			static OpenFileName()
			{
				Il2CppClassPointerStore<OpenFileName>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr, "OpenFileName");
				// Runs the native class initializer before any field lookup or instance use, so
				// native static state is ready when the first object is created.
				IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr);
				// Only handles are stored here, not offsets. Every property access passes the
				// handle to `il2cpp_field_get_offset` again, so offsets are never cached on the
				// managed side.
				NativeFieldInfoPtr_structSize = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "structSize");
				NativeFieldInfoPtr_dlgOwner = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "dlgOwner");
				NativeFieldInfoPtr_instance = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "instance");
				NativeFieldInfoPtr_filter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "filter");
				NativeFieldInfoPtr_customFilter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "customFilter");
				NativeFieldInfoPtr_maxCustFilter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "maxCustFilter");
				NativeFieldInfoPtr_filterIndex = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "filterIndex");
				NativeFieldInfoPtr_file = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "file");
				NativeFieldInfoPtr_maxFile = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "maxFile");
				NativeFieldInfoPtr_fileTitle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "fileTitle");
				NativeFieldInfoPtr_maxFileTitle = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "maxFileTitle");
				NativeFieldInfoPtr_initialDir = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "initialDir");
				NativeFieldInfoPtr_title = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "title");
				NativeFieldInfoPtr_flags = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "flags");
				NativeFieldInfoPtr_fileOffset = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "fileOffset");
				NativeFieldInfoPtr_fileExtension = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "fileExtension");
				NativeFieldInfoPtr_defExt = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "defExt");
				NativeFieldInfoPtr_custData = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "custData");
				NativeFieldInfoPtr_hook = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "hook");
				NativeFieldInfoPtr_templateName = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "templateName");
				NativeFieldInfoPtr_reservedPtr = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "reservedPtr");
				NativeFieldInfoPtr_reservedInt = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "reservedInt");
				NativeFieldInfoPtr_flagsEx = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, "flagsEx");
				// The constructor is found by metadata token, not by name. The number is used
				// exactly as given.
				NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr, 100663317);
			}
			/// <summary>
			/// Value-type fields such as this int are read and written directly at `Pointer` plus
			/// the field offset. No write barrier is needed because no object reference is stored.
			/// For example, an offset of 16 reads the four bytes that start 16 bytes past the
			/// object's base address.
			/// </summary>
			public unsafe int structSize
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_structSize));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_structSize)) = value;
				}
			}
			/// <summary>
			/// An IntPtr field is copied as a raw pointer-sized value: 8 bytes in a 64-bit process
			/// and 4 in a 32-bit one.
			/// </summary>
			public unsafe IntPtr dlgOwner
			{
				get
				{
					return *(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dlgOwner));
				}
				set
				{
					*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_dlgOwner)) = value;
				}
			}
			/// <summary>
			/// Same raw pointer-sized access as `dlgOwner`. Only the number is read or written.
			/// </summary>
			public unsafe IntPtr instance
			{
				get
				{
					return *(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_instance));
				}
				set
				{
					*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_instance)) = value;
				}
			}
			/// <summary>
			/// The field holds a reference to an IL2CPP string, not inline characters. The getter
			/// follows that reference and converts it to a managed string. The setter builds a new
			/// IL2CPP string from the managed value and stores its reference.
			/// </summary>
			public unsafe string filter
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_filter)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					// The store goes through `il2cpp_gc_wbarrier_set_field` instead of a plain
					// pointer write. A raw write of a reference into a heap object would skip the
					// collector's write tracking, and the new string could then be collected while
					// the field still points to it.
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_filter)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// Same pattern as `filter`: conversion on get, a new IL2CPP string on set, and the
			/// store made through the write barrier.
			/// </summary>
			public unsafe string customFilter
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_customFilter)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_customFilter)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// A plain 32-bit int read and written in place at its field offset.
			/// </summary>
			public unsafe int maxCustFilter
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxCustFilter));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxCustFilter)) = value;
				}
			}
			/// <summary>
			/// An int field, accessed the same way as `maxCustFilter`.
			/// </summary>
			public unsafe int filterIndex
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_filterIndex));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_filterIndex)) = value;
				}
			}
			/// <summary>
			/// Reference-typed string field. Each set allocates a new native string rather than
			/// changing the existing one.
			/// </summary>
			public unsafe string file
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_file)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_file)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// A 32-bit field read in place, like the other int properties.
			/// </summary>
			public unsafe int maxFile
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxFile));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxFile)) = value;
				}
			}
			/// <summary>
			/// String field handled like `file`: the setter converts the value and stores it
			/// through the write barrier.
			/// </summary>
			public unsafe string fileTitle
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fileTitle)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fileTitle)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// An int field read and written directly at its offset.
			/// </summary>
			public unsafe int maxFileTitle
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxFileTitle));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_maxFileTitle)) = value;
				}
			}
			/// <summary>
			/// Same string conversion and write-barrier store as the other string properties.
			/// </summary>
			public unsafe string initialDir
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_initialDir)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_initialDir)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// String field. The getter converts whatever string the native field currently refers
			/// to.
			/// </summary>
			public unsafe string title
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_title)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_title)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// A 32-bit int stored in place. The setter writes exactly the given bits, with no
			/// masking.
			/// </summary>
			public unsafe int flags
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_flags));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_flags)) = value;
				}
			}
			/// <summary>
			/// Read and written as exactly two bytes. Using a wider type here would also take in
			/// the bytes of the next field in the native layout.
			/// </summary>
			public unsafe short fileOffset
			{
				get
				{
					return *(short*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fileOffset));
				}
				set
				{
					*(short*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fileOffset)) = value;
				}
			}
			/// <summary>
			/// A two-byte field like `fileOffset`, accessed through `short` for the same reason.
			/// </summary>
			public unsafe short fileExtension
			{
				get
				{
					return *(short*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fileExtension));
				}
				set
				{
					*(short*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_fileExtension)) = value;
				}
			}
			/// <summary>
			/// String field, converted on read and stored through the write barrier on write.
			/// </summary>
			public unsafe string defExt
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_defExt)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_defExt)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// The setter writes only the pointer's numeric value. Nothing here allocates, keeps
			/// alive or frees what it points to.
			/// </summary>
			public unsafe IntPtr custData
			{
				get
				{
					return *(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_custData));
				}
				set
				{
					*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_custData)) = value;
				}
			}
			/// <summary>
			/// Pointer-sized raw value, handled exactly like `custData`.
			/// </summary>
			public unsafe IntPtr hook
			{
				get
				{
					return *(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hook));
				}
				set
				{
					*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_hook)) = value;
				}
			}
			/// <summary>
			/// String field, accessed with the same conversion and write-barrier pattern.
			/// </summary>
			public unsafe string templateName
			{
				get
				{
					return IL2CPP.Il2CppStringToManaged(*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_templateName)));
				}
				set
				{
					IntPtr pointer = base.Pointer;
					IL2CPP.il2cpp_gc_wbarrier_set_field(pointer, (IntPtr)((byte*)pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_templateName)), IL2CPP.ManagedStringToIl2Cpp(value));
				}
			}
			/// <summary>
			/// Raw pointer-sized field, copied as a number in both directions.
			/// </summary>
			public unsafe IntPtr reservedPtr
			{
				get
				{
					return *(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reservedPtr));
				}
				set
				{
					*(IntPtr*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reservedPtr)) = value;
				}
			}
			/// <summary>
			/// An int field read and written directly at its offset.
			/// </summary>
			public unsafe int reservedInt
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reservedInt));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_reservedInt)) = value;
				}
			}
			/// <summary>
			/// A 32-bit field accessed in place.
			/// </summary>
			public unsafe int flagsEx
			{
				get
				{
					return *(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_flagsEx));
				}
				set
				{
					*(int*)((byte*)base.Pointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_flagsEx)) = value;
				}
			}
			/// <summary>
			/// Creation takes two steps. `il2cpp_object_new` allocates the native object, and the
			/// chained `IntPtr` constructor wraps it. The body then runs the native parameterless
			/// constructor on that object.
			/// </summary>
			[CallerCount(0)]
			[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 0, XrefRangeEnd = 0, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
			public unsafe OpenFileName() : this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<OpenFileName>.NativeClassPtr))
			{
				// Receives a native exception pointer from the invoke call. It stays zero when the
				// constructor succeeds.
				IntPtr intPtr = default(IntPtr);
				// The constructor takes no arguments, so a null argument array is passed.
				void* ptr = null;
				// The object itself is passed as the instance. `Il2CppObjectBaseToPtrNotNull`
				// requires a non-null wrapper, which is always the case inside a constructor.
				IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, IL2CPP.Il2CppObjectBaseToPtrNotNull(this), (void**)ptr, ref intPtr);
                // A non-zero exception pointer is turned into a thrown managed exception. A zero
                // pointer returns normally.
                Il2CppException.RaiseExceptionIfNecessary(intPtr);
            }
			/// <summary>
			/// Wraps an existing native object without allocating it or running any constructor.
			/// The parameterless constructor relies on this to attach the object it has just
			/// allocated.
			/// </summary>
			public OpenFileName(IntPtr pointer) : base(pointer)
			{
			}
			/// <summary>
			/// Each field handle is set once by the static constructor and only read afterwards.
			/// </summary>
			private static readonly IntPtr NativeFieldInfoPtr_structSize;
			private static readonly IntPtr NativeFieldInfoPtr_dlgOwner;
			private static readonly IntPtr NativeFieldInfoPtr_instance;
			private static readonly IntPtr NativeFieldInfoPtr_filter;
			private static readonly IntPtr NativeFieldInfoPtr_customFilter;
			private static readonly IntPtr NativeFieldInfoPtr_maxCustFilter;
			private static readonly IntPtr NativeFieldInfoPtr_filterIndex;
			private static readonly IntPtr NativeFieldInfoPtr_file;
			private static readonly IntPtr NativeFieldInfoPtr_maxFile;
			private static readonly IntPtr NativeFieldInfoPtr_fileTitle;
			private static readonly IntPtr NativeFieldInfoPtr_maxFileTitle;
			private static readonly IntPtr NativeFieldInfoPtr_initialDir;
			private static readonly IntPtr NativeFieldInfoPtr_title;
			private static readonly IntPtr NativeFieldInfoPtr_flags;
			private static readonly IntPtr NativeFieldInfoPtr_fileOffset;
			private static readonly IntPtr NativeFieldInfoPtr_fileExtension;
			private static readonly IntPtr NativeFieldInfoPtr_defExt;
			private static readonly IntPtr NativeFieldInfoPtr_custData;
			private static readonly IntPtr NativeFieldInfoPtr_hook;
			private static readonly IntPtr NativeFieldInfoPtr_templateName;
			private static readonly IntPtr NativeFieldInfoPtr_reservedPtr;
			private static readonly IntPtr NativeFieldInfoPtr_reservedInt;
			private static readonly IntPtr NativeFieldInfoPtr_flagsEx;
			private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_0;
		}
		/// <summary>
		/// Resolves the outer class by assembly file, namespace and class name. It runs the class
		/// initializer, then looks up each method handle by token.
		/// </summary>
		static VRM10FileDialogForWindows()
		{
			Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr = IL2CPP.GetIl2CppClass("VRM10.Samples.VRM10FirstPersonSample.dll", "UniVRM10.FirstPersonSample", "VRM10FileDialogForWindows");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr);
			// The handles for `GetOpenFileName` and `GetSaveFileName` take a record argument,
			// which links the nested type to the dialog methods on the native side.
			NativeMethodInfoPtr_GetOpenFileName_Public_Static_Boolean_OpenFileName_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr, 100663312);
			NativeMethodInfoPtr_GetSaveFileName_Private_Static_Boolean_OpenFileName_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr, 100663313);
			NativeMethodInfoPtr_Filter_Private_Static_String_Il2CppStringArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr, 100663314);
			NativeMethodInfoPtr_FileDialog_Public_Static_String_String_Il2CppStringArray_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr, 100663315);
			NativeMethodInfoPtr_SaveDialog_Public_Static_String_String_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<VRM10FileDialogForWindows>.NativeClassPtr, 100663316);
		}
		/// <summary>
		/// Calls the native static method with one string-array argument and returns its result as
		/// a managed string.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1015224, XrefRangeEnd = 1015229, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public static unsafe string Filter([Optional] Il2CppStringArray filters)
		{
			// A null argument is replaced by a zero-length array, so the native method receives an
			// empty array instead of null.
			if (filters == null)
			{
				filters = new Il2CppStringArray(0L);
			}
			IntPtr intPtr = default(IntPtr);
			// A single argument slot, allocated on the stack for the duration of the call only.
			void** ptr = stackalloc void*[1];
			*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(filters);
			// The instance argument is `IntPtr.Zero` because the native method is static.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Filter_Private_Static_String_Il2CppStringArray_0, IntPtr.Zero, ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            // Converts the returned IL2CPP string into a managed string.
            return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
		/// <summary>
		/// Calls the native static method with a title and an extension array, and returns its
		/// string result converted to managed.
		/// </summary>
		[CallerCount(2)]
		[CachedScanResults(RefRangeStart = 1015307, RefRangeEnd = 1015309, XrefRangeStart = 1015229, XrefRangeEnd = 1015307, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public static unsafe string FileDialog(string title, [Optional] Il2CppStringArray extensions)
		{
			// A null extensions array becomes an empty array before the call, as in `Filter`.
			if (extensions == null)
			{
				extensions = new Il2CppStringArray(0L);
			}
			IntPtr intPtr = default(IntPtr);
			// Two slots in declaration order: slot 0 holds the native title string and slot 1
			// holds the array.
			void** ptr = stackalloc void*[2];
			*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(title);
			ptr[1] = (void*)IL2CPP.Il2CppObjectBaseToPtr(extensions);
			// Any native exception is captured in `intPtr` and rethrown on the next line, before
			// the result is used.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_FileDialog_Public_Static_String_String_Il2CppStringArray_0, IntPtr.Zero, ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
		/// <summary>
		/// Calls the native static method with two strings and returns its string result converted
		/// to managed.
		/// </summary>
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 1015309, XrefRangeEnd = 1015375, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		public static unsafe string SaveDialog(string title, string path)
		{
			IntPtr intPtr = default(IntPtr);
			// Slot 0 holds the converted title and slot 1 holds the converted path. Swapping them
			// would change which value the native method sees as which.
			void** ptr = stackalloc void*[2];
			*ptr = (void*)IL2CPP.ManagedStringToIl2Cpp(title);
			ptr[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(path);
			// Static invocation with no instance. Both arguments are native strings created just
			// above.
			IntPtr intPtr2 = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_SaveDialog_Public_Static_String_String_String_0, IntPtr.Zero, ptr, ref intPtr);
            Il2CppException.RaiseExceptionIfNecessary(intPtr);
            return IL2CPP.Il2CppStringToManaged(intPtr2);
		}
		/// <summary>
		/// Copies the managed array into a new IL2CPP string array, then calls the native-array
		/// overload. For example, `Filter("a", "b")` builds a two-element native array and passes
		/// it on.
		/// </summary>
		public static string Filter(params string[] filters)
		{
			return Filter(new Il2CppStringArray(filters));
		}
		/// <summary>
		/// Copies the extension list into an IL2CPP string array and forwards it with the unchanged
		/// title to the native-array overload.
		/// </summary>
		public static string FileDialog(string title, params string[] extensions)
		{
			return FileDialog(title, new Il2CppStringArray(extensions));
		}
		/// <summary>
		/// The class is abstract, so managed instances come only from wrapping an existing native
		/// pointer through this constructor.
		/// </summary>
		public VRM10FileDialogForWindows(IntPtr pointer) : base(pointer)
		{
		}
		/// <summary>
		/// Method handles resolved once by the static constructor. The wrapper methods pass them to
		/// `il2cpp_runtime_invoke`.
		/// </summary>
		private static readonly IntPtr NativeMethodInfoPtr_GetOpenFileName_Public_Static_Boolean_OpenFileName_0;
		private static readonly IntPtr NativeMethodInfoPtr_GetSaveFileName_Private_Static_Boolean_OpenFileName_0;
		private static readonly IntPtr NativeMethodInfoPtr_Filter_Private_Static_String_Il2CppStringArray_0;
		private static readonly IntPtr NativeMethodInfoPtr_FileDialog_Public_Static_String_String_Il2CppStringArray_0;
		private static readonly IntPtr NativeMethodInfoPtr_SaveDialog_Public_Static_String_String_String_0;
	}
}
