// The rules that the library rests on, related cases together: modes, touches that are no swipe,
// half width and fling, rows off screen, the end of a choice, the dismiss queue, scrolling.
using System.Linq;
using Android.Views;
using DalvaNix.SwipeListView;
using Mono.Android;
using NUnit.Framework;

[TestFixture]
public class RuleTests {
	[Test]
	public void ModeNoneAndPerRowModes ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			rig.Touch.SetSwipeMode (SwipeListView.SwipeModeNone);
			// With mode none, even the Down is not taken.
			Assert.IsFalse (rig.Touch.OnTouch (rig.List, Rig.Event (MotionEventActions.Down, 0, 100, rig.Y (0))));
			Assert.IsFalse (rig.Swipe (0, 200));
			// OnChangeSwipeMode is never asked under mode none.
			Assert.IsFalse (rig.Listener.Heard ("mode"));

			rig.Touch.SetSwipeMode (SwipeListView.SwipeModeBoth);
			rig.Listener.Modes [1] = SwipeListView.SwipeModeNone;
			rig.Listener.Modes [2] = SwipeListView.SwipeModeRight;
			rig.Swipe (1, 200);
			rig.Swipe (2, -200);
			rig.Swipe (3, -200);
			// Row 1 is locked by its own mode none. Row 2 allows only right swipes, so its left
			// swipe does nothing. Row 3 keeps the list's mode and opens to the left.
			Assert.AreEqual (new [] { 0, 0, -rig.List.Width }, new [] { rig.FrontX (1), rig.FrontX (2), rig.FrontX (3) });
			rig.Swipe (2, 200);
			// The right swipe on row 2 is allowed and opens it.
			Assert.AreEqual (rig.List.Width, rig.FrontX (2));
		});
	}

	[Test]
	public void TouchesThatAreNoSwipe ()
	{
		Host.Run (() => {
			var rig = new Rig (3);
			// 20 pixels below the last of three rows, where no row lies.
			float below = rig.Row (2).Top + rig.Row (2).Height + 20;
			Assert.IsFalse (rig.Gesture (100, below, 200, 400));
			// A 5 pixel move is too small to start a swipe.
			Assert.IsFalse (rig.Gesture (100, rig.Y (1), 5, 400));
			Assert.IsFalse (rig.Listener.Heard ("startOpen"));
			// Only the touch on a row asks for its mode; the touch below the rows asks for none.
			CollectionAssert.AreEqual (new [] { "mode 1" }, rig.Listener.Events.Where (e => e.StartsWith ("mode")));
		});
	}

	[Test]
	public void HalfWidthOrFlingOpensElseTheRowSpringsBack ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			rig.Swipe (0, 60, 4000);
			rig.Swipe (1, 60, 40);
			rig.Swipe (2, 200, 8000);
			// 60 pixels over 4000 ms is neither past half the width nor a fling, so row 0 springs
			// back. 60 pixels in 40 ms is a fling. 200 pixels is taken as past half the width,
			// even when slow.
			Assert.AreEqual (new [] { 0, rig.List.Width, rig.List.Width }, new [] { rig.FrontX (0), rig.FrontX (1), rig.FrontX (2) });
			Assert.IsFalse (rig.Listener.Heard ("opened 0"));
		});
	}

	[Test]
	public void RowsOffScreenAreNotAnimated ()
	{
		Host.Run (() => {
			var rig = new Rig (30);
			rig.Touch.Open (25);
			Host.RunMainLooper (1000);
			// Row 25 is off screen among 30 rows, so Open runs no animation and no opened event
			// follows.
			Assert.IsFalse (rig.Listener.Heard ("opened"));
		});
	}

	[Test]
	public void TheLastUncheckEndsTheChoiceAndReturnsTheOldActions ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			rig.Touch.SwipeActionLeft = SwipeListView.SwipeActionChoice;
			rig.Touch.SwipeActionRight = SwipeListView.SwipeActionDismiss;
			rig.Swipe (1, -200);
			rig.Swipe (1, 200);
			// While choosing, the right swipe unchecks row 1. That ends the choice and gives back
			// the left choice action and the right dismiss action.
			Assert.AreEqual (new object [] { SwipeListView.SwipeActionChoice, SwipeListView.SwipeActionDismiss, false }, new object [] { rig.Touch.SwipeActionLeft, rig.Touch.SwipeActionRight, rig.Touch.Checked (1) });
			CollectionAssert.AreEqual (new [] { "choiceStarted", "choice 1 True", "choice 1 False", "choiceEnded" }, rig.Listener.Events.Where (e => e.StartsWith ("choice")));
		});
	}

	[Test]
	public void TheDismissQueueGoesHigherPositionsFirstAndCanBeEmptied ()
	{
		Host.Run (() => {
			var rig = new Rig ();
			var third = new SwipeListViewTouchListener.PendingDismissData (rig.Touch, 3, rig.Row (3));
			var fifth = new SwipeListViewTouchListener.PendingDismissData (rig.Touch, 5, null);
			// CompareTo puts 3 after 5, so a sort runs higher positions first; the data can also
			// hold a null view.
			Assert.AreEqual (new object [] { 3, true, true, true }, new object [] { third.Position, third.View.Handle == rig.Row (3).Handle, third.CompareTo (fifth) > 0, fifth.CompareTo (third) < 0 });

			rig.Touch.Collapse (rig.Row (3), 3, true);
			rig.Touch.Collapse (rig.Row (1), 1, true);
			Host.RunMainLooper (1000);
			// Two collapses that ask for the pending dismiss end in one OnDismiss, highest first.
			Assert.AreEqual ("dismiss 3,1", rig.Listener.Events.Last ());

			rig.Touch.Collapse (rig.Row (2), 2, false);
			Host.RunMainLooper (1000);
			rig.Touch.ForgetDismisses ();
			rig.Touch.HandOnDismisses (rig.Row (0).Height);
			// The collapse with doPendingDismiss false sends nothing. After ForgetDismisses,
			// HandOnDismisses sends an empty array, so the event ends with its space.
			Assert.AreEqual ("dismiss ", rig.Listener.Events.Last ());
		});
	}

	[Test]
	public void SwipesPauseWhileTheListMovesAndOpenRowsMayStayOpen ()
	{
		Host.Run (() => {
			var rig = new Rig (30);
			rig.Touch.SetSwipeClosesAllItemsWhenListMoves (false);
			rig.Touch.Open (0);
			Host.RunMainLooper (1000);
			rig.List.DispatchTouchEvent (Rig.Event (MotionEventActions.Down, 0, 100, 300));
			for (int i = 1; i <= 4; i++) {
				rig.List.DispatchTouchEvent (Rig.Event (MotionEventActions.Move, 150 * i, 100, 300 - 20 * i));
				// A slow drag, 20 pixels up every 150 ms, with the looper run between moves so the
				// list sees it scroll.
				Host.RunMainLooper (150);
			}
			Assert.IsTrue (rig.Touch.IsListViewMoving);
			Assert.IsFalse (rig.Swipe (1, 200));
			// The swipe on row 1 is refused while the list moves, and open row 0 stays open
			// because the closing on list moves is off.
			Assert.AreEqual (new [] { -rig.List.Width, 0 }, new [] { rig.FrontX (0), rig.FrontX (1) });
			// A finger that scrolls the list is no long press.
			CollectionAssert.AreEqual (new [] { "opened 0 False" }, rig.Listener.Events.Where (e => e.StartsWith ("opened")));
		});
	}
}
