/*
 * Wraps the Java class com/dalvanix/swipelistview/SwipeListView as a C# ListView, with its swipe
 * action and mode constants, a constructor and one method. The constructor creates the Java
 * object: a plain SwipeListView uses a cached constructor ID, while a C# subclass goes through
 * JNIEnv's Type-based calls. SetSwipeListViewListener calls Java's setSwipeListViewListener, and
 * the n_ handler named by its Register connector lets Java reach a C# override. The class
 * reference and the JNI IDs are looked up on first use and then cached in static fields.
 */
using System;

using Android.Runtime;

namespace DalvaNix.SwipeListView
{
	[global::Android.Runtime.Register ("com/dalvanix/swipelistview/SwipeListView", DoNotGenerateAcw=true)]
	public class SwipeListView : global::Android.Widget.ListView {

		/// <summary>
		/// These values match the Java static fields named in each Register attribute. The actions
		/// run from 0 to 3 and the modes from -1 to 3, so the numbers 1, 2 and 3 appear in both
		/// sets.
		/// </summary>
		[Register ("SWIPE_ACTION_CHOICE")]
		public const int SwipeActionChoice = 2;

		[Register ("SWIPE_ACTION_DISMISS")]
		public const int SwipeActionDismiss = 1;

		[Register ("SWIPE_ACTION_NONE")]
		public const int SwipeActionNone = 3;

		[Register ("SWIPE_ACTION_REVEAL")]
		public const int SwipeActionReveal = 0;

		[Register ("SWIPE_MODE_BOTH")]
		public const int SwipeModeBoth = 1;

		[Register ("SWIPE_MODE_DEFAULT")]
		public const int SwipeModeDefault = -1;

		[Register ("SWIPE_MODE_LEFT")]
		public const int SwipeModeLeft = 3;

		[Register ("SWIPE_MODE_NONE")]
		public const int SwipeModeNone = 0;

		[Register ("SWIPE_MODE_RIGHT")]
		public const int SwipeModeRight = 2;

		/// <summary>
		/// Holds a global reference to the Java class, which JNIEnv.FindClass fills on the first
		/// read of class_ref. The new modifier hides ListView's member of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		internal new static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanix/swipelistview/SwipeListView", ref java_class_handle);
			}
		}

		/// <summary>
		/// SetSwipeListViewListener compares GetType() with ThresholdType to choose a virtual or a
		/// nonvirtual Java call, and binds the nonvirtual call to ThresholdClass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeListView); }
		}

		/// <summary>
		/// Wraps a Java object that already exists, owning its reference or not as transfer says;
		/// no Java constructor runs.
		/// </summary>
		protected SwipeListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Landroid_content_Context_II;
		[Register (".ctor", "(Landroid/content/Context;II)V", "")]
		public SwipeListView (global::Android.Content.Context p0, int p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set only when a Java object was bound earlier; in that case
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass needs a Java object of its own class, so allocation goes by the C#
			// type, and the constructor is found by its signature on that object's class.
			if (GetType () != typeof (SwipeListView)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;II)V", new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
				return;
			}

			if (id_ctor_Landroid_content_Context_II == IntPtr.Zero)
				id_ctor_Landroid_content_Context_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;II)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_II, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_II, new JValue (p0), new JValue (p1), new JValue (p2));
			// Keeps the context wrapper reachable until the JNI calls that used its handle have
			// returned.
			GC.KeepAlive (p0);
		}

		/// <summary>
		/// Stored in a static field so the delegate is created once and stays alive while Java can
		/// still call it.
		/// </summary>
		static Delegate cb_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_;
#pragma warning disable 0169
		static Delegate GetSetSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_Handler ()
		{
			if (cb_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_ == null)
				cb_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_);
			return cb_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_;
		}

		/// <summary>
		/// Java enters here: the receiver and the listener are wrapped without taking ownership,
		/// then the virtual C# method runs, so a subclass override receives the call.
		/// </summary>
		static void n_SetSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DalvaNix.SwipeListView.SwipeListView __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.SwipeListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::DalvaNix.SwipeListView.ISwipeListViewListener p0 = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.ISwipeListViewListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeListViewListener (p0);
		}
#pragma warning restore 0169

		static IntPtr id_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_;
		[Register ("setSwipeListViewListener", "(Lcom/dalvanix/swipelistview/SwipeListViewListener;)V", "GetSetSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_Handler")]
		public virtual void SetSwipeListViewListener (global::DalvaNix.SwipeListView.ISwipeListViewListener p0)
		{
			if (id_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_ == IntPtr.Zero)
				id_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_ = JNIEnv.GetMethodID (class_ref, "setSwipeListViewListener", "(Lcom/dalvanix/swipelistview/SwipeListViewListener;)V");
			try {
				// A subclass calls SwipeListView's own Java method nonvirtually, because a virtual
				// call could reach the subclass peer's native method, which would lead back into
				// this C# override.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod (Handle, id_setSwipeListViewListener_Lcom_dalvanix_swipelistview_SwipeListViewListener_, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeListViewListener", "(Lcom/dalvanix/swipelistview/SwipeListViewListener;)V"), new JValue (p0));
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
