// One test for each thing that the library does: C# calls through the binding, JNI, the Java
// library under Robolectric, and back into C#.
using System.Linq;
using Android.Views;
using DalvaNix.SwipeListView;
using Mono.Android;
using NUnit.Framework;

/// <summary>
/// Overrides no callback, so every call reaches BaseSwipeListViewListener's own bodies.
/// </summary>
class Quiet : BaseSwipeListViewListener {
}

[TestFixture]
public class JobTests {
	[Test]
	public void SwipeEventsReachCSharp ()
	{
		// Host.Run gives each test a fresh application on Robolectric's main thread, so every test
		// builds its own Rig inside the lambda.
		Host.Run (() => {
			var rig = new Rig ();
			rig.Swipe (1, 200);
			rig.Swipe (1, -200);
			rig.Adapter.Add ("Row 5");
			Host.RunMainLooper (100);
			// "first" and "last" come before any swipe, with all five rows on screen. Each quarter
			// of a swipe moves the front 50 pixels: opening goes 50 to 200, and closing counts
			// down by 50 from the open position. The Add and the looper run give "listChanged".
			CollectionAssert.AreEqual (new [] { "first", "last", "mode 1", "startOpen 1 0 True", "move 1 50", "move 1 100", "move 1 150", "move 1 200", "opened 1 True",
				"mode 1", "startClose 1 True", "move 1 270", "move 1 220", "move 1 170", "move 1 120", "closed 1 True", "listChanged" }, rig.Listener.Events);

			// A subclass that overrides nothing runs Java's defaults: the list's own mode.
			rig.List.SetSwipeListViewListener (new Quiet ());
			rig.Swipe (2, -200);
			// With Quiet the mode comes from the list itself, and a left swipe opens row 2 the
			// full width to the left.
			Assert.AreEqual (-rig.List.Width, rig.FrontX (2));
		});
	}

	[Test]
	public void RowsSwipeOpenAndClosedByTouch ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			// Swipe returns what the last Move returned, so true means the touch listener was
			// still taking the gesture.
			Assert.IsTrue (rig.Swipe (0, 200));
			Assert.AreEqual (rig.List.Width, rig.FrontX (0));
			Assert.IsTrue (rig.Swipe (0, -200));
			Assert.AreEqual (0, rig.FrontX (0));
			rig.Tap (2, Rig.Front);
			rig.Tap (3, Rig.Back);
			// A tap on the front view and one on the back view are each reported with their row's
			// position.
			CollectionAssert.IsSubsetOf (new [] { "clickFront 2", "clickBack 3" }, rig.Listener.Events);

