// Stand-in of Xamarin.Android's Mono.Android (Android.Runtime): not Xamarin's code. The types
// that the binding's generated code uses, with Mono.Android's names, over a real JVM (JNIEnv).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public interface IJavaObject {
		IntPtr Handle { get; }
	}

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	/// <summary>JNI's jvalue: one argument of a Java call.</summary>
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {
		/// <summary>
		/// Only bool, int, long, float and pointer values can be set here, while Mono.Android's
		/// JValue also has constructors for double, short, char and sbyte, which this struct lacks.
		/// </summary>
		[FieldOffset (0)] byte z;
		[FieldOffset (0)] int i;
		[FieldOffset (0)] long j;
		[FieldOffset (0)] float f;
		[FieldOffset (0)] IntPtr l;

		public JValue (bool value) : this ()
		{
			z = (byte) (value ? 1 : 0);
		}

		public JValue (int value) : this ()
		{
			i = value;
		}

		public JValue (long value) : this ()
		{
			j = value;
		}

		public JValue (float value) : this ()
		{
			f = value;
		}

		public JValue (IntPtr value) : this ()
		{
			l = value;
		}

		public JValue (IJavaObject value) : this ()
		{
			l = value == null ? IntPtr.Zero : value.Handle;
		}
	}

	/// <summary>The Java name and signature of a bound type or member, and the C# method that hands out its callback.</summary>
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; private set; }
		public string Signature { get; private set; }
		public string Connector { get; private set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public static class JNINativeWrapper {
		static ModuleBuilder module;
		static readonly Dictionary<string, Type> delegate_types = new Dictionary<string, Type> ();

		/// <summary>
		/// A delegate that JNI can call: of a non-generic type whose booleans are JNI's one byte,
		/// and whose exceptions go on through Java to the C# caller instead of crossing Java's frames.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg)
		{
			MethodInfo invoke = dlg.GetType ().GetMethod ("Invoke");
			Type [] parameters = invoke.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var wrapper = new DynamicMethod (dlg.Method.Name, invoke.ReturnType, new [] { dlg.GetType () }.Concat (parameters).ToArray (), typeof (JNINativeWrapper).Module, true);
			ILGenerator il = wrapper.GetILGenerator ();
			LocalBuilder result = invoke.ReturnType == typeof (void) ? null : il.DeclareLocal (invoke.ReturnType);
			il.BeginExceptionBlock ();
			for (int i = 0; i <= parameters.Length; i++)
				il.Emit (OpCodes.Ldarg, (short) i);
			il.Emit (OpCodes.Callvirt, invoke);
			if (result != null)
				il.Emit (OpCodes.Stloc, result);
			il.BeginCatchBlock (typeof (Exception));
			il.Emit (OpCodes.Call, typeof (JNIEnv).GetMethod ("ThrowToJava", BindingFlags.Static | BindingFlags.NonPublic));
			il.EndExceptionBlock ();
			if (result != null)
				il.Emit (OpCodes.Ldloc, result);
			il.Emit (OpCodes.Ret);
			return wrapper.CreateDelegate (NativeDelegateType (invoke.ReturnType, parameters), dlg);
		}

		static Type NativeDelegateType (Type returnType, Type [] parameters)
		{
			string key = returnType + "(" + string.Join (",", parameters.Select (p => p.FullName)) + ")";
			lock (delegate_types) {
				Type type;
				if (delegate_types.TryGetValue (key, out type))
					return type;
				if (module == null)
					module = AppDomain.CurrentDomain.DefineDynamicAssembly (new AssemblyName ("JniCallbacks"), AssemblyBuilderAccess.Run).DefineDynamicModule ("JniCallbacks");
				TypeBuilder builder = module.DefineType ("JniCallback" + delegate_types.Count, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
				builder.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.SpecialName | MethodAttributes.RTSpecialName,
						CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) })
					.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				MethodBuilder invoke = builder.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, returnType, parameters);
				invoke.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				var oneByte = new CustomAttributeBuilder (typeof (MarshalAsAttribute).GetConstructor (new [] { typeof (UnmanagedType) }), new object [] { UnmanagedType.U1 });
				for (int i = 0; i <= parameters.Length; i++)
					if ((i == 0 ? returnType : parameters [i - 1]) == typeof (bool))
						invoke.DefineParameter (i, ParameterAttributes.HasFieldMarshal, null).SetCustomAttribute (oneByte);
				delegate_types [key] = type = builder.CreateType ();
				return type;
			}
		}
	}

	/// <summary>java.util.List as a C# list: these two conversions are the ones that the binding makes.</summary>
	public class JavaList<T> {
		/// <summary>
		/// Copies the Java list into a new C# List&lt;T&gt;, so later changes on either side do not
		/// reach the other, whereas Mono.Android's version returns a JavaList&lt;T&gt; that wraps
		/// the Java list itself.
		/// </summary>
		public static IList<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			IntPtr list = JNIEnv.FindClass ("java/util/List");
			IntPtr size = JNIEnv.GetMethodID (list, "size", "()I");
			IntPtr get = JNIEnv.GetMethodID (list, "get", "(I)Ljava/lang/Object;");
			JNIEnv.DeleteLocalRef (list);
			var items = new List<T> ();
			for (int i = 0, count = JNIEnv.CallIntMethod (handle, size); i < count; i++)
				items.Add ((T) Java.Lang.Object.GetObject (JNIEnv.CallObjectMethod (handle, get, new JValue (i)), JniHandleOwnership.TransferLocalRef, typeof (T)));
			JNIEnv.DeleteRef (handle, transfer);
			return items;
		}

		public static IntPtr ToLocalJniHandle (IList<T> items)
		{
			if (items == null)
				return IntPtr.Zero;
			IntPtr arrayList = JNIEnv.FindClass ("java/util/ArrayList");
			IntPtr ctor = JNIEnv.GetMethodID (arrayList, "<init>", "()V");
			IntPtr list = JNIEnv.StartCreateInstance (arrayList, ctor);
			JNIEnv.FinishCreateInstance (list, arrayList, ctor);
			IntPtr add = JNIEnv.GetMethodID (arrayList, "add", "(Ljava/lang/Object;)Z");
			JNIEnv.DeleteLocalRef (arrayList);
			foreach (T item in items) {
				IntPtr value = ToLocalJniHandle (item);
				JNIEnv.CallBooleanMethod (list, add, new JValue (value));
				JNIEnv.DeleteLocalRef (value);
			}
			return list;
		}

		/// <summary>A C# string or Java object as a local reference to a Java object.</summary>
		internal static IntPtr ToLocalJniHandle (T item)
		{
			// Only strings and IJavaObject items are handled here: any other T, such as int, fails
			// the cast and throws, whereas Mono.Android converts such values to their boxed Java
			// types.
			return item is string ? JNIEnv.NewString ((string) (object) item) : JNIEnv.ToLocalJniHandle ((IJavaObject) item);
		}
	}
}
