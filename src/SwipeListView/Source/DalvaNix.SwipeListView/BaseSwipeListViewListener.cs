/*
 * Connects the Java class com/dalvanix/swipelistview/BaseSwipeListViewListener to .NET so managed
 * code can call its listener methods and Java can call managed overrides. Each listener method
 * comes as a set: a static delegate field, a Get…Handler method that builds the delegate once, an
 * n_ entry point that Java calls, and a public virtual method that calls into Java.
 * Java-to-managed calls go from the n_ entry point to the virtual method, so a subclass override
 * runs. Managed-to-Java calls use a cached JNI method ID and pick virtual or nonvirtual dispatch
 * by comparing the runtime type with ThresholdType. All caches are lazy statics, shared by every
 * instance.
 */
using System;

using Android.Runtime;

namespace DalvaNix.SwipeListView
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this exact type,
	/// because the named Java class already exists; subclasses still get their own Java
	/// counterpart.
	/// </summary>
	[global::Android.Runtime.Register ("com/dalvanix/swipelistview/BaseSwipeListViewListener", DoNotGenerateAcw=true)]
	public class BaseSwipeListViewListener : global::Java.Lang.Object, global::DalvaNix.SwipeListView.ISwipeListViewListener {
		/// <summary>
		/// JNI handle for the Java class, filled in on first use by JNIEnv.FindClass through the
		/// ref argument and reused after that; it is declared `new` so it hides the base type's
		/// handle of the same name.
		/// </summary>
		internal new static IntPtr java_class_handle;
		/// <summary>
		/// Looks up the Java class the first time it is read and returns the cached handle on later
		/// reads, so every member below can use it without any setup order.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/dalvanix/swipelistview/BaseSwipeListViewListener", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType together mark the class where managed and Java dispatch
		/// meet; each listener method compares GetType() with ThresholdType to pick a call style.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (BaseSwipeListViewListener); }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; the n_ entry points reach
		/// instances through this path when Java calls in on an object that has no managed peer
		/// yet.
		/// </summary>
		protected BaseSwipeListViewListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached JNI method ID of the Java no-argument constructor "&lt;init&gt;" with descriptor
		/// "()V"; it is filled on the first construction of this exact type.
		/// </summary>
		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public BaseSwipeListViewListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set when the managed peer is built for a Java object that
			// already exists; creating a second Java object would then be wrong, so construction
			// stops here.
			if (Handle != IntPtr.Zero)
				return;

			// For a managed subclass, the Java object must be an instance of that subclass's own
			// Java counterpart, not of the base class, so that Java calls to overridden methods
			// reach the managed overrides. StartCreateInstance(GetType(), …) resolves that
			// counterpart class.
			if (GetType () != typeof (BaseSwipeListViewListener)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Exact-type construction: resolve the constructor ID once, then create the Java
			// object in two steps. TransferLocalRef hands the returned local reference to this
			// object, which then owns the reference.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Delegate used by the runtime when Java calls onChangeSwipeMode; it stays null until the
		/// handler method below first runs, and is then shared.
		/// </summary>
		static Delegate cb_onChangeSwipeMode_I;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the third argument of the Register attribute on
		/// OnChangeSwipeMode, not by a direct C# call, which is why the unused-member warning is
		/// turned off around it.
		/// </summary>
		static Delegate GetOnChangeSwipeMode_IHandler ()
		{
			if (cb_onChangeSwipeMode_I == null)
				cb_onChangeSwipeMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int>) n_OnChangeSwipeMode_I);
			return cb_onChangeSwipeMode_I;
		}

		/// <summary>
		/// Java enters here with the raw JNI environment and the Java `this`; the int result goes
		/// straight back to the Java caller.
		/// </summary>
		static int n_OnChangeSwipeMode_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			// DoNotTransfer leaves ownership of native__this with the caller; GetObject returns
			// the existing managed peer or builds one through the protected (IntPtr,
			// JniHandleOwnership) constructor.
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method means a subclass override handles the event; if there is
			// none, the base method sends the call back to the Java implementation.
			return __this.OnChangeSwipeMode (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onChangeSwipeMode_I;
		/// <summary>
		/// "(I)I" is the JNI descriptor for a method that takes one int and returns an int.
		/// </summary>
		[Register ("onChangeSwipeMode", "(I)I", "GetOnChangeSwipeMode_IHandler")]
		public virtual int OnChangeSwipeMode (int p0)
		{			
			// The method ID is resolved against class_ref once and reused; it is valid only for
			// the virtual branch below.
			if (id_onChangeSwipeMode_I == IntPtr.Zero)
				id_onChangeSwipeMode_I = JNIEnv.GetMethodID (class_ref, "onChangeSwipeMode", "(I)I");
			// For an exact BaseSwipeListViewListener, a normal virtual Java call is used. For a
			// subclass, reaching this line means an override called base.OnChangeSwipeMode; a
			// virtual call would go to the subclass's Java counterpart, back into
			// n_OnChangeSwipeMode and into the override again, looping without end. The nonvirtual
			// call instead runs the Java base implementation directly, looking up the method ID on
			// each call.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod (Handle, id_onChangeSwipeMode_I, new JValue (p0));
			else
				return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChangeSwipeMode", "(I)I"), new JValue (p0));
		}

		static Delegate cb_onChoiceChanged_IZ;
#pragma warning disable 0169
		static Delegate GetOnChoiceChanged_IZHandler ()
		{
			if (cb_onChoiceChanged_IZ == null)
				cb_onChoiceChanged_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_OnChoiceChanged_IZ);
			return cb_onChoiceChanged_IZ;
		}

		static void n_OnChoiceChanged_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChoiceChanged (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onChoiceChanged_IZ;
		[Register ("onChoiceChanged", "(IZ)V", "GetOnChoiceChanged_IZHandler")]
		public virtual void OnChoiceChanged (int p0, bool p1)
		{			
			if (id_onChoiceChanged_IZ == IntPtr.Zero)
				id_onChoiceChanged_IZ = JNIEnv.GetMethodID (class_ref, "onChoiceChanged", "(IZ)V");
			// Same virtual or nonvirtual choice as OnChangeSwipeMode; each argument is boxed in a
			// JValue in declaration order, so the order must match the descriptor.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onChoiceChanged_IZ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChoiceChanged", "(IZ)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onChoiceEnded;
#pragma warning disable 0169
		static Delegate GetOnChoiceEndedHandler ()
		{
			if (cb_onChoiceEnded == null)
				cb_onChoiceEnded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnChoiceEnded);
			return cb_onChoiceEnded;
		}

		static void n_OnChoiceEnded (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChoiceEnded ();
		}
#pragma warning restore 0169

		static IntPtr id_onChoiceEnded;
		[Register ("onChoiceEnded", "()V", "GetOnChoiceEndedHandler")]
		public virtual void OnChoiceEnded ()
		{			
			if (id_onChoiceEnded == IntPtr.Zero)
				id_onChoiceEnded = JNIEnv.GetMethodID (class_ref, "onChoiceEnded", "()V");
			// For the exact type, a virtual Java call; otherwise a nonvirtual call to the Java
			// base, so base calls from an override don't come back into it.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onChoiceEnded);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChoiceEnded", "()V"));
		}

		static Delegate cb_onChoiceStarted;
#pragma warning disable 0169
		static Delegate GetOnChoiceStartedHandler ()
		{
			if (cb_onChoiceStarted == null)
				cb_onChoiceStarted = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnChoiceStarted);
			return cb_onChoiceStarted;
		}

		static void n_OnChoiceStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnChoiceStarted ();
		}
