// Stand-in for the JNI marshalling delegate types that Android bindings wrap their Java callbacks
// in (named _JniMarshal_<parameters>_<return>: P a pointer, L an object reference, I int, J long,
// Z boolean, V void). Plain delegate types; with no Java VM here, Java never calls them.

public delegate IntPtr _JniMarshal_PPII_L(IntPtr jnienv, IntPtr native__this, int p0, int p1);
public delegate IntPtr _JniMarshal_PPI_L(IntPtr jnienv, IntPtr native__this, int p0);
public delegate void _JniMarshal_PPI_V(IntPtr jnienv, IntPtr native__this, int p0);
public delegate IntPtr _JniMarshal_PPJ_L(IntPtr jnienv, IntPtr native__this, long p0);
public delegate int _JniMarshal_PPLII_I(IntPtr jnienv, IntPtr native__this, IntPtr p0, int p1, int p2);
public delegate IntPtr _JniMarshal_PPLI_L(IntPtr jnienv, IntPtr native__this, IntPtr p0, int p1);
public delegate int _JniMarshal_PPLLI_I(IntPtr jnienv, IntPtr native__this, IntPtr p0, IntPtr p1, int p2);
public delegate int _JniMarshal_PPLLZ_I(IntPtr jnienv, IntPtr native__this, IntPtr p0, IntPtr p1, bool p2);
public delegate int _JniMarshal_PPLL_I(IntPtr jnienv, IntPtr native__this, IntPtr p0, IntPtr p1);
public delegate int _JniMarshal_PPLZ_I(IntPtr jnienv, IntPtr native__this, IntPtr p0, bool p1);
public delegate int _JniMarshal_PPL_I(IntPtr jnienv, IntPtr native__this, IntPtr p0);
public delegate IntPtr _JniMarshal_PPL_L(IntPtr jnienv, IntPtr native__this, IntPtr p0);
public delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr native__this, IntPtr p0);
public delegate bool _JniMarshal_PPL_Z(IntPtr jnienv, IntPtr native__this, IntPtr p0);
public delegate int _JniMarshal_PPZ_I(IntPtr jnienv, IntPtr native__this, bool p0);
public delegate IntPtr _JniMarshal_PPZ_L(IntPtr jnienv, IntPtr native__this, bool p0);
public delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr native__this);
public delegate long _JniMarshal_PP_J(IntPtr jnienv, IntPtr native__this);
public delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr native__this);
public delegate void _JniMarshal_PP_V(IntPtr jnienv, IntPtr native__this);
public delegate bool _JniMarshal_PP_Z(IntPtr jnienv, IntPtr native__this);
