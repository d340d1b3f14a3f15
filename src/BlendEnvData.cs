/*
 * Exposes a native IL2CPP class to managed code. The class is a Unity ScriptableObject that holds
 * a list of layers. Its fields are read and written at runtime offsets, and its methods are
 * invoked through the IL2CPP runtime. The static constructors resolve the class, its nested Layer
 * type, and each field and method handle once, and every property and method afterward uses those
 * handles. Instance properties add a field offset to the object's native address, while static
 * properties use the runtime's static field accessors. Methods call il2cpp_runtime_invoke and turn
 * any native exception into a managed one.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using UnityEngine;

/// <summary>
/// Each instance holds only a pointer to one native object, so all real state lives on the native
/// side and several wrappers may point at the same object.
/// </summary>
public class BlendEnvData : ScriptableObject
{
	/// <summary>
	/// Field handles filled in once by the static constructor. Instance fields use them to get an
	/// offset on each access, and static fields pass them to the runtime's get and set calls.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_s_current;
	private static readonly nint NativeFieldInfoPtr_s_currentArray1;
	private static readonly nint NativeFieldInfoPtr_s_currentArray2;
	private static readonly nint NativeFieldInfoPtr_s_currentArray3;
	private static readonly nint NativeFieldInfoPtr_s_currentBreakupMask;
	private static readonly nint NativeFieldInfoPtr_layers;
	private static readonly nint NativeFieldInfoPtr_s_layerParams;
	private static readonly nint NativeFieldInfoPtr_s_breakupParams;
	/// <summary>
	/// Method handles passed to il2cpp_runtime_invoke by the wrapper methods below, each matched to
	/// the native method its name describes.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_Bind_Public_Void_0;
	private static readonly nint NativeMethodInfoPtr_NameFromLayer_Public_String_Int32_0;
	private static readonly nint NativeMethodInfoPtr_OnValidate_Private_Void_0;
	private static readonly nint NativeMethodInfoPtr_GlobalLoad_Private_Static_Void_0;
	private static readonly nint NativeMethodInfoPtr_GlobalBind_Private_Static_Void_0;
	private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

	/// <summary>
	/// Wraps an existing native object without allocating anything or running a constructor. The
	/// getters below use this to wrap pointers they read.
	/// </summary>
	public BlendEnvData(IntPtr pointer) : base(pointer)
	{
	}

	static BlendEnvData()
	{
		// The class pointer must be resolved first, because the class initialization and every
		// field and method lookup below take it as input.
		Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr = IL2CPP.GetIl2CppClass("BlendEnv.dll", "", "BlendEnvData");
		// Runs the native class's static initialization before any handle is used, so static
		// fields read later hold their initialized values.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr);
		NativeFieldInfoPtr_s_current = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "s_current");
		NativeFieldInfoPtr_s_currentArray1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "s_currentArray1");
		NativeFieldInfoPtr_s_currentArray2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "s_currentArray2");
		NativeFieldInfoPtr_s_currentArray3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "s_currentArray3");
		NativeFieldInfoPtr_s_currentBreakupMask = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "s_currentBreakupMask");
		NativeFieldInfoPtr_layers = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "layers");
		NativeFieldInfoPtr_s_layerParams = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "s_layerParams");
		NativeFieldInfoPtr_s_breakupParams = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "s_breakupParams");
		// Methods are resolved by metadata token rather than by name, so these tokens must stay in
		// step with the native assembly's metadata.
		NativeMethodInfoPtr_Bind_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, 100663297);
		NativeMethodInfoPtr_NameFromLayer_Public_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_OnValidate_Private_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr_GlobalLoad_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, 100663300);
		NativeMethodInfoPtr_GlobalBind_Private_Static_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, 100663302);
	}

	/// <summary>
	/// Serializable nested type holding one layer's three textures, their paths, a blend slope and
	/// breakup weights. Like the outer class, it only wraps a native pointer.
	/// </summary>
	[Serializable]
	public class Layer : Il2CppSystem.Object
	{
		private static readonly nint NativeFieldInfoPtr_name;
		private static readonly nint NativeFieldInfoPtr_texture1;
		private static readonly nint NativeFieldInfoPtr_texture2;
		private static readonly nint NativeFieldInfoPtr_texture3;
		private static readonly nint NativeFieldInfoPtr_texture1path;
		private static readonly nint NativeFieldInfoPtr_texture2path;
		private static readonly nint NativeFieldInfoPtr_texture3path;
		private static readonly nint NativeFieldInfoPtr_blendSlope;
		private static readonly nint NativeFieldInfoPtr_blendBreakupWeights;
		private static readonly nint NativeMethodInfoPtr_Validate_Public_Void_0;
		private static readonly nint NativeMethodInfoPtr__ctor_Public_Void_0;

		/// <summary>
		/// Wraps an existing native Layer. The parameterless constructor below chains to this after
		/// allocating.
		/// </summary>
		public Layer(nint pointer) : base(pointer) { }

		static Layer()
		{
			// The nested type is found through the outer class pointer, so that pointer must
			// already be set when this runs.
			Il2CppClassPointerStore<Layer>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr, "Layer");
			IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<Layer>.NativeClassPtr);
			NativeFieldInfoPtr_name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "name");
			NativeFieldInfoPtr_texture1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "texture1");
			NativeFieldInfoPtr_texture2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "texture2");
			NativeFieldInfoPtr_texture3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "texture3");
			NativeFieldInfoPtr_texture1path = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "texture1path");
			NativeFieldInfoPtr_texture2path = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "texture2path");
			NativeFieldInfoPtr_texture3path = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "texture3path");
			NativeFieldInfoPtr_blendSlope = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "blendSlope");
			NativeFieldInfoPtr_blendBreakupWeights = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<Layer>.NativeClassPtr, "blendBreakupWeights");
			NativeMethodInfoPtr_Validate_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Layer>.NativeClassPtr, 100663303);
			NativeMethodInfoPtr__ctor_Public_Void_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<Layer>.NativeClassPtr, 100663304);
		}

		public unsafe string name
		{
			get
			{
				// The field address is recomputed on each read as the object's native address plus
				// the runtime-reported offset. The native string is then converted into a new
				// managed string.
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name));
				return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)ptr);
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Converts the value to a new native string and stores it through the GC write
				// barrier, so the collector records the new reference. A plain pointer store would
				// bypass that step.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_name)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe Texture2D texture1
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture1));
				nint valuePointer = *(nint*)ptr;
				Texture2D result;
				// A zero pointer means the native field is empty and yields null. Otherwise a new
				// wrapper is built on every read, so two reads give distinct managed objects over
				// the same texture.
				if (valuePointer != 0)
				{
					result = new Texture2D(valuePointer);
				}
				else
				{
					result = null;
				}
				return result;
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The reference is stored through the write barrier, and a null value is written
				// as a zero pointer.
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture1)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same read and write pattern as texture1, over the texture2 field handle.
		/// </summary>
		public unsafe Texture2D texture2
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture2));
				nint valuePointer = *(nint*)ptr;
				Texture2D result;
				if (valuePointer != 0)
				{
					result = new Texture2D(valuePointer);
				}
				else
				{
					result = null;
				}
				return result;
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture2)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Same read and write pattern as texture1, over the texture3 field handle.
		/// </summary>
		public unsafe Texture2D texture3
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture3));
				nint valuePointer = *(nint*)ptr;
				Texture2D result;
				if (valuePointer != 0)
				{
					result = new Texture2D(valuePointer);
				}
				else
				{
					result = null;
				}
				return result;
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture3)), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}

		/// <summary>
		/// Path strings follow the same rule as name: every read allocates a fresh managed string,
		/// and every write allocates a fresh native one.
		/// </summary>
		public unsafe string texture1path
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture1path));
				return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)ptr);
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture1path)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe string texture2path
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture2path));
				return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)ptr);
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture2path)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		public unsafe string texture3path
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture3path));
				return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(*(nint*)ptr);
			}
			set
			{
				nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_texture3path)), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}

		/// <summary>
		/// Reads the float directly from the field's address in the native object.
		/// </summary>
		public unsafe float blendSlope
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blendSlope));
				return *(float*)ptr;
			}
			set
			{
				// A float holds no reference, so it is written straight into the object without a
				// write barrier.
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_blendSlope));
				*(float*)ptr = value;
			}
		}

		public unsafe Vector4 blendBreakupWeights
		{
			get
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
				                  + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
					                  NativeFieldInfoPtr_blendBreakupWeights));
				// Reinterprets the sixteen bytes at the field as a Vector4 and returns a copy.
				// Changing the returned value leaves the native field as it was, so assign the
				// whole vector back through the setter.
				return *(UnityEngine.Vector4*)ptr;
			}
			set
			{
				nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
				                  + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(
					                  NativeFieldInfoPtr_blendBreakupWeights));
				*(UnityEngine.Vector4*)ptr = value;
			}
		}

		// Methods

		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitFlagRva = 53684732,
			MetadataInitTokenRva = 41061728, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 906429,
			XrefRangeStart = 906422)]
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		public unsafe void Validate()
		{
			// Invokes the native Validate on this object with no arguments. The exception slot
			// starts at zero and is set only if the native call throws.
			nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exceptionPointer = default(nint);
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Validate_Public_Void_0, objectPointer,
				null, ref exceptionPointer);
			// Rethrows any native exception as a managed one. Without this check, a failed native
			// call would return as if it had succeeded.
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
		}

		[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitFlagRva = 0,
			MetadataInitTokenRva = 0, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 906431,
			XrefRangeStart = 906429)]
		[Il2CppInterop.Common.Attributes.CallerCount(0)]
		public unsafe Layer() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(
			Il2CppInterop.Runtime.Il2CppClassPointerStore<Layer>.NativeClassPtr))
		{
			// The chained constructor only allocates the native object. This invoke then runs the
			// native constructor on it, so allocation must come first.
			nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			nint exceptionPointer = default(nint);
			Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, objectPointer,
				null, ref exceptionPointer);
			Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
		}
	}

	/// <summary>
	/// Invokes the native Bind on this object and rethrows any native exception after the call
	/// returns.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitFlagRva = 53684726,
		MetadataInitTokenRva = 41868604, RefRangeEnd = 906447, RefRangeStart = 906446,
		XrefRangeEnd = 906446, XrefRangeStart = 906431)]
	[Il2CppInterop.Common.Attributes.CallerCount(1)]
	public unsafe void Bind()
	{
		nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exceptionPointer = default(nint);
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Bind_Public_Void_0, objectPointer,
			null, ref exceptionPointer);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
	}

	public unsafe string NameFromLayer(int layer)
	{
		// Runs the native NameFromLayer on this instance; the int goes to the invoke through a
		// one-element argument array, and the native string it returns is read as a managed one.
		nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		// The runtime expects an array of pointers to argument values, so the int is passed by the
		// address of the parameter, which stays valid until the call returns.
		nint* arguments = stackalloc nint[1];
		*arguments = (nint)(&layer);
		nint exceptionPointer = default(nint);
		nint namePointer = Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_NameFromLayer_Public_String_Int32_0,
			objectPointer, (void**)arguments, ref exceptionPointer);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
		// The invoke result is the native string object itself. It is converted only after the
		// exception check, so a failed call never reaches the conversion.
		return Il2CppInterop.Runtime.IL2CPP.Il2CppStringToManaged(namePointer);
	}

	/// <summary>
	/// Invokes the native OnValidate on this object. The pattern matches Bind: no arguments and an
	/// exception check afterward.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitFlagRva = 53684728,
		MetadataInitTokenRva = 41868768, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 906494,
		XrefRangeStart = 906449)]
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe void OnValidate()
	{
		nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exceptionPointer = default(nint);
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_OnValidate_Private_Void_0,
			objectPointer, null, ref exceptionPointer);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
	}

	/// <summary>
	/// Static method, so zero is passed as the target object because there is no instance to invoke
	/// on.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitFlagRva = 53684729,
		MetadataInitTokenRva = 41868704, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 906521,
		XrefRangeStart = 906494)]
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public static unsafe void GlobalLoad()
	{
		nint exceptionPointer = default(nint);
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GlobalLoad_Private_Static_Void_0,
			0, null, ref exceptionPointer);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
	}

	/// <summary>
	/// Invokes the native static GlobalBind with no target and no arguments, then rethrows any
	/// native exception.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitFlagRva = 53684730,
		MetadataInitTokenRva = 41868644, RefRangeEnd = 906558, RefRangeStart = 906556, XrefRangeEnd = 906556,
		XrefRangeStart = 906521)]
	[Il2CppInterop.Common.Attributes.CallerCount(2)]
	public static unsafe void GlobalBind()
	{
		nint exceptionPointer = default(nint);
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_GlobalBind_Private_Static_Void_0,
			0, null, ref exceptionPointer);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
	}

	/// <summary>
	/// Allocates a new native BlendEnvData through the chained constructor, then runs its native
	/// constructor on the fresh object.
	/// </summary>
	[Il2CppInterop.Common.Attributes.CachedScanResults(MetadataInitFlagRva = 53684731,
		MetadataInitTokenRva = 41868804, RefRangeEnd = 0, RefRangeStart = 0, XrefRangeEnd = 906571,
		XrefRangeStart = 906558)]
	[Il2CppInterop.Common.Attributes.CallerCount(0)]
	public unsafe BlendEnvData() : this(Il2CppInterop.Runtime.IL2CPP.il2cpp_object_new(
		Il2CppInterop.Runtime.Il2CppClassPointerStore<BlendEnvData>.NativeClassPtr))
	{
		nint objectPointer = Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		nint exceptionPointer = default(nint);
		Il2CppInterop.Runtime.IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_0, objectPointer,
			null, ref exceptionPointer);
		Il2CppInterop.Runtime.Il2CppException.RaiseExceptionIfNecessary(exceptionPointer);
	}


	public static unsafe BlendEnvData s_current
	{
		get
		{
			nint s_current;
			// Static fields have no instance address, so the runtime copies the stored pointer
			// into the local. Zero becomes null, and anything else becomes a new wrapper.
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_current, &s_current);
			return s_current == 0 ? null : new BlendEnvData(s_current);
		}
		// Writes the wrapper's native pointer into the static field, or zero when the value is
		// null.
		set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_current,
			(void*)IL2CPP.Il2CppObjectBaseToPtr(value));
	}

	/// <summary>
	/// Same static read and write pattern as s_current, over a Texture2DArray field.
	/// </summary>
	public static unsafe Texture2DArray s_currentArray1
	{
		get
		{
			nint s_currentArray1;
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray1, &s_currentArray1);
			return s_currentArray1 == 0 ? null : new Texture2DArray(s_currentArray1);
		}
		set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray1,
			(void*)IL2CPP.Il2CppObjectBaseToPtr(value));
	}

	/// <summary>
	/// Same static read and write pattern as s_currentArray1, over its own field handle.
	/// </summary>
	public static unsafe Texture2DArray s_currentArray2
	{
		get
		{
			nint s_currentArray2;
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray2, &s_currentArray2);
			return s_currentArray2 == 0 ? null : new Texture2DArray(s_currentArray2);
		}
		set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray2,
			(void*)IL2CPP.Il2CppObjectBaseToPtr(value));
	}

	/// <summary>
	/// Same static read and write pattern as s_currentArray1, over its own field handle.
	/// </summary>
	public static unsafe Texture2DArray s_currentArray3
	{
		get
		{
			nint s_currentArray3;
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentArray3, &s_currentArray3);
			return s_currentArray3 == 0 ? null : new Texture2DArray(s_currentArray3);
		}
		set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentArray3,
			(void*)IL2CPP.Il2CppObjectBaseToPtr(value));
	}

	/// <summary>
	/// Static Texture2D field, read and written like the static arrays above, with zero mapped to
	/// null.
	/// </summary>
	public static unsafe Texture2D s_currentBreakupMask
	{
		get
		{
			nint s_currentBreakupMask;
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_currentBreakupMask,
				&s_currentBreakupMask);
			return s_currentBreakupMask == 0 ? null : new Texture2D(s_currentBreakupMask);
		}
		set => Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_currentBreakupMask,
			(void*)IL2CPP.Il2CppObjectBaseToPtr(value));
	}

	public unsafe Il2CppSystem.Collections.Generic.List<Layer> layers
	{
		get
		{
			nint ptr = (nint)((byte*)Il2CppInterop.Runtime.IL2CPP.Il2CppObjectBaseToPtrNotNull(this)
			                  + (int)Il2CppInterop.Runtime.IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_layers));
			// Reads the list pointer stored in the instance field. Each non-zero read wraps it in
			// a new managed list, and calls on that list act on the native list rather than on a
			// copy.
			nint valuePointer = *(nint*)ptr;
			Il2CppSystem.Collections.Generic.List<Layer> result;
			if (valuePointer != 0)
			{
				result = new Il2CppSystem.Collections.Generic.List<Layer>(valuePointer);
			}
			else
			{
				result = null;
			}

			return result;
		}
		set
		{
			nint objectPointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// Replacing the list stores the new reference through the write barrier, and a null
			// value leaves the field holding zero.
			IL2CPP.il2cpp_gc_wbarrier_set_field(objectPointer, (nint)((byte*)objectPointer + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_layers)), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	public static unsafe Il2CppStructArray<Vector4> s_layerParams
	{
		get
		{
			nint valuePointer;
			// Copies the static array pointer out through the runtime, then wraps it unless it is
			// zero.
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_layerParams, &valuePointer);
			Il2CppStructArray<Vector4> result;
			if (valuePointer != 0)
			{
				// The wrapper indexes native memory directly, so element writes through it change
				// the shared static array.
				result = new Il2CppStructArray<Vector4>(valuePointer);
			}
			else
			{
				result = null;
			}

			return result;
		}
		set
		{
			// Stores the array's native pointer in the static field, or zero for null.
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_layerParams, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	/// <summary>
	/// Same static array pattern as s_layerParams, over the breakup parameters field.
	/// </summary>
	public static unsafe Il2CppStructArray<Vector4> s_breakupParams
	{
		get
		{
			nint valuePointer;
			Il2CppInterop.Runtime.IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_s_breakupParams, &valuePointer);
			Il2CppStructArray<Vector4> result;
			if (valuePointer != 0)
			{
				result = new Il2CppStructArray<Vector4>(valuePointer);
			}
			else
			{
				result = null;
			}

			return result;
		}
		set
		{
			IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_s_breakupParams, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}
}
