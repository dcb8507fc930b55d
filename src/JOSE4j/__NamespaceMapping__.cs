/*
 * Declares the delegate types that give the native shape of each Java-to-managed connector: every
 * n_ method is cast to one of them before JNINativeWrapper.CreateDelegate wraps it. A delegate's
 * parameter and return types must match the Java method's JNI signature exactly, and its name
 * spells that shape out. In the invokers here, for example, SimpleGet.get uses PPL_L,
 * SimpleResponse.getStatusCode uses PP_I, and ContentHandler.startObjectEntry uses PPL_Z. Two
 * methods with the same shape share one delegate type.
 */
using System;

// The marshal delegate types of the cb_/n_ connectors, one per JNI shape: after "PP" (the
// JNIEnv and the object or class) come the parameters, after "_" the return, L for a
// reference, Z boolean, B byte, I int, J long, F float, V void. The host's build writes these
// beside a binding; here they are part of it.
internal delegate bool _JniMarshal_PPB_Z (IntPtr jnienv, IntPtr klass, sbyte p0);
internal delegate void _JniMarshal_PPF_V (IntPtr jnienv, IntPtr klass, float p0);
internal delegate IntPtr _JniMarshal_PPII_L (IntPtr jnienv, IntPtr klass, int p0, int p1);
internal delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
internal delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
internal delegate bool _JniMarshal_PPI_Z (IntPtr jnienv, IntPtr klass, int p0);
/// <summary>
/// J carries a Java long, 64 bits wide, as a C# long.
/// </summary>
internal delegate void _JniMarshal_PPJ_V (IntPtr jnienv, IntPtr klass, long p0);
/// <summary>
/// Worked reading of a name: PPLIIL_Z takes JNIEnv and the object, then a reference, two ints and a
/// reference, and returns bool, which matches the parameters p0 to p3 below.
/// </summary>
internal delegate bool _JniMarshal_PPLIIL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, IntPtr p3);
/// <summary>
/// Each letter after PP adds one parameter in order, so LILLLLL gives seven parameters: one
/// reference, one int, then five references.
/// </summary>
internal delegate IntPtr _JniMarshal_PPLILLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6);
internal delegate IntPtr _JniMarshal_PPLILLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, IntPtr p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPLIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLLIIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPLLII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, int p3);
internal delegate void _JniMarshal_PPLLILLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4, IntPtr p5);
internal delegate IntPtr _JniMarshal_PPLLIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLLLLLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5, IntPtr p6, IntPtr p7);
internal delegate IntPtr _JniMarshal_PPLLLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5);
internal delegate IntPtr _JniMarshal_PPLLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4);
internal delegate IntPtr _JniMarshal_PPLLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate bool _JniMarshal_PPLLLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
internal delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
/// <summary>
/// Z parameters are Java booleans, passed here as bool; the trailing _V means nothing comes back.
/// </summary>
internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate bool _JniMarshal_PPLZ_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
internal delegate long _JniMarshal_PPL_J (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The shape of SimpleGet.get and SimpleResponse.getHeaderValues: one string reference in, one
/// object reference out.
/// </summary>
internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The shape of JSONStreamAware.writeJSONString: one Writer reference in, void result.
/// </summary>
internal delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The shape of ContentHandler.primitive and startObjectEntry: one reference in, a boolean that
/// goes back to the parser.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
internal delegate IntPtr _JniMarshal_PPZL_L (IntPtr jnienv, IntPtr klass, bool p0, IntPtr p1);
internal delegate IntPtr _JniMarshal_PPZ_L (IntPtr jnienv, IntPtr klass, bool p0);
internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
/// <summary>
/// Only JNIEnv and the object, with an int result, as n_GetStatusCode needs.
/// </summary>
internal delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
internal delegate long _JniMarshal_PP_J (IntPtr jnienv, IntPtr klass);
/// <summary>
/// The shape of the no-argument getters that return a string or collection, such as getBody and
/// toJSONString; the IntPtr result is a JNI reference.
/// </summary>
internal delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
/// <summary>
/// The shape of ContentHandler.startJSON and endJSON, which take nothing and return nothing.
/// </summary>
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
/// <summary>
/// The shape of the ContentHandler events without arguments that return a boolean, such as
/// startArray and endObject.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
