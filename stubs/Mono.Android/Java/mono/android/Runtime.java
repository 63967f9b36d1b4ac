// Stand-in of Xamarin.Android's runtime and of the phone: not Xamarin's code. Its Java side,
// loaded by the system class loader: it starts C# code inside Robolectric (Android's host here)
// and makes the Java peers of C# subclasses (what Xamarin's build calls Android Callable Wrappers).
package mono.android;

import java.lang.reflect.Constructor;
import java.lang.reflect.Modifier;

import org.junit.runner.JUnitCore;
import org.junit.runner.Result;
import org.objectweb.asm.ClassWriter;
import org.objectweb.asm.MethodVisitor;
import org.objectweb.asm.Opcodes;
import org.objectweb.asm.Type;

public final class Runtime {
	private Runtime() {
	}

	/** Runs Main's one test with Robolectric; that test calls invoke(), which runs the C# action. */
	public static void run() throws Throwable {
		Result result = new JUnitCore().run(Main.class);
		if (!result.wasSuccessful()) {
			throw result.getFailures().get(0).getException();
		}
	}

	/** Registered by the C# side: runs the action that it was given. */
	public static native void invoke();

	/**
	 * Makes, in the calling thread's class loader, a subclass of base with each of its
	 * constructors and one native method for each "name signature" line of natives.
	 */
	public static Class<?> peer(String name, String base, String natives) throws ClassNotFoundException {
		ClassLoader parent = Thread.currentThread().getContextClassLoader();
		Class<?> baseClass = Class.forName(base.replace('/', '.'), false, parent);
		ClassWriter writer = new ClassWriter(ClassWriter.COMPUTE_MAXS);
		writer.visit(Opcodes.V11, Opcodes.ACC_PUBLIC, name, null, base, null);
		for (Constructor<?> constructor : baseClass.getDeclaredConstructors()) {
			if (Modifier.isPrivate(constructor.getModifiers())) {
				continue;
			}
			String descriptor = Type.getConstructorDescriptor(constructor);
			MethodVisitor method = writer.visitMethod(Opcodes.ACC_PUBLIC, "<init>", descriptor, null, null);
			method.visitCode();
			method.visitVarInsn(Opcodes.ALOAD, 0);
			int slot = 1;
			for (Type argument : Type.getArgumentTypes(descriptor)) {
				method.visitVarInsn(argument.getOpcode(Opcodes.ILOAD), slot);
				slot += argument.getSize();
			}
			method.visitMethodInsn(Opcodes.INVOKESPECIAL, base, "<init>", descriptor, false);
			method.visitInsn(Opcodes.RETURN);
			method.visitMaxs(0, 0);
			method.visitEnd();
		}
		for (String line : natives.split("\n")) {
			if (line.isEmpty()) {
				continue;
			}
			String[] nameAndSignature = line.split(" ");
			writer.visitMethod(Opcodes.ACC_PUBLIC | Opcodes.ACC_NATIVE, nameAndSignature[0], nameAndSignature[1], null, null).visitEnd();
		}
		writer.visitEnd();
		byte[] bytes = writer.toByteArray();
		return new ClassLoader(parent) {
			Class<?> define() {
				return defineClass(null, bytes, 0, bytes.length);
			}
		}.define();
	}
}
