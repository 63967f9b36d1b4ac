/*
 * Exposes a Java touch listener for a swipeable list, and its nested pending-dismiss record, to
 * managed code through JNI, so each managed member forwards to the Java method or field with the
 * matching Java name. Outbound calls find the Java class once through class_ref, cache each method
 * or field ID in a static IntPtr on first use, and then call either virtually or, for a managed
 * subclass, non-virtually on the base Java class. Inbound calls run the other way: Java invokes a
 * static n_ method through a delegate that its Get...Handler builds once, and the n_ method wraps
 * the raw handles and calls the virtual member, so a managed override answers. A Java instance
 * must be bound, either by a public constructor or by the protected handle constructor, before any
 * instance member is used.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Util;
using Android.Graphics.Drawables;

namespace DalvaNix.SwipeListView
{
	/// <summary>
	/// Register with DoNotGenerateAcw ties this type to an existing Java class of that JNI name
	/// instead of emitting a new Java class for it; class_ref looks up the same name, so the two
	/// strings must stay identical.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvanix/swipelistview/SwipeListViewTouchListener", DoNotGenerateAcw=true)]
	public class SwipeListViewTouchListener : global::Java.Lang.Object, global::Android.Views.View.IOnTouchListener
	{
		// metadata.xml XPath class reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']"
		[global::Android.Runtime.Register("com/dalvanix/swipelistview/SwipeListViewTouchListener$PendingDismissData", DoNotGenerateAcw=true)]
		public class PendingDismissData : global::Java.Lang.Object, global::Java.Lang.IComparable
		{

			// metadata.xml XPath field reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/field[@name='position']"
			[Register ("position")]
			public int Position {
				// Reads the Java int field named position directly with GetIntField rather than
				// calling a Java getter, so no Java code runs on the read; the field ID is
				// resolved against the nested PendingDismissData class, not the outer listener.
				get {
					// A zero ID means the field has not been resolved yet; the first get or set
					// pays for GetFieldID and every later access, on any instance, reuses the
					// cached ID.
					if (position_jfieldId == IntPtr.Zero)
						position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					// "I" is the JNI type code for int, and the read goes through Handle, so it
					// needs this wrapper to be bound to a live Java object first.
					return JNIEnv.GetIntField (Handle, position_jfieldId);
				}
				// Writes straight into the Java field, which bypasses any Java setter logic, so
				// nothing on the Java side is told that the position changed.
				set {
					if (position_jfieldId == IntPtr.Zero)
						position_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					// The try has an empty finally because an int value owns no JNI reference; the
					// View setter below uses the same shape to release its local reference.
					try {
						JNIEnv.SetField (Handle, position_jfieldId, value);
					} finally {
					}
				}
			}
			/// <summary>
			/// Static because a field ID belongs to the Java class rather than to one object, so
			/// one lookup serves every PendingDismissData instance.
			/// </summary>
			static IntPtr position_jfieldId;

			// metadata.xml XPath field reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/field[@name='view']"
			[Register ("view")]
			public Android.Views.View View {
				// GetObjectField hands back a new JNI local reference; passing TransferLocalRef
				// lets GetObject take ownership of it, so the getter leaks no local reference and
				// the caller has nothing to delete.
				get {
					if (view_jfieldId == IntPtr.Zero)
						view_jfieldId = JNIEnv.GetFieldID (class_ref, "view", "Landroid/view/View;");
					return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.GetObjectField (Handle, view_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (view_jfieldId == IntPtr.Zero)
						view_jfieldId = JNIEnv.GetFieldID (class_ref, "view", "Landroid/view/View;");
					// ToLocalJniHandle creates a local reference to the value's Java object that
					// this setter owns and must release once the field holds it.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						JNIEnv.SetField (Handle, view_jfieldId, native_value);
					} finally {
						// The local reference is deleted in finally so it is released even if
						// SetField throws; once stored, the Java field keeps the object reachable
						// on its own, so dropping the local reference is sufficient.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}
			/// <summary>
			/// Separate cache slot for the view field's ID, filled on the first get or set of View
			/// just as position_jfieldId is for Position.
			/// </summary>
			static IntPtr view_jfieldId;
			
			/// <summary>
			/// Cache slot that JNIEnv.FindClass fills on the first read of class_ref; new hides the
			/// same-named member inherited through Java.Lang.Object so this nested type resolves
			/// its own Java class.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Resolves the nested Java class, whose JNI name joins outer and inner class with a
			/// dollar sign; the first call performs the lookup and stores it in java_class_handle,
			/// and later calls return the stored handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/dalvanix/swipelistview/SwipeListViewTouchListener$PendingDismissData", ref java_class_handle);
				}
			}
			
			/// <summary>
			/// ThresholdClass names the Java class where non-virtual calls stop; CompareTo uses it
			/// when this object is a managed subclass of PendingDismissData.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}
			
			/// <summary>
			/// GetType() is compared with this value to decide dispatch: an exact match means plain
			/// virtual calls, anything else means a managed subclass that needs non-virtual calls
			/// to the base Java method.
			/// </summary>
			protected override global::System.Type ThresholdType {
				get { return typeof (PendingDismissData); }
			}

			/// <summary>
			/// Wraps a Java object that already exists; transfer tells the base how to treat
			/// javaReference, for example TransferLocalRef takes over a local reference and
			/// releases it after making its own.
			/// </summary>
			protected PendingDismissData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/constructor[@name='SwipeListViewTouchListener.PendingDismissData' and count(parameter)=3 and parameter[1][@type='com.dalvanix.swipelistview.SwipeListViewTouchListener'] and parameter[2][@type='int'] and parameter[3][@type='android.view.View']]"
			[Register (".ctor", "(Lcom/dalvanix/swipelistview/SwipeListViewTouchListener;ILandroid/view/View;)V", "")]
			public unsafe PendingDismissData (global::DalvaNix.SwipeListView.SwipeListViewTouchListener __self, int p1, global::Android.Views.View p2)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor was given IntPtr.Zero, so a non-zero Handle here means the
				// peer was already bound before this body ran, and creating a second Java object
				// must be skipped.
				if (Handle != IntPtr.Zero)
					return;
				
				// A managed subclass takes this branch: creation goes by GetType() so the Java
				// type registered for the subclass is instantiated, and the signature is built at
				// run time with the enclosing class's JNI name first, because this Java
				// constructor takes the outer listener instance as its first argument.
				if (GetType () != typeof (PendingDismissData)) {
					// StartCreateInstance allocates the Java object and returns a local reference,
					// which SetHandle adopts via TransferLocalRef before FinishCreateInstance runs
					// the constructor; binding Handle first lets callbacks made from inside the
					// Java constructor find this managed peer.
					SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";ILandroid/view/View;)V", new JValue (__self), new JValue (p1), new JValue (p2)),
						JniHandleOwnership.TransferLocalRef);
					// The signature passed here must be the same string given to
					// StartCreateInstance, otherwise the constructor run would not match the
					// allocated instance's expected parameters.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(L" + global::Android.Runtime.JNIEnv.GetJniName (GetType ().DeclaringType) + ";ILandroid/view/View;)V", new JValue (__self), new JValue (p1), new JValue (p2));
					// Returning here keeps the exact-type path below from creating a second Java
					// object for the same managed instance.
					return;
				}

				// For the exact type the constructor ID is cached once; "<init>" is the JNI name
				// for constructors and the descriptor lists the outer listener, an int and a View,
				// returning void.
				if (id_ctor_Lcom_dalvanix_swipelistview_SwipeListViewTouchListener_ILandroid_view_View_ == IntPtr.Zero)
					id_ctor_Lcom_dalvanix_swipelistview_SwipeListViewTouchListener_ILandroid_view_View_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalvanix/swipelistview/SwipeListViewTouchListener;ILandroid/view/View;)V");
				// Same two-step creation as the subclass branch, but it targets class_ref with the
				// cached constructor ID instead of a managed type and signature string.
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalvanix_swipelistview_SwipeListViewTouchListener_ILandroid_view_View_, new JValue (__self), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalvanix_swipelistview_SwipeListViewTouchListener_ILandroid_view_View_, new JValue (__self), new JValue (p1), new JValue (p2));

				// KeepAlive holds __self and p2 reachable until the native constructor has used
				// their handles, so the collector cannot reclaim them mid-call; p1 is an int and
				// needs no such guard.
				GC.KeepAlive (__self);
				GC.KeepAlive (p2);
			}
			/// <summary>
			/// Static constructor ID, shared by every exact-type PendingDismissData creation after
			/// the first.
			/// </summary>
			static IntPtr id_ctor_Lcom_dalvanix_swipelistview_SwipeListViewTouchListener_ILandroid_view_View_;

			#pragma warning disable 0169
			/// <summary>
			/// Builds, once, the delegate Java uses to call compareTo into managed code; the
			/// runtime finds this method by the name given as the third argument of the Register on
			/// CompareTo.
			/// </summary>
			static Delegate GetCompareTo_Ljava_lang_Object_Handler ()
			{
				// The delegate is stored in a static field, which both avoids rebuilding it and
				// keeps it referenced for as long as Java may call through it.
				if (cb_compareTo_Ljava_lang_Object_ == null)
					cb_compareTo_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int>) n_CompareTo_Ljava_lang_Object_);
				return cb_compareTo_Ljava_lang_Object_;
			}
			
			/// <summary>
			/// Entry point for Java calls: jnienv and native__this are raw JNI pointers, and the
			/// instance is looked up with DoNotTransfer because the reference belongs to the Java
			/// caller and must not be released here.
			/// </summary>
			static int n_CompareTo_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::DalvaNix.SwipeListView.SwipeListViewTouchListener.PendingDismissData __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.SwipeListViewTouchListener.PendingDismissData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is wrapped as a plain Java.Lang.Object, also with DoNotTransfer,
				// since Java's compareTo parameter is declared as Object and its reference is
				// still owned by the caller.
				global::Java.Lang.Object p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual CompareTo so that a managed override answers the Java call;
				// without an override the call goes back to the Java implementation non-virtually,
				// which ends the round trip.
				return __this.CompareTo (p0);
			}
			#pragma warning restore 0169
			
			/// <summary>
			/// Method ID for compareTo, resolved on the first managed call and reused after.
			/// </summary>
			static IntPtr id_compareTo_Ljava_lang_Object_;
			/// <summary>
			/// Cached inbound delegate, null until Java first asks for the handler.
			/// </summary>
			static Delegate cb_compareTo_Ljava_lang_Object_;
			/// <summary>
			/// The descriptor takes java.lang.Object and returns int, which is the Java Comparable
			/// signature this class implements through IComparable.
			/// </summary>
			[Register ("compareTo", "(Ljava/lang/Object;)I", "GetCompareTo_Ljava_lang_Object_Handler")]
			public virtual int CompareTo (global::Java.Lang.Object p0)
			{
				// Lazily resolves the method against PendingDismissData's own class, so the ID
				// fits both the exact type and its subclasses.
				if (id_compareTo_Ljava_lang_Object_ == IntPtr.Zero)
					id_compareTo_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "compareTo", "(Ljava/lang/Object;)I");
				try {
					// For the exact type a virtual call lets Java dispatch normally; for a managed
					// subclass a virtual call would reach the subclass's Java override, call back
					// into the managed override and, if that calls base, loop without end, so the
					// other branch calls the base Java method non-virtually.
					if (GetType () == ThresholdType)
						return JNIEnv.CallIntMethod  (Handle, id_compareTo_Ljava_lang_Object_, new JValue (p0));
					else
						return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "compareTo", "(Ljava/lang/Object;)I"), new JValue (p0));
				} finally {
					// Keeps p0 reachable until the Java call has returned, since only its handle
					// was passed into native code.
					GC.KeepAlive (p0);
				}
			}
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/constructor[@name='SwipeListViewTouchListener' and count(parameter)=3 and parameter[1][@type='com.dalvanix.swipelistview.SwipeListView'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/dalvanix/swipelistview/SwipeListView;II)V", "")]
		public SwipeListViewTouchListener (global::DalvaNix.SwipeListView.SwipeListView p0, int p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a bound Handle at this point means the Java
			// object already exists and must not be created again.
			if (Handle != IntPtr.Zero)
				return;
			
			// A managed subclass is created by its own type so the matching Java type is
			// instantiated; the constructor here has a fixed signature, a SwipeListView followed
			// by two ints.
			if (GetType () != typeof (SwipeListViewTouchListener)) {
				// The allocated object's local reference is adopted by SetHandle before the
				// constructor runs, so Java code in that constructor that calls back into managed
				// code finds this peer already bound.
				SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/dalvanix/swipelistview/SwipeListView;II)V", new JValue (p0), new JValue (p1), new JValue (p2)),
					JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same three arguments and signature used for
				// allocation.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/dalvanix/swipelistview/SwipeListView;II)V", new JValue (p0), new JValue (p1), new JValue (p2));
				// Leaves before the exact-type path so only one Java object is created per managed
				// instance.
				return;
			}

			// Exact-type path: the constructor ID is looked up once against class_ref and cached
			// in the static field below.
			if (id_ctor_Lcom_dalvanix_swipelistview_SwipeListView_II == IntPtr.Zero)
				id_ctor_Lcom_dalvanix_swipelistview_SwipeListView_II = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/dalvanix/swipelistview/SwipeListView;II)V");
			// Allocates the Java listener and binds Handle from the returned local reference.
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_dalvanix_swipelistview_SwipeListView_II, new JValue (p0), new JValue (p1), new JValue (p2)), JniHandleOwnership.TransferLocalRef);
			// Runs the constructor on the already-bound instance with the SwipeListView and the
			// two int arguments.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_dalvanix_swipelistview_SwipeListView_II, new JValue (p0), new JValue (p1), new JValue (p2));

			// Only p0 is a managed wrapper whose handle was passed to native code; p1 and p2 are
			// ints and need no KeepAlive.
			GC.KeepAlive (p0);
		}
		/// <summary>
		/// Constructor ID shared by all exact-type listener creations.
		/// </summary>
		static IntPtr id_ctor_Lcom_dalvanix_swipelistview_SwipeListView_II;

		
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register on the CountSelected getter; builds the delegate once, so Java
		/// calls to getCountSelected can reach a managed override.
		/// </summary>
		static Delegate GetGetCountSelectedHandler ()
		{
			if (cb_getCountSelected == null)
				cb_getCountSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCountSelected);
			return cb_getCountSelected;
		}
		
		/// <summary>
		/// Returns the managed property's value to Java, so an override of CountSelected in a
		/// managed subclass decides what the Java side sees.
		/// </summary>
		static int n_GetCountSelected (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CountSelected;
		}
		#pragma warning restore 0169
		
		static IntPtr id_getCountSelected;
		static Delegate cb_getCountSelected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='getCountSelected' and count(parameter)=0]"
		protected virtual int CountSelected {
			// Register sits on the getter, not the property, because it maps the Java method
			// getCountSelected, which takes no arguments and returns an int.
			[Register ("getCountSelected", "()I", "GetGetCountSelectedHandler")]
			get {
				if (id_getCountSelected == IntPtr.Zero)
					id_getCountSelected = JNIEnv.GetMethodID (class_ref, "getCountSelected", "()I");
				// The exact type calls Java virtually; a subclass calls the base Java getter
				// non-virtually, looking its method ID up again on each such call instead of
				// caching it.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getCountSelected);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCountSelected", "()I"));
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds once, and keeps referenced, the delegate Java uses to reach IsListViewMoving.
		/// </summary>
		static Delegate GetIsListViewMovingHandler ()
		{
			if (cb_isListViewMoving == null)
				cb_isListViewMoving = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsListViewMoving);
			return cb_isListViewMoving;
		}
		
		/// <summary>
		/// Wraps the Java this-pointer without taking ownership and returns the managed property's
		/// answer as the Java boolean.
		/// </summary>
		static bool n_IsListViewMoving (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsListViewMoving;
		}
		#pragma warning restore 0169
		
		static IntPtr id_isListViewMoving;
		static Delegate cb_isListViewMoving;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='isListViewMoving' and count(parameter)=0]"
		public virtual bool IsListViewMoving {
			// Maps Java isListViewMoving, descriptor "()Z", a no-argument method returning
			// boolean.
			[Register ("isListViewMoving", "()Z", "GetIsListViewMovingHandler")]
			get {
				if (id_isListViewMoving == IntPtr.Zero)
					id_isListViewMoving = JNIEnv.GetMethodID (class_ref, "isListViewMoving", "()Z");
				// Same dispatch choice: virtual for the exact type, non-virtual on ThresholdClass
				// for a managed subclass to avoid re-entering an override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isListViewMoving);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isListViewMoving", "()Z"));
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// One-time delegate creation for Java calls into IsSwipeEnabled, cached in
		/// cb_isSwipeEnabled.
		/// </summary>
		static Delegate GetIsSwipeEnabledHandler ()
		{
			if (cb_isSwipeEnabled == null)
				cb_isSwipeEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSwipeEnabled);
			return cb_isSwipeEnabled;
		}
		
		/// <summary>
		/// Gives Java the managed override's result, so a subclass can change the answer the Java
		/// listener reads.
		/// </summary>
		static bool n_IsSwipeEnabled (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSwipeEnabled;
		}
		#pragma warning restore 0169
		
		static IntPtr id_isSwipeEnabled;
		static Delegate cb_isSwipeEnabled;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='isSwipeEnabled' and count(parameter)=0]"
		protected virtual bool IsSwipeEnabled {
			// The protected getter still receives Java calls through the handler named here, even
			// though managed callers outside subclasses cannot use it.
			[Register ("isSwipeEnabled", "()Z", "GetIsSwipeEnabledHandler")]
			get {
				if (id_isSwipeEnabled == IntPtr.Zero)
					id_isSwipeEnabled = JNIEnv.GetMethodID (class_ref, "isSwipeEnabled", "()Z");
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isSwipeEnabled);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isSwipeEnabled", "()Z"));
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Creates once the delegate that answers Java getPositionsSelected with a managed list.
		/// </summary>
		static Delegate GetGetPositionsSelectedHandler ()
		{
			if (cb_getPositionsSelected == null)
				cb_getPositionsSelected = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPositionsSelected);
			return cb_getPositionsSelected;
		}
		
		/// <summary>
		/// Java expects a java.util.List, so the managed IList is turned into a Java list and
		/// returned as a local reference that the Java caller then owns.
		/// </summary>
		static IntPtr n_GetPositionsSelected (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.PositionsSelected);
		}
		#pragma warning restore 0169
		
		static IntPtr id_getPositionsSelected;
		static Delegate cb_getPositionsSelected;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='getPositionsSelected' and count(parameter)=0]"
		protected virtual System.Collections.Generic.IList<global::Java.Lang.Integer> PositionsSelected {
			// The Java method returns java.util.List; elements are java.lang.Integer objects
			// rather than ints because Java lists hold boxed values.
			[Register ("getPositionsSelected", "()Ljava/util/List;", "GetGetPositionsSelectedHandler")]
			get {
				if (id_getPositionsSelected == IntPtr.Zero)
					id_getPositionsSelected = JNIEnv.GetMethodID (class_ref, "getPositionsSelected", "()Ljava/util/List;");
				// FromJniHandle wraps the returned Java list with TransferLocalRef, taking over
				// the local reference; the result is a view over the Java list rather than a
				// managed copy built here.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getPositionsSelected), JniHandleOwnership.TransferLocalRef); 
				else
					return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getPositionsSelected", "()Ljava/util/List;")), JniHandleOwnership.TransferLocalRef); 
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to getSwipeActionLeft, built on first request and cached.
		/// </summary>
		static Delegate GetGetSwipeActionLeftHandler ()
		{
			if (cb_getSwipeActionLeft == null)
				cb_getSwipeActionLeft = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwipeActionLeft);
			return cb_getSwipeActionLeft;
		}
		
		/// <summary>
		/// Returns the property through its virtual getter, so a managed override of
		/// SwipeActionLeft is what Java reads.
		/// </summary>
		static int n_GetSwipeActionLeft (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeActionLeft;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// The setter has its own Java method and therefore its own handler and cached delegate,
		/// separate from the getter's.
		/// </summary>
		static Delegate GetSetSwipeActionLeft_IHandler ()
		{
			if (cb_setSwipeActionLeft_I == null)
				cb_setSwipeActionLeft_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeActionLeft_I);
			return cb_setSwipeActionLeft_I;
		}
		
		/// <summary>
		/// Assigns through the property so a managed setter override sees values written by Java
		/// code.
		/// </summary>
		static void n_SetSwipeActionLeft_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwipeActionLeft = p0;
		}
		#pragma warning restore 0169
		
		/// <summary>
		/// Getter and setter IDs are cached independently, since setSwipeActionLeft and
		/// getSwipeActionLeft are distinct Java methods.
		/// </summary>
		static IntPtr id_getSwipeActionLeft;
		static IntPtr id_setSwipeActionLeft_I;
		static Delegate cb_getSwipeActionLeft;
		static Delegate cb_setSwipeActionLeft_I;
		/// <summary>
		/// Pairs Java getSwipeActionLeft and setSwipeActionLeft into one property; values pass
		/// through as raw ints with no range check on the managed side.
		/// </summary>
		public virtual int SwipeActionLeft {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='getSwipeActionLeft' and count(parameter)=0]"
			[Register ("getSwipeActionLeft", "()I", "GetGetSwipeActionLeftHandler")]
			get {
				if (id_getSwipeActionLeft == IntPtr.Zero)
					id_getSwipeActionLeft = JNIEnv.GetMethodID (class_ref, "getSwipeActionLeft", "()I");
				// Reads via a virtual call for the exact type, otherwise via a non-virtual call on
				// the base Java class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSwipeActionLeft);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeActionLeft", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setSwipeActionLeft' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSwipeActionLeft", "(I)V", "GetSetSwipeActionLeft_IHandler")]
			set {
				if (id_setSwipeActionLeft_I == IntPtr.Zero)
					id_setSwipeActionLeft_I = JNIEnv.GetMethodID (class_ref, "setSwipeActionLeft", "(I)V");
				// Writes the new value with a JValue int argument; "(I)V" marks one int parameter
				// and a void result.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeActionLeft_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeActionLeft", "(I)V"), new JValue (value));
			}
		}


		#pragma warning disable 0169
		/// <summary>
		/// Builds once the inbound delegate for getSwipeActionRight.
		/// </summary>
		static Delegate GetGetSwipeActionRightHandler ()
		{
			if (cb_getSwipeActionRight == null)
				cb_getSwipeActionRight = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSwipeActionRight);
			return cb_getSwipeActionRight;
		}
		
		/// <summary>
		/// Lets Java read the managed value of SwipeActionRight, including any override.
		/// </summary>
		static int n_GetSwipeActionRight (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SwipeActionRight;
		}
		#pragma warning restore 0169

		#pragma warning disable 0169
		/// <summary>
		/// Separate inbound delegate for setSwipeActionRight, cached once created.
		/// </summary>
		static Delegate GetSetSwipeActionRight_IHandler ()
		{
			if (cb_setSwipeActionRight_I == null)
				cb_setSwipeActionRight_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeActionRight_I);
			return cb_setSwipeActionRight_I;
		}
		
		/// <summary>
		/// Forwards a Java write to the managed setter, so overrides intercept it.
		/// </summary>
		static void n_SetSwipeActionRight_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SwipeActionRight = p0;
		}
		#pragma warning restore 0169
		
		static IntPtr id_getSwipeActionRight;
		static IntPtr id_setSwipeActionRight_I;
		static Delegate cb_getSwipeActionRight;
		static Delegate cb_setSwipeActionRight_I;
		/// <summary>
		/// Mirrors SwipeActionLeft for the right direction: a raw int passed both ways with no
		/// managed validation.
		/// </summary>
		public virtual int SwipeActionRight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='getSwipeActionRight' and count(parameter)=0]"
			[Register ("getSwipeActionRight", "()I", "GetGetSwipeActionRightHandler")]
			get {
				if (id_getSwipeActionRight == IntPtr.Zero)
					id_getSwipeActionRight = JNIEnv.GetMethodID (class_ref, "getSwipeActionRight", "()I");
				// Virtual dispatch only when the runtime type is exactly this class.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod (Handle, id_getSwipeActionRight);
				else
					return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSwipeActionRight", "()I"));
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setSwipeActionRight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSwipeActionRight", "(I)V", "GetSetSwipeActionRight_IHandler")]
			set {
				if (id_setSwipeActionRight_I == IntPtr.Zero)
					id_setSwipeActionRight_I = JNIEnv.GetMethodID (class_ref, "setSwipeActionRight", "(I)V");
				// Non-virtual write on the base Java class for subclasses prevents a setter
				// override that calls base from looping back into itself.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeActionRight_I, new JValue (value));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeActionRight", "(I)V"), new JValue (value));
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java calls to closeAnimate, created at most once.
		/// </summary>
		static Delegate GetCloseAnimate_IHandler ()
		{
			if (cb_closeAnimate_I == null)
				cb_closeAnimate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_CloseAnimate_I);
			return cb_closeAnimate_I;
		}
		
		/// <summary>
		/// The int position argument arrives unchanged from Java and is handed to the virtual
		/// CloseAnimate.
		/// </summary>
		static void n_CloseAnimate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CloseAnimate (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_closeAnimate_I;
		static Delegate cb_closeAnimate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='closeAnimate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("closeAnimate", "(I)V", "GetCloseAnimate_IHandler")]
		protected virtual void CloseAnimate (int p0)
		{
			// The method ID is resolved on first use; p0 is passed as a JNI int with no managed
			// bounds check.
			if (id_closeAnimate_I == IntPtr.Zero)
				id_closeAnimate_I = JNIEnv.GetMethodID (class_ref, "closeAnimate", "(I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_closeAnimate_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeAnimate", "(I)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for dismiss, whose Java form takes an int and returns an int.
		/// </summary>
		static Delegate GetDismiss_IHandler ()
		{
			if (cb_dismiss_I == null)
				cb_dismiss_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_Dismiss_I);
			return cb_dismiss_I;
		}
		
		/// <summary>
		/// Returns the managed result of Dismiss directly to the Java caller.
		/// </summary>
		static int n_Dismiss_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Dismiss (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_dismiss_I;
		static Delegate cb_dismiss_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='dismiss' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("dismiss", "(I)I", "GetDismiss_IHandler")]
		protected virtual int Dismiss (int p0)
		{
			// Resolves "(I)I", the int-to-int descriptor, on the first call and caches it.
			if (id_dismiss_I == IntPtr.Zero)
				id_dismiss_I = JNIEnv.GetMethodID (class_ref, "dismiss", "(I)I");
			try {
				// The int result comes straight from the Java method; for a managed subclass it
				// comes from the base Java implementation, not from a Java override.
				if (GetType () == ThresholdType)
					return JNIEnv.CallIntMethod  (Handle, id_dismiss_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dismiss", "(I)I"), new JValue (p0));
			} finally {
			}
		}

		
		/// <summary>
		/// Static method ID, looked up with GetStaticMethodID rather than GetMethodID because the
		/// Java method is static.
		/// </summary>
		static IntPtr id_enableDisableViewGroup_Landroid_view_ViewGroup_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='enableDisableViewGroup' and count(parameter)=2 and parameter[1][@type='android.view.ViewGroup'] and parameter[2][@type='boolean']]"
		[Register ("enableDisableViewGroup", "(Landroid/view/ViewGroup;Z)V", "")]
		public static void EnableDisableViewGroup (global::Android.Views.ViewGroup p0, bool p1)
		{
			// Static call with no Threshold check: static methods have no virtual dispatch, and
			// the empty handler in Register means Java cannot call into a managed override of this
			// method.
			if (id_enableDisableViewGroup_Landroid_view_ViewGroup_Z == IntPtr.Zero)
				id_enableDisableViewGroup_Landroid_view_ViewGroup_Z = JNIEnv.GetStaticMethodID (class_ref, "enableDisableViewGroup", "(Landroid/view/ViewGroup;Z)V");
			JNIEnv.CallStaticVoidMethod  (class_ref, id_enableDisableViewGroup_Landroid_view_ViewGroup_Z, new JValue (p0), new JValue (p1));
			// Only p0 is a managed wrapper; the bool p1 is passed by value.
			GC.KeepAlive (p0);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Builds once the delegate through which Java reaches handlerPendingDismisses.
		/// </summary>
		static Delegate GetHandlerPendingDismisses_IHandler ()
		{
			if (cb_handlerPendingDismisses_I == null)
				cb_handlerPendingDismisses_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_HandlerPendingDismisses_I);
			return cb_handlerPendingDismisses_I;
		}
		
		/// <summary>
		/// Hands Java's int argument to the virtual managed method, so a subclass override runs
		/// first.
		/// </summary>
		static void n_HandlerPendingDismisses_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.HandlerPendingDismisses (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_handlerPendingDismisses_I;
		static Delegate cb_handlerPendingDismisses_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='handlerPendingDismisses' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("handlerPendingDismisses", "(I)V", "GetHandlerPendingDismisses_IHandler")]
		protected virtual void HandlerPendingDismisses (int p0)
		{
			// Caches the "(I)V" method ID for handlerPendingDismisses on first use.
			if (id_handlerPendingDismisses_I == IntPtr.Zero)
				id_handlerPendingDismisses_I = JNIEnv.GetMethodID (class_ref, "handlerPendingDismisses", "(I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_handlerPendingDismisses_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "handlerPendingDismisses", "(I)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java isChecked calls, which take an int and return a boolean.
		/// </summary>
		static Delegate GetIsChecked_IHandler ()
		{
			if (cb_isChecked_I == null)
				cb_isChecked_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_IsChecked_I);
			return cb_isChecked_I;
		}
		
		/// <summary>
		/// Returns the managed answer for the given int as the Java boolean result.
		/// </summary>
		static bool n_IsChecked_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsChecked (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_isChecked_I;
		static Delegate cb_isChecked_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='isChecked' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("isChecked", "(I)Z", "GetIsChecked_IHandler")]
		protected virtual bool IsChecked (int p0)
		{
			// Method ID resolved lazily against the listener class.
			if (id_isChecked_I == IntPtr.Zero)
				id_isChecked_I = JNIEnv.GetMethodID (class_ref, "isChecked", "(I)Z");
			try {
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isChecked_I, new JValue (p0));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isChecked", "(I)Z"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for makeScrollListener, a Java method that returns an object, so the callback
		/// returns an IntPtr handle.
		/// </summary>
		static Delegate GetMakeScrollListenerHandler ()
		{
			if (cb_makeScrollListener == null)
				cb_makeScrollListener = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_MakeScrollListener);
			return cb_makeScrollListener;
		}
		
		/// <summary>
		/// Converts the managed listener into a JNI local reference for the Java caller, which then
		/// owns that reference.
		/// </summary>
		static IntPtr n_MakeScrollListener (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MakeScrollListener ());
		}
		#pragma warning restore 0169
		
		static IntPtr id_makeScrollListener;
		static Delegate cb_makeScrollListener;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='makeScrollListener' and count(parameter)=0]"
		[Register ("makeScrollListener", "()Landroid/widget/AbsListView$OnScrollListener;", "GetMakeScrollListenerHandler")]
		public virtual global::Android.Widget.AbsListView.IOnScrollListener MakeScrollListener ()
		{
			// The descriptor names the nested Java interface AbsListView$OnScrollListener as the
			// return type.
			if (id_makeScrollListener == IntPtr.Zero)
				id_makeScrollListener = JNIEnv.GetMethodID (class_ref, "makeScrollListener", "()Landroid/widget/AbsListView$OnScrollListener;");
			// The returned local reference is taken over with TransferLocalRef and wrapped as the
			// managed IOnScrollListener interface.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<Android.Widget.AbsListView.IOnScrollListener> (JNIEnv.CallObjectMethod  (Handle, id_makeScrollListener), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<Android.Widget.AbsListView.IOnScrollListener> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "makeScrollListener", "()Landroid/widget/AbsListView$OnScrollListener;")), JniHandleOwnership.TransferLocalRef);
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java move calls with one float argument.
		/// </summary>
		static Delegate GetMove_FHandler ()
		{
			if (cb_move_F == null)
				cb_move_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_Move_F);
			return cb_move_F;
		}
		
		/// <summary>
		/// Passes Java's float unchanged to the virtual managed Move.
		/// </summary>
		static void n_Move_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Move (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_move_F;
		static Delegate cb_move_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='move' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("move", "(F)V", "GetMove_FHandler")]
		public virtual void Move (float p0)
		{
			// "(F)V" is one float argument and no result; the ID is looked up once.
			if (id_move_F == IntPtr.Zero)
				id_move_F = JNIEnv.GetMethodID (class_ref, "move", "(F)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_move_F, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "move", "(F)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java onTouch, the one member here that also implements the Android
		/// View.IOnTouchListener interface.
		/// </summary>
		static Delegate GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler ()
		{
			if (cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == null)
				cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_);
			return cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		}
		
		/// <summary>
		/// Both the view and the motion event are wrapped with DoNotTransfer because their
		/// references belong to the Android caller dispatching the touch.
		/// </summary>
		static bool n_OnTouch_Landroid_view_View_Landroid_view_MotionEvent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.MotionEvent p1 = global::Java.Lang.Object.GetObject<global::Android.Views.MotionEvent> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Returns the managed OnTouch result; per Android's touch-listener contract, true
			// tells the framework the event was consumed.
			return __this.OnTouch (p0, p1);
		}
		#pragma warning restore 0169
		
		static IntPtr id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		static Delegate cb_onTouch_Landroid_view_View_Landroid_view_MotionEvent_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='onTouch' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='android.view.MotionEvent']]"
		[Register ("onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z", "GetOnTouch_Landroid_view_View_Landroid_view_MotionEvent_Handler")]
		public virtual bool OnTouch (global::Android.Views.View p0, global::Android.Views.MotionEvent p1)
		{
			// Method ID for onTouch, resolved on the first event and reused for every later one.
			if (id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ == IntPtr.Zero)
				id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_ = JNIEnv.GetMethodID (class_ref, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z");
			try {
				// The View and MotionEvent are passed as JValue object handles; the same virtual
				// versus non-virtual rule as every other instance member applies.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_onTouch_Landroid_view_View_Landroid_view_MotionEvent_, new JValue (p0), new JValue (p1));
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onTouch", "(Landroid/view/View;Landroid/view/MotionEvent;)Z"), new JValue (p0), new JValue (p1));
			} finally {
				// Keeps the view and event wrappers alive until the Java call returns, since only
				// their raw handles went into native code.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java openAnimate, built at most once.
		/// </summary>
		static Delegate GetOpenAnimate_IHandler ()
		{
			if (cb_openAnimate_I == null)
				cb_openAnimate_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OpenAnimate_I);
			return cb_openAnimate_I;
		}
		
		/// <summary>
		/// Forwards Java's int argument to the virtual OpenAnimate, so an override can react first.
		/// </summary>
		static void n_OpenAnimate_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OpenAnimate (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_openAnimate_I;
		static Delegate cb_openAnimate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='openAnimate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("openAnimate", "(I)V", "GetOpenAnimate_IHandler")]
		protected virtual void OpenAnimate (int p0)
		{
			// Resolves openAnimate's "(I)V" ID lazily and caches it.
			if (id_openAnimate_I == IntPtr.Zero)
				id_openAnimate_I = JNIEnv.GetMethodID (class_ref, "openAnimate", "(I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_openAnimate_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "openAnimate", "(I)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for performDismiss, which takes a View, an int and a boolean.
		/// </summary>
		static Delegate GetPerformDismiss_Landroid_view_View_IZHandler ()
		{
			if (cb_performDismiss_Landroid_view_View_IZ == null)
				cb_performDismiss_Landroid_view_View_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, bool>) n_PerformDismiss_Landroid_view_View_IZ);
			return cb_performDismiss_Landroid_view_View_IZ;
		}
		
		/// <summary>
		/// The View is wrapped without taking ownership; the int and bool arrive as plain values.
		/// </summary>
		static void n_PerformDismiss_Landroid_view_View_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, bool p2)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PerformDismiss (p0, p1, p2);
		}
		#pragma warning restore 0169
		
		static IntPtr id_performDismiss_Landroid_view_View_IZ;
		static Delegate cb_performDismiss_Landroid_view_View_IZ;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='performDismiss' and count(parameter)=3 and parameter[1][@type='android.view.View'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
		[Register ("performDismiss", "(Landroid/view/View;IZ)V", "GetPerformDismiss_Landroid_view_View_IZHandler")]
		protected virtual void PerformDismiss (global::Android.Views.View p0, int p1, bool p2)
		{
			// Descriptor "(Landroid/view/View;IZ)V" lists the View, int and boolean parameters in
			// Java order.
			if (id_performDismiss_Landroid_view_View_IZ == IntPtr.Zero)
				id_performDismiss_Landroid_view_View_IZ = JNIEnv.GetMethodID (class_ref, "performDismiss", "(Landroid/view/View;IZ)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_performDismiss_Landroid_view_View_IZ, new JValue (p0), new JValue (p1), new JValue (p2));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "performDismiss", "(Landroid/view/View;IZ)V"), new JValue (p0), new JValue (p1), new JValue (p2));
			} finally {
				// Only the View argument needs KeepAlive; the other two parameters are value
				// types.
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for reloadChoiceStateInView, built once and cached.
		/// </summary>
		static Delegate GetReloadChoiceStateInView_Landroid_view_View_IHandler ()
		{
			if (cb_reloadChoiceStateInView_Landroid_view_View_I == null)
				cb_reloadChoiceStateInView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ReloadChoiceStateInView_Landroid_view_View_I);
			return cb_reloadChoiceStateInView_Landroid_view_View_I;
		}
		
		/// <summary>
		/// Wraps the incoming view and passes it with the int to the virtual method.
		/// </summary>
		static void n_ReloadChoiceStateInView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReloadChoiceStateInView (p0, p1);
		}
		#pragma warning restore 0169
		
		static IntPtr id_reloadChoiceStateInView_Landroid_view_View_I;
		static Delegate cb_reloadChoiceStateInView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='reloadChoiceStateInView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("reloadChoiceStateInView", "(Landroid/view/View;I)V", "GetReloadChoiceStateInView_Landroid_view_View_IHandler")]
		protected virtual void ReloadChoiceStateInView (global::Android.Views.View p0, int p1)
		{
			// The ID is resolved on first use against the listener class.
			if (id_reloadChoiceStateInView_Landroid_view_View_I == IntPtr.Zero)
				id_reloadChoiceStateInView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "reloadChoiceStateInView", "(Landroid/view/View;I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reloadChoiceStateInView_Landroid_view_View_I, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reloadChoiceStateInView", "(Landroid/view/View;I)V"), new JValue (p0), new JValue (p1));
			} finally {
				// Keeps the view reachable until the native call finishes.
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for reloadSwipeStateInView, which shares the View-plus-int shape of
		/// reloadChoiceStateInView.
		/// </summary>
		static Delegate GetReloadSwipeStateInView_Landroid_view_View_IHandler ()
		{
			if (cb_reloadSwipeStateInView_Landroid_view_View_I == null)
				cb_reloadSwipeStateInView_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ReloadSwipeStateInView_Landroid_view_View_I);
			return cb_reloadSwipeStateInView_Landroid_view_View_I;
		}
		
		/// <summary>
		/// Wraps the Java view with DoNotTransfer and forwards both arguments to the virtual
		/// method.
		/// </summary>
		static void n_ReloadSwipeStateInView_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View p0 = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ReloadSwipeStateInView (p0, p1);
		}
		#pragma warning restore 0169
		
		static IntPtr id_reloadSwipeStateInView_Landroid_view_View_I;
		static Delegate cb_reloadSwipeStateInView_Landroid_view_View_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='reloadSwipeStateInView' and count(parameter)=2 and parameter[1][@type='android.view.View'] and parameter[2][@type='int']]"
		[Register ("reloadSwipeStateInView", "(Landroid/view/View;I)V", "GetReloadSwipeStateInView_Landroid_view_View_IHandler")]
		protected virtual void ReloadSwipeStateInView (global::Android.Views.View p0, int p1)
		{
			// Separate cached ID even though the signature matches reloadChoiceStateInView,
			// because method IDs are per method name.
			if (id_reloadSwipeStateInView_Landroid_view_View_I == IntPtr.Zero)
				id_reloadSwipeStateInView_Landroid_view_View_I = JNIEnv.GetMethodID (class_ref, "reloadSwipeStateInView", "(Landroid/view/View;I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_reloadSwipeStateInView_Landroid_view_View_I, new JValue (p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "reloadSwipeStateInView", "(Landroid/view/View;I)V"), new JValue (p0), new JValue (p1));
			} finally {
				// Guards the view wrapper until Java has returned.
				GC.KeepAlive (p0);
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java resetItems, a method with no arguments and no result.
		/// </summary>
		static Delegate GetResetItemsHandler ()
		{
			if (cb_resetItems == null)
				cb_resetItems = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetItems);
			return cb_resetItems;
		}
		
		/// <summary>
		/// Only the instance needs wrapping, since there are no arguments to convert.
		/// </summary>
		static void n_ResetItems (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetItems ();
		}
		#pragma warning restore 0169
		
		static IntPtr id_resetItems;
		static Delegate cb_resetItems;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='resetItems' and count(parameter)=0]"
		[Register ("resetItems", "()V", "GetResetItemsHandler")]
		public virtual void ResetItems ()
		{
			// Resolves "()V" for resetItems once and caches it.
			if (id_resetItems == IntPtr.Zero)
				id_resetItems = JNIEnv.GetMethodID (class_ref, "resetItems", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetItems);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetItems", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for resetPendingDismisses, built once.
		/// </summary>
		static Delegate GetResetPendingDismissesHandler ()
		{
			if (cb_resetPendingDismisses == null)
				cb_resetPendingDismisses = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetPendingDismisses);
			return cb_resetPendingDismisses;
		}
		
		/// <summary>
		/// Forwards the Java call to the virtual method so a subclass override runs.
		/// </summary>
		static void n_ResetPendingDismisses (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetPendingDismisses ();
		}
		#pragma warning restore 0169
		
		static IntPtr id_resetPendingDismisses;
		static Delegate cb_resetPendingDismisses;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='resetPendingDismisses' and count(parameter)=0]"
		[Register ("resetPendingDismisses", "()V", "GetResetPendingDismissesHandler")]
		protected virtual void ResetPendingDismisses ()
		{
			// Caches the method ID on first use.
			if (id_resetPendingDismisses == IntPtr.Zero)
				id_resetPendingDismisses = JNIEnv.GetMethodID (class_ref, "resetPendingDismisses", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_resetPendingDismisses);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "resetPendingDismisses", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for returnOldActions, created at most once.
		/// </summary>
		static Delegate GetReturnOldActionsHandler ()
		{
			if (cb_returnOldActions == null)
				cb_returnOldActions = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReturnOldActions);
			return cb_returnOldActions;
		}
		
		/// <summary>
		/// Hands the Java call to the virtual managed method.
		/// </summary>
		static void n_ReturnOldActions (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReturnOldActions ();
		}
		#pragma warning restore 0169
		
		static IntPtr id_returnOldActions;
		static Delegate cb_returnOldActions;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='returnOldActions' and count(parameter)=0]"
		[Register ("returnOldActions", "()V", "GetReturnOldActionsHandler")]
		protected virtual void ReturnOldActions ()
		{
			// Lazily resolves the no-argument void method ID.
			if (id_returnOldActions == IntPtr.Zero)
				id_returnOldActions = JNIEnv.GetMethodID (class_ref, "returnOldActions", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_returnOldActions);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "returnOldActions", "()V"));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setAnimationTime, whose argument is a Java long.
		/// </summary>
		static Delegate GetSetAnimationTime_JHandler ()
		{
			if (cb_setAnimationTime_J == null)
				cb_setAnimationTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetAnimationTime_J);
			return cb_setAnimationTime_J;
		}
		
		/// <summary>
		/// The Java long arrives as a 64-bit C# long, so no narrowing happens on the way in.
		/// </summary>
		static void n_SetAnimationTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAnimationTime (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setAnimationTime_J;
		static Delegate cb_setAnimationTime_J;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setAnimationTime' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("setAnimationTime", "(J)V", "GetSetAnimationTime_JHandler")]
		public virtual void SetAnimationTime (long p0)
		{
			// "J" is the JNI type code for long; the value is passed through unchanged, with no
			// managed range check.
			if (id_setAnimationTime_J == IntPtr.Zero)
				id_setAnimationTime_J = JNIEnv.GetMethodID (class_ref, "setAnimationTime", "(J)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setAnimationTime_J, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setAnimationTime", "(J)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for Java setEnabled calls with a boolean.
		/// </summary>
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}
		
		/// <summary>
		/// Forwards the Java boolean to the virtual SetEnabled.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetEnabled (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setEnabled_Z;
		static Delegate cb_setEnabled_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
		public virtual void SetEnabled (bool p0)
		{
			// "(Z)V" marks a single boolean parameter; the ID is cached after the first call.
			if (id_setEnabled_Z == IntPtr.Zero)
				id_setEnabled_Z = JNIEnv.GetMethodID (class_ref, "setEnabled", "(Z)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setEnabled_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setEnabled", "(Z)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setLeftOffset, which takes a float.
		/// </summary>
		static Delegate GetSetLeftOffset_FHandler ()
		{
			if (cb_setLeftOffset_F == null)
				cb_setLeftOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetLeftOffset_F);
			return cb_setLeftOffset_F;
		}
		
		/// <summary>
		/// Passes Java's float straight to the virtual method.
		/// </summary>
		static void n_SetLeftOffset_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetLeftOffset (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setLeftOffset_F;
		static Delegate cb_setLeftOffset_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setLeftOffset' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setLeftOffset", "(F)V", "GetSetLeftOffset_FHandler")]
		public virtual void SetLeftOffset (float p0)
		{
			// Resolves the float setter's ID once; the offset is not range-checked on the managed
			// side.
			if (id_setLeftOffset_F == IntPtr.Zero)
				id_setLeftOffset_F = JNIEnv.GetMethodID (class_ref, "setLeftOffset", "(F)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setLeftOffset_F, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLeftOffset", "(F)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setRightOffset, the float counterpart of setLeftOffset.
		/// </summary>
		static Delegate GetSetRightOffset_FHandler ()
		{
			if (cb_setRightOffset_F == null)
				cb_setRightOffset_F = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, float>) n_SetRightOffset_F);
			return cb_setRightOffset_F;
		}
		
		/// <summary>
		/// Forwards the float to the virtual SetRightOffset.
		/// </summary>
		static void n_SetRightOffset_F (IntPtr jnienv, IntPtr native__this, float p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetRightOffset (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setRightOffset_F;
		static Delegate cb_setRightOffset_F;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setRightOffset' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setRightOffset", "(F)V", "GetSetRightOffset_FHandler")]
		public virtual void SetRightOffset (float p0)
		{
			// Caches the method ID on the first call.
			if (id_setRightOffset_F == IntPtr.Zero)
				id_setRightOffset_F = JNIEnv.GetMethodID (class_ref, "setRightOffset", "(F)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setRightOffset_F, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setRightOffset", "(F)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for the boolean setter setSwipeClosesAllItemsWhenListMoves.
		/// </summary>
		static Delegate GetSetSwipeClosesAllItemsWhenListMoves_ZHandler ()
		{
			if (cb_setSwipeClosesAllItemsWhenListMoves_Z == null)
				cb_setSwipeClosesAllItemsWhenListMoves_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSwipeClosesAllItemsWhenListMoves_Z);
			return cb_setSwipeClosesAllItemsWhenListMoves_Z;
		}
		
		/// <summary>
		/// Forwards Java's boolean to the virtual managed method.
		/// </summary>
		static void n_SetSwipeClosesAllItemsWhenListMoves_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeClosesAllItemsWhenListMoves (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setSwipeClosesAllItemsWhenListMoves_Z;
		static Delegate cb_setSwipeClosesAllItemsWhenListMoves_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setSwipeClosesAllItemsWhenListMoves' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSwipeClosesAllItemsWhenListMoves", "(Z)V", "GetSetSwipeClosesAllItemsWhenListMoves_ZHandler")]
		public virtual void SetSwipeClosesAllItemsWhenListMoves (bool p0)
		{
			// Resolves the "(Z)V" ID once and reuses it.
			if (id_setSwipeClosesAllItemsWhenListMoves_Z == IntPtr.Zero)
				id_setSwipeClosesAllItemsWhenListMoves_Z = JNIEnv.GetMethodID (class_ref, "setSwipeClosesAllItemsWhenListMoves", "(Z)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeClosesAllItemsWhenListMoves_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeClosesAllItemsWhenListMoves", "(Z)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setSwipeDrawableChecked, which takes an int.
		/// </summary>
		static Delegate GetSetSwipeDrawableChecked_IHandler ()
		{
			if (cb_setSwipeDrawableChecked_I == null)
				cb_setSwipeDrawableChecked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeDrawableChecked_I);
			return cb_setSwipeDrawableChecked_I;
		}
		
		/// <summary>
		/// Passes the int through to the virtual method unchanged.
		/// </summary>
		static void n_SetSwipeDrawableChecked_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeDrawableChecked (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setSwipeDrawableChecked_I;
		static Delegate cb_setSwipeDrawableChecked_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setSwipeDrawableChecked' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSwipeDrawableChecked", "(I)V", "GetSetSwipeDrawableChecked_IHandler")]
		protected virtual void SetSwipeDrawableChecked (int p0)
		{
			// Lazily caches the method ID; the int reaches Java as is.
			if (id_setSwipeDrawableChecked_I == IntPtr.Zero)
				id_setSwipeDrawableChecked_I = JNIEnv.GetMethodID (class_ref, "setSwipeDrawableChecked", "(I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeDrawableChecked_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeDrawableChecked", "(I)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setSwipeDrawableUnchecked, the unchecked counterpart.
		/// </summary>
		static Delegate GetSetSwipeDrawableUnchecked_IHandler ()
		{
			if (cb_setSwipeDrawableUnchecked_I == null)
				cb_setSwipeDrawableUnchecked_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeDrawableUnchecked_I);
			return cb_setSwipeDrawableUnchecked_I;
		}
		
		/// <summary>
		/// Forwards the int argument to the virtual method.
		/// </summary>
		static void n_SetSwipeDrawableUnchecked_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeDrawableUnchecked (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setSwipeDrawableUnchecked_I;
		static Delegate cb_setSwipeDrawableUnchecked_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setSwipeDrawableUnchecked' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSwipeDrawableUnchecked", "(I)V", "GetSetSwipeDrawableUnchecked_IHandler")]
		protected virtual void SetSwipeDrawableUnchecked (int p0)
		{
			// Caches the method ID on first use.
			if (id_setSwipeDrawableUnchecked_I == IntPtr.Zero)
				id_setSwipeDrawableUnchecked_I = JNIEnv.GetMethodID (class_ref, "setSwipeDrawableUnchecked", "(I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeDrawableUnchecked_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeDrawableUnchecked", "(I)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setSwipeMode with one int argument.
		/// </summary>
		static Delegate GetSetSwipeMode_IHandler ()
		{
			if (cb_setSwipeMode_I == null)
				cb_setSwipeMode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSwipeMode_I);
			return cb_setSwipeMode_I;
		}
		
		/// <summary>
		/// Forwards Java's int to the virtual SetSwipeMode, so an override sees mode changes made
		/// from Java.
		/// </summary>
		static void n_SetSwipeMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeMode (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setSwipeMode_I;
		static Delegate cb_setSwipeMode_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setSwipeMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setSwipeMode", "(I)V", "GetSetSwipeMode_IHandler")]
		public virtual void SetSwipeMode (int p0)
		{
			// The mode is sent as a raw int with no managed validation; the ID is cached after the
			// first lookup.
			if (id_setSwipeMode_I == IntPtr.Zero)
				id_setSwipeMode_I = JNIEnv.GetMethodID (class_ref, "setSwipeMode", "(I)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeMode_I, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeMode", "(I)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for setSwipeOpenOnLongPress, which takes a boolean.
		/// </summary>
		static Delegate GetSetSwipeOpenOnLongPress_ZHandler ()
		{
			if (cb_setSwipeOpenOnLongPress_Z == null)
				cb_setSwipeOpenOnLongPress_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetSwipeOpenOnLongPress_Z);
			return cb_setSwipeOpenOnLongPress_Z;
		}
		
		/// <summary>
		/// Forwards the boolean to the virtual managed method.
		/// </summary>
		static void n_SetSwipeOpenOnLongPress_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetSwipeOpenOnLongPress (p0);
		}
		#pragma warning restore 0169
		
		static IntPtr id_setSwipeOpenOnLongPress_Z;
		static Delegate cb_setSwipeOpenOnLongPress_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='setSwipeOpenOnLongPress' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setSwipeOpenOnLongPress", "(Z)V", "GetSetSwipeOpenOnLongPress_ZHandler")]
		public virtual void SetSwipeOpenOnLongPress (bool p0)
		{
			// Resolves the boolean setter's ID once.
			if (id_setSwipeOpenOnLongPress_Z == IntPtr.Zero)
				id_setSwipeOpenOnLongPress_Z = JNIEnv.GetMethodID (class_ref, "setSwipeOpenOnLongPress", "(Z)V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_setSwipeOpenOnLongPress_Z, new JValue (p0));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setSwipeOpenOnLongPress", "(Z)V"), new JValue (p0));
			} finally {
			}
		}

		#pragma warning disable 0169
		/// <summary>
		/// Delegate for unselectedChoiceStates, a no-argument void method.
		/// </summary>
		static Delegate GetUnselectedChoiceStatesHandler ()
		{
			if (cb_unselectedChoiceStates == null)
				cb_unselectedChoiceStates = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UnselectedChoiceStates);
			return cb_unselectedChoiceStates;
		}
		
		/// <summary>
		/// Wraps the Java instance and calls the virtual method.
		/// </summary>
		static void n_UnselectedChoiceStates (IntPtr jnienv, IntPtr native__this)
		{
			DalvaNix.SwipeListView.SwipeListViewTouchListener __this = global::Java.Lang.Object.GetObject<DalvaNix.SwipeListView.SwipeListViewTouchListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.UnselectedChoiceStates ();
		}
		#pragma warning restore 0169
		
		static IntPtr id_unselectedChoiceStates;
		static Delegate cb_unselectedChoiceStates;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.dalvanix.swipelistview']/class[@name='SwipeListViewTouchListener']/method[@name='unselectedChoiceStates' and count(parameter)=0]"
		[Register ("unselectedChoiceStates", "()V", "GetUnselectedChoiceStatesHandler")]
		protected virtual void UnselectedChoiceStates ()
		{
			// Caches the method ID on the first call.
			if (id_unselectedChoiceStates == IntPtr.Zero)
				id_unselectedChoiceStates = JNIEnv.GetMethodID (class_ref, "unselectedChoiceStates", "()V");
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_unselectedChoiceStates);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "unselectedChoiceStates", "()V"));
			} finally {
			}
		}
		
		/// <summary>
		/// Cache slot for the listener's Java class, filled by FindClass through class_ref; new
		/// hides the member inherited through Java.Lang.Object.
		/// </summary>
		internal static new IntPtr java_class_handle;

		/// <summary>
		/// Every method-ID lookup, static call and exact-type constructor in the listener goes
		/// through this property, so the class lookup happens once and is reused after.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanix/swipelistview/SwipeListViewTouchListener", ref java_class_handle);
			}
		}
		
		/// <summary>
		/// The base Java class for non-virtual calls; every instance member passes it when
		/// GetType() differs from ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
		
		/// <summary>
		/// The exact managed type; matching it selects ordinary virtual JNI calls throughout the
		/// listener.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (SwipeListViewTouchListener); }
		}
			
		/// <summary>
		/// Wraps an existing Java listener, for example when GetObject meets a Java instance with
		/// no managed peer yet; no Java object is created here.
		/// </summary>
		protected SwipeListViewTouchListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

	}
}
