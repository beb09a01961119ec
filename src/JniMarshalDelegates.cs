/*
 * Declares delegate types whose signatures all start with two IntPtr values, jnienv and klass,
 * followed by zero to five int, float or IntPtr arguments, and which return IntPtr, int, float or
 * nothing.
 */
using System;

/// <summary>
/// Every parameter and return type here is blittable, so these delegates can be marshaled to and
/// from function pointers without per-argument conversion.
/// </summary>
delegate IntPtr _JniMarshal_PPF_L (IntPtr jnienv, IntPtr klass, float p0);
delegate IntPtr _JniMarshal_PPI_L (IntPtr jnienv, IntPtr klass, int p0);
delegate void _JniMarshal_PPI_V (IntPtr jnienv, IntPtr klass, int p0);
delegate IntPtr _JniMarshal_PPLIF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, float p2);
delegate IntPtr _JniMarshal_PPLIIF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2, float p3);
delegate IntPtr _JniMarshal_PPLII_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, int p2);
delegate IntPtr _JniMarshal_PPLILF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, float p3);
delegate IntPtr _JniMarshal_PPLILIF_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, int p3, float p4);
delegate IntPtr _JniMarshal_PPLILI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2, int p3);
delegate IntPtr _JniMarshal_PPLIL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1, IntPtr p2);
delegate IntPtr _JniMarshal_PPLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, int p1);
delegate IntPtr _JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
/// <summary>
/// The three forms below take only jnienv and klass and differ solely in return type: float, int or
/// IntPtr.
/// </summary>
delegate float _JniMarshal_PP_F (IntPtr jnienv, IntPtr klass);
delegate int _JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);
delegate IntPtr _JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);
