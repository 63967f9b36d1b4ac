package com.dalvanix.swipelistview;

import android.animation.Animator;
import android.animation.AnimatorListenerAdapter;
import android.animation.ValueAnimator;
import android.graphics.Rect;
import android.view.MotionEvent;
import android.view.VelocityTracker;
import android.view.View;
import android.view.ViewConfiguration;
import android.view.ViewGroup;
import android.widget.AbsListView;
import android.widget.ListAdapter;
import android.widget.ListView;

import java.util.ArrayList;
import java.util.Collections;
import java.util.List;

/**
 * The touch listener of a SwipeListView: it swipes a row's front view aside to reveal its back
 * view, dismisses the row or checks it, as the swipe mode and actions say, and reports each step
 * to the list's listener.
 */
public class SwipeListViewTouchListener implements View.OnTouchListener {
	private final SwipeListView swipeListView;
	private final int swipeFrontView;
	private final int swipeBackView;
	private final int slop;
	private final int minFlingVelocity;
	private final int maxFlingVelocity;
	private final long configShortAnimationTime;

	private long animationTime;
	private int swipeMode = SwipeListView.SWIPE_MODE_BOTH;
	private int swipeActionLeft = SwipeListView.SWIPE_ACTION_REVEAL;
	private int swipeActionRight = SwipeListView.SWIPE_ACTION_REVEAL;
	private int oldSwipeActionLeft;
	private int oldSwipeActionRight;
	private float leftOffset;
	private float rightOffset;
	private boolean swipeOpenOnLongPress = true;
	private boolean swipeClosesAllItemsWhenListMoves = true;
	private boolean paused;
	private boolean listViewMoving;
	private int swipeDrawableChecked;
	private int swipeDrawableUnchecked;

	private final List<Boolean> opened = new ArrayList<>();
	private final List<Boolean> openedRight = new ArrayList<>();
	private final List<Boolean> checked = new ArrayList<>();
	private final List<PendingDismissData> pendingDismisses = new ArrayList<>();
	private int dismissAnimationRefCount;

	// The gesture under way: set on down, ended on up.
	private VelocityTracker velocityTracker;
	private int downPosition = ListView.INVALID_POSITION;
	private View parentView;
	private View frontView;
	private View backView;
	private float downX;
	private float downY;
	private int rowSwipeMode;
	private boolean swiping;
	private boolean swipingRight;
	private int swipeCurrentAction;
	private final Runnable longPress = () -> {
		int position = downPosition;
		endGesture();
		openAnimate(position);
	};

	public SwipeListViewTouchListener(SwipeListView swipeListView, int swipeFrontView, int swipeBackView) {
		this.swipeListView = swipeListView;
		this.swipeFrontView = swipeFrontView;
		this.swipeBackView = swipeBackView;
		ViewConfiguration configuration = ViewConfiguration.get(swipeListView.getContext());
		slop = configuration.getScaledTouchSlop();
		minFlingVelocity = configuration.getScaledMinimumFlingVelocity();
		maxFlingVelocity = configuration.getScaledMaximumFlingVelocity();
		configShortAnimationTime = swipeListView.getContext().getResources().getInteger(android.R.integer.config_shortAnimTime);
		animationTime = configShortAnimationTime;
		resetItems();
	}

	public void setSwipeMode(int swipeMode) {
		this.swipeMode = swipeMode;
	}

	protected boolean isSwipeEnabled() {
		return swipeMode != SwipeListView.SWIPE_MODE_NONE;
	}

	public int getSwipeActionLeft() {
		return swipeActionLeft;
	}

	public void setSwipeActionLeft(int swipeActionLeft) {
		this.swipeActionLeft = swipeActionLeft;
	}

	public int getSwipeActionRight() {
		return swipeActionRight;
	}

	public void setSwipeActionRight(int swipeActionRight) {
		this.swipeActionRight = swipeActionRight;
	}

	public void setLeftOffset(float leftOffset) {
		this.leftOffset = leftOffset;
	}

	public void setRightOffset(float rightOffset) {
		this.rightOffset = rightOffset;
	}

	/** animationTime > 0 sets the time of the animations in milliseconds; 0 restores the platform's. */
	public void setAnimationTime(long animationTime) {
		this.animationTime = animationTime > 0 ? animationTime : configShortAnimationTime;
	}