			// A gesture that the list's parent takes over (cancel) springs back, and no long press follows it.
			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Down, 0, 100, rig.Y (1)));
			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Move, 50, 200, rig.Y (1)));
			// The finger moves 100 pixels on row 1, and then Cancel ends the gesture before any
			// Up.
			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Cancel, 60, 200, rig.Y (1)));
			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Down, 0, 100, rig.Y (4)));
			// Down and then Cancel with no move; the 1000 ms looper run below would let a pending
			// long press fire if the Cancel had not stopped it.
			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Cancel, 50, 100, rig.Y (4)));
			Host.RunMainLooper (1000);
			Assert.AreEqual (new [] { 0, 0 }, new [] { rig.FrontX (1), rig.FrontX (4) });
		});
	}

	[Test]
	public void SettingsChangeTheNextGesture ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			int width = rig.List.Width;
			rig.Touch.SetSwipeMode (SwipeListView.SwipeModeLeft);
			rig.Touch.SetLeftOffset (40);
			rig.Swipe (0, 200);
			rig.Swipe (1, -200);
			// In left mode the right swipe on row 0 does nothing. The left offset leaves 40 pixels
			// of front showing, so with a width of 320 row 1 stops at -280.
			Assert.AreEqual (new [] { 0, 40 - width }, new [] { rig.FrontX (0), rig.FrontX (1) });

			rig.Touch.SetSwipeMode (SwipeListView.SwipeModeBoth);
			rig.Touch.SetRightOffset (60);
			rig.Touch.SwipeActionLeft = SwipeListView.SwipeActionNone;
			Assert.AreEqual (SwipeListView.SwipeActionNone, rig.Touch.SwipeActionLeft);
			rig.Touch.SetAnimationTime (5000);
			rig.Swipe (2, 200);
			rig.Swipe (3, -200);
			// Gesture runs the looper for only 1000 of the 5000 ms animation, so row 2 is still on
			// its way. Row 3 stays at 0 because the left action is none.
			Assert.AreEqual (new object [] { true, 0f }, new object [] { rig.FrontX (2) < width - 60, rig.FrontX (3) });
			Host.RunMainLooper (5000);
			// After the remaining time row 2 rests at the right offset, which leaves 60 pixels.
			Assert.AreEqual (width - 60, rig.FrontX (2));

			rig.Touch.SetEnabled (false);
			// A disabled listener takes no swipe, so the last Move returns false.
			Assert.IsFalse (rig.Swipe (4, 200));
			rig.Touch.SetEnabled (true);
			rig.Touch.SetAnimationTime (0);
			Assert.IsTrue (rig.Swipe (4, 200));

			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Down, 0, 100, rig.Y (0)));
			Host.RunMainLooper (1000);
			rig.Touch.SetSwipeOpenOnLongPress (false);
			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Down, 0, 100, rig.Y (1)));
			Host.RunMainLooper (1000);
			// Holding a finger on row 0 for 1000 ms opens it by long press to the left offset.
			// After SetSwipeOpenOnLongPress(false), the same hold on row 1 changes nothing, and
			// row 1 keeps the position from its swipe.
			Assert.AreEqual (new [] { 40 - width, 40 - width }, new [] { rig.FrontX (0), rig.FrontX (1) });

			rig.Touch.SetSwipeMode (SwipeListView.SwipeModeNone);
			Assert.IsFalse (rig.Touch.SwipeEnabled);
		});
	}

	[Test]
	public void RowsOpenAndCloseFromCode ()
	{
		Host.Run (() => {
			var rig = new Rig (3);
			int width = rig.List.Width;
			rig.Touch.Open (2);
			Host.RunMainLooper (1000);
			Assert.AreEqual (-width, rig.FrontX (2));
			// ReloadSwipeStateInView gives row 0's front view the state of position 2, which is
			// open, as an adapter does when it reuses a row's view.
			rig.Touch.ReloadSwipe (rig.FrontOf (0), 2);
			Assert.AreEqual (-width, rig.FrontX (0));
			rig.Touch.Close (2);
			Host.RunMainLooper (1000);
			Assert.AreEqual (0, rig.FrontX (2));

			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Down, 0, 100, rig.Y (1)));
			rig.Touch.Move (70);
			// Move called during a touch shifts row 1's front to 70, and the listener hears it as
			// "move 1 70".
			Assert.AreEqual (70, rig.FrontX (1));
			rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Up, 100, 100, rig.Y (1)));

			rig.Adapter.Add ("Row 3");
			// ResetItems takes in the added row, so Open(3) below can animate it.
			rig.Touch.ResetItems ();
			Host.RunMainLooper (100);
			rig.Touch.Open (3);
			Host.RunMainLooper (1000);
			// "False" marks openings and closings that are not to the right.
			CollectionAssert.IsSubsetOf (new [] { "opened 2 False", "closed 2 False", "move 1 70", "opened 3 False" }, rig.Listener.Events);
		});
	}

	[Test]
	public void DismissedRowsEndInOneOnDismiss ()
	{
		Host.Run (() => {
			// 31 rows, so the list's last rows lie off screen.
			var rig = new Rig (31);
			int height = rig.Row (1).Height;
			rig.Touch.SwipeActionLeft = SwipeListView.SwipeActionChoice;
			// A left choice swipe checks row 4.
			rig.Swipe (4, -200);
			rig.Touch.SwipeActionRight = SwipeListView.SwipeActionDismiss;
			rig.Swipe (1, 200);
			Assert.AreEqual ("dismiss 1", rig.Listener.Events.Last ());
			Assert.AreEqual (new object [] { 1f, 0f, height }, new object [] { rig.Row (1).Alpha, rig.Row (1).TranslationX, rig.Row (1).Height });
			// The dismissed row's view is back to full alpha, no shift and full height. The check
			// on row 4 now reads 3, because row 1 went away.
			Assert.AreEqual (new [] { 3 }, rig.Touch.Selected);

			// Row 1 is gone from the rows' state, as from the app's: its last row is now 29.
			Assert.AreEqual (new [] { height, height, 0 }, new [] { rig.Touch.DismissRow (1), rig.Touch.DismissRow (2), rig.Touch.DismissRow (29) });
			// HandOnDismisses sends the queued positions in one OnDismiss, highest first.
			rig.Touch.HandOnDismisses (height);
			Host.RunMainLooper (1000);
			Assert.AreEqual ("dismiss 29,2,1", rig.Listener.Events.Last ());
			// Positions 1 and 2 both lay before the checked 3, so it drops to 1.
			Assert.AreEqual (new [] { 1 }, rig.Touch.Selected);
		});
	}

	[Test]
	public void RowsAreCheckedByChoiceSwipes ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			rig.Touch.SwipeActionLeft = SwipeListView.SwipeActionChoice;
			// The checked front views are given the background from this colour resource id.
			rig.Touch.DrawableChecked (Android.Resource.Color.Black);
			rig.Swipe (3, -200);
			// While a choice is on, the right swipe is a choice swipe too.
			Assert.AreEqual (SwipeListView.SwipeActionChoice, rig.Touch.SwipeActionRight);
			rig.Swipe (1, 200);
			// A choice swipe checks the row without leaving its front moved.
			Assert.AreEqual (new object [] { 2, new [] { 1, 3 }, true, false, 0f }, new object [] { rig.Touch.Count, rig.Touch.Selected, rig.Touch.Checked (3), rig.Touch.Checked (2), rig.FrontX (3) });
			Assert.IsNotNull (rig.FrontOf (3).Background);
			// ReloadChoiceStateInView gives row 0's front the checked look of position 1.
			rig.Touch.ReloadChoice (rig.FrontOf (0), 1);
			Assert.IsNotNull (rig.FrontOf (0).Background);

			rig.Touch.UncheckAll ();
			// Unchecking every row ends the choice and gives back the right action from before it.
			Assert.AreEqual (new object [] { 0, SwipeListView.SwipeActionChoice, SwipeListView.SwipeActionReveal }, new object [] { rig.Touch.Count, rig.Touch.SwipeActionLeft, rig.Touch.SwipeActionRight });
			Assert.IsNull (rig.FrontOf (3).Background);
			// choiceStarted is heard once, on the first check, and choiceEnded once, on
			// UncheckAll.
			CollectionAssert.AreEqual (new [] { "choiceStarted", "choice 3 True", "choice 1 True", "choiceEnded" }, rig.Listener.Events.Where (e => e.StartsWith ("choice")));
		});
	}

	[Test]
	public void ScrollingPausesSwipesAndReachesTheEnds ()
	{
		Host.Run (() => {
			var rig = new Rig (30);
			rig.Touch.Open (0);
			Host.RunMainLooper (1000);
			bool moving = false;
			// The loop drags until "last" is heard, at most ten times.
			for (int drag = 0; drag < 10 && !rig.Listener.Heard ("last"); drag++) {
				rig.List.DispatchTouchEvent (Rig.Event (MotionEventActions.Down, 0, 100, 400));
				for (int i = 1; i <= 4; i++)
					rig.List.DispatchTouchEvent (Rig.Event (MotionEventActions.Move, 100 * i, 100, 400 - 75 * i));
				// Read in the middle of the drag, while the list scrolls.
				moving |= rig.Touch.IsListViewMoving;
				rig.List.DispatchTouchEvent (Rig.Event (MotionEventActions.Up, 400, 100, 100));
				// Lets the fling run out before the next drag or the checks.
				Host.RunMainLooper (2000);
			}
			Assert.IsTrue (moving);
			Assert.IsFalse (rig.Touch.IsListViewMoving);
			// Open row 0 closed once the list scrolled, with the default setting that closes rows
			// when the list moves.
			CollectionAssert.IsSubsetOf (new [] { "first", "closed 0 False", "last" }, rig.Listener.Events);
		});
	}

	[Test]
	public void ViewGroupsAreEnabledAndDisabledAtAnyDepth ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			// Disabling reaches the row, a child of the list, and the row's front view, a
			// grandchild.
			SwipeListViewTouchListener.EnableDisableViewGroup (rig.List, false);
			Assert.AreEqual (new [] { false, false }, new [] { rig.Row (1).Enabled, rig.FrontOf (1).Enabled });
			SwipeListViewTouchListener.EnableDisableViewGroup (rig.List, true);
			Assert.IsTrue (rig.FrontOf (1).Enabled);
		});
	}
}
