// What the tests share: a SwipeListView of rows built as an app builds it, a listener that
// records every event, a touch listener subclass that reaches the protected members, and a finger.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using DalvaNix.SwipeListView;
using Mono.Android;

/// <summary>
/// Writes each callback as a short line into Events, in the order the library calls them.
/// </summary>
class Recorder : BaseSwipeListViewListener {
	public readonly List<string> Events = new List<string> ();
	public readonly Dictionary<int, int> Modes = new Dictionary<int, int> ();

	public bool Heard (string prefix) => Events.Any (e => e.StartsWith (prefix));

	public override int OnChangeSwipeMode (int position)
	{
		Events.Add ($"mode {position}");
		// Modes sets one row's swipe mode; any other row gets what the base class returns.
		return Modes.ContainsKey (position) ? Modes [position] : base.OnChangeSwipeMode (position);
	}

	public override void OnStartOpen (int position, int action, bool right) => Events.Add ($"startOpen {position} {action} {right}");
	public override void OnMove (int position, float x) => Events.Add ($"move {position} {x}");
	public override void OnOpened (int position, bool toRight) => Events.Add ($"opened {position} {toRight}");
	public override void OnStartClose (int position, bool right) => Events.Add ($"startClose {position} {right}");
	public override void OnClosed (int position, bool fromRight) => Events.Add ($"closed {position} {fromRight}");
	public override void OnClickFrontView (int position) => Events.Add ($"clickFront {position}");
	public override void OnClickBackView (int position) => Events.Add ($"clickBack {position}");
	public override void OnDismiss (int[] positions) => Events.Add ($"dismiss {string.Join (",", positions)}");
	public override void OnChoiceStarted () => Events.Add ("choiceStarted");
	public override void OnChoiceChanged (int position, bool selected) => Events.Add ($"choice {position} {selected}");
	public override void OnChoiceEnded () => Events.Add ("choiceEnded");
	public override void OnFirstListItem () => Events.Add ("first");
	public override void OnLastListItem () => Events.Add ("last");
	public override void OnListChanged () => Events.Add ("listChanged");
}

/// <summary>
/// Subclass of the touch listener, built with Rig's front and back ids, that gives the tests public
/// names for its protected members.
/// </summary>
class Rows : SwipeListViewTouchListener {
	public readonly List<float> Moves = new List<float> ();

	public Rows (SwipeListView list) : base (list, Rig.Front, Rig.Back) {}

	public override void Move (float x)
	{
		// Records x and then calls base, so the row still moves.
		Moves.Add (x);
		base.Move (x);
	}

	public bool SwipeEnabled => IsSwipeEnabled;
	public int Count => CountSelected;
	/// <summary>
	/// Turns the Java Integer list into C# ints with IntValue.
	/// </summary>
	public int[] Selected => PositionsSelected.Select (p => p.IntValue ()).ToArray ();
	public bool Checked (int position) => IsChecked (position);
	public void Open (int position) => OpenAnimate (position);
	public void Close (int position) => CloseAnimate (position);
	public void ReloadSwipe (View front, int position) => ReloadSwipeStateInView (front, position);
	public void ReloadChoice (View front, int position) => ReloadChoiceStateInView (front, position);
	public void DrawableChecked (int id) => SetSwipeDrawableChecked (id);
	public void UncheckAll () => UnselectedChoiceStates ();
	public int DismissRow (int position) => Dismiss (position);
	public void Collapse (View row, int position, bool doPendingDismiss) => PerformDismiss (row, position, doPendingDismiss);
	public void HandOnDismisses (int height) => HandlerPendingDismisses (height);
	public void ForgetDismisses () => ResetPendingDismisses ();
}

class Rig {
	/// <summary>
	/// Android's text1 and text2 ids, the two TextViews of the simple_list_item_2 layout: each
	/// row's first text is its front and the second its back.
	/// </summary>
	public const int Front = Android.Resource.Id.Text1, Back = Android.Resource.Id.Text2;
	public readonly SwipeListView List;
	public readonly ArrayAdapter<string> Adapter;
	public readonly Recorder Listener = new Recorder ();
	public readonly Rows Touch;

	public Rig (int rows = 5)
	{
		var context = Application.Context;
		// SwipeListView takes the back id before the front, while Rows takes them the other way
		// round.
		List = new SwipeListView (context, Back, Front);
		// The adapter writes "Row 0" up to "Row rows-1" into each row's text1.
		List.Adapter = Adapter = new ArrayAdapter<string> (context, Android.Resource.Layout.SimpleListItem2, Front,
			Enumerable.Range (0, rows).Select (i => "Row " + i).ToList ());
		List.SetSwipeListViewListener (Listener);
		Touch = new Rows (List);
		List.SetOnTouchListener (Touch);
		// The same touch listener also hears scrolling, through the scroll listener it makes.
		List.SetOnScrollListener (Touch.MakeScrollListener ());
		// Show lays the list out, and Row, Y and FrontX need that layout for their sizes and
		// places.
		Host.Show (List);
	}

	/// <summary>
	/// GetChildAt counts the children on screen, so an index is the adapter position only while the
	/// list is scrolled to its top.
	/// </summary>
	public View Row (int position) => List.GetChildAt (position);
	public View FrontOf (int position) => Row (position).FindViewById (Front);
	public float FrontX (int position) => FrontOf (position).TranslationX;

	// The middle of a row's front (or back) view, in the list.
	public float Y (int position, int view = Front) => Row (position).Top + Row (position).FindViewById (view).Top + Row (position).FindViewById (view).Height / 2f;

	/// <summary>
	/// The down time and meta state are always 0, and time is the event time in milliseconds.
	/// </summary>
	public static MotionEvent Event (MotionEventActions action, long time, float x, float y) => MotionEvent.Obtain (0, time, action, x, y, 0);

	// A finger: down at (x, y), four moves of dx in all over that time, up; what the last move returned.
	public bool Gesture (float x, float y, float dx, long milliseconds)
	{
		Touch.OnTouch (List, Event (MotionEventActions.Down, 0, x, y));
		bool swiping = false;
		for (int i = 1; i <= 4; i++)
			swiping = Touch.OnTouch (List, Event (MotionEventActions.Move, milliseconds * i / 4, x + dx * i / 4, y));
		Touch.OnTouch (List, Event (MotionEventActions.Up, milliseconds, x + dx, y));
		// Lets animations finish, so callers check where rows came to rest.
		Host.RunMainLooper (1000);
		return swiping;
	}

	/// <summary>
	/// Starts at the list's middle across and at the middle of the row's front view.
	/// </summary>
	public bool Swipe (int position, float dx, long milliseconds = 400) => Gesture (List.Width / 2f, Y (position), dx, milliseconds);

	/// <summary>
	/// A move of zero over 100 ms on the front or back view of a row.
	/// </summary>
	public void Tap (int position, int view) => Gesture (List.Width / 2f, Y (position, view), 0, 100);
}