	/** false pauses swiping, true resumes it. */
	public void setEnabled(boolean enabled) {
		paused = !enabled;
	}

	public void setSwipeOpenOnLongPress(boolean swipeOpenOnLongPress) {
		this.swipeOpenOnLongPress = swipeOpenOnLongPress;
	}

	public void setSwipeClosesAllItemsWhenListMoves(boolean swipeClosesAllItemsWhenListMoves) {
		this.swipeClosesAllItemsWhenListMoves = swipeClosesAllItemsWhenListMoves;
	}

	protected void setSwipeDrawableChecked(int swipeDrawableChecked) {
		this.swipeDrawableChecked = swipeDrawableChecked;
	}

	protected void setSwipeDrawableUnchecked(int swipeDrawableUnchecked) {
		this.swipeDrawableUnchecked = swipeDrawableUnchecked;
	}

	public boolean isListViewMoving() {
		return listViewMoving;
	}

	/** Sizes the rows' state to the adapter, every row closed and unchecked. */
	public void resetItems() {
		ListAdapter adapter = swipeListView.getAdapter();
		int count = adapter == null ? 0 : adapter.getCount();
		opened.clear();
		openedRight.clear();
		checked.clear();
		for (int i = 0; i < count; i++) {
			opened.add(false);
			openedRight.add(false);
			checked.add(false);
		}
	}

	private boolean isOpened(int position) {
		return position >= 0 && position < opened.size() && opened.get(position);
	}

	protected boolean isChecked(int position) {
		return position >= 0 && position < checked.size() && checked.get(position);
	}

	protected int getCountSelected() {
		return getPositionsSelected().size();
	}

	protected List<Integer> getPositionsSelected() {
		List<Integer> positions = new ArrayList<>();
		for (int i = 0; i < checked.size(); i++) {
			if (checked.get(i)) {
				positions.add(i);
			}
		}
		return positions;
	}

	/** Where the front view stops when its row is opened to that side. */
	private float openedX(boolean right) {
		int width = swipeListView.getWidth();
		return right ? width - rightOffset : -(width - leftOffset);
	}

	private View frontViewAt(int position) {
		View row = swipeListView.getChildAt(position - swipeListView.getFirstVisiblePosition());
		return row == null ? null : row.findViewById(swipeFrontView);
	}

	/** Opens a row on screen as a left swipe would. */
	protected void openAnimate(int position) {
		View front = frontViewAt(position);
		if (front != null && !isOpened(position)) {
			reveal(front, true, false, position);
		}
	}

	protected void closeAnimate(int position) {
		View front = frontViewAt(position);
		if (front != null && isOpened(position)) {
			reveal(front, true, openedRight.get(position), position);
		}
	}

	/** Puts a (recycled) front view where its row's state says. */
	protected void reloadSwipeStateInView(View frontView, int position) {
		frontView.setTranslationX(isOpened(position) ? openedX(openedRight.get(position)) : 0);
	}

	protected void reloadChoiceStateInView(View frontView, int position) {
		frontView.setBackgroundResource(isChecked(position) ? swipeDrawableChecked : swipeDrawableUnchecked);
	}

	private static Animator.AnimatorListener onEnd(Runnable action) {
		return new AnimatorListenerAdapter() {
			@Override
			public void onAnimationEnd(Animator animation) {
				action.run();
			}
		};
	}

	/** Slides a front view: swap opens a closed row (to that side) or closes an opened one, else it springs back. */
	private void reveal(View view, boolean swap, boolean right, int position) {
		boolean open = swap != isOpened(position);
		float x = open ? openedX(swap ? right : openedRight.get(position)) : 0;
		view.animate().translationX(x).setDuration(animationTime).setListener(onEnd(() -> {
			if (!swap) {
				return;
			}
			opened.set(position, open);
			if (open) {
				openedRight.set(position, right);
				swipeListView.listener().onOpened(position, right);
			} else {
				swipeListView.listener().onClosed(position, openedRight.get(position));
			}
		}));
	}

