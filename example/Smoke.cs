using System;
using Android.App;
using Android.Widget;
using DalvaNix.SwipeListView;
using Mono.Android;

class Events : BaseSwipeListViewListener {
	public override void OnOpened (int position, bool toRight) { Console.WriteLine ("opened " + position + " " + toRight); }
	public override void OnStartOpen (int p, int a, bool r) { Console.WriteLine ("start open " + p + " " + a + " " + r); }
	public override void OnFirstListItem () { Console.WriteLine ("first"); }
}
static class Program {
	static int Main ()
	{
		AppDomain.CurrentDomain.ProcessExit += (s, e) => Console.WriteLine ("PROCESS EXIT");
		Host.Run (() => {
			var context = Application.Context;
			Console.WriteLine ("context " + context.Handle);
			var list = new SwipeListView (context, Android.Resource.Id.Text2, Android.Resource.Id.Text1);
			list.Adapter = new ArrayAdapter<string> (context, Android.Resource.Layout.SimpleListItem2, Android.Resource.Id.Text1, new [] { "a", "b", "c" });
			list.SetSwipeListViewListener (new Events ());
			var touch = new SwipeListViewTouchListener (list, Android.Resource.Id.Text1, Android.Resource.Id.Text2);
			list.SetOnTouchListener (touch);
			list.SetOnScrollListener (touch.MakeScrollListener ());
			Host.Show (list);
			Console.WriteLine ("children " + list.ChildCount + " width " + list.Width + " row h " + list.GetChildAt (0).Height);
		});
		Console.WriteLine ("main done"); return 3;
	}
}
