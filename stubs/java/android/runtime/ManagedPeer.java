// The runtime stand-in's own helper (stubs/Mono.Android, Callbacks.cs): the Java object of a C#
// object that implements bound interfaces. A Proxy whose every call goes to the native method
// `call`, bound by RegisterNatives to the managed side.
package android.runtime;

import java.lang.reflect.InvocationHandler;
import java.lang.reflect.Method;
import java.lang.reflect.Proxy;

public final class ManagedPeer implements InvocationHandler {
    private final long id;

    private ManagedPeer(long id) {
        this.id = id;
    }

    public static Object create(long id, Class<?>[] interfaces) {
        return Proxy.newProxyInstance(ManagedPeer.class.getClassLoader(), interfaces, new ManagedPeer(id));
    }

    @Override
    public Object invoke(Object proxy, Method method, Object[] args) {
        if (method.getDeclaringClass() == Object.class) {
            switch (method.getName()) {
                case "equals": return proxy == args[0];
                case "hashCode": return System.identityHashCode(proxy);
                default: return "managed peer " + id;
            }
        }
        StringBuilder sig = new StringBuilder("(");
        for (Class<?> p : method.getParameterTypes())
            sig.append(descriptor(p));
        sig.append(')').append(descriptor(method.getReturnType()));
        return call(id, proxy, method.getName(), sig.toString(), args == null ? new Object[0] : args);
    }

    private static String descriptor(Class<?> c) {
        if (c.isArray())
            return c.getName().replace('.', '/');
        if (!c.isPrimitive())
            return "L" + c.getName().replace('.', '/') + ";";
        if (c == void.class) return "V";
        if (c == boolean.class) return "Z";
        if (c == long.class) return "J";
        return String.valueOf(Character.toUpperCase(c.getName().charAt(0)));
    }

    private static native Object call(long id, Object self, String name, String signature, Object[] args);
}