	@Override
	public boolean onTouch(View view, MotionEvent event) {
		if (!isSwipeEnabled()) {
			return false;
		}
		switch (event.getActionMasked()) {
		case MotionEvent.ACTION_DOWN:
			return down(event);
		case MotionEvent.ACTION_MOVE:
			return drag(event);
		case MotionEvent.ACTION_UP:
			return up(event);
		case MotionEvent.ACTION_CANCEL:
			// The list's parent took the gesture over: the row springs back, and no click or long press follows.
			if (swiping) {
				finishSwipe(false);
			}
			endGesture();
			return false;
		default:
			return false;
		}
	}

	private boolean down(MotionEvent event) {
		if (paused || listViewMoving) {
			return false;
		}
		Rect rect = new Rect();
		for (int i = 0; i < swipeListView.getChildCount(); i++) {
			View row = swipeListView.getChildAt(i);
			row.getHitRect(rect);
			if (rect.contains((int) event.getX(), (int) event.getY())) {
				parentView = row;
				downPosition = swipeListView.getPositionForView(row);
				frontView = row.findViewById(swipeFrontView);
				backView = row.findViewById(swipeBackView);
				int mode = swipeListView.listener().onChangeSwipeMode(downPosition);
				rowSwipeMode = mode == SwipeListView.SWIPE_MODE_DEFAULT ? swipeMode : mode;
				downX = event.getX();
				downY = event.getY();
				swiping = false;
				velocityTracker = VelocityTracker.obtain();
				velocityTracker.addMovement(event);
				if (swipeOpenOnLongPress) {
					swipeListView.postDelayed(longPress, ViewConfiguration.getLongPressTimeout());
				}
				return false;
			}
		}
		return false;
	}

	private boolean drag(MotionEvent event) {
		if (velocityTracker == null || paused || listViewMoving) {
			return false;
		}
		velocityTracker.addMovement(event);
		float deltaX = event.getX() - downX;
		if (movedPastSlop(event)) {
			// A finger that moves, to swipe the row or to scroll the list, is no long press.
			swipeListView.removeCallbacks(longPress);
		}
		if (!swiping && Math.abs(deltaX) > slop) {
			swipingRight = deltaX > 0;
			if (isOpened(downPosition)) {
				if (openedRight.get(downPosition) != swipingRight) {
					swiping = true;
					swipeCurrentAction = SwipeListView.SWIPE_ACTION_REVEAL;
					swipeListView.listener().onStartClose(downPosition, openedRight.get(downPosition));
				}
			} else if (rowSwipeMode == SwipeListView.SWIPE_MODE_BOTH
					|| rowSwipeMode == (swipingRight ? SwipeListView.SWIPE_MODE_RIGHT : SwipeListView.SWIPE_MODE_LEFT)) {
				swipeCurrentAction = swipingRight ? swipeActionRight : swipeActionLeft;
				swiping = swipeCurrentAction != SwipeListView.SWIPE_ACTION_NONE;
				if (swiping) {
					swipeListView.listener().onStartOpen(downPosition, swipeCurrentAction, swipingRight);
				}
			}
		}
		if (!swiping) {
			return false;
		}
		move(isOpened(downPosition) ? deltaX + openedX(openedRight.get(downPosition)) : deltaX);
		return true;
	}

	/** Moves the row of the gesture under way to x, as its action says. */
	public void move(float x) {
		swipeListView.listener().onMove(downPosition, x);
		if (swipeCurrentAction == SwipeListView.SWIPE_ACTION_DISMISS) {
			parentView.setTranslationX(x);
			parentView.setAlpha(Math.max(0f, Math.min(1f, 1f - 2f * Math.abs(x) / swipeListView.getWidth())));
		} else if (swipeCurrentAction == SwipeListView.SWIPE_ACTION_CHOICE) {
			float little = swipeListView.getWidth() / 10f;
			frontView.setTranslationX(Math.max(-little, Math.min(little, x)));
		} else {
			frontView.setTranslationX(x);
		}
	}

