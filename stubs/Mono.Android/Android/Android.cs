// Stand-in of Xamarin.Android's Mono.Android: not Xamarin's code. The application context,
// the framework's resource ids, Drawable and Log, with Mono.Android's names; the ids keep
// Android's values.
using System;
using Android.Runtime;

namespace Android {

	public static class Resource {
		public static class Color {
			public const int Black = 17170444;
		}

		public static class Id {
			public const int Text1 = 16908308;
			public const int Text2 = 16908309;
		}

		public static class Layout {
			public const int SimpleListItem2 = 17367044;
		}
	}
}

namespace Android.App {

	public static class Application {
		static IntPtr id_context;

		/// <summary>The application that Robolectric runs (call it inside Mono.Android.Host.Run).</summary>
		public static global::Android.Content.Context Context {
			get {
				IntPtr main = global::Mono.Android.Host.MainClass;
				if (id_context == IntPtr.Zero)
					id_context = JNIEnv.GetStaticMethodID (main, "context", "()Landroid/content/Context;");
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (JNIEnv.CallStaticObjectMethod (main, id_context), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public class Context : global::Java.Lang.Object {
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public class Drawable : global::Java.Lang.Object {
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}

namespace Android.Util {

	/// <summary>The phone's log: here, standard output.</summary>
	public static class Log {
		public static int Info (string tag, string msg)
		{
			Console.WriteLine ("I/{0}: {1}", tag, msg);
			return 0;
		}
	}
}
