package com.dalvanix.swipelistview;

import android.content.Context;
import android.database.DataSetObserver;
import android.widget.ListAdapter;
import android.widget.ListView;

/**
 * A ListView whose rows swipe. Its SwipeListViewTouchListener hands each event to it, and it
 * hands them on to its SwipeListViewListener, when one is set.
 */
public class SwipeListView extends ListView {
	public static final int SWIPE_MODE_DEFAULT = -1;
	public static final int SWIPE_MODE_NONE = 0;
	public static final int SWIPE_MODE_BOTH = 1;
	public static final int SWIPE_MODE_RIGHT = 2;
	public static final int SWIPE_MODE_LEFT = 3;

	public static final int SWIPE_ACTION_REVEAL = 0;
	public static final int SWIPE_ACTION_DISMISS = 1;
	public static final int SWIPE_ACTION_CHOICE = 2;
	public static final int SWIPE_ACTION_NONE = 3;

	private static final SwipeListViewListener NO_LISTENER = new BaseSwipeListViewListener();

	private SwipeListViewListener swipeListViewListener;
	private ListAdapter adapter;
	private final DataSetObserver listChanged = new DataSetObserver() {
		@Override
		public void onChanged() {
			listener().onListChanged();
		}
	};

	/** The ids of the rows' back and front views are the SwipeListViewTouchListener's to use. */
	public SwipeListView(Context context, int swipeBackView, int swipeFrontView) {
		super(context);
	}

	public void setSwipeListViewListener(SwipeListViewListener swipeListViewListener) {
		this.swipeListViewListener = swipeListViewListener;
	}

	@Override
	public void setAdapter(ListAdapter adapter) {
		if (this.adapter != null) {
			this.adapter.unregisterDataSetObserver(listChanged);
		}
		super.setAdapter(adapter);
		this.adapter = adapter;
		if (adapter != null) {
			adapter.registerDataSetObserver(listChanged);
		}
	}

	/** The listener that hears this list's events: the one set, else one that does nothing. */
	SwipeListViewListener listener() {
		return swipeListViewListener != null ? swipeListViewListener : NO_LISTENER;
	}
}
