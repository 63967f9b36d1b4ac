// The example: a C# app's part, run as a user's finger would drive it. It builds a
// SwipeListView of five rows, each row's text1 its front view and text2 its back view, hands
// it a listener that logs each event, installs a SwipeListViewTouchListener, then swipes,
// taps, dismisses and checks rows and prints what it sees.
using System;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using DalvaNix.SwipeListView;
using Mono.Android;

class Events : BaseSwipeListViewListener {
	static void Log (string message) => Android.Util.Log.Info ("SwipeListView", message);

	public override void OnStartOpen (int position, int action, bool right) => Log ($"start open {position}, action {action}, {(right ? "right" : "left")}");
	public override void OnMove (int position, float x) => Log ($"move {position} to {x}");
	public override void OnOpened (int position, bool toRight) => Log ($"opened {position} to the {(toRight ? "right" : "left")}");
	public override void OnStartClose (int position, bool right) => Log ($"start close {position}");
	public override void OnClosed (int position, bool fromRight) => Log ($"closed {position}");
	public override void OnClickFrontView (int position) => Log ($"click on the front view of {position}");
	public override void OnClickBackView (int position) => Log ($"click on the back view of {position}");
	public override void OnDismiss (int[] positions) => Log ($"dismissed {string.Join (", ", positions)}");
	public override void OnChoiceStarted () => Log ("choice started");
	public override void OnChoiceChanged (int position, bool selected) => Log ($"row {position} {(selected ? "checked" : "unchecked")}");
	public override void OnFirstListItem () => Log ("first row reached");
	public override void OnLastListItem () => Log ("last row reached");
}

// The app's touch listener: a subclass, as protected members are for subclasses.
class Rows : SwipeListViewTouchListener {
	public Rows (SwipeListView list) : base (list, Android.Resource.Id.Text1, Android.Resource.Id.Text2) {}

	public string Selected => $"{CountSelected} selected: {string.Join (", ", PositionsSelected.Select (p => p.IntValue ()))}";
}

static class Program {
	static SwipeListView list;
	static Rows touch;

	// A finger on a row's front view: down, four moves of dx in all over that time, up.
	static void Swipe (int row, float dx, long milliseconds)
	{
		View view = list.GetChildAt (row);
		float x = list.Width / 2f, y = view.Top + view.Height / 4f;
		touch.OnTouch (list, MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, 0));
		for (int i = 1; i <= 4; i++)
			touch.OnTouch (list, MotionEvent.Obtain (0, milliseconds * i / 4, MotionEventActions.Move, x + dx * i / 4, y, 0));
		touch.OnTouch (list, MotionEvent.Obtain (0, milliseconds, MotionEventActions.Up, x + dx, y, 0));
		Host.RunMainLooper (1000);
	}

	static float FrontX (int row) => list.GetChildAt (row).FindViewById (Android.Resource.Id.Text1).TranslationX;

	static void Step (string what) => Console.WriteLine ("\n" + what);

	static void Main ()
	{
		Host.Run (() => {
			var context = Application.Context;
			list = new SwipeListView (context, Android.Resource.Id.Text2, Android.Resource.Id.Text1);
			list.Adapter = new ArrayAdapter<string> (context, Android.Resource.Layout.SimpleListItem2, Android.Resource.Id.Text1,
				new [] { "Apples", "Bread", "Cheese", "Dates", "Eggs" });
			list.SetSwipeListViewListener (new Events ());
			touch = new Rows (list);
			list.SetOnTouchListener (touch);
			list.SetOnScrollListener (touch.MakeScrollListener ());
			Host.Show (list);
			Console.WriteLine ($"A list of {list.ChildCount} rows, {list.Width} pixels wide.");

			Step ("1. Swipe row 0 to the right, past half its width:");
			Swipe (0, 200, 400);
			Console.WriteLine ($"front view of row 0 at x = {FrontX (0)}");

			Step ("2. Swipe it back to the left:");
			Swipe (0, -200, 400);
			Console.WriteLine ($"front view of row 0 at x = {FrontX (0)}");

			Step ("3. Tap row 1:");
			Swipe (1, 0, 100);

			Step ("4. Swipe row 2 to the left, with dismiss as the left action:");
			touch.SwipeActionLeft = SwipeListView.SwipeActionDismiss;
			Swipe (2, -200, 400);
			Console.WriteLine ($"row 2 is back for reuse: alpha {list.GetChildAt (2).Alpha}, x = {list.GetChildAt (2).TranslationX}");

			Step ("5. Swipe row 3 to the right, with choice as the right action:");
			touch.SwipeActionRight = SwipeListView.SwipeActionChoice;
			Swipe (3, 200, 400);
			Console.WriteLine (touch.Selected);
		});
	}
}
