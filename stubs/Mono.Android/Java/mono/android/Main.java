// Stand-in of the phone: not Xamarin's code. Robolectric (Android's host here) runs its one
// test on its main thread, in its own class loader; the C# side finds its helpers through it.
package mono.android;

import android.app.Activity;
import android.content.Context;
import android.view.View;

import java.lang.reflect.InvocationTargetException;
import java.util.concurrent.TimeUnit;

import org.junit.Test;
import org.junit.runner.RunWith;
import org.robolectric.Robolectric;
import org.robolectric.RobolectricTestRunner;
import org.robolectric.RuntimeEnvironment;
import org.robolectric.shadows.ShadowChoreographer;
import org.robolectric.shadows.ShadowLooper;

// Its SDK is set in robolectric.properties beside it.
@RunWith(RobolectricTestRunner.class)
public class Main {
	@Test
	public void run() throws Throwable {
		// Frames come as the clock runs, as on a phone, not all at once.
		ShadowChoreographer.setPaused(true);
		try {
			ClassLoader.getSystemClassLoader().loadClass("mono.android.Runtime").getMethod("invoke").invoke(null);
		} catch (InvocationTargetException e) {
			throw e.getCause();
		}
	}

	public static Context context() {
		return RuntimeEnvironment.getApplication();
	}

	/** Runs the main looper for that time, a frame (16 ms) at a time, as a phone would while animations play. */
	public static void idle(long milliseconds) {
		for (long time = 0; time < milliseconds; time += 16) {
			ShadowLooper.idleMainLooper(Math.min(16, milliseconds - time), TimeUnit.MILLISECONDS);
		}
	}

	/** Shows a view in a window of its own, laid out. */
	public static void show(View view) {
		Robolectric.buildActivity(Activity.class).setup().get().setContentView(view);
		idle(100);
	}
}
