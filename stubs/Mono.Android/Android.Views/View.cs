// Stand-in of Xamarin.Android's Mono.Android (Android.Views): not Xamarin's code. The few
// members of android.view that the binding, the example and the tests call, bound over JNI
// in the binding's style, with Mono.Android's names.
using System;
using Android.Runtime;

namespace Android.Views {

	/// <summary>
	/// Only four actions are named in this stub, while Mono.Android's MotionEventActions also names
	/// others such as Outside, PointerDown and PointerUp.
	/// </summary>
	public enum MotionEventActions {
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public class View : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/View", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (View); }
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("android/view/View$OnTouchListener", "", "")]
		public interface IOnTouchListener : IJavaObject {
			[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "")]
			bool OnTouch (global::Android.Views.View v, global::Android.Views.MotionEvent e);
		}

		static IntPtr id_getAlpha;
		/// <summary>
		/// This stub binds only the getter; in Mono.Android, Alpha, Background, Enabled and
		/// TranslationX also have setters over the matching Java set methods.
		/// </summary>
		public float Alpha {
			[Register ("getAlpha", "()F", "")]
			get {
				if (id_getAlpha == IntPtr.Zero)
					id_getAlpha = JNIEnv.GetMethodID (class_ref, "getAlpha", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getAlpha);
			}
		}

		static IntPtr id_getBackground;
		public global::Android.Graphics.Drawables.Drawable Background {
			[Register ("getBackground", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				if (id_getBackground == IntPtr.Zero)
					id_getBackground = JNIEnv.GetMethodID (class_ref, "getBackground", "()Landroid/graphics/drawable/Drawable;");
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (JNIEnv.CallObjectMethod (Handle, id_getBackground), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_isEnabled;
		public bool Enabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				if (id_isEnabled == IntPtr.Zero)
					id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isEnabled);
			}
		}

		static IntPtr id_getHeight;
		public int Height {
			[Register ("getHeight", "()I", "")]
			get {
				if (id_getHeight == IntPtr.Zero)
					id_getHeight = JNIEnv.GetMethodID (class_ref, "getHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getHeight);
			}
		}

		static IntPtr id_getTop;
		public int Top {
			[Register ("getTop", "()I", "")]
			get {
				if (id_getTop == IntPtr.Zero)
					id_getTop = JNIEnv.GetMethodID (class_ref, "getTop", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTop);
			}
		}

		static IntPtr id_getTranslationX;
		public float TranslationX {
			[Register ("getTranslationX", "()F", "")]
			get {
				if (id_getTranslationX == IntPtr.Zero)
					id_getTranslationX = JNIEnv.GetMethodID (class_ref, "getTranslationX", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getTranslationX);
			}
		}

		static IntPtr id_getWidth;
		public int Width {
			[Register ("getWidth", "()I", "")]
			get {
				if (id_getWidth == IntPtr.Zero)
					id_getWidth = JNIEnv.GetMethodID (class_ref, "getWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getWidth);
			}
		}

		static IntPtr id_dispatchTouchEvent_Landroid_view_MotionEvent_;
		[Register ("dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z", "")]
		public bool DispatchTouchEvent (global::Android.Views.MotionEvent e)
		{
			if (id_dispatchTouchEvent_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_dispatchTouchEvent_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "dispatchTouchEvent", "(Landroid/view/MotionEvent;)Z");
			return JNIEnv.CallBooleanMethod (Handle, id_dispatchTouchEvent_Landroid_view_MotionEvent_, new JValue (e));
		}

		static IntPtr id_findViewById_I;
		[Register ("findViewById", "(I)Landroid/view/View;", "")]
		public global::Android.Views.View FindViewById (int id)
		{
			if (id_findViewById_I == IntPtr.Zero)
				id_findViewById_I = JNIEnv.GetMethodID (class_ref, "findViewById", "(I)Landroid/view/View;");
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_findViewById_I, new JValue (id)), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_setOnTouchListener_Landroid_view_View_OnTouchListener_;
		[Register ("setOnTouchListener", "(Landroid/view/View$OnTouchListener;)V", "")]
		public void SetOnTouchListener (global::Android.Views.View.IOnTouchListener l)
		{
			if (id_setOnTouchListener_Landroid_view_View_OnTouchListener_ == IntPtr.Zero)
				id_setOnTouchListener_Landroid_view_View_OnTouchListener_ = JNIEnv.GetMethodID (class_ref, "setOnTouchListener", "(Landroid/view/View$OnTouchListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setOnTouchListener_Landroid_view_View_OnTouchListener_, new JValue (l));
		}
	}

	/// <summary>
	/// This ViewGroup is concrete, while Mono.Android's is abstract like android.view.ViewGroup, so
	/// this stub builds ViewGroup peers directly where the real binding goes through an invoker
	/// type.
	/// </summary>
	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public class ViewGroup : global::Android.Views.View {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/ViewGroup", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ViewGroup); }
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getChildCount;
		public int ChildCount {
			[Register ("getChildCount", "()I", "")]
			get {
				if (id_getChildCount == IntPtr.Zero)
					id_getChildCount = JNIEnv.GetMethodID (class_ref, "getChildCount", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getChildCount);
			}
		}

		static IntPtr id_getChildAt_I;
		[Register ("getChildAt", "(I)Landroid/view/View;", "")]
		public global::Android.Views.View GetChildAt (int index)
		{
			if (id_getChildAt_I == IntPtr.Zero)
				id_getChildAt_I = JNIEnv.GetMethodID (class_ref, "getChildAt", "(I)Landroid/view/View;");
			return global::Java.Lang.Object.GetObject<global::Android.Views.View> (JNIEnv.CallObjectMethod (Handle, id_getChildAt_I, new JValue (index)), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw=true)]
	public sealed class MotionEvent : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/view/MotionEvent", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MotionEvent); }
		}

		internal MotionEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_obtain_JJIFFI;
		[Register ("obtain", "(JJIFFI)Landroid/view/MotionEvent;", "")]
		public static global::Android.Views.MotionEvent Obtain (long downTime, long eventTime, global::Android.Views.MotionEventActions action, float x, float y, int metaState)
		{
			if (id_obtain_JJIFFI == IntPtr.Zero)
				id_obtain_JJIFFI = JNIEnv.GetStaticMethodID (class_ref, "obtain", "(JJIFFI)Landroid/view/MotionEvent;");
			return global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (JNIEnv.CallStaticObjectMethod (class_ref, id_obtain_JJIFFI, new JValue (downTime), new JValue (eventTime), new JValue ((int) action), new JValue (x), new JValue (y), new JValue (metaState)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