#pragma warning restore 0169

		static IntPtr id_onChoiceStarted;
		[Register ("onChoiceStarted", "()V", "GetOnChoiceStartedHandler")]
		public virtual void OnChoiceStarted ()
		{			
			if (id_onChoiceStarted == IntPtr.Zero)
				id_onChoiceStarted = JNIEnv.GetMethodID (class_ref, "onChoiceStarted", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onChoiceStarted);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onChoiceStarted", "()V"));
		}

		static Delegate cb_onClickBackView_I;
#pragma warning disable 0169
		static Delegate GetOnClickBackView_IHandler ()
		{
			if (cb_onClickBackView_I == null)
				cb_onClickBackView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnClickBackView_I);
			return cb_onClickBackView_I;
		}

		static void n_OnClickBackView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClickBackView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onClickBackView_I;
		[Register ("onClickBackView", "(I)V", "GetOnClickBackView_IHandler")]
		public virtual void OnClickBackView (int p0)
		{			
			if (id_onClickBackView_I == IntPtr.Zero)
				id_onClickBackView_I = JNIEnv.GetMethodID (class_ref, "onClickBackView", "(I)V");
			// Same dispatch rule as the other listener methods, with the single int passed as one
			// JValue.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClickBackView_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClickBackView", "(I)V"), new JValue (p0));
		}

		static Delegate cb_onClickFrontView_I;
#pragma warning disable 0169
		static Delegate GetOnClickFrontView_IHandler ()
		{
			if (cb_onClickFrontView_I == null)
				cb_onClickFrontView_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_OnClickFrontView_I);
			return cb_onClickFrontView_I;
		}

		static void n_OnClickFrontView_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClickFrontView (p0);
		}
