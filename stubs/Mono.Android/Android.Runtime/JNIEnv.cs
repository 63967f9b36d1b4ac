// Stand-in of Xamarin.Android's Mono.Android (Android.Runtime.JNIEnv): not Xamarin's code.
// On a phone, Xamarin's runtime joins Mono to ART; here JNIEnv loads the JDK's libjvm, creates
// one JVM per process (with the built Java parts and the jars that Maven copied on its class
// path) and calls it through JNI's function table, with Mono.Android's names and forms.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	public static class JNIEnv {
		// Places in JNI's function tables (jni.h).
		const int AttachCurrentThreadIndex = 4;
		const int FindClassIndex = 6, ThrowNewIndex = 14, ExceptionOccurredIndex = 15, ExceptionClearIndex = 17;
		const int NewGlobalRefIndex = 21, DeleteLocalRefIndex = 23, IsSameObjectIndex = 24, NewLocalRefIndex = 25;
		const int AllocObjectIndex = 27, GetObjectClassIndex = 31, GetMethodIDIndex = 33;
		const int CallObjectMethodAIndex = 36, CallBooleanMethodAIndex = 39, CallIntMethodAIndex = 51;
		const int CallFloatMethodAIndex = 57, CallVoidMethodAIndex = 63;
		const int CallNonvirtualObjectMethodAIndex = 66, CallNonvirtualBooleanMethodAIndex = 69;
		const int CallNonvirtualIntMethodAIndex = 81, CallNonvirtualVoidMethodAIndex = 93;
		const int GetFieldIDIndex = 94, GetObjectFieldIndex = 95, GetIntFieldIndex = 100;
		const int SetObjectFieldIndex = 104, SetIntFieldIndex = 109, GetStaticMethodIDIndex = 113;
		const int CallStaticObjectMethodAIndex = 116, CallStaticIntMethodAIndex = 131, CallStaticVoidMethodAIndex = 143;
		const int NewStringIndex = 163, GetStringLengthIndex = 164, GetStringCharsIndex = 165, ReleaseStringCharsIndex = 166;
		const int GetArrayLengthIndex = 171, NewIntArrayIndex = 179, GetIntArrayRegionIndex = 203;
		const int SetIntArrayRegionIndex = 211, RegisterNativesIndex = 215, ExceptionCheckIndex = 228;

		delegate int CreateJavaVMFn (out IntPtr vm, out IntPtr env, ref JavaVMInitArgs args);
		delegate int AttachFn (IntPtr vm, out IntPtr env, IntPtr args);
		delegate byte CheckFn (IntPtr env);
		delegate IntPtr EnvFn (IntPtr env);
		delegate void ClearFn (IntPtr env);
		delegate IntPtr StringFn (IntPtr env, string value);
		// Java strings cross as UTF-16, whole: JNI's UTF-8 forms are its own modified UTF-8, not C#'s.
		delegate IntPtr NewStringFn (IntPtr env, [MarshalAs (UnmanagedType.LPWStr)] string value, int length);
		delegate IntPtr RefFn (IntPtr env, IntPtr obj);
		delegate void DeleteFn (IntPtr env, IntPtr obj);
		delegate byte SameFn (IntPtr env, IntPtr a, IntPtr b);
		delegate int ThrowFn (IntPtr env, IntPtr clazz, string message);
		delegate IntPtr IdFn (IntPtr env, IntPtr clazz, string name, string sig);
		delegate IntPtr CallObjectFn (IntPtr env, IntPtr obj, IntPtr method, JValue[] args);
		delegate byte CallBooleanFn (IntPtr env, IntPtr obj, IntPtr method, JValue[] args);
		delegate int CallIntFn (IntPtr env, IntPtr obj, IntPtr method, JValue[] args);
		delegate float CallFloatFn (IntPtr env, IntPtr obj, IntPtr method, JValue[] args);
		delegate void CallVoidFn (IntPtr env, IntPtr obj, IntPtr method, JValue[] args);
		delegate IntPtr CallNonvirtualObjectFn (IntPtr env, IntPtr obj, IntPtr clazz, IntPtr method, JValue[] args);
		delegate byte CallNonvirtualBooleanFn (IntPtr env, IntPtr obj, IntPtr clazz, IntPtr method, JValue[] args);
		delegate int CallNonvirtualIntFn (IntPtr env, IntPtr obj, IntPtr clazz, IntPtr method, JValue[] args);
		delegate void CallNonvirtualVoidFn (IntPtr env, IntPtr obj, IntPtr clazz, IntPtr method, JValue[] args);
		delegate IntPtr GetObjectFieldFn (IntPtr env, IntPtr obj, IntPtr field);
		delegate int GetIntFieldFn (IntPtr env, IntPtr obj, IntPtr field);
		delegate void SetObjectFieldFn (IntPtr env, IntPtr obj, IntPtr field, IntPtr value);
		delegate void SetIntFieldFn (IntPtr env, IntPtr obj, IntPtr field, int value);
		delegate IntPtr CharsFn (IntPtr env, IntPtr str, IntPtr isCopy);
		delegate void ReleaseCharsFn (IntPtr env, IntPtr str, IntPtr chars);
		delegate int LengthFn (IntPtr env, IntPtr array);
		delegate IntPtr NewIntArrayFn (IntPtr env, int length);
		delegate void IntArrayRegionFn (IntPtr env, IntPtr array, int start, int length, [In, Out] int[] buffer);
		delegate int RegisterNativesFn (IntPtr env, IntPtr clazz, NativeMethod[] methods, int count);

		[StructLayout (LayoutKind.Sequential)]
		struct JavaVMInitArgs {
			public int version;
			public int nOptions;
			public IntPtr options;
			public byte ignoreUnrecognized;
		}

		[StructLayout (LayoutKind.Sequential)]
		struct NativeMethod {
			[MarshalAs (UnmanagedType.LPStr)] public string name;
			[MarshalAs (UnmanagedType.LPStr)] public string signature;
			public IntPtr fnPtr;
		}

		[DllImport ("libdl.so.2")]
		static extern IntPtr dlopen (string file, int mode);

		[DllImport ("libdl.so.2")]
		static extern IntPtr dlsym (IntPtr handle, string name);

		[DllImport ("libc")]
		static extern IntPtr realpath (string path, IntPtr resolved);

		static readonly object locker = new object ();
		static readonly Dictionary<int, Delegate> functions = new Dictionary<int, Delegate> ();
		static IntPtr vm;
		[ThreadStatic] static IntPtr env;
		// What a C# callback threw, carried through the Java frames back to the C# caller.
		static Exception pendingException;

		static IntPtr class_class, thread_class, system_class;
		static IntPtr id_forName, id_currentThread, id_getContextClassLoader, id_identityHashCode, id_peer;
		static readonly Dictionary<Type, IntPtr> peer_classes = new Dictionary<Type, IntPtr> ();
		static readonly List<Delegate> callbacks = new List<Delegate> ();

		static IntPtr runtime_class;

		/// <summary>mono/android/Runtime, the stand-in's Java side, as the system class loader has it (reading Env starts the JVM).</summary>
		internal static IntPtr RuntimeClass {
			get { return Env == IntPtr.Zero ? IntPtr.Zero : runtime_class; }
		}

		static IntPtr Env {
			get {
				if (env == IntPtr.Zero) {
					lock (locker) {
						if (vm == IntPtr.Zero)
							CreateJavaVM ();
					}
					if (env == IntPtr.Zero) {
						var attach = (AttachFn) Marshal.GetDelegateForFunctionPointer (Marshal.ReadIntPtr (Marshal.ReadIntPtr (vm), AttachCurrentThreadIndex * IntPtr.Size), typeof (AttachFn));
						attach (vm, out env, IntPtr.Zero);
					}
				}
				return env;
			}
		}

		static string LibJvm ()
		{
			string home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			if (string.IsNullOrEmpty (home)) {
				string java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
					.Select (dir => Path.Combine (dir, "java")).FirstOrDefault (File.Exists);
				if (java == null)
					throw new InvalidOperationException ("No JDK: set JAVA_HOME or put java on PATH.");
				home = Path.GetDirectoryName (Path.GetDirectoryName (Marshal.PtrToStringAnsi (realpath (java, IntPtr.Zero))));
			}
			return Path.Combine (home, "lib", "server", "libjvm.so");
		}

		static void CreateJavaVM ()
		{
			string build = Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location);
			string jars = Path.Combine (build, "jars");
			string [] options = {
				// The instrumented Android is for Robolectric to load, from its dependency folder.
				"-Djava.class.path=" + string.Join (":", new [] { Path.Combine (build, "classes") }
					.Concat (Directory.GetFiles (jars, "*.jar").Where (jar => !Path.GetFileName (jar).StartsWith ("android-all-instrumented")))),
				"-Drobolectric.offline=true",
				"-Drobolectric.dependency.dir=" + jars,
			};
			string path = LibJvm ();
			IntPtr libjvm = dlopen (path, 2 /* RTLD_NOW */);
			if (libjvm == IntPtr.Zero)
				throw new DllNotFoundException (path);
			var create = (CreateJavaVMFn) Marshal.GetDelegateForFunctionPointer (dlsym (libjvm, "JNI_CreateJavaVM"), typeof (CreateJavaVMFn));
			IntPtr optionArray = Marshal.AllocHGlobal (options.Length * 2 * IntPtr.Size);
			for (int i = 0; i < options.Length; i++) {
				Marshal.WriteIntPtr (optionArray, 2 * i * IntPtr.Size, Marshal.StringToHGlobalAnsi (options [i]));
				Marshal.WriteIntPtr (optionArray, (2 * i + 1) * IntPtr.Size, IntPtr.Zero);
			}
			var args = new JavaVMInitArgs { version = 0x00010008, nOptions = options.Length, options = optionArray };
			IntPtr created;
			int result = create (out vm, out created, ref args);
			if (result != 0)
				throw new InvalidOperationException ("JNI_CreateJavaVM failed: " + result);
			env = created;

			runtime_class = NewGlobalRef (Fn<StringFn> (FindClassIndex) (env, "mono/android/Runtime"));
			Check ();
			Action<IntPtr, IntPtr> invoke = (jnienv, klass) => global::Mono.Android.Host.Invoke ();
			RegisterNatives (runtime_class, new [] { "invoke ()V" }, new [] { JNINativeWrapper.CreateDelegate (invoke) });
		}

		static T Fn<T> (int index) where T : class
		{
			Delegate function;
			lock (functions) {
				if (!functions.TryGetValue (index, out function)) {
					IntPtr table = Marshal.ReadIntPtr (Env);
					functions [index] = function = Marshal.GetDelegateForFunctionPointer (Marshal.ReadIntPtr (table, index * IntPtr.Size), typeof (T));
				}
			}
			return function as T;
		}

		/// <summary>Turns a pending Java exception into a C# one: the one a callback threw, else one with the Java message.</summary>
		static void Check ()
		{
			IntPtr e = Env;
			if (Fn<CheckFn> (ExceptionCheckIndex) (e) == 0)
				return;
			IntPtr throwable = Fn<EnvFn> (ExceptionOccurredIndex) (e);
			Fn<ClearFn> (ExceptionClearIndex) (e);
			Exception managed = pendingException;
			pendingException = null;
			if (managed != null) {
				DeleteLocalRef (throwable);
				ExceptionDispatchInfo.Capture (managed).Throw ();
			}
			// A Java exception with no pending C# exception comes out here as a plain Exception
			// that carries toString's text. Mono.Android instead raises a Java.Lang.Throwable
			// wrapper for it.
			IntPtr throwableClass = GetObjectClass (throwable);
			IntPtr toString = GetMethodID (throwableClass, "toString", "()Ljava/lang/String;");
			DeleteLocalRef (throwableClass);
			string message = GetString (CallObjectMethod (throwable, toString));
			DeleteLocalRef (throwable);
			throw new Exception (message);
		}

		/// <summary>Called by the callbacks that JNINativeWrapper makes: Java throws it on, and Check gives it back.</summary>
		internal static void ThrowToJava (Exception exception)
		{
			pendingException = exception;
			Fn<ThrowFn> (ThrowNewIndex) (Env, Fn<StringFn> (FindClassIndex) (Env, "java/lang/RuntimeException"), exception.Message);
		}

		static IntPtr GetObjectClass (IntPtr jobject)
		{
			return Fn<RefFn> (GetObjectClassIndex) (Env, jobject);
		}

		internal static string GetString (IntPtr jstring)
		{
			if (jstring == IntPtr.Zero)
				return null;
			IntPtr chars = Fn<CharsFn> (GetStringCharsIndex) (Env, jstring, IntPtr.Zero);
			string value = Marshal.PtrToStringUni (chars, Fn<LengthFn> (GetStringLengthIndex) (Env, jstring));
			Fn<ReleaseCharsFn> (ReleaseStringCharsIndex) (Env, jstring, chars);
			DeleteLocalRef (jstring);
			return value;
		}

		internal static IntPtr NewString (string value)
		{
			// A null value throws here through value.Length. Mono.Android's JNIEnv.NewString
			// returns IntPtr.Zero for null instead.
			IntPtr jstring = Fn<NewStringFn> (NewStringIndex) (Env, value, value.Length);
			Check ();
			return jstring;
		}

		/// <summary>Loads through the thread's context class loader: inside Robolectric, Robolectric's.</summary>
		public static IntPtr FindClass (string classname)
		{
			if (id_forName == IntPtr.Zero) {
				class_class = NewGlobalRef (Fn<StringFn> (FindClassIndex) (Env, "java/lang/Class"));
				thread_class = NewGlobalRef (Fn<StringFn> (FindClassIndex) (Env, "java/lang/Thread"));
				id_currentThread = GetStaticMethodID (thread_class, "currentThread", "()Ljava/lang/Thread;");
				id_getContextClassLoader = GetMethodID (thread_class, "getContextClassLoader", "()Ljava/lang/ClassLoader;");
				id_forName = GetStaticMethodID (class_class, "forName", "(Ljava/lang/String;ZLjava/lang/ClassLoader;)Ljava/lang/Class;");
			}
			IntPtr thread = CallStaticObjectMethod (thread_class, id_currentThread);
			IntPtr loader = CallObjectMethod (thread, id_getContextClassLoader);
			IntPtr name = NewString (classname.Replace ('/', '.'));
			try {
				return CallStaticObjectMethod (class_class, id_forName, new JValue (name), new JValue (false), new JValue (loader));
			} finally {
				DeleteLocalRef (name);
				DeleteLocalRef (loader);
				DeleteLocalRef (thread);
			}
		}

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero) {
				IntPtr local = FindClass (classname);
				cachedJniClassHandle = NewGlobalRef (local);
				DeleteLocalRef (local);
			}
			return cachedJniClassHandle;
		}

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			IntPtr id = Fn<IdFn> (GetMethodIDIndex) (Env, kls, name, signature);
			Check ();
			return id;
		}

		public static IntPtr GetStaticMethodID (IntPtr jclass, string name, string signature)
		{
			IntPtr id = Fn<IdFn> (GetStaticMethodIDIndex) (Env, jclass, name, signature);
			Check ();
			return id;
		}

		public static IntPtr GetFieldID (IntPtr jclass, string name, string signature)
		{
			IntPtr id = Fn<IdFn> (GetFieldIDIndex) (Env, jclass, name, signature);
			Check ();
			return id;
		}

		/// <summary>The class of the Java objects that stand for a C# subclass of a bound Java class.</summary>
		static IntPtr PeerClass (Type type)
		{
			IntPtr peer;
			lock (peer_classes) {
				if (peer_classes.TryGetValue (type, out peer))
					return peer;
				Type bound = type;
				while (!Attribute.IsDefined (bound, typeof (RegisterAttribute), false))
					bound = bound.BaseType;
				var natives = new List<string> ();
				var handlers = new List<Delegate> ();
				for (Type t = type; t != bound; t = t.BaseType)
					foreach (MethodInfo method in t.GetMethods (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)) {
						MethodInfo definition = method.GetBaseDefinition ();
						var register = (RegisterAttribute) Attribute.GetCustomAttribute (definition, typeof (RegisterAttribute));
						if (register == null || string.IsNullOrEmpty (register.Connector) || natives.Contains (register.Name + " " + register.Signature))
							continue;
						MethodInfo connector = definition.DeclaringType.GetMethod (register.Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
						natives.Add (register.Name + " " + register.Signature);
						handlers.Add ((Delegate) connector.Invoke (null, null));
					}
				if (id_peer == IntPtr.Zero)
					id_peer = GetStaticMethodID (RuntimeClass, "peer", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;");
				IntPtr name = NewString ("mono/peers/" + type.FullName.Replace ('.', '_').Replace ('+', '_'));
				IntPtr baseName = NewString (GetJniName (bound));
				IntPtr lines = NewString (string.Join ("\n", natives));
				IntPtr local = CallStaticObjectMethod (RuntimeClass, id_peer, new JValue (name), new JValue (baseName), new JValue (lines));
				DeleteLocalRef (name);
				DeleteLocalRef (baseName);
				DeleteLocalRef (lines);
				peer = NewGlobalRef (local);
				DeleteLocalRef (local);
				RegisterNatives (peer, natives.ToArray (), handlers.ToArray ());
				peer_classes [type] = peer;
				return peer;
			}
		}

		static void RegisterNatives (IntPtr jclass, string [] natives, Delegate [] handlers)
		{
			callbacks.AddRange (handlers);
			NativeMethod [] methods = natives.Select ((native, i) => new NativeMethod {
				name = native.Split (' ') [0],
				signature = native.Split (' ') [1],
				fnPtr = Marshal.GetFunctionPointerForDelegate (handlers [i]),
			}).ToArray ();
			Fn<RegisterNativesFn> (RegisterNativesIndex) (Env, jclass, methods, methods.Length);
			Check ();
		}

		public static string GetJniName (Type type)
		{
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			return register == null ? null : register.Name;
		}

		/// <summary>Allocates the Java peer of a C# subclass; FinishCreateInstance runs its constructor.</summary>
		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue [] constructorParameters)
		{
			// This stub builds the Java class at run time through PeerClass
			// (mono/android/Runtime.peer) and registers its native methods then. Xamarin.Android
			// instead uses a Java class generated at build time for each C# subclass.
			return AllocObject (PeerClass (type));
		}

		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			return AllocObject (jclass);
		}

		static IntPtr AllocObject (IntPtr jclass)
		{
			IntPtr instance = Fn<RefFn> (AllocObjectIndex) (Env, jclass);
			Check ();
			return instance;
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue [] constructorParameters)
		{
			IntPtr jclass = GetObjectClass (instance);
			try {
				CallNonvirtualVoidMethod (instance, jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue [] constructorParameters)
		{
			CallNonvirtualVoidMethod (instance, jclass, constructorId, constructorParameters);
		}

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			IntPtr r = Fn<CallObjectFn> (CallObjectMethodAIndex) (Env, jobject, jmethod, parms);
			Check ();
			return r;
		}

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			byte r = Fn<CallBooleanFn> (CallBooleanMethodAIndex) (Env, jobject, jmethod, parms);
			Check ();
			return r != 0;
		}

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			int r = Fn<CallIntFn> (CallIntMethodAIndex) (Env, jobject, jmethod, parms);
			Check ();
			return r;
		}

		public static float CallFloatMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			float r = Fn<CallFloatFn> (CallFloatMethodAIndex) (Env, jobject, jmethod, parms);
			Check ();
			return r;
		}

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			Fn<CallVoidFn> (CallVoidMethodAIndex) (Env, jobject, jmethod, parms);
			Check ();
		}

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			IntPtr r = Fn<CallNonvirtualObjectFn> (CallNonvirtualObjectMethodAIndex) (Env, jobject, jclass, jmethod, parms);
			Check ();
			return r;
		}

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			byte r = Fn<CallNonvirtualBooleanFn> (CallNonvirtualBooleanMethodAIndex) (Env, jobject, jclass, jmethod, parms);
			Check ();
			return r != 0;
		}

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			int r = Fn<CallNonvirtualIntFn> (CallNonvirtualIntMethodAIndex) (Env, jobject, jclass, jmethod, parms);
			Check ();
			return r;
		}

		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			Fn<CallNonvirtualVoidFn> (CallNonvirtualVoidMethodAIndex) (Env, jobject, jclass, jmethod, parms);
			Check ();
		}

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			IntPtr r = Fn<CallObjectFn> (CallStaticObjectMethodAIndex) (Env, jclass, jmethod, parms);
			Check ();
			return r;
		}

		public static int CallStaticIntMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			int r = Fn<CallIntFn> (CallStaticIntMethodAIndex) (Env, jclass, jmethod, parms);
			Check ();
			return r;
		}

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue [] parms)
		{
			Fn<CallVoidFn> (CallStaticVoidMethodAIndex) (Env, jclass, jmethod, parms);
			Check ();
		}

		public static int GetIntField (IntPtr jobject, IntPtr jfieldID)
		{
			int r = Fn<GetIntFieldFn> (GetIntFieldIndex) (Env, jobject, jfieldID);
			Check ();
			return r;
		}

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID)
		{
			IntPtr r = Fn<GetObjectFieldFn> (GetObjectFieldIndex) (Env, jobject, jfieldID);
			Check ();
			return r;
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, int val)
		{
			Fn<SetIntFieldFn> (SetIntFieldIndex) (Env, jobject, jfieldID, val);
			Check ();
		}

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val)
		{
			Fn<SetObjectFieldFn> (SetObjectFieldIndex) (Env, jobject, jfieldID, val);
			Check ();
		}

		public static IntPtr NewArray (int [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			IntPtr result = Fn<NewIntArrayFn> (NewIntArrayIndex) (Env, array.Length);
			Check ();
			CopyArray (array, result);
			return result;
		}

		public static void CopyArray (int [] src, IntPtr dest)
		{
			Fn<IntArrayRegionFn> (SetIntArrayRegionIndex) (Env, dest, 0, src.Length, src);
			Check ();
		}

		public static void CopyArray (IntPtr src, int [] dest)
		{
			Fn<IntArrayRegionFn> (GetIntArrayRegionIndex) (Env, src, 0, dest.Length, dest);
			Check ();
		}

		/// <summary>A Java int[] as a C# one (the element types that the binding asks for).</summary>
		public static Array GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (array_ptr == IntPtr.Zero)
				return null;
			// Only int arrays are converted, and any other element type throws
			// NotSupportedException. Mono.Android converts the other primitive and object element
			// types as well.
			if (element_type != typeof (int))
				throw new NotSupportedException ("GetArray of " + element_type);
			var array = new int [Fn<LengthFn> (GetArrayLengthIndex) (Env, array_ptr)];
			CopyArray (array_ptr, array);
			DeleteRef (array_ptr, transfer);
			return array;
		}

		public static IntPtr ToLocalJniHandle (IJavaObject value)
		{
			return value == null ? IntPtr.Zero : Fn<RefFn> (NewLocalRefIndex) (Env, value.Handle);
		}

		public static IntPtr NewGlobalRef (IntPtr jobject)
		{
			return Fn<RefFn> (NewGlobalRefIndex) (Env, jobject);
		}

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				Fn<DeleteFn> (DeleteLocalRefIndex) (Env, jobject);
		}

		/// <summary>Lets go of a reference that was handed over with TransferLocalRef.</summary>
		internal static void DeleteRef (IntPtr handle, JniHandleOwnership transfer)
		{
			// Only TransferLocalRef is handled. TransferGlobalRef is ignored here, whereas
			// Mono.Android deletes the global reference in that case.
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteLocalRef (handle);
		}

		internal static bool IsSameObject (IntPtr a, IntPtr b)
		{
			return Fn<SameFn> (IsSameObjectIndex) (Env, a, b) != 0;
		}

		internal static int IdentityHashCode (IntPtr jobject)
		{
			if (id_identityHashCode == IntPtr.Zero) {
				system_class = NewGlobalRef (Fn<StringFn> (FindClassIndex) (Env, "java/lang/System"));
				id_identityHashCode = GetStaticMethodID (system_class, "identityHashCode", "(Ljava/lang/Object;)I");
			}
			return CallStaticIntMethod (system_class, id_identityHashCode, new JValue (jobject));
		}
	}
}
