// Stand-in of Xamarin.Android's Mono.Android (Android.Widget): not Xamarin's code. The few
// members of android.widget that the binding, the example and the tests call, bound over JNI
// in the binding's style, with Mono.Android's names.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Widget {

	/// <summary>
	/// Declares no members here, while Mono.Android's IListAdapter extends IAdapter and declares
	/// AreAllItemsEnabled and IsEnabled.
	/// </summary>
	[Register ("android/widget/ListAdapter", "", "")]
	public interface IListAdapter : IJavaObject {
	}

	[Register ("android/widget/AbsListView", DoNotGenerateAcw=true)]
	public abstract class AbsListView : global::Android.Views.ViewGroup {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/widget/AbsListView", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (AbsListView); }
		}

		protected AbsListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Empty in this stub, while Mono.Android's IOnScrollListener declares OnScroll and
		/// OnScrollStateChanged.
		/// </summary>
		[Register ("android/widget/AbsListView$OnScrollListener", "", "Android.Widget.AbsListView+IOnScrollListenerInvoker")]
		public interface IOnScrollListener : IJavaObject {
		}

		// A Java OnScrollListener that C# holds.
		[Register ("android/widget/AbsListView$OnScrollListener", DoNotGenerateAcw=true)]
		internal class IOnScrollListenerInvoker : global::Java.Lang.Object, IOnScrollListener {
			public IOnScrollListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		}

		static IntPtr id_setOnScrollListener_Landroid_widget_AbsListView_OnScrollListener_;
		[Register ("setOnScrollListener", "(Landroid/widget/AbsListView$OnScrollListener;)V", "")]
		public void SetOnScrollListener (global::Android.Widget.AbsListView.IOnScrollListener l)
		{
			if (id_setOnScrollListener_Landroid_widget_AbsListView_OnScrollListener_ == IntPtr.Zero)
				id_setOnScrollListener_Landroid_widget_AbsListView_OnScrollListener_ = JNIEnv.GetMethodID (class_ref, "setOnScrollListener", "(Landroid/widget/AbsListView$OnScrollListener;)V");
			JNIEnv.CallVoidMethod (Handle, id_setOnScrollListener_Landroid_widget_AbsListView_OnScrollListener_, new JValue (l));
		}
	}

	[Register ("android/widget/ListView", DoNotGenerateAcw=true)]
	public class ListView : global::Android.Widget.AbsListView {
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/widget/ListView", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ListView); }
		}

		protected ListView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_setAdapter_Landroid_widget_ListAdapter_;
		/// <summary>
		/// Set-only in this stub, while Mono.Android's ListView.Adapter also has a getter, so code
		/// that reads the adapter back does not compile against this stub.
		/// </summary>
		public global::Android.Widget.IListAdapter Adapter {
			[Register ("setAdapter", "(Landroid/widget/ListAdapter;)V", "")]
			set {
				if (id_setAdapter_Landroid_widget_ListAdapter_ == IntPtr.Zero)
					id_setAdapter_Landroid_widget_ListAdapter_ = JNIEnv.GetMethodID (class_ref, "setAdapter", "(Landroid/widget/ListAdapter;)V");
				JNIEnv.CallVoidMethod (Handle, id_setAdapter_Landroid_widget_ListAdapter_, new JValue (value));
			}
		}
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw=true)]
	public class ArrayAdapter<T> : global::Java.Lang.Object, global::Android.Widget.IListAdapter {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get { return JNIEnv.FindClass ("android/widget/ArrayAdapter", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ArrayAdapter<T>); }
		}

		static IntPtr id_ctor_Landroid_content_Context_IILjava_util_List_;
		[Register (".ctor", "(Landroid/content/Context;IILjava/util/List;)V", "")]
		public ArrayAdapter (global::Android.Content.Context context, int resource, int textViewResourceId, IList<T> objects)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_Landroid_content_Context_IILjava_util_List_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_IILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;IILjava/util/List;)V");
			IntPtr native_objects = JavaList<T>.ToLocalJniHandle (objects);
			var args = new [] { new JValue (context), new JValue (resource), new JValue (textViewResourceId), new JValue (native_objects) };
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_IILjava_util_List_, args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_IILjava_util_List_, args);
			JNIEnv.DeleteLocalRef (native_objects);
		}

		static IntPtr id_add_Ljava_lang_Object_;
		[Register ("add", "(Ljava/lang/Object;)V", "")]
		public void Add (T @object)
		{
			if (id_add_Ljava_lang_Object_ == IntPtr.Zero)
				id_add_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "add", "(Ljava/lang/Object;)V");
			IntPtr native_object = JavaList<T>.ToLocalJniHandle (@object);
			JNIEnv.CallVoidMethod (Handle, id_add_Ljava_lang_Object_, new JValue (native_object));
			JNIEnv.DeleteLocalRef (native_object);
		}
	}
}