#pragma warning restore 0169

		static IntPtr id_onClickFrontView_I;
		[Register ("onClickFrontView", "(I)V", "GetOnClickFrontView_IHandler")]
		public virtual void OnClickFrontView (int p0)
		{			
			if (id_onClickFrontView_I == IntPtr.Zero)
				id_onClickFrontView_I = JNIEnv.GetMethodID (class_ref, "onClickFrontView", "(I)V");
			// Same choice between virtual and nonvirtual dispatch, keyed on whether GetType()
			// equals ThresholdType.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClickFrontView_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClickFrontView", "(I)V"), new JValue (p0));
		}

		static Delegate cb_onClosed_IZ;
#pragma warning disable 0169
		static Delegate GetOnClosed_IZHandler ()
		{
			if (cb_onClosed_IZ == null)
				cb_onClosed_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_OnClosed_IZ);
			return cb_onClosed_IZ;
		}

		static void n_OnClosed_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnClosed (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onClosed_IZ;
		[Register ("onClosed", "(IZ)V", "GetOnClosed_IZHandler")]
		public virtual void OnClosed (int p0, bool p1)
		{			
			if (id_onClosed_IZ == IntPtr.Zero)
				id_onClosed_IZ = JNIEnv.GetMethodID (class_ref, "onClosed", "(IZ)V");
			// Both the int and the boolean travel as JValues in descriptor order "(IZ)V"; swapping
			// them would break the call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onClosed_IZ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onClosed", "(IZ)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onDismiss_arrayI;
#pragma warning disable 0169
		static Delegate GetOnDismiss_arrayIHandler ()
		{
			if (cb_onDismiss_arrayI == null)
				cb_onDismiss_arrayI = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDismiss_arrayI);
			return cb_onDismiss_arrayI;
		}

		/// <summary>
		/// Converts the Java array to a managed copy, runs the managed handler, then writes the
		/// copy back, so changes an override makes to the elements are seen by the Java caller.
		/// </summary>
		static void n_OnDismiss_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetArray returns a new managed int[] holding the Java array's elements;
			// DoNotTransfer keeps ownership of native_p0 with Java.
			int[] p0 = (int[]) JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.OnDismiss (p0);
			// The copy back runs only when a managed array was produced; for a null Java array
			// there is nothing to write back.
			if (p0 != null)
				JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		static IntPtr id_onDismiss_arrayI;
		/// <summary>
		/// "([I)V" takes a Java int[] and returns nothing.
		/// </summary>
		[Register ("onDismiss", "([I)V", "GetOnDismiss_arrayIHandler")]
		public virtual void OnDismiss (int[] p0)
		{			
			if (id_onDismiss_arrayI == IntPtr.Zero)
				id_onDismiss_arrayI = JNIEnv.GetMethodID (class_ref, "onDismiss", "([I)V");
			// NewArray creates a Java int[] from the managed elements; Java code sees that copy,
			// not the managed array itself.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onDismiss_arrayI, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onDismiss", "([I)V"), new JValue (native_p0));
			// After the Java call, elements are copied back into p0 so that changes made on the
			// Java side reach the managed caller, and the local reference is then freed. All three
			// steps run only for a non-null p0.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p0 reachable until the copy back has finished.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onFirstListItem;
#pragma warning disable 0169
		static Delegate GetOnFirstListItemHandler ()
		{
			if (cb_onFirstListItem == null)
				cb_onFirstListItem = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnFirstListItem);
			return cb_onFirstListItem;
		}

		static void n_OnFirstListItem (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnFirstListItem ();
		}
#pragma warning restore 0169

		static IntPtr id_onFirstListItem;
		[Register ("onFirstListItem", "()V", "GetOnFirstListItemHandler")]
		public virtual void OnFirstListItem ()
		{			
			if (id_onFirstListItem == IntPtr.Zero)
				id_onFirstListItem = JNIEnv.GetMethodID (class_ref, "onFirstListItem", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onFirstListItem);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onFirstListItem", "()V"));
		}

		static Delegate cb_onLastListItem;
#pragma warning disable 0169
		static Delegate GetOnLastListItemHandler ()
		{
			if (cb_onLastListItem == null)
				cb_onLastListItem = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnLastListItem);
			return cb_onLastListItem;
		}

		static void n_OnLastListItem (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnLastListItem ();
		}
#pragma warning restore 0169

		static IntPtr id_onLastListItem;
		[Register ("onLastListItem", "()V", "GetOnLastListItemHandler")]
		public virtual void OnLastListItem ()
		{			
			if (id_onLastListItem == IntPtr.Zero)
				id_onLastListItem = JNIEnv.GetMethodID (class_ref, "onLastListItem", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onLastListItem);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onLastListItem", "()V"));
		}

		static Delegate cb_onListChanged;
#pragma warning disable 0169
		static Delegate GetOnListChangedHandler ()
		{
			if (cb_onListChanged == null)
				cb_onListChanged = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnListChanged);
			return cb_onListChanged;
		}

		static void n_OnListChanged (IntPtr jnienv, IntPtr native__this)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnListChanged ();
		}