	private boolean up(MotionEvent event) {
		if (velocityTracker == null) {
			return false;
		}
		float deltaX = event.getX() - downX;
		boolean swiped = swiping;
		if (swiped) {
			velocityTracker.addMovement(event);
			velocityTracker.computeCurrentVelocity(1000, maxFlingVelocity);
			float velocityX = velocityTracker.getXVelocity();
			boolean towardsRight = isOpened(downPosition) ? !openedRight.get(downPosition) : swipingRight;
			boolean fling = Math.abs(velocityX) >= minFlingVelocity && velocityX > 0 == towardsRight;
			boolean half = Math.abs(deltaX) > swipeListView.getWidth() / 2f && deltaX > 0 == towardsRight;
			finishSwipe(fling || half);
		} else if (!movedPastSlop(event)) {
			if (isUnder(frontView, event)) {
				swipeListView.listener().onClickFrontView(downPosition);
			} else if (isUnder(backView, event)) {
				swipeListView.listener().onClickBackView(downPosition);
			}
		}
		endGesture();
		return swiped;
	}

	/** Whether the finger has gone further than the slop from where it went down, in any direction. */
	private boolean movedPastSlop(MotionEvent event) {
		return Math.hypot(event.getX() - downX, event.getY() - downY) > slop;
	}

	private boolean isUnder(View view, MotionEvent event) {
		if (view == null) {
			return false;
		}
		Rect rect = new Rect();
		view.getHitRect(rect);
		swipeListView.offsetDescendantRectToMyCoords((View) view.getParent(), rect);
		return rect.contains((int) event.getX(), (int) event.getY());
	}

	private void endGesture() {
		swipeListView.removeCallbacks(longPress);
		if (velocityTracker != null) {
			velocityTracker.recycle();
			velocityTracker = null;
		}
		swiping = false;
	}

	/** Ends a swipe: swap opens (or closes) the row as its action says, else it springs back. */
	private void finishSwipe(boolean swap) {
		int position = downPosition;
		View row = parentView;
		if (swipeCurrentAction == SwipeListView.SWIPE_ACTION_DISMISS) {
			int width = swipeListView.getWidth();
			row.animate().translationX(swap ? (swipingRight ? width : -width) : 0).alpha(swap ? 0 : 1).setDuration(animationTime)
					.setListener(onEnd(() -> {
						if (swap) {
							performDismiss(row, position, true);
						}
					}));
		} else if (swipeCurrentAction == SwipeListView.SWIPE_ACTION_CHOICE) {
			if (swap) {
				toggleChecked(position);
			}
			frontView.animate().translationX(0).setDuration(animationTime).setListener(null);
		} else {
			reveal(frontView, swap, swipingRight, position);
		}
	}

	private void toggleChecked(int position) {
		boolean check = !checked.get(position);
		checked.set(position, check);
		int count = getCountSelected();
		if (check && count == 1) {
			oldSwipeActionLeft = swipeActionLeft;
			oldSwipeActionRight = swipeActionRight;
			swipeActionLeft = SwipeListView.SWIPE_ACTION_CHOICE;
			swipeActionRight = SwipeListView.SWIPE_ACTION_CHOICE;
			swipeListView.listener().onChoiceStarted();
		}
		swipeListView.listener().onChoiceChanged(position, check);
		if (!check && count == 0) {
			returnOldActions();
			swipeListView.listener().onChoiceEnded();
		}
		reloadChoiceStateInView(frontView, position);
	}

	/** Restores the swipe actions that the first check saved. */
	protected void returnOldActions() {
		swipeActionLeft = oldSwipeActionLeft;
		swipeActionRight = oldSwipeActionRight;
	}

	/** Unchecks every row, reloads the rows on screen and ends the choice. */
	protected void unselectedChoiceStates() {
		boolean choosing = getCountSelected() > 0;
		Collections.fill(checked, false);
		int first = swipeListView.getFirstVisiblePosition();
		for (int i = 0; i < swipeListView.getChildCount(); i++) {
			View front = swipeListView.getChildAt(i).findViewById(swipeFrontView);
			if (front != null) {
				reloadChoiceStateInView(front, first + i);
			}
		}
		if (choosing) {
			returnOldActions();
			swipeListView.listener().onChoiceEnded();
		}
	}

	/**
	 * Dismisses a row: when it is on screen, collapses it and returns its height; else queues it
	 * for the next onDismiss and returns 0.
	 */
	protected int dismiss(int position) {
		View row = swipeListView.getChildAt(position - swipeListView.getFirstVisiblePosition());
		if (row == null) {
			pendingDismisses.add(new PendingDismissData(position, null));
			return 0;
		}
		performDismiss(row, position, false);
		return row.getHeight();
	}

