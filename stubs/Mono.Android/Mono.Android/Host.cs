// Stand-in of the phone, for the stand-in of Xamarin.Android's Mono.Android: not Xamarin's
// code, and no part of Mono.Android's API. It runs C# code inside Robolectric, Android's host
// here, on its main thread, as an app's code runs on a phone's UI thread.
using System;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Mono.Android {

	public static class Host {
		[DllImport ("libc")]
		static extern void _exit (int status);

		static Host ()
		{
			// As a phone's app process ends, the program's end ends the process: Mono would
			// otherwise wait for Robolectric's thread, which stays parked in the JVM.
			AppDomain.CurrentDomain.ProcessExit += (sender, e) => {
				Console.Out.Flush ();
				Console.Error.Flush ();
				_exit (Environment.ExitCode);
			};
		}

		static Action action;
		static IntPtr main_class, id_run, id_idle, id_show;

		/// <summary>mono/android/Main, as Robolectric's class loader has it.</summary>
		internal static IntPtr MainClass {
			get { return JNIEnv.FindClass ("mono/android/Main", ref main_class); }
		}

		/// <summary>Runs the action on Robolectric's main thread, in a fresh application; rethrows what it throws.</summary>
		public static void Run (Action action)
		{
			if (id_run == IntPtr.Zero)
				id_run = JNIEnv.GetStaticMethodID (JNIEnv.RuntimeClass, "run", "()V");
			Host.action = action;
			try {
				JNIEnv.CallStaticVoidMethod (JNIEnv.RuntimeClass, id_run);
			} finally {
				Host.action = null;
			}
		}

		internal static void Invoke ()
		{
			action ();
		}

		/// <summary>Runs the main looper for that time, as a phone would while animations play.</summary>
		public static void RunMainLooper (long milliseconds)
		{
			if (id_idle == IntPtr.Zero)
				id_idle = JNIEnv.GetStaticMethodID (MainClass, "idle", "(J)V");
			JNIEnv.CallStaticVoidMethod (MainClass, id_idle, new JValue (milliseconds));
		}

		/// <summary>Shows the view in a window of its own, laid out, as an activity's content.</summary>
		public static void Show (global::Android.Views.View view)
		{
			if (id_show == IntPtr.Zero)
				id_show = JNIEnv.GetStaticMethodID (MainClass, "show", "(Landroid/view/View;)V");
			JNIEnv.CallStaticVoidMethod (MainClass, id_show, new JValue (view));
		}
	}
}