#pragma warning restore 0169

		static IntPtr id_onListChanged;
		[Register ("onListChanged", "()V", "GetOnListChangedHandler")]
		public virtual void OnListChanged ()
		{			
			if (id_onListChanged == IntPtr.Zero)
				id_onListChanged = JNIEnv.GetMethodID (class_ref, "onListChanged", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onListChanged);
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onListChanged", "()V"));
		}

		static Delegate cb_onMove_IF;
#pragma warning disable 0169
		static Delegate GetOnMove_IFHandler ()
		{
			if (cb_onMove_IF == null)
				cb_onMove_IF = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, float>) n_OnMove_IF);
			return cb_onMove_IF;
		}

		static void n_OnMove_IF (IntPtr jnienv, IntPtr native__this, int p0, float p1)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnMove (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onMove_IF;
		[Register ("onMove", "(IF)V", "GetOnMove_IFHandler")]
		public virtual void OnMove (int p0, float p1)
		{			
			if (id_onMove_IF == IntPtr.Zero)
				id_onMove_IF = JNIEnv.GetMethodID (class_ref, "onMove", "(IF)V");
			// The float second argument travels as a JValue like the int; the descriptor "(IF)V"
			// fixes their order.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onMove_IF, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onMove", "(IF)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onOpened_IZ;
#pragma warning disable 0169
		static Delegate GetOnOpened_IZHandler ()
		{
			if (cb_onOpened_IZ == null)
				cb_onOpened_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_OnOpened_IZ);
			return cb_onOpened_IZ;
		}

		static void n_OnOpened_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnOpened (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onOpened_IZ;
		[Register ("onOpened", "(IZ)V", "GetOnOpened_IZHandler")]
		public virtual void OnOpened (int p0, bool p1)
		{			
			if (id_onOpened_IZ == IntPtr.Zero)
				id_onOpened_IZ = JNIEnv.GetMethodID (class_ref, "onOpened", "(IZ)V");
			// Same dispatch rule and argument order as OnClosed, both using descriptor "(IZ)V".
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onOpened_IZ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onOpened", "(IZ)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onStartClose_IZ;
#pragma warning disable 0169
		static Delegate GetOnStartClose_IZHandler ()
		{
			if (cb_onStartClose_IZ == null)
				cb_onStartClose_IZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, bool>) n_OnStartClose_IZ);
			return cb_onStartClose_IZ;
		}

		static void n_OnStartClose_IZ (IntPtr jnienv, IntPtr native__this, int p0, bool p1)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartClose (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_onStartClose_IZ;
		[Register ("onStartClose", "(IZ)V", "GetOnStartClose_IZHandler")]
		public virtual void OnStartClose (int p0, bool p1)
		{			
			if (id_onStartClose_IZ == IntPtr.Zero)
				id_onStartClose_IZ = JNIEnv.GetMethodID (class_ref, "onStartClose", "(IZ)V");
			// Uses the same virtual or nonvirtual choice as the other listener methods.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onStartClose_IZ, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartClose", "(IZ)V"), new JValue (p0), new JValue (p1));
		}

		static Delegate cb_onStartOpen_IIZ;
#pragma warning disable 0169
		static Delegate GetOnStartOpen_IIZHandler ()
		{
			if (cb_onStartOpen_IIZ == null)
				cb_onStartOpen_IIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int, bool>) n_OnStartOpen_IIZ);
			return cb_onStartOpen_IIZ;
		}

		static void n_OnStartOpen_IIZ (IntPtr jnienv, IntPtr native__this, int p0, int p1, bool p2)
		{
			global::DalvaNix.SwipeListView.BaseSwipeListViewListener __this = global::Java.Lang.Object.GetObject<global::DalvaNix.SwipeListView.BaseSwipeListViewListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnStartOpen (p0, p1, p2);
		}
#pragma warning restore 0169

		static IntPtr id_onStartOpen_IIZ;
		[Register ("onStartOpen", "(IIZ)V", "GetOnStartOpen_IIZHandler")]
		public virtual void OnStartOpen (int p0, int p1, bool p2)
		{			
			if (id_onStartOpen_IIZ == IntPtr.Zero)
				id_onStartOpen_IIZ = JNIEnv.GetMethodID (class_ref, "onStartOpen", "(IIZ)V");
			// The three JValues must keep the order int, int, boolean from "(IIZ)V"; the
			// nonvirtual branch again resolves the method ID on each call.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod (Handle, id_onStartOpen_IIZ, new JValue (p0), new JValue (p1), new JValue (p2));
			else
				JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "onStartOpen", "(IIZ)V"), new JValue (p0), new JValue (p1), new JValue (p2));
		}

	}
}
