/*
 * Declares void delegate shapes taking the JNI environment and a class handle.
 */
using System;
using Android;
using Android.Runtime;

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
internal delegate void _JniMarshal_PP_V (IntPtr jnienv, IntPtr klass);
