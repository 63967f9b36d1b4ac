// Stand-in of Xamarin.Android's Mono.Android (Java.Lang): not Xamarin's code. Java.Lang.Object
// holds a global reference to its Java object and keeps the table from Java objects to their
// C# peers, so that a Java call back into C# finds the C# instance that created the object.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject {
		// By the Java object's identity hash code.
		static readonly Dictionary<int, List<Object>> peers = new Dictionary<int, List<Object>> ();
		static IntPtr java_class_handle;
		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle {
			get { return handle; }
		}

		protected virtual IntPtr ThresholdClass {
			get { return JNIEnv.FindClass ("java/lang/Object", ref java_class_handle); }
		}

		protected virtual Type ThresholdType {
			get { return typeof (Object); }
		}

		/// <summary>Takes the Java object as this C# object's own; from now on Java calls on it reach this instance.</summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = JNIEnv.NewGlobalRef (value);
			JNIEnv.DeleteRef (value, transfer);
			int key = JNIEnv.IdentityHashCode (handle);
			lock (peers) {
				List<Object> same;
				if (!peers.TryGetValue (key, out same))
					peers [key] = same = new List<Object> ();
				same.Add (this);
			}
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return GetObject<T> (handle, transfer);
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return (T) GetObject (handle, transfer, typeof (T));
		}

		/// <summary>The C# peer of the Java object that is a type, else a new one of that type (of its invoker, for an interface).</summary>
		internal static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			IJavaObject peer = null;
			List<Object> same;
			lock (peers) {
				if (peers.TryGetValue (JNIEnv.IdentityHashCode (handle), out same))
					peer = same.Find (p => type.IsInstanceOfType (p) && JNIEnv.IsSameObject (p.Handle, handle));
			}
			if (peer == null) {
				Type wrapper = type.IsInterface ? type.Assembly.GetType (type.FullName + "Invoker") : type;
				peer = (IJavaObject) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
						new object [] { handle, JniHandleOwnership.DoNotTransfer }, null);
			}
			JNIEnv.DeleteRef (handle, transfer);
			return peer;
		}
	}

	[Register ("java/lang/Comparable", "", "")]
	public interface IComparable : IJavaObject {
		int CompareTo (Java.Lang.Object another);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Java.Lang.Object {
		static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("java/lang/Integer", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (Integer); }
		}

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_intValue;
		[Register ("intValue", "()I", "")]
		public int IntValue ()
		{
			if (id_intValue == IntPtr.Zero)
				id_intValue = JNIEnv.GetMethodID (class_ref, "intValue", "()I");
			return JNIEnv.CallIntMethod (Handle, id_intValue);
		}
	}
}