	/** Collapses a row's height and queues it; the last collapse to end hands the queue on when doPendingDismiss. */
	protected void performDismiss(View dismissView, int dismissPosition, boolean doPendingDismiss) {
		ViewGroup.LayoutParams layoutParams = dismissView.getLayoutParams();
		int originalHeight = dismissView.getHeight();
		ValueAnimator animator = ValueAnimator.ofInt(originalHeight, 1).setDuration(animationTime);
		animator.addUpdateListener(animation -> {
			layoutParams.height = (Integer) animation.getAnimatedValue();
			dismissView.setLayoutParams(layoutParams);
		});
		animator.addListener(onEnd(() -> {
			dismissAnimationRefCount--;
			if (dismissAnimationRefCount == 0 && doPendingDismiss) {
				handlerPendingDismisses(originalHeight);
			}
		}));
		dismissAnimationRefCount++;
		pendingDismisses.add(new PendingDismissData(dismissPosition, dismissView));
		animator.start();
	}

	/** Once no collapse runs: drops the queued rows' state and reports them, higher first, then restores their views. */
	protected void handlerPendingDismisses(int originalHeight) {
		if (dismissAnimationRefCount > 0) {
			swipeListView.postDelayed(() -> handlerPendingDismisses(originalHeight), animationTime);
			return;
		}
		Collections.sort(pendingDismisses);
		int[] positions = new int[pendingDismisses.size()];
		for (int i = 0; i < positions.length; i++) {
			positions[i] = pendingDismisses.get(i).position;
			opened.remove(positions[i]);
			openedRight.remove(positions[i]);
			checked.remove(positions[i]);
		}
		swipeListView.listener().onDismiss(positions);
		for (PendingDismissData pendingDismiss : pendingDismisses) {
			View view = pendingDismiss.view;
			if (view != null) {
				view.setAlpha(1f);
				view.setTranslationX(0);
				ViewGroup.LayoutParams layoutParams = view.getLayoutParams();
				layoutParams.height = originalHeight;
				view.setLayoutParams(layoutParams);
			}
		}
		resetPendingDismisses();
	}

	protected void resetPendingDismisses() {
		pendingDismisses.clear();
	}

	/** The scroll listener to install on the list: it pauses swipes while the list moves. */
	public AbsListView.OnScrollListener makeScrollListener() {
		return new AbsListView.OnScrollListener() {
			private boolean atFirst;
			private boolean atLast;

			@Override
			public void onScrollStateChanged(AbsListView view, int scrollState) {
				boolean moving = scrollState != SCROLL_STATE_IDLE;
				if (moving && !listViewMoving && swipeClosesAllItemsWhenListMoves) {
					for (int i = 0; i < opened.size(); i++) {
						closeAnimate(i);
					}
				}
				listViewMoving = moving;
			}

			@Override
			public void onScroll(AbsListView view, int firstVisibleItem, int visibleItemCount, int totalItemCount) {
				boolean first = firstVisibleItem == 0 && view.getChildCount() > 0 && view.getChildAt(0).getTop() >= 0;
				boolean last = totalItemCount > 0 && firstVisibleItem + visibleItemCount >= totalItemCount;
				if (first && !atFirst) {
					swipeListView.listener().onFirstListItem();
				}
				if (last && !atLast) {
					swipeListView.listener().onLastListItem();
				}
				atFirst = first;
				atLast = last;
			}
		};
	}

	/** Sets enabled on every view inside the group, at any depth. */
	public static void enableDisableViewGroup(ViewGroup viewGroup, boolean enabled) {
		for (int i = 0; i < viewGroup.getChildCount(); i++) {
			View view = viewGroup.getChildAt(i);
			view.setEnabled(enabled);
			if (view instanceof ViewGroup) {
				enableDisableViewGroup((ViewGroup) view, enabled);
			}
		}
	}

	/** A row whose dismiss waits for the collapses under way to end. */
	public class PendingDismissData implements Comparable<PendingDismissData> {
		public int position;
		public View view;

		public PendingDismissData(int position, View view) {
			this.position = position;
			this.view = view;
		}

		/** Higher positions first. */
		@Override
		public int compareTo(PendingDismissData other) {
			return other.position - position;
		}
	}
}
