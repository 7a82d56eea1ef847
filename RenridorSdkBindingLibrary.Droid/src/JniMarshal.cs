// JNI marshal delegates of this binding's native callbacks, one per signature shape: P is a pointer (the JNI
// environment and the target), L a reference, Z boolean, I int, J long, B byte, F float, D double, V void.

internal delegate sbyte _JniMarshal_PP_B (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate int _JniMarshal_PP_I (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// J maps to a 64-bit long, matching Java's long.
/// </summary>
internal delegate long _JniMarshal_PP_J (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// A Java object result comes back as a raw IntPtr reference, e.g. deviceSessions ()Ljava/util/Set;
/// in BleDeviceListener.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PP_L (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// Shape of shutDown ()V: no arguments, no result.
/// </summary>
internal delegate void _JniMarshal_PP_V (global::System.IntPtr jnienv, global::System.IntPtr klass);
/// <summary>
/// Z maps to bool, as in bleActive ()Z.
/// </summary>
internal delegate bool _JniMarshal_PP_Z (global::System.IntPtr jnienv, global::System.IntPtr klass);
internal delegate global::System.IntPtr _JniMarshal_PPI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
/// <summary>
/// PPI_V takes one int and returns nothing, the shape of setMtu (I)V and setPowerMode (I)V.
/// </summary>
internal delegate void _JniMarshal_PPI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0);
/// <summary>
/// One reference in, int out: removeAllSessions (Ljava/util/Set;)I.
/// </summary>
internal delegate int _JniMarshal_PPL_I (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// sessionByAddress has this shape: a string reference in, a session reference out.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// closeSessionDirect and openSessionDirect with one session argument both take one reference and
/// return void.
/// </summary>
internal delegate void _JniMarshal_PPL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// removeSession with its Z result: one reference in, boolean out.
/// </summary>
internal delegate bool _JniMarshal_PPL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0);
/// <summary>
/// search (Z) returning a Flowable fits here: bool p0, reference result.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
/// <summary>
/// One boolean, no result: setAutomaticReconnection and setOpportunisticScan.
/// </summary>
internal delegate void _JniMarshal_PPZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0);
internal delegate global::System.IntPtr _JniMarshal_PPIL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1);
/// <summary>
/// B is marshalled as sbyte because a Java byte is signed, ranging from -128 to 127.
/// </summary>
internal delegate global::System.IntPtr _JniMarshal_PPLB_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, sbyte p1);
internal delegate global::System.IntPtr _JniMarshal_PPLI_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
internal delegate void _JniMarshal_PPLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1);
internal delegate global::System.IntPtr _JniMarshal_PPLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
/// <summary>
/// Two references, no result, as in openSessionDirect with its list of strings.
/// </summary>
internal delegate void _JniMarshal_PPLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate bool _JniMarshal_PPLL_Z (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPLZ_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
internal delegate void _JniMarshal_PPLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1);
internal delegate global::System.IntPtr _JniMarshal_PPZL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0, global::System.IntPtr p1);
internal delegate void _JniMarshal_PPZL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, bool p0, global::System.IntPtr p1);
internal delegate global::System.IntPtr _JniMarshal_PPILL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, int p0, global::System.IntPtr p1, global::System.IntPtr p2);
/// <summary>
/// PPLLI_V: p0 and p1 references, p2 int, void result.
/// </summary>
internal delegate void _JniMarshal_PPLLI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, int p2);
internal delegate global::System.IntPtr _JniMarshal_PPLLL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
internal delegate void _JniMarshal_PPLLL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2);
/// <summary>
/// Mixed order is kept as declared: reference, boolean, int.
/// </summary>
internal delegate void _JniMarshal_PPLZI_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1, int p2);
internal delegate global::System.IntPtr _JniMarshal_PPLZL_L (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, bool p1, global::System.IntPtr p2);
/// <summary>
/// PPLILL_V reads as p0 reference, p1 int, p2 and p3 references, returning void.
/// </summary>
internal delegate void _JniMarshal_PPLILL_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, int p1, global::System.IntPtr p2, global::System.IntPtr p3);
internal delegate void _JniMarshal_PPLLIZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, int p2, bool p3);
internal delegate void _JniMarshal_PPLLLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, bool p3);
/// <summary>
/// The longest shape here: four references and a trailing boolean, p4, with no result.
/// </summary>
internal delegate void _JniMarshal_PPLLLLZ_V (global::System.IntPtr jnienv, global::System.IntPtr klass, global::System.IntPtr p0, global::System.IntPtr p1, global::System.IntPtr p2, global::System.IntPtr p3, bool p4);
