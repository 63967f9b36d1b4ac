/*
 * Binds the Java interface com/dalvanix/swipelistview/SwipeListViewListener for C#: each member
 * carries its Java method name and JNI signature, so calls can pass between a Java listener and
 * its C# wrapper.
 */
using System;

using Android.Runtime;

namespace DalvaNix.SwipeListView
{
	[Register ("com/dalvanix/swipelistview/SwipeListViewListener", "", "")]
	public partial interface ISwipeListViewListener : IJavaObject {
		/// <summary>
		/// Signature "(I)I" takes one int and returns an int; every other member returns void
		/// ("V"), taking ints, a float, booleans ("Z") or an int array ("[I").
		/// </summary>
		[Register ("onChangeSwipeMode", "(I)I", "")]
		int OnChangeSwipeMode (int p0);

		[Register ("onChoiceChanged", "(IZ)V", "")]
		void OnChoiceChanged (int p0, bool p1);

		[Register ("onChoiceEnded", "()V", "")]
		void OnChoiceEnded ();

		[Register ("onChoiceStarted", "()V", "")]
		void OnChoiceStarted ();

		[Register ("onClickBackView", "(I)V", "")]
		void OnClickBackView (int p0);

		[Register ("onClickFrontView", "(I)V", "")]
		void OnClickFrontView (int p0);

		[Register ("onClosed", "(IZ)V", "")]
		void OnClosed (int p0, bool p1);

		[Register ("onDismiss", "([I)V", "")]
		void OnDismiss (int[] p0);

		[Register ("onFirstListItem", "()V", "")]
		void OnFirstListItem ();

		[Register ("onLastListItem", "()V", "")]
		void OnLastListItem ();

		[Register ("onListChanged", "()V", "")]
		void OnListChanged ();

		[Register ("onMove", "(IF)V", "")]
		void OnMove (int p0, float p1);

		[Register ("onOpened", "(IZ)V", "")]
		void OnOpened (int p0, bool p1);

		[Register ("onStartClose", "(IZ)V", "")]
		void OnStartClose (int p0, bool p1);

		[Register ("onStartOpen", "(IIZ)V", "")]
		void OnStartOpen (int p0, int p1, bool p2);
	}
}
