/*
 * Declares the managed side of the native library webrtccsharpwrap: apart from two helper fields,
 * every member is a static extern method bound by DllImport to one exported C function named in
 * its EntryPoint, so a call jumps straight into native code with no managed logic in between.
 * Native objects come back as IntPtr from constructor-style and getter entries and go back in as
 * HandleRef, which pairs the raw pointer with the managed object that owns it. Numbers cross by
 * value, the interop marshaler converts strings and handles byte arrays, and delegates become
 * native function pointers. The only state held here is the two static helper instances.
 */
using System;

namespace WebRtcCSharp {

internal partial class WebRtcSwigPINVOKE {

    /// <summary>
    /// Created by a static field initializer, so one instance exists for each loaded copy of this
    /// class and stays reachable for as long as the class is loaded. Because the field is protected
    /// static, code in any derived type reads this same instance rather than creating its own.
    /// </summary>
    protected static SWIGExceptionHelper swigExceptionHelper = new SWIGExceptionHelper();

    /// <summary>
    /// Held the same way as the exception helper: constructed once when the class's static fields
    /// are initialised, and kept referenced by the field so the garbage collector never reclaims it
    /// while the class is loaded.
    /// </summary>
    protected static SWIGStringHelper swigStringHelper = new SWIGStringHelper();

    /// <summary>
    /// The runtime loads webrtccsharpwrap the first time any declaration here is called. If the
    /// library cannot be found, a DllNotFoundException is thrown at that call. If the library lacks
    /// the export named in EntryPoint, an EntryPointNotFoundException is thrown instead; neither
    /// happens at startup. In this entry both the argument and the result are doubles, which cross
    /// unchanged with no marshaling work.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_sin")]
    public static extern double sin(double jarg1);

    /// <summary>
    /// HandleRef pairs the native pointer with the managed wrapper that owns it and keeps that
    /// wrapper from being finalized until the call returns. With a bare IntPtr, a finalizer could
    /// run on another thread and release the native object while this call still uses it. HandleRef
    /// carries no type information, so any wrapper's handle compiles here, and a mismatch only
    /// shows up inside native code.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RefCountInterface_AddRef")]
    public static extern void RefCountInterface_AddRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns an int, while AddRef returns nothing. The attribute gives no CallingConvention, so
    /// this entry, like every other in the class, uses the platform default (stdcall on 32-bit
    /// Windows, cdecl elsewhere). The native export must be declared to match, or the stack is
    /// unbalanced on platforms where the two conventions differ.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RefCountInterface_Release")]
    public static extern int RefCountInterface_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Overloads of one native constructor are told apart only by the numeric suffix in the export
    /// name. This variant takes no arguments; the ones that follow take a handle, one uint, or two
    /// uints. Each returns a raw IntPtr, which the caller must wrap before it can pass it back as a
    /// HandleRef.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_0")]
    public static extern IntPtr new_CopyOnWriteBuffer__SWIG_0();

    /// <summary>
    /// Takes another buffer's handle as its only argument, so the source wrapper stays reachable
    /// for the whole call while native code reads from it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_1")]
    public static extern IntPtr new_CopyOnWriteBuffer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a single uint. Converting a managed int to uint in an unchecked context wraps around,
    /// so -1 arrives here as 4294967295. Negative sizes have to be rejected before the conversion,
    /// because nothing on this side detects them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_3")]
    public static extern IntPtr new_CopyOnWriteBuffer__SWIG_3(uint jarg1);

    /// <summary>
    /// Two uints passed by position. Both have the same type, so the compiler cannot catch the
    /// caller swapping them; only the order in the call decides which native parameter receives
    /// which value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_CopyOnWriteBuffer__SWIG_4")]
    public static extern IntPtr new_CopyOnWriteBuffer__SWIG_4(uint jarg1, uint jarg2);

    /// <summary>
    /// Receives the pointer produced by one of the constructors above, wrapped in a HandleRef so
    /// the owning wrapper cannot be finalized while the native side is still working with it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_CopyOnWriteBuffer")]
    public static extern void delete_CopyOnWriteBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns the count as a uint, an unsigned 32-bit value. A caller that needs an int must
    /// convert it: values up to 2147483647 convert unchanged, but 2147483648 becomes -2147483648
    /// under an unchecked cast.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CopyOnWriteBuffer_size")]
    public static extern uint CopyOnWriteBuffer_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same return type as size, so the same conversion limits apply when the result is used as an
    /// int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CopyOnWriteBuffer_capacity")]
    public static extern uint CopyOnWriteBuffer_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// In this class, every entry named after a type followed by a method or field takes that
    /// object's handle first. Here the second handle refers to the source object. HandleRef keeps
    /// both managed wrappers reachable until native code returns, so neither can be finalized while
    /// it is being read or written.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CopyOnWriteBuffer_SetData")]
    public static extern void CopyOnWriteBuffer_SetData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Same shape as SetData: a target handle and a second handle. Because HandleRef is untyped,
    /// any wrapper's handle compiles in the second position.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CopyOnWriteBuffer_AppendData")]
    public static extern void CopyOnWriteBuffer_AppendData(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The new size crosses as a uint, so the same wrap-around applies as for the constructors: an
    /// int of -1 converted unchecked arrives as 4294967295.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CopyOnWriteBuffer_SetSize")]
    public static extern void CopyOnWriteBuffer_SetSize(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Takes the requested capacity as a uint after the buffer handle. The call has no return
    /// value, so any failure is reported only in whatever way the native side chooses.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CopyOnWriteBuffer_EnsureCapacity")]
    public static extern void CopyOnWriteBuffer_EnsureCapacity(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Takes only the handle. Clear, size and capacity all address the same object through that
    /// pointer, so the wrapper must stay alive across the whole sequence of calls, not just each
    /// one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CopyOnWriteBuffer_Clear")]
    public static extern void CopyOnWriteBuffer_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Constant values are exposed as getter functions rather than fields. Each read is therefore a
    /// separate native call that returns a fresh double, and callers that read it in a tight loop
    /// may want to cache it in a local.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_kPerfectPSNR_get")]
    public static extern double kPerfectPSNR_get();

    /// <summary>
    /// Returns the constant as a plain int. The managed side sees only the number, so any
    /// conversion to an enum happens in the caller and is not checked here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_kI420_get")]
    public static extern int kI420_get();

    /// <summary>
    /// Three ints in, one uint out, with no handle, so the call depends on no native object.
    /// Negative managed ints pass through unchanged as signed values; only the result is unsigned.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CalcBufferSize")]
    public static extern uint CalcBufferSize(int jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Both variants take two handles and return an int, so their managed signatures are identical
    /// and only the export names differ. Picking the entry is what selects the native overload, and
    /// the compiler cannot warn if the handles belong to the other overload's argument types.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PrintVideoFrame__SWIG_0")]
    public static extern int PrintVideoFrame__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PrintVideoFrame__SWIG_1")]
    public static extern int PrintVideoFrame__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// A handle, a uint and a second handle, in that order. The uint travels by value between the
    /// two pointers, and the int result comes back unchanged for the caller to interpret.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_ExtractBuffer__SWIG_0")]
    public static extern int ExtractBuffer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Identical in parameter and return types to the variant above; only the export suffix
    /// differs, so the caller's choice of name alone decides which native function receives the
    /// pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_ExtractBuffer__SWIG_1")]
    public static extern int ExtractBuffer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Two ints sit between the source and destination handles. Both are ints, so exchanging them
    /// compiles silently, and whatever the int result encodes is passed back unexamined.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_ConvertFromI420")]
    public static extern int ConvertFromI420(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4);

    /// <summary>
    /// Both variants take two handles and return a double, so the managed signatures are identical
    /// and only the export names differ. Which native overload runs is fixed by the name the caller
    /// uses, not by the handles passed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_I420PSNR__SWIG_0")]
    public static extern double I420PSNR__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_I420PSNR__SWIG_1")]
    public static extern double I420PSNR__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Mirrors the PSNR pair above: two handles in, a double out, with two exports whose managed
    /// signatures cannot be told apart.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_I420SSIM__SWIG_0")]
    public static extern double I420SSIM__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_I420SSIM__SWIG_1")]
    public static extern double I420SSIM__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Thirteen positional arguments alternate between handles and ints. The marshaler checks only
    /// their count and types, so two ints in the wrong order reach native code unnoticed. Every
    /// HandleRef among them keeps its owning wrapper alive until the call returns, so no buffer can
    /// be finalized mid-scale.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_NV12Scale")]
    public static extern void NV12Scale(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, int jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, int jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, int jarg11, int jarg12, int jarg13);

    /// <summary>
    /// Returns a raw pointer to a new scaler object; it must be wrapped before it can be passed to
    /// the scaling entry below as its first argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_NV12ToI420Scaler")]
    public static extern IntPtr new_NV12ToI420Scaler();

    /// <summary>
    /// Takes the scaler's handle, the same pointer that the constructor above returned.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_NV12ToI420Scaler")]
    public static extern void delete_NV12ToI420Scaler(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Fifteen arguments. The first is the scaler handle; the remaining fourteen interleave handles
    /// and ints by position. As with NV12Scale, only the count and the types are enforced here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_NV12ToI420Scaler_NV12ToI420Scale")]
    public static extern void NV12ToI420Scaler_NV12ToI420Scale(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, int jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, int jarg5, int jarg6, int jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, int jarg9, global::System.Runtime.InteropServices.HandleRef jarg10, int jarg11, global::System.Runtime.InteropServices.HandleRef jarg12, int jarg13, int jarg14, int jarg15);

    /// <summary>
    /// Maps one int to another and takes no handle, so it depends on no native object and can be
    /// called before any object has been created.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_ConvertVideoType")]
    public static extern int ConvertVideoType(int jarg1);

    /// <summary>
    /// A constant fetched by call, returned as a uint. It crosses unsigned, so values above
    /// 2147483647 keep their meaning only if the caller also stores them unsigned.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_kDummyVideoSsrc_get")]
    public static extern uint kDummyVideoSsrc_get();

    /// <summary>
    /// Read through a call each time, as with the other constants. Comparing a format's fourcc
    /// against it means fetching both values across the boundary.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_FOURCC_ANY_get")]
    public static extern uint FOURCC_ANY_get();

    /// <summary>
    /// Takes and returns a uint with no handle, so the result depends only on the argument passed.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CanonicalFourCC")]
    public static extern uint CanonicalFourCC(uint jarg1);

    /// <summary>
    /// Returns a string: the marshaler builds a new managed string from the native character
    /// pointer on every call. Because the attribute gives no CharSet, the default ANSI conversion
    /// applies; on Windows that uses the system code page.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_GetFourccName")]
    public static extern string GetFourccName(uint jarg1);

    /// <summary>
    /// Each plain field of the native struct has a _set entry taking the new value and a _get entry
    /// returning it, both led by the struct's handle. Width and height are ints, the interval a
    /// 64-bit long and the fourcc a uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_width_set")]
    public static extern void VideoFormatPod_width_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_width_get")]
    public static extern int VideoFormatPod_width_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Height uses the same int accessors as width. Both accept any int, negative values included,
    /// because nothing on this side checks the range.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_height_set")]
    public static extern void VideoFormatPod_height_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_height_get")]
    public static extern int VideoFormatPod_height_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The interval crosses as a long, a signed 64-bit value, so it must correspond to a 64-bit
    /// field on the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_interval_set")]
    public static extern void VideoFormatPod_interval_set(global::System.Runtime.InteropServices.HandleRef jarg1, long jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_interval_get")]
    public static extern long VideoFormatPod_interval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The fourcc is a uint, matching the type returned by FOURCC_ANY_get and CanonicalFourCC
    /// above, so results from those calls can be stored here without conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_fourcc_set")]
    public static extern void VideoFormatPod_fourcc_set(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormatPod_fourcc_get")]
    public static extern uint VideoFormatPod_fourcc_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments; the returned pointer is the handle every VideoFormatPod accessor above takes
    /// first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoFormatPod")]
    public static extern IntPtr new_VideoFormatPod();

    /// <summary>
    /// Receives the handle of a struct created by the constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_VideoFormatPod")]
    public static extern void delete_VideoFormatPod(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Another constant fetched by call, of the same long type as the interval field, so the two
    /// can be compared directly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_kMinimumInterval_get")]
    public static extern long VideoFormat_kMinimumInterval_get();

    /// <summary>
    /// Three construction routes follow: this one takes nothing, the next takes four values, and
    /// the third takes another format's handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoFormat__SWIG_0")]
    public static extern IntPtr new_VideoFormat__SWIG_0();

    /// <summary>
    /// The four parameters have the same types in the same order as the VideoFormatPod fields: int,
    /// int, long, uint, standing for width, height, interval and fourcc. Two adjacent ints mean a
    /// swapped width and height still compile.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoFormat__SWIG_1")]
    public static extern IntPtr new_VideoFormat__SWIG_1(int jarg1, int jarg2, long jarg3, uint jarg4);

    /// <summary>
    /// Builds from another object's handle. The source wrapper is kept reachable for the call,
    /// which is all this entry needs from it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoFormat__SWIG_2")]
    public static extern IntPtr new_VideoFormat__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes an existing object's handle followed by the same four values the second constructor
    /// takes, and returns nothing. An object can therefore be given new values without going
    /// through the new_ entries again.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_Construct")]
    public static extern void VideoFormat_Construct(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, long jarg4, uint jarg5);

    /// <summary>
    /// A static conversion with no handle: an int goes in and a 64-bit interval comes out. It can
    /// be used on its own to compute the value a VideoFormat constructor expects.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_FpsToInterval")]
    public static extern long VideoFormat_FpsToInterval(int jarg1);

    /// <summary>
    /// Takes the same long the interval field holds. This int variant drops any fraction, which the
    /// float variant after it keeps, as their return types require.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_IntervalToFps")]
    public static extern int VideoFormat_IntervalToFps(long jarg1);

    /// <summary>
    /// Returns a float, so a frame rate that is not a whole number survives here where the int
    /// variant above cannot hold it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_IntervalToFpsFloat")]
    public static extern float VideoFormat_IntervalToFpsFloat(long jarg1);

    /// <summary>
    /// Reads the rate from an existing object as an int, unlike the static helpers above, which
    /// work on a bare interval.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_framerate")]
    public static extern int VideoFormat_framerate(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Default bool marshaling treats the native result as a 4-byte value, because no MarshalAs is
    /// given. The export must therefore return a type of that size, not a 1-byte C++ bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_IsSize0x0")]
    public static extern bool VideoFormat_IsSize0x0(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two handles of the same kind, compared in order. Swapping them swaps the roles of the two
    /// formats, and because both are untyped HandleRefs the compiler cannot catch it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_IsPixelRateLess")]
    public static extern bool VideoFormat_IsPixelRateLess(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Builds a new managed string from native text on every call; nothing is cached here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_ToString")]
    public static extern string VideoFormat_ToString(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of a format created by one of the three constructors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_VideoFormat")]
    public static extern void delete_VideoFormat(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// DataChannelInit exposes each field through a _set and _get pair led by the struct's handle.
    /// Bools use the default 4-byte marshaling, so the native accessors must exchange a 4-byte
    /// value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_reliable_set")]
    public static extern void DataChannelInit_reliable_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_reliable_get")]
    public static extern bool DataChannelInit_reliable_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same bool pattern as reliable, on a separate field; setting one does not touch the other on
    /// this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_ordered_set")]
    public static extern void DataChannelInit_ordered_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_ordered_get")]
    public static extern bool DataChannelInit_ordered_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Written as an int here, but DataChannelInterface_maxRetransmitTime returns a ushort. Values
    /// read from a channel therefore lie between 0 and 65535, even though this setter accepts any
    /// int, negative values included.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_maxRetransmitTime_set")]
    public static extern void DataChannelInit_maxRetransmitTime_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_maxRetransmitTime_get")]
    public static extern int DataChannelInit_maxRetransmitTime_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same int-versus-ushort split as maxRetransmitTime: the channel-side getter below returns
    /// ushort for the same name.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_maxRetransmits_set")]
    public static extern void DataChannelInit_maxRetransmits_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_maxRetransmits_get")]
    public static extern int DataChannelInit_maxRetransmits_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The string is converted to a temporary native buffer that exists only for the duration of
    /// the call. If the native setter keeps the pointer instead of copying the text, it is left
    /// pointing at freed memory once the call returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_protocol_set")]
    public static extern void DataChannelInit_protocol_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Produces a new managed string on every read, so comparing two reads with == compares their
    /// contents.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_protocol_get")]
    public static extern string DataChannelInit_protocol_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A bool field with the same 4-byte marshaling as the other flags in this struct.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_negotiated_set")]
    public static extern void DataChannelInit_negotiated_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_negotiated_get")]
    public static extern bool DataChannelInit_negotiated_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The id crosses as an int in both directions, and any value, negative ones included, is
    /// passed to native code unchecked.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_id_set")]
    public static extern void DataChannelInit_id_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInit_id_get")]
    public static extern int DataChannelInit_id_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments; the returned pointer is the handle every DataChannelInit accessor above takes
    /// first, and CreateDataChannel further down takes it as its third argument.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_DataChannelInit")]
    public static extern IntPtr new_DataChannelInit();

    /// <summary>
    /// Receives the handle of an init struct created by the constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_DataChannelInit")]
    public static extern void delete_DataChannelInit(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two constructors: this one takes a handle plus a bool, the next a single string. The string
    /// form passes a temporary copy converted with the default ANSI marshaling, so on Windows any
    /// character the system code page lacks does not survive unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_DataBuffer__SWIG_0")]
    public static extern IntPtr new_DataBuffer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_DataBuffer__SWIG_1")]
    public static extern IntPtr new_DataBuffer__SWIG_1(string jarg1);

    /// <summary>
    /// The size comes back as a uint, subject to the same int-conversion limits as the buffer sizes
    /// above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataBuffer_size")]
    public static extern uint DataBuffer_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The field is written by handle and, in the getter below, read back as a raw IntPtr. The two
    /// directions are not symmetric: the caller must wrap the returned pointer before passing it to
    /// another entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataBuffer_data_set")]
    public static extern void DataBuffer_data_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataBuffer_data_get")]
    public static extern IntPtr DataBuffer_data_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A bool flag stored beside the data, marshaled as a 4-byte value like the other flags.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataBuffer_binary_set")]
    public static extern void DataBuffer_binary_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataBuffer_binary_get")]
    public static extern bool DataBuffer_binary_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of a buffer made by either constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_DataBuffer")]
    public static extern void delete_DataBuffer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The observer methods are exported so managed code can call them directly with the observer's
    /// handle first; none of them returns a value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelObserver_OnStateChange")]
    public static extern void DataChannelObserver_OnStateChange(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The second handle is the message object; HandleRef keeps its wrapper reachable for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelObserver_OnMessage")]
    public static extern void DataChannelObserver_OnMessage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The amount crosses as a ulong, an unsigned 64-bit value, which matches the type
    /// buffered_amount returns below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelObserver_OnBufferedAmountChange")]
    public static extern void DataChannelObserver_OnBufferedAmountChange(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

    /// <summary>
    /// No leading handle, so this is a free-standing function of the state number. Any int is
    /// accepted here, including values that are not valid states.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_DataStateString")]
    public static extern string DataChannelInterface_DataStateString(int jarg1);

    /// <summary>
    /// The HandleRef protects the observer's wrapper only until this call returns. If native code
    /// keeps the pointer, keeping the wrapper alive afterwards, at least until UnregisterObserver,
    /// is up to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_RegisterObserver")]
    public static extern void DataChannelInterface_RegisterObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Takes only the channel handle, so no observer pointer is passed back.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_UnregisterObserver")]
    public static extern void DataChannelInterface_UnregisterObserver(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Each channel getter from here to buffered_amount takes only the channel handle. String
    /// results are rebuilt as managed strings on every call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_label")]
    public static extern string DataChannelInterface_label(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a 4-byte marshaled bool, like the ordered getter after it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_reliable")]
    public static extern bool DataChannelInterface_reliable(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_ordered")]
    public static extern bool DataChannelInterface_ordered(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a ushort, so the value lies in 0 to 65535, a narrower range than the int setter on
    /// DataChannelInit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_maxRetransmitTime")]
    public static extern ushort DataChannelInterface_maxRetransmitTime(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Also ushort, matching maxRetransmitTime above rather than the int used on the init struct.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_maxRetransmits")]
    public static extern ushort DataChannelInterface_maxRetransmits(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A string getter; each call allocates a new managed string from the native text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_protocol")]
    public static extern string DataChannelInterface_protocol(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_negotiated")]
    public static extern bool DataChannelInterface_negotiated(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns an int, like the id field on DataChannelInit.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_id")]
    public static extern int DataChannelInterface_id(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns the state as an int. DataStateString above takes the same int, so the two calls can
    /// be chained to turn a channel's state into text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_state")]
    public static extern int DataChannelInterface_state(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Message counts are 32-bit uints, while the byte counts below are 64-bit ulongs, so byte
    /// totals have far more headroom than message counts.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_messages_sent")]
    public static extern uint DataChannelInterface_messages_sent(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_bytes_sent")]
    public static extern ulong DataChannelInterface_bytes_sent(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same split as on the sending side: a uint count here and a ulong byte total in the next
    /// entry.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_messages_received")]
    public static extern uint DataChannelInterface_messages_received(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_bytes_received")]
    public static extern ulong DataChannelInterface_bytes_received(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A ulong, the same type OnBufferedAmountChange receives, so values from both paths compare
    /// without conversion.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_buffered_amount")]
    public static extern ulong DataChannelInterface_buffered_amount(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes only the channel handle and returns nothing, so the caller learns the result only
    /// through state or callbacks.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_Close")]
    public static extern void DataChannelInterface_Close(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The second handle is the buffer to send. The bool result is marshaled as 4 bytes and is the
    /// only success signal this entry gives.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_Send")]
    public static extern bool DataChannelInterface_Send(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The StringVector entries form a list API over a native vector of strings: clearing, adding,
    /// indexing, ranges, searching and reversing. Every entry takes the vector's handle first,
    /// except the constructors and Repeat.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Clear")]
    public static extern void StringVector_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Each managed string is converted to a temporary native buffer for the call; the vector
    /// receives whatever the native export does with that temporary text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Add")]
    public static extern void StringVector_Add(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Size and capacity return uints; reserve takes one, so a negative request converted unchecked
    /// arrives as a very large number.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_size")]
    public static extern uint StringVector_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_capacity")]
    public static extern uint StringVector_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_reserve")]
    public static extern void StringVector_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Three constructors: empty, copy from another vector's handle, or one taking an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_StringVector__SWIG_0")]
    public static extern IntPtr new_StringVector__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_StringVector__SWIG_1")]
    public static extern IntPtr new_StringVector__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes an int, not the uint used by reserve. Any int passes here, negative ones included.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_StringVector__SWIG_2")]
    public static extern IntPtr new_StringVector__SWIG_2(int jarg1);

    /// <summary>
    /// getitemcopy and getitem below share a signature and both return a new managed string built
    /// from the element. On this side the two behave identically; only the export name differs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_getitemcopy")]
    public static extern string StringVector_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_getitem")]
    public static extern string StringVector_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Index and value go in positionally. The index is a plain int with no range check on this
    /// side, so the only bounds checking is whatever native code performs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_setitem")]
    public static extern void StringVector_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

    /// <summary>
    /// Both arguments are vector handles, the target first and the source second. Passing the same
    /// handle twice compiles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_AddRange")]
    public static extern void StringVector_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a raw pointer to the vector it produces, which the caller must wrap, as with the
    /// constructors.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_GetRange")]
    public static extern IntPtr StringVector_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Insert and InsertRange take the index before the item, matching the order of
    /// List&lt;T&gt;.Insert.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Insert")]
    public static extern void StringVector_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, string jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_InsertRange")]
    public static extern void StringVector_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// RemoveAt takes one int index, RemoveRange below takes an index and a count; neither is
    /// range-checked here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_RemoveAt")]
    public static extern void StringVector_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_RemoveRange")]
    public static extern void StringVector_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// No vector handle: this entry builds a new vector from a string and an int count and returns
    /// its raw pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Repeat")]
    public static extern IntPtr StringVector_Repeat(string jarg1, int jarg2);

    /// <summary>
    /// Two reverse overloads, one on the whole vector and one taking two ints, told apart by their
    /// differing parameter lists as well as by their export names.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Reverse__SWIG_0")]
    public static extern void StringVector_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Reverse__SWIG_1")]
    public static extern void StringVector_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Overwrites elements from the given index with the contents of a second vector, passed by
    /// handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_SetRange")]
    public static extern void StringVector_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Contains, IndexOf, LastIndexOf and Remove each convert the search string to native text
    /// first, so the native comparison sees the converted bytes, not the managed characters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Contains")]
    public static extern bool StringVector_Contains(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// The index comes back as an int, and the caller must interpret it, including any not-found
    /// value the native code returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_IndexOf")]
    public static extern int StringVector_IndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_LastIndexOf")]
    public static extern int StringVector_LastIndexOf(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// The bool result is marshaled as a 4-byte value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_StringVector_Remove")]
    public static extern bool StringVector_Remove(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Receives the handle of a vector made by any constructor above, or by GetRange or Repeat.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_StringVector")]
    public static extern void delete_StringVector(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// IceServers has the same list API as StringVector, but elements cross as handles in and raw
    /// pointers out rather than as strings.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_Clear")]
    public static extern void IceServers_Clear(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The element is passed by handle, so its wrapper is kept alive only for this call; what the
    /// vector stores is determined by the native side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_Add")]
    public static extern void IceServers_Add(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_size")]
    public static extern uint IceServers_size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_capacity")]
    public static extern uint IceServers_capacity(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_reserve")]
    public static extern void IceServers_reserve(global::System.Runtime.InteropServices.HandleRef jarg1, uint jarg2);

    /// <summary>
    /// Three constructors with the same shapes as the StringVector ones: empty, copy from handle,
    /// and a single int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_IceServers__SWIG_0")]
    public static extern IntPtr new_IceServers__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_IceServers__SWIG_1")]
    public static extern IntPtr new_IceServers__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_IceServers__SWIG_2")]
    public static extern IntPtr new_IceServers__SWIG_2(int jarg1);

    /// <summary>
    /// getitemcopy and getitem below both return IntPtr from the same parameters, so the managed
    /// signatures are identical; the caller must wrap either pointer before using it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_getitemcopy")]
    public static extern IntPtr IceServers_getitemcopy(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_getitem")]
    public static extern IntPtr IceServers_getitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Takes an int index and an element handle; the index is not range-checked here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_setitem")]
    public static extern void IceServers_setitem(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_AddRange")]
    public static extern void IceServers_AddRange(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a raw pointer to a new vector built from an index and a count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_GetRange")]
    public static extern IntPtr IceServers_GetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Insert takes an element handle, InsertRange a vector handle, both after the same int index.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_Insert")]
    public static extern void IceServers_Insert(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_InsertRange")]
    public static extern void IceServers_InsertRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_RemoveAt")]
    public static extern void IceServers_RemoveAt(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_RemoveRange")]
    public static extern void IceServers_RemoveRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    /// <summary>
    /// Takes an element handle and an int count, with no vector handle, and returns a pointer to
    /// the vector it builds.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_Repeat")]
    public static extern IntPtr IceServers_Repeat(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// The same two reverse overloads as StringVector: whole vector, or an index and a count.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_Reverse__SWIG_0")]
    public static extern void IceServers_Reverse__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_Reverse__SWIG_1")]
    public static extern void IceServers_Reverse__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IceServers_SetRange")]
    public static extern void IceServers_SetRange(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Receives the handle of an IceServers vector from any of the routes above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_IceServers")]
    public static extern void delete_IceServers(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The IceServer fields each have _set and _get entries led by the server's handle. Strings are
    /// converted on each call, and the getters produce a new managed string every time.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_uri_set")]
    public static extern void PeerConnectionInterface_IceServer_uri_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_uri_get")]
    public static extern string PeerConnectionInterface_IceServer_uri_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// urls is set by handle and read back as a raw IntPtr, unlike uri, which crosses as a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_urls_set")]
    public static extern void PeerConnectionInterface_IceServer_urls_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_urls_get")]
    public static extern IntPtr PeerConnectionInterface_IceServer_urls_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Like the other string fields, the username uses a temporary native copy on the way in and a
    /// fresh managed string on the way out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_username_set")]
    public static extern void PeerConnectionInterface_IceServer_username_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_username_get")]
    public static extern string PeerConnectionInterface_IceServer_username_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The password crosses as an ordinary string in both directions. The temporary native copy
    /// made for the setter is released by the marshaler after the call, and the getter returns a
    /// new managed string that remains in managed memory until collected.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_password_set")]
    public static extern void PeerConnectionInterface_IceServer_password_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_password_get")]
    public static extern string PeerConnectionInterface_IceServer_password_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The policy crosses as an int, so any value passes through unchecked.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_tls_cert_policy_set")]
    public static extern void PeerConnectionInterface_IceServer_tls_cert_policy_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_tls_cert_policy_get")]
    public static extern int PeerConnectionInterface_IceServer_tls_cert_policy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Another string field with the same conversion behaviour as the username.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_hostname_set")]
    public static extern void PeerConnectionInterface_IceServer_hostname_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_hostname_get")]
    public static extern string PeerConnectionInterface_IceServer_hostname_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Set by handle and read back as IntPtr; the returned pointer needs a wrapper before it can be
    /// used.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_tls_alpn_protocols_set")]
    public static extern void PeerConnectionInterface_IceServer_tls_alpn_protocols_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_tls_alpn_protocols_get")]
    public static extern IntPtr PeerConnectionInterface_IceServer_tls_alpn_protocols_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same handle-in, pointer-out pair as the ALPN protocols above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_tls_elliptic_curves_set")]
    public static extern void PeerConnectionInterface_IceServer_tls_elliptic_curves_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_IceServer_tls_elliptic_curves_get")]
    public static extern IntPtr PeerConnectionInterface_IceServer_tls_elliptic_curves_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments; the returned pointer is the handle all IceServer accessors take first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PeerConnectionInterface_IceServer")]
    public static extern IntPtr new_PeerConnectionInterface_IceServer();

    /// <summary>
    /// Receives the handle of a server made by the constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PeerConnectionInterface_IceServer")]
    public static extern void delete_PeerConnectionInterface_IceServer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two constructors: one without arguments, and the next taking a single int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PeerConnectionInterface_RTCConfiguration__SWIG_0")]
    public static extern IntPtr new_PeerConnectionInterface_RTCConfiguration__SWIG_0();

    /// <summary>
    /// The single int argument is passed unchecked.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PeerConnectionInterface_RTCConfiguration__SWIG_1")]
    public static extern IntPtr new_PeerConnectionInterface_RTCConfiguration__SWIG_1(int jarg1);

    /// <summary>
    /// Unlike the field accessors elsewhere, dscp and the three options after it use a getter named
    /// after the option and a setter with a set_ prefix, matching method calls on the native object
    /// rather than direct field access.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_dscp")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_dscp(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_dscp")]
    public static extern void PeerConnectionInterface_RTCConfiguration_set_dscp(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Same method-style pair as dscp: a bool getter and a set_ setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_cpu_adaptation")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_cpu_adaptation(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_cpu_adaptation")]
    public static extern void PeerConnectionInterface_RTCConfiguration_set_cpu_adaptation(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Another method-style bool option, with the getter before the setter.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_suspend_below_min_bitrate")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_suspend_below_min_bitrate(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_suspend_below_min_bitrate")]
    public static extern void PeerConnectionInterface_RTCConfiguration_set_suspend_below_min_bitrate(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// The last of the four method-style options; the fields from servers onward switch back to
    /// _set and _get.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prerenderer_smoothing")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_prerenderer_smoothing(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_set_prerenderer_smoothing")]
    public static extern void PeerConnectionInterface_RTCConfiguration_set_prerenderer_smoothing(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Three constants fetched by call, each returned as an int and read afresh on every access.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_kUndefined_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_kUndefined_get();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_kAudioJitterBufferMaxPackets_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_kAudioJitterBufferMaxPackets_get();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_kAggressiveIceConnectionReceivingTimeout_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_kAggressiveIceConnectionReceivingTimeout_get();

    /// <summary>
    /// servers is set with a vector handle and read back as a raw IntPtr, which the caller must
    /// wrap before handing it to IceServers entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_servers_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_servers_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_servers_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_servers_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The configuration's policy-like fields from here on cross as ints, so the managed side
    /// cannot tell a valid value from any other int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_type_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_type_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_type_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_type_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// An int in, an int out, with no checking on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_bundle_policy_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_bundle_policy_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_bundle_policy_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_bundle_policy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same int pattern as bundle_policy.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_rtcp_mux_policy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Set by handle and read back as IntPtr.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_certificates_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_certificates_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_certificates_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_certificates_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The pool size is an int, so negative values pass through unchecked.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_ice_candidate_pool_size_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The IPv6 flags are 4-byte marshaled bools; the next pair follows the same pattern.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_disable_ipv6_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_disable_ipv6_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_disable_ipv6_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_disable_ipv6_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_disable_ipv6_on_wifi_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_disable_ipv6_on_wifi_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_disable_ipv6_on_wifi_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_disable_ipv6_on_wifi_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// An int limit with no range check here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_max_ipv6_networks_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_max_ipv6_networks_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_max_ipv6_networks_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_max_ipv6_networks_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A bool flag with the same _set and _get pair as the other flags.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_enable_rtp_data_channel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// This option, combined_audio_video_bwe and enable_dtls_srtp are set with a handle and read
    /// back as IntPtr, not by value. A caller needs a wrapper object both to supply a value and to
    /// read one.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_screencast_min_bitrate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same handle-in, pointer-out pair as screencast_min_bitrate.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_combined_audio_video_bwe_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same handle-in, pointer-out pair as the two options above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_enable_dtls_srtp_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Back to plain ints for the candidate policies; the value crosses unchecked.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_tcp_candidate_policy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same int pattern as tcp_candidate_policy.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_candidate_network_policy_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_candidate_network_policy_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_candidate_network_policy_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_candidate_network_policy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// An int field; kAudioJitterBufferMaxPackets_get above returns the same type, so the two
    /// compare directly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_max_packets_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A bool flag for the same jitter buffer, marshaled as 4 bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_audio_jitter_buffer_fast_accelerate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The timeouts and intervals here are ints, and kAggressiveIceConnectionReceivingTimeout_get
    /// returns the same type.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_ice_connection_receiving_timeout_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Another int interval with no range check on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_ice_backup_candidate_pair_ping_interval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// An int policy value, like the other policies above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_continual_gathering_policy_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A bool flag with the usual _set and _get pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_prioritize_most_likely_ice_candidate_pairs_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Set by handle and read as IntPtr, like the other structured options.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_media_config_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_media_config_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_media_config_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_media_config_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// This flag and the three after it are plain bools with _set and _get entries, each led by the
    /// configuration handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prune_turn_ports_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_prune_turn_ports_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_prune_turn_ports_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_prune_turn_ports_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same bool pattern as prune_turn_ports.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_presume_writable_when_fully_relayed_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same bool pattern as prune_turn_ports.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_enable_ice_renomination_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same bool pattern as prune_turn_ports.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_get")]
    public static extern bool PeerConnectionInterface_RTCConfiguration_redetermine_role_on_ice_restart_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Structured values again: set by handle and read back as IntPtr.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_check_min_interval_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_ice_check_min_interval_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_check_min_interval_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_ice_check_min_interval_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same handle-in, pointer-out pair as ice_check_min_interval.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_regather_interval_range_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_ice_regather_interval_range_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_ice_regather_interval_range_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_ice_regather_interval_range_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The customizer is passed by handle. HandleRef keeps its wrapper alive only for this call, so
    /// keeping it alive longer is up to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_turn_customizer_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_turn_customizer_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_turn_customizer_get")]
    public static extern IntPtr PeerConnectionInterface_RTCConfiguration_turn_customizer_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// An int value, unchecked, like the other policies in this struct.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_sdp_semantics_set")]
    public static extern void PeerConnectionInterface_RTCConfiguration_sdp_semantics_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCConfiguration_sdp_semantics_get")]
    public static extern int PeerConnectionInterface_RTCConfiguration_sdp_semantics_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of a configuration made by either constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PeerConnectionInterface_RTCConfiguration")]
    public static extern void delete_PeerConnectionInterface_RTCConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Three int constants read by call, each returned afresh on every access.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kUndefined_get")]
    public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_kUndefined_get();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kMaxOfferToReceiveMedia_get")]
    public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_kMaxOfferToReceiveMedia_get();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_kOfferToReceiveMediaTrue_get")]
    public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_kOfferToReceiveMediaTrue_get();

    /// <summary>
    /// The offer options store the receive counts as ints in both directions, so any int passes
    /// through.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_set")]
    public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_get")]
    public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_video_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same int pair as offer_to_receive_video.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_set")]
    public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_get")]
    public static extern int PeerConnectionInterface_RTCOfferAnswerOptions_offer_to_receive_audio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// This flag and the two after it are 4-byte marshaled bools.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_set")]
    public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_get")]
    public static extern bool PeerConnectionInterface_RTCOfferAnswerOptions_voice_activity_detection_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same bool pattern as voice_activity_detection.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_set")]
    public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_get")]
    public static extern bool PeerConnectionInterface_RTCOfferAnswerOptions_ice_restart_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same bool pattern as voice_activity_detection.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_set")]
    public static extern void PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_get")]
    public static extern bool PeerConnectionInterface_RTCOfferAnswerOptions_use_rtp_mux_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two constructors: one without arguments, and one taking two ints followed by three bools.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_0")]
    public static extern IntPtr new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_0();

    /// <summary>
    /// Two ints then three bools, all positional. Same-typed neighbours can be swapped without a
    /// compile error, so the argument order must match the native constructor exactly.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_1")]
    public static extern IntPtr new_PeerConnectionInterface_RTCOfferAnswerOptions__SWIG_1(int jarg1, int jarg2, bool jarg3, bool jarg4, bool jarg5);

    /// <summary>
    /// Receives the handle of options made by either constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PeerConnectionInterface_RTCOfferAnswerOptions")]
    public static extern void delete_PeerConnectionInterface_RTCOfferAnswerOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The stream lists come back as raw IntPtr values; the caller must wrap them before using
    /// them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_local_streams")]
    public static extern IntPtr PeerConnectionInterface_local_streams(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_remote_streams")]
    public static extern IntPtr PeerConnectionInterface_remote_streams(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// AddStream returns a 4-byte marshaled bool, while RemoveStream below returns nothing, so only
    /// adding reports its outcome.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_AddStream")]
    public static extern bool PeerConnectionInterface_AddStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RemoveStream")]
    public static extern void PeerConnectionInterface_RemoveStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Three handles in, a raw pointer out. The connection handle comes first; HandleRef keeps all
    /// three wrappers alive for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_AddTrack")]
    public static extern IntPtr PeerConnectionInterface_AddTrack(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Takes the connection handle and one other handle, and returns a bool as its only result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RemoveTrack")]
    public static extern bool PeerConnectionInterface_RemoveTrack(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a raw pointer built from the connection and one other handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_CreateDtmfSender")]
    public static extern IntPtr PeerConnectionInterface_CreateDtmfSender(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Two strings follow the connection handle. Each is converted to a temporary native buffer
    /// that lasts only as long as the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_CreateSender")]
    public static extern IntPtr PeerConnectionInterface_CreateSender(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, string jarg3);

    /// <summary>
    /// The getters below for senders, receivers and transceivers each take only the connection
    /// handle and return an IntPtr.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_GetSenders")]
    public static extern IntPtr PeerConnectionInterface_GetSenders(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_GetReceivers")]
    public static extern IntPtr PeerConnectionInterface_GetReceivers(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_GetTransceivers")]
    public static extern IntPtr PeerConnectionInterface_GetTransceivers(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two stats overloads with different shapes: this one takes three handles plus an int and
    /// returns a bool, the other takes two handles and returns nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_GetStats__SWIG_0")]
    public static extern bool PeerConnectionInterface_GetStats__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, int jarg4);

    /// <summary>
    /// Unlike the overload above, this one returns nothing, so it gives the caller no result to
    /// check.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_GetStats__SWIG_1")]
    public static extern void PeerConnectionInterface_GetStats__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// A label string and an init-struct handle follow the connection handle. The handle's wrapper,
    /// such as a DataChannelInit, is kept reachable only for this call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_CreateDataChannel")]
    public static extern IntPtr PeerConnectionInterface_CreateDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Six description getters, from local_description to pending_remote_description, each take the
    /// connection handle and return a raw pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_local_description")]
    public static extern IntPtr PeerConnectionInterface_local_description(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_remote_description")]
    public static extern IntPtr PeerConnectionInterface_remote_description(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_current_local_description")]
    public static extern IntPtr PeerConnectionInterface_current_local_description(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_current_remote_description")]
    public static extern IntPtr PeerConnectionInterface_current_remote_description(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_pending_local_description")]
    public static extern IntPtr PeerConnectionInterface_pending_local_description(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_pending_remote_description")]
    public static extern IntPtr PeerConnectionInterface_pending_remote_description(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The two CreateOffer overloads, and the two CreateAnswer ones after them, each take three
    /// handles and return nothing. Their managed signatures are identical, so only the export name
    /// decides which native overload receives the handles.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_CreateOffer__SWIG_0")]
    public static extern void PeerConnectionInterface_CreateOffer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_CreateOffer__SWIG_1")]
    public static extern void PeerConnectionInterface_CreateOffer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Same three-handle shape as the CreateOffer pair above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_CreateAnswer__SWIG_0")]
    public static extern void PeerConnectionInterface_CreateAnswer__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_CreateAnswer__SWIG_1")]
    public static extern void PeerConnectionInterface_CreateAnswer__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Three handles and no return value, so the outcome can only surface through other entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_SetLocalDescription")]
    public static extern void PeerConnectionInterface_SetLocalDescription(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Two overloads: one with three handles and one with two, both returning a 4-byte marshaled
    /// bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_UpdateIce__SWIG_0")]
    public static extern bool PeerConnectionInterface_UpdateIce__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_UpdateIce__SWIG_1")]
    public static extern bool PeerConnectionInterface_UpdateIce__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a raw pointer to a configuration; wrapping it is what allows the RTCConfiguration
    /// accessors above to read it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_GetConfiguration")]
    public static extern IntPtr PeerConnectionInterface_GetConfiguration(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two overloads taking three or two handles, each returning a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_SetConfiguration__SWIG_0")]
    public static extern bool PeerConnectionInterface_SetConfiguration__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_SetConfiguration__SWIG_1")]
    public static extern bool PeerConnectionInterface_SetConfiguration__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Adding takes one candidate handle; removing takes a handle to a collection. Both return a
    /// bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_AddIceCandidate")]
    public static extern bool PeerConnectionInterface_AddIceCandidate(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RemoveIceCandidates")]
    public static extern bool PeerConnectionInterface_RemoveIceCandidates(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// HandleRef keeps the observer's wrapper alive only until this call returns.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_RegisterUMAObserver")]
    public static extern void PeerConnectionInterface_RegisterUMAObserver(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The bitrate fields are set by handle and read back as IntPtr rather than as plain ints, so
    /// each value needs a wrapper object in both directions.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_BitrateParameters_min_bitrate_bps_set")]
    public static extern void PeerConnectionInterface_BitrateParameters_min_bitrate_bps_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_BitrateParameters_min_bitrate_bps_get")]
    public static extern IntPtr PeerConnectionInterface_BitrateParameters_min_bitrate_bps_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_BitrateParameters_current_bitrate_bps_set")]
    public static extern void PeerConnectionInterface_BitrateParameters_current_bitrate_bps_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_BitrateParameters_current_bitrate_bps_get")]
    public static extern IntPtr PeerConnectionInterface_BitrateParameters_current_bitrate_bps_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_BitrateParameters_max_bitrate_bps_set")]
    public static extern void PeerConnectionInterface_BitrateParameters_max_bitrate_bps_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_BitrateParameters_max_bitrate_bps_get")]
    public static extern IntPtr PeerConnectionInterface_BitrateParameters_max_bitrate_bps_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments; the returned pointer is the handle the bitrate accessors above take first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PeerConnectionInterface_BitrateParameters")]
    public static extern IntPtr new_PeerConnectionInterface_BitrateParameters();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PeerConnectionInterface_BitrateParameters")]
    public static extern void delete_PeerConnectionInterface_BitrateParameters(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Playout and recording are each switched by a bool after the connection handle, and neither
    /// call returns anything.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_SetAudioPlayout")]
    public static extern void PeerConnectionInterface_SetAudioPlayout(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_SetAudioRecording")]
    public static extern void PeerConnectionInterface_SetAudioRecording(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// The three state getters each return an int, with no conversion to named values on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_signaling_state")]
    public static extern int PeerConnectionInterface_signaling_state(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_ice_connection_state")]
    public static extern int PeerConnectionInterface_ice_connection_state(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_ice_gathering_state")]
    public static extern int PeerConnectionInterface_ice_gathering_state(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes only the connection handle and returns nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_StopRtcEventLog")]
    public static extern void PeerConnectionInterface_StopRtcEventLog(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes only the connection handle and returns nothing; like StopRtcEventLog above, it gives
    /// the caller no result to check.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_Close")]
    public static extern void PeerConnectionInterface_Close(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Nine handles in a row, all HandleRef. Because HandleRef is untyped, any two of them can be
    /// swapped without a compile error. All nine wrappers stay reachable until the call returns,
    /// and the result is a raw pointer to wrap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_CreatePeerConnectionFactoryWithAudioMixer")]
    public static extern IntPtr CreatePeerConnectionFactoryWithAudioMixer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3, global::System.Runtime.InteropServices.HandleRef jarg4, global::System.Runtime.InteropServices.HandleRef jarg5, global::System.Runtime.InteropServices.HandleRef jarg6, global::System.Runtime.InteropServices.HandleRef jarg7, global::System.Runtime.InteropServices.HandleRef jarg8, global::System.Runtime.InteropServices.HandleRef jarg9);

    /// <summary>
    /// These string accessors take no handle, so each _set entry writes a single value shared by
    /// every caller in the process. The setter hands over a temporary native copy that lasts only
    /// as long as the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kSessionDescriptionTypeName_set")]
    public static extern void WebRtcWrap_kSessionDescriptionTypeName_set(string jarg1);

    /// <summary>
    /// Each read builds a new managed string from the shared native value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kSessionDescriptionTypeName_get")]
    public static extern string WebRtcWrap_kSessionDescriptionTypeName_get();

    /// <summary>
    /// Same process-wide string pair as kSessionDescriptionTypeName.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kSessionDescriptionSdpName_set")]
    public static extern void WebRtcWrap_kSessionDescriptionSdpName_set(string jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kSessionDescriptionSdpName_get")]
    public static extern string WebRtcWrap_kSessionDescriptionSdpName_get();

    /// <summary>
    /// Same process-wide string pair, for the candidate mid name.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kCandidateSdpMidName_set")]
    public static extern void WebRtcWrap_kCandidateSdpMidName_set(string jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kCandidateSdpMidName_get")]
    public static extern string WebRtcWrap_kCandidateSdpMidName_get();

    /// <summary>
    /// Same process-wide string pair, for the mline index name.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kCandidateSdpMlineIndexName_set")]
    public static extern void WebRtcWrap_kCandidateSdpMlineIndexName_set(string jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kCandidateSdpMlineIndexName_get")]
    public static extern string WebRtcWrap_kCandidateSdpMlineIndexName_get();

    /// <summary>
    /// Same process-wide string pair, for the candidate sdp name.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kCandidateSdpName_set")]
    public static extern void WebRtcWrap_kCandidateSdpName_set(string jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_kCandidateSdpName_get")]
    public static extern string WebRtcWrap_kCandidateSdpName_get();

    /// <summary>
    /// Takes a handle, although the WebRtcWrap entries around it take none.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_WebRtcWrap")]
    public static extern void delete_WebRtcWrap(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments, and a 4-byte marshaled bool as the only result.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_IosInit")]
    public static extern bool WebRtcWrap_IosInit();

    /// <summary>
    /// The delegate is turned into a native function pointer for the duration of the call; the
    /// runtime keeps it alive at least that long.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_TestLog")]
    public static extern void WebRtcWrap_TestLog(LogCallback jarg1);

    /// <summary>
    /// The delegate is converted to a native function pointer. If native code stores that pointer
    /// and calls it later, the caller must keep the delegate referenced, for example in a static
    /// field, until ResetLogCallback has returned. A collected delegate leaves native code calling
    /// into freed memory.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_SetLogCallback")]
    public static extern void WebRtcWrap_SetLogCallback(LogCallback jarg1, int jarg2);

    /// <summary>
    /// No arguments. Calling this before dropping the last reference to the delegate passed to
    /// SetLogCallback keeps the order the delegate-lifetime rule above depends on.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_ResetLogCallback")]
    public static extern void WebRtcWrap_ResetLogCallback();

    /// <summary>
    /// A single int with no handle, so it applies process-wide; the value is not checked here.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_SetDebugLogLevel")]
    public static extern void WebRtcWrap_SetDebugLogLevel(int jarg1);

    /// <summary>
    /// The message is converted to a temporary native buffer and passed with an int after it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_Log")]
    public static extern void WebRtcWrap_Log(string jarg1, int jarg2);

    /// <summary>
    /// Both JSON checks take one string and return a 4-byte marshaled bool; no native object is
    /// involved.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_IsSessionDescriptionJson")]
    public static extern bool WebRtcWrap_IsSessionDescriptionJson(string jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_IsIceCandidateJson")]
    public static extern bool WebRtcWrap_IsIceCandidateJson(string jarg1);

    /// <summary>
    /// Returns a raw pointer built from the JSON text. Nothing on this side checks that pointer
    /// before handing it to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_ParseJsonSessionDescription")]
    public static extern IntPtr WebRtcWrap_ParseJsonSessionDescription(string jarg1);

    /// <summary>
    /// The two ToJson overloads share one managed signature, a handle in and a string out, so the
    /// export name alone decides which native overload runs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_ToJson__SWIG_0")]
    public static extern string WebRtcWrap_ToJson__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two strings in, one string out. Both inputs are converted to temporary native buffers, and
    /// the output is a new managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_SessionDescriptionToJson")]
    public static extern string WebRtcWrap_SessionDescriptionToJson(string jarg1, string jarg2);

    /// <summary>
    /// Like the session-description parser, this returns a raw pointer built from the JSON text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_ParseJsonIceCandidate")]
    public static extern IntPtr WebRtcWrap_ParseJsonIceCandidate(string jarg1);

    /// <summary>
    /// Same shape as the other ToJson overload: a handle in and a new managed string out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_ToJson__SWIG_1")]
    public static extern string WebRtcWrap_ToJson__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// One handle in, one new managed string out, with no other arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_IceCandidateToJson")]
    public static extern string WebRtcWrap_IceCandidateToJson(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// byte[] is blittable, so the marshaler pins the caller's array and passes its address rather
    /// than copying it. The Out attribute marks native-to-managed flow. The uint after it is passed
    /// unchanged and is never compared with the array's Length.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_Copy__SWIG_0")]
    public static extern void WebRtcWrap_Copy__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, [global::System.Runtime.InteropServices.Out, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg2, uint jarg3);

    /// <summary>
    /// Here the array comes first and is marked In, the data flowing from managed to native, with a
    /// uint and then a handle. The array is still pinned rather than copied, and passing null sends
    /// a null pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_Copy__SWIG_1")]
    public static extern void WebRtcWrap_Copy__SWIG_1([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg1, uint jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Both version getters take no arguments and return a new managed string on each call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_GetWebRtcVersion")]
    public static extern string WebRtcWrap_GetWebRtcVersion();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_GetVersion")]
    public static extern string WebRtcWrap_GetVersion();

    /// <summary>
    /// A no-argument bool query, marshaled as a 4-byte value.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_IsDebugBuild")]
    public static extern bool WebRtcWrap_IsDebugBuild();

    /// <summary>
    /// One handle in, one raw pointer out, which must be wrapped before it can be used.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_ConvertRotationMode")]
    public static extern IntPtr WebRtcWrap_ConvertRotationMode(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two handles, the source first and then the target, with an int result passed back
    /// unexamined.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRtcWrap_ScaleToI420")]
    public static extern int WebRtcWrap_ScaleToI420(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Takes the handle of a frame sink.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_VideoSinkInterface_VideoFrame")]
    public static extern void delete_VideoSinkInterface_VideoFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Each audio option has four entries for two separate bool fields, one of whose names ends in
    /// _set. The names nest: echo_cancellation_set_set writes the _set field, while
    /// echo_cancellation_set writes the value field itself, so picking the wrong entry silently
    /// writes the other field.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_echo_cancellation_set_set")]
    public static extern void AudioOptions_echo_cancellation_set_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_echo_cancellation_set_get")]
    public static extern bool AudioOptions_echo_cancellation_set_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// This setter writes the value field; the pair above, with the doubled suffix, belongs to the
    /// companion field that ends in _set.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_echo_cancellation_set")]
    public static extern void AudioOptions_echo_cancellation_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_echo_cancellation_get")]
    public static extern bool AudioOptions_echo_cancellation_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same four-entry arrangement for the extended filter option.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_extended_filter_aec_set_set")]
    public static extern void AudioOptions_extended_filter_aec_set_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_extended_filter_aec_set_get")]
    public static extern bool AudioOptions_extended_filter_aec_set_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_extended_filter_aec_set")]
    public static extern void AudioOptions_extended_filter_aec_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_extended_filter_aec_get")]
    public static extern bool AudioOptions_extended_filter_aec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same four-entry arrangement for the delay-agnostic option.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_delay_agnostic_aec_set_set")]
    public static extern void AudioOptions_delay_agnostic_aec_set_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_delay_agnostic_aec_set_get")]
    public static extern bool AudioOptions_delay_agnostic_aec_set_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_delay_agnostic_aec_set")]
    public static extern void AudioOptions_delay_agnostic_aec_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_delay_agnostic_aec_get")]
    public static extern bool AudioOptions_delay_agnostic_aec_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same four-entry arrangement for noise suppression.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_noise_suppression_set_set")]
    public static extern void AudioOptions_noise_suppression_set_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_noise_suppression_set_get")]
    public static extern bool AudioOptions_noise_suppression_set_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_noise_suppression_set")]
    public static extern void AudioOptions_noise_suppression_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_noise_suppression_get")]
    public static extern bool AudioOptions_noise_suppression_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same four-entry arrangement for automatic gain control.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_auto_gain_control_set_set")]
    public static extern void AudioOptions_auto_gain_control_set_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_auto_gain_control_set_get")]
    public static extern bool AudioOptions_auto_gain_control_set_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_auto_gain_control_set")]
    public static extern void AudioOptions_auto_gain_control_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AudioOptions_auto_gain_control_get")]
    public static extern bool AudioOptions_auto_gain_control_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments; the returned pointer is the handle every AudioOptions accessor above takes
    /// first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AudioOptions")]
    public static extern IntPtr new_AudioOptions();

    /// <summary>
    /// Receives the handle of options made by the constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AudioOptions")]
    public static extern void delete_AudioOptions(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// MediaConstraints fields each have a _set and _get pair led by the constraints' handle. Audio
    /// and video are 4-byte marshaled bools.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_audio_set")]
    public static extern void MediaConstraints_audio_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_audio_get")]
    public static extern bool MediaConstraints_audio_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same bool pair as audio, for the video flag.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_video_set")]
    public static extern void MediaConstraints_video_set(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_video_get")]
    public static extern bool MediaConstraints_video_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The device name crosses as a string, converted to a temporary native buffer when set and
    /// rebuilt as a new managed string when read.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_videoDeviceName_set")]
    public static extern void MediaConstraints_videoDeviceName_set(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_videoDeviceName_get")]
    public static extern string MediaConstraints_videoDeviceName_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Widths and heights are plain ints with no range or ordering check here, so a minimum larger
    /// than a maximum passes through unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_idealWidth_set")]
    public static extern void MediaConstraints_idealWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_idealWidth_get")]
    public static extern int MediaConstraints_idealWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_idealHeight_set")]
    public static extern void MediaConstraints_idealHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_idealHeight_get")]
    public static extern int MediaConstraints_idealHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same int pair as the ideal width, for the minimum.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_minWidth_set")]
    public static extern void MediaConstraints_minWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_minWidth_get")]
    public static extern int MediaConstraints_minWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_minHeight_set")]
    public static extern void MediaConstraints_minHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_minHeight_get")]
    public static extern int MediaConstraints_minHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same int pair as the ideal width, for the maximum.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_maxWidth_set")]
    public static extern void MediaConstraints_maxWidth_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_maxWidth_get")]
    public static extern int MediaConstraints_maxWidth_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_maxHeight_set")]
    public static extern void MediaConstraints_maxHeight_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_maxHeight_get")]
    public static extern int MediaConstraints_maxHeight_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Frame rates are ints like the sizes, with ideal, maximum and minimum set independently.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_idealFrameRate_set")]
    public static extern void MediaConstraints_idealFrameRate_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_idealFrameRate_get")]
    public static extern int MediaConstraints_idealFrameRate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_maxFrameRate_set")]
    public static extern void MediaConstraints_maxFrameRate_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_maxFrameRate_get")]
    public static extern int MediaConstraints_maxFrameRate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_minFrameRate_set")]
    public static extern void MediaConstraints_minFrameRate_set(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MediaConstraints_minFrameRate_get")]
    public static extern int MediaConstraints_minFrameRate_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments; the returned pointer is the handle all MediaConstraints accessors take.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_MediaConstraints")]
    public static extern IntPtr new_MediaConstraints();

    /// <summary>
    /// Receives the handle of constraints made by the constructor above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_MediaConstraints")]
    public static extern void delete_MediaConstraints(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Three constructors: one without arguments and two each taking one handle. The last two have
    /// identical managed signatures, so the export name alone decides which native constructor
    /// receives the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PollingMediaStreamRef__SWIG_0")]
    public static extern IntPtr new_PollingMediaStreamRef__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PollingMediaStreamRef__SWIG_1")]
    public static extern IntPtr new_PollingMediaStreamRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PollingMediaStreamRef__SWIG_2")]
    public static extern IntPtr new_PollingMediaStreamRef__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of a Ref object created by any of the constructors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PollingMediaStreamRef")]
    public static extern void delete_PollingMediaStreamRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// get, __deref__ and release each take the Ref handle and return a raw pointer; their managed
    /// signatures match, and only the export name separates them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_get")]
    public static extern IntPtr PollingMediaStreamRef_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef___deref__")]
    public static extern IntPtr PollingMediaStreamRef___deref__(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_release")]
    public static extern IntPtr PollingMediaStreamRef_release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Both swap variants take two handles, so the compiler cannot stop the two overloads being
    /// mixed up.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_swap__SWIG_0")]
    public static extern void PollingMediaStreamRef_swap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_swap__SWIG_1")]
    public static extern void PollingMediaStreamRef_swap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a raw pointer from the Ref handle, for the caller to wrap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_GetInternal")]
    public static extern IntPtr PollingMediaStreamRef_GetInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Track presence is reported as 4-byte bools, one entry per track kind.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_HasVideoTrack")]
    public static extern bool PollingMediaStreamRef_HasVideoTrack(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_HasAudioTrack")]
    public static extern bool PollingMediaStreamRef_HasAudioTrack(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The mute state is read and written as a bool with the Ref handle first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_IsMute")]
    public static extern bool PollingMediaStreamRef_IsMute(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_SetMute")]
    public static extern void PollingMediaStreamRef_SetMute(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// CalculateByteSize takes an int and returns a uint. GetImageData then takes an int, a raw
    /// destination pointer and a uint. The pointer crosses unmarshaled, so the caller must keep the
    /// memory behind it valid and fixed for the whole call, and nothing here checks it against that
    /// uint.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_CalculateByteSize")]
    public static extern uint PollingMediaStreamRef_CalculateByteSize(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_GetImageData")]
    public static extern uint PollingMediaStreamRef_GetImageData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4);

    /// <summary>
    /// Three entries for the I420 path: a bool capability check, a uint size and a raw pointer. The
    /// size and the pointer come from separate calls, so a caller combining them relies on the
    /// stream's state not changing between the two.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_SupportsI420Access")]
    public static extern bool PollingMediaStreamRef_SupportsI420Access(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_GetI420Size")]
    public static extern uint PollingMediaStreamRef_GetI420Size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_GetI420Ptr")]
    public static extern IntPtr PollingMediaStreamRef_GetI420Ptr(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// HasFrame returns a bool, and FreeCurrentImage, below, takes only the handle and returns
    /// nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_HasFrame")]
    public static extern bool PollingMediaStreamRef_HasFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_FreeCurrentImage")]
    public static extern void PollingMediaStreamRef_FreeCurrentImage(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Width, height and rotation are three separate int reads, each a native call of its own.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_GetWidth")]
    public static extern int PollingMediaStreamRef_GetWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_GetHeight")]
    public static extern int PollingMediaStreamRef_GetHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_GetRotation")]
    public static extern int PollingMediaStreamRef_GetRotation(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The volume crosses as a double, unchecked on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_SetVolume")]
    public static extern void PollingMediaStreamRef_SetVolume(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// The Ref wrapper has its own counting pair: AddRef returns nothing and Release returns an
    /// int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_AddRef")]
    public static extern void PollingMediaStreamRef_AddRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStreamRef_Release")]
    public static extern int PollingMediaStreamRef_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Each PollingMediaStream entry from GetInternal to SetVolume has a twin in the Ref set above
    /// with the same parameter list, led here by the stream's own handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PollingMediaStream")]
    public static extern void delete_PollingMediaStream(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_GetInternal")]
    public static extern IntPtr PollingMediaStream_GetInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same track checks as on the Ref, led by the stream handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_HasVideoTrack")]
    public static extern bool PollingMediaStream_HasVideoTrack(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_HasAudioTrack")]
    public static extern bool PollingMediaStream_HasAudioTrack(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same mute pair as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_IsMute")]
    public static extern bool PollingMediaStream_IsMute(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_SetMute")]
    public static extern void PollingMediaStream_SetMute(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Same size-then-copy pair as on the Ref. The raw pointer given to GetImageData must stay
    /// valid for the whole call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_CalculateByteSize")]
    public static extern uint PollingMediaStream_CalculateByteSize(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_GetImageData")]
    public static extern uint PollingMediaStream_GetImageData(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4);

    /// <summary>
    /// Same three I420 entries as on the Ref, each a separate call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_SupportsI420Access")]
    public static extern bool PollingMediaStream_SupportsI420Access(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_GetI420Size")]
    public static extern uint PollingMediaStream_GetI420Size(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_GetI420Ptr")]
    public static extern IntPtr PollingMediaStream_GetI420Ptr(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// HasFrame and FreeCurrentImage mirror the Ref versions.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_HasFrame")]
    public static extern bool PollingMediaStream_HasFrame(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_FreeCurrentImage")]
    public static extern void PollingMediaStream_FreeCurrentImage(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Three int getters mirroring the Ref ones.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_GetWidth")]
    public static extern int PollingMediaStream_GetWidth(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_GetHeight")]
    public static extern int PollingMediaStream_GetHeight(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_GetRotation")]
    public static extern int PollingMediaStream_GetRotation(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The volume is a double, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_SetVolume")]
    public static extern void PollingMediaStream_SetVolume(global::System.Runtime.InteropServices.HandleRef jarg1, double jarg2);

    /// <summary>
    /// PollingPeerRef constructors follow the same three-way pattern as the stream Ref: no
    /// arguments, or one of two single-handle exports with identical managed signatures.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PollingPeerRef__SWIG_0")]
    public static extern IntPtr new_PollingPeerRef__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PollingPeerRef__SWIG_1")]
    public static extern IntPtr new_PollingPeerRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_PollingPeerRef__SWIG_2")]
    public static extern IntPtr new_PollingPeerRef__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of a PollingPeerRef created by one of the constructors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PollingPeerRef")]
    public static extern void delete_PollingPeerRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// get, __deref__ and release share one signature: a handle in, a raw pointer out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_get")]
    public static extern IntPtr PollingPeerRef_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef___deref__")]
    public static extern IntPtr PollingPeerRef___deref__(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_release")]
    public static extern IntPtr PollingPeerRef_release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Both swap overloads take two handles; only the export name separates them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_swap__SWIG_0")]
    public static extern void PollingPeerRef_swap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_swap__SWIG_1")]
    public static extern void PollingPeerRef_swap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Update and Flush each take only the handle and return nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_Update")]
    public static extern void PollingPeerRef_Update(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_Flush")]
    public static extern void PollingPeerRef_Flush(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The connection state comes back as a plain int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_GetConnectionState")]
    public static extern int PollingPeerRef_GetConnectionState(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The signaling queue is reached through three entries: a bool check, a dequeue returning a
    /// new managed string, and an add taking one. Check and dequeue are separate native calls, so
    /// another thread can change the queue between them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_HasSignalingMessage")]
    public static extern bool PollingPeerRef_HasSignalingMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_DequeueSignalingMessage")]
    public static extern string PollingPeerRef_DequeueSignalingMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_AddSignalingMessage")]
    public static extern void PollingPeerRef_AddSignalingMessage(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// The error queue has the same check-then-dequeue shape as the message queue, with the same
    /// gap between the two calls.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_HasSignalingError")]
    public static extern bool PollingPeerRef_HasSignalingError(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_DequeueSignalingError")]
    public static extern string PollingPeerRef_DequeueSignalingError(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Offer and answer creation each take only the handle and return nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_CreateOffer")]
    public static extern void PollingPeerRef_CreateOffer(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_CreateAnswer")]
    public static extern void PollingPeerRef_CreateAnswer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Close, CloseInternal and Cleanup each take only the handle and return nothing, so the order
    /// in which they are called is up to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_Close")]
    public static extern void PollingPeerRef_Close(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_CloseInternal")]
    public static extern void PollingPeerRef_CloseInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_Cleanup")]
    public static extern void PollingPeerRef_Cleanup(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns the count as an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_CountOpenedDataChannels")]
    public static extern int PollingPeerRef_CountOpenedDataChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// A bool check, paired with the dequeue below, which reports through its own bool and its
    /// by-reference int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_HasDataChannelMessage")]
    public static extern bool PollingPeerRef_HasDataChannelMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The ref int passes the address of the caller's variable, so native code can write a value
    /// back into it. The third handle's wrapper stays alive for the call, and the bool result is
    /// marshaled as 4 bytes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_DequeueDataChannelMessage")]
    public static extern bool PollingPeerRef_DequeueDataChannelMessage(global::System.Runtime.InteropServices.HandleRef jarg1, ref int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// The byte array is pinned, not copied, and an int comes before it while two uints follow.
    /// Neither uint is checked against the array's Length, so values that point past its end reach
    /// native code unchanged.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_Send")]
    public static extern bool PollingPeerRef_Send(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3, uint jarg4, uint jarg5);

    /// <summary>
    /// A label string and a handle follow the peer handle. This entry returns nothing, unlike the
    /// AsyncPeer version, which returns a pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_CreateDataChannel")]
    public static extern void PollingPeerRef_CreateDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Looks up a label by int, returning a new managed string built from the native text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_GetDataChannelLabel")]
    public static extern string PollingPeerRef_GetDataChannelLabel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Returns a raw pointer to be wrapped by the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_GetRemoteStream")]
    public static extern IntPtr PollingPeerRef_GetRemoteStream(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Adding and removing a local stream each take the stream's handle, which is kept alive only
    /// for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_AddLocalStream")]
    public static extern void PollingPeerRef_AddLocalStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_RemoveLocalStream")]
    public static extern void PollingPeerRef_RemoveLocalStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The Ref's own counting pair, with the same shape as the stream Ref's.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_AddRef")]
    public static extern void PollingPeerRef_AddRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeerRef_Release")]
    public static extern int PollingPeerRef_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Each PollingPeer entry from Update to RemoveLocalStream has a Ref twin above with the same
    /// parameter list, led here by the peer's own handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_PollingPeer")]
    public static extern void delete_PollingPeer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Update and Flush take only the peer handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_Update")]
    public static extern void PollingPeer_Update(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_Flush")]
    public static extern void PollingPeer_Flush(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The connection state is returned as an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_GetConnectionState")]
    public static extern int PollingPeer_GetConnectionState(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The same check-then-dequeue signaling trio as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_HasSignalingMessage")]
    public static extern bool PollingPeer_HasSignalingMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_DequeueSignalingMessage")]
    public static extern string PollingPeer_DequeueSignalingMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_AddSignalingMessage")]
    public static extern void PollingPeer_AddSignalingMessage(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// The same error-queue pair as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_HasSignalingError")]
    public static extern bool PollingPeer_HasSignalingError(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_DequeueSignalingError")]
    public static extern string PollingPeer_DequeueSignalingError(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Offer and answer creation take only the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_CreateOffer")]
    public static extern void PollingPeer_CreateOffer(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_CreateAnswer")]
    public static extern void PollingPeer_CreateAnswer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Close, CloseInternal and Cleanup mirror the Ref versions.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_Close")]
    public static extern void PollingPeer_Close(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_CloseInternal")]
    public static extern void PollingPeer_CloseInternal(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_Cleanup")]
    public static extern void PollingPeer_Cleanup(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns the count as an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_CountOpenedDataChannels")]
    public static extern int PollingPeer_CountOpenedDataChannels(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The check that pairs with the dequeue below.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_HasDataChannelMessage")]
    public static extern bool PollingPeer_HasDataChannelMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The ref int is written back through its address, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_DequeueDataChannelMessage")]
    public static extern bool PollingPeer_DequeueDataChannelMessage(global::System.Runtime.InteropServices.HandleRef jarg1, ref int jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// The array is pinned and the two uints after it are not checked against its length, as on the
    /// Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_Send")]
    public static extern bool PollingPeer_Send(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.LPArray)] byte[] jarg3, uint jarg4, uint jarg5);

    /// <summary>
    /// Returns nothing, mirroring the Ref version.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_CreateDataChannel")]
    public static extern void PollingPeer_CreateDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Looks up a label by int and returns it as a new managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_GetDataChannelLabel")]
    public static extern string PollingPeer_GetDataChannelLabel(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2);

    /// <summary>
    /// Returns a raw pointer to be wrapped.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_GetRemoteStream")]
    public static extern IntPtr PollingPeer_GetRemoteStream(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a stream handle, like the Ref version.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_AddLocalStream")]
    public static extern void PollingPeer_AddLocalStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_RemoveLocalStream")]
    public static extern void PollingPeer_RemoveLocalStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The event-argument constructor takes only an int, and the getters read back two ints, two
    /// raw pointers and a string, each from the event's handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncPeerEventArgs")]
    public static extern IntPtr new_AsyncPeerEventArgs(int jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncPeerEventArgs")]
    public static extern void delete_AsyncPeerEventArgs(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Event and content types are plain ints with no conversion on this side.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventArgs_GetEventType")]
    public static extern int AsyncPeerEventArgs_GetEventType(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventArgs_GetContentType")]
    public static extern int AsyncPeerEventArgs_GetContentType(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The stream and data-channel getters return raw pointers that the caller must wrap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventArgs_GetStream")]
    public static extern IntPtr AsyncPeerEventArgs_GetStream(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventArgs_GetDataChannel")]
    public static extern IntPtr AsyncPeerEventArgs_GetDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a new managed string on every call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventArgs_GetString")]
    public static extern string AsyncPeerEventArgs_GetString(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The string-argument event takes an int and a string. The string is handed over as a
    /// temporary native copy.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncPeerEventStringArgs")]
    public static extern IntPtr new_AsyncPeerEventStringArgs(int jarg1, string jarg2);

    /// <summary>
    /// Receives the handle of a string-argument event.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncPeerEventStringArgs")]
    public static extern void delete_AsyncPeerEventStringArgs(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a new managed string on each call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventStringArgs_GetString")]
    public static extern string AsyncPeerEventStringArgs_GetString(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes the event's handle and returns a raw pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventStringArgs_Cast")]
    public static extern IntPtr AsyncPeerEventStringArgs_Cast(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The stream-argument event takes an int and a stream handle; its getter returns a raw
    /// pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncPeerEventMediaStreamArgs")]
    public static extern IntPtr new_AsyncPeerEventMediaStreamArgs(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncPeerEventMediaStreamArgs")]
    public static extern void delete_AsyncPeerEventMediaStreamArgs(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a raw pointer for the caller to wrap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventMediaStreamArgs_GetStream")]
    public static extern IntPtr AsyncPeerEventMediaStreamArgs_GetStream(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The data-channel-argument event has the same shape, with a channel handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncPeerEventDataChannelArgs")]
    public static extern IntPtr new_AsyncPeerEventDataChannelArgs(int jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncPeerEventDataChannelArgs")]
    public static extern void delete_AsyncPeerEventDataChannelArgs(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a raw pointer for the caller to wrap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventDataChannelArgs_GetDataChannel")]
    public static extern IntPtr AsyncPeerEventDataChannelArgs_GetDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// AsyncPeerRef constructors follow the same three-way pattern as the other Ref types.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncPeerRef__SWIG_0")]
    public static extern IntPtr new_AsyncPeerRef__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncPeerRef__SWIG_1")]
    public static extern IntPtr new_AsyncPeerRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncPeerRef__SWIG_2")]
    public static extern IntPtr new_AsyncPeerRef__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of an AsyncPeerRef created by one of the constructors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncPeerRef")]
    public static extern void delete_AsyncPeerRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// get, __deref__ and release share one signature, a handle in and a raw pointer out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_get")]
    public static extern IntPtr AsyncPeerRef_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef___deref__")]
    public static extern IntPtr AsyncPeerRef___deref__(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_release")]
    public static extern IntPtr AsyncPeerRef_release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two swap overloads with the same two-handle signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_swap__SWIG_0")]
    public static extern void AsyncPeerRef_swap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_swap__SWIG_1")]
    public static extern void AsyncPeerRef_swap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Update and Flush take only the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_Update")]
    public static extern void AsyncPeerRef_Update(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_Flush")]
    public static extern void AsyncPeerRef_Flush(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The connection state is a plain int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_GetConnectionState")]
    public static extern int AsyncPeerRef_GetConnectionState(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Offer and answer creation take only the handle and return nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_CreateOffer")]
    public static extern void AsyncPeerRef_CreateOffer(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_CreateAnswer")]
    public static extern void AsyncPeerRef_CreateAnswer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Descriptions cross as strings here, not handles. Each setter hands over a temporary native
    /// copy of the text.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_SetLocalDescription")]
    public static extern void AsyncPeerRef_SetLocalDescription(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_SetRemoteDescription")]
    public static extern void AsyncPeerRef_SetRemoteDescription(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Returns the local description as a new managed string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_GetLocalDescription")]
    public static extern string AsyncPeerRef_GetLocalDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The candidate is passed as text, converted for the call only.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_AddIceCandidate")]
    public static extern void AsyncPeerRef_AddIceCandidate(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Returns each dequeued event as a raw pointer. The caller must examine it before wrapping,
    /// because nothing on this side checks it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_DequeueEvent")]
    public static extern IntPtr AsyncPeerRef_DequeueEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Close and Cleanup take only the handle, and their order is left to the caller.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_Close")]
    public static extern void AsyncPeerRef_Close(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_Cleanup")]
    public static extern void AsyncPeerRef_Cleanup(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Unlike the polling peers' CreateDataChannel, this one returns a raw pointer to the new
    /// channel.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_CreateDataChannel")]
    public static extern IntPtr AsyncPeerRef_CreateDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Two AddLocalStream overloads with identical two-handle signatures; only the export name
    /// picks the native overload.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_AddLocalStream__SWIG_0")]
    public static extern void AsyncPeerRef_AddLocalStream__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_AddLocalStream__SWIG_1")]
    public static extern void AsyncPeerRef_AddLocalStream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Takes the stream's handle, kept alive only for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_RemoveLocalStream")]
    public static extern void AsyncPeerRef_RemoveLocalStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The Ref's counting pair: AddRef returns nothing and Release returns an int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_AddRef")]
    public static extern void AsyncPeerRef_AddRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerRef_Release")]
    public static extern int AsyncPeerRef_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// AsyncDataChannelRef constructors follow the same three-way pattern as the other Ref types.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncDataChannelRef__SWIG_0")]
    public static extern IntPtr new_AsyncDataChannelRef__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncDataChannelRef__SWIG_1")]
    public static extern IntPtr new_AsyncDataChannelRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_AsyncDataChannelRef__SWIG_2")]
    public static extern IntPtr new_AsyncDataChannelRef__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of an AsyncDataChannelRef created by one of the constructors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncDataChannelRef")]
    public static extern void delete_AsyncDataChannelRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// get, __deref__ and release share one signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_get")]
    public static extern IntPtr AsyncDataChannelRef_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef___deref__")]
    public static extern IntPtr AsyncDataChannelRef___deref__(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_release")]
    public static extern IntPtr AsyncDataChannelRef_release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two swap overloads with the same two-handle signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_swap__SWIG_0")]
    public static extern void AsyncDataChannelRef_swap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_swap__SWIG_1")]
    public static extern void AsyncDataChannelRef_swap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Two fields are exposed directly. Each setter takes a handle, and each getter returns a raw
    /// pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_mOutputQueue_set")]
    public static extern void AsyncDataChannelRef_mOutputQueue_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_mOutputQueue_get")]
    public static extern IntPtr AsyncDataChannelRef_mOutputQueue_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The same field-style pair for the data channel itself.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_mDataChannel_set")]
    public static extern void AsyncDataChannelRef_mDataChannel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_mDataChannel_get")]
    public static extern IntPtr AsyncDataChannelRef_mDataChannel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a second handle. Its wrapper is kept alive only for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_Init")]
    public static extern void AsyncDataChannelRef_Init(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The id is an int, the label a new managed string, and the initialised flag a 4-byte bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_GetId")]
    public static extern int AsyncDataChannelRef_GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_GetLabel")]
    public static extern string AsyncDataChannelRef_GetLabel(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_IsInitialized")]
    public static extern bool AsyncDataChannelRef_IsInitialized(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The state is a plain int.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_GetState")]
    public static extern int AsyncDataChannelRef_GetState(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// HasMessage and DequeueMessage are separate calls. The dequeue takes a second handle and
    /// returns a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_HasMessage")]
    public static extern bool AsyncDataChannelRef_HasMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_DequeueMessage")]
    public static extern bool AsyncDataChannelRef_DequeueMessage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The data crosses as a raw IntPtr, not as a pinned byte[] like the polling peers' Send. The
    /// caller must supply memory that stays valid and fixed for the call, and the two uints are not
    /// checked against it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_Send")]
    public static extern void AsyncDataChannelRef_Send(global::System.Runtime.InteropServices.HandleRef jarg1, IntPtr jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The observer callbacks can be called from managed code with the Ref handle first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_OnStateChange")]
    public static extern void AsyncDataChannelRef_OnStateChange(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_OnMessage")]
    public static extern void AsyncDataChannelRef_OnMessage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// The amount is a ulong, the same type DataChannelInterface uses for buffered_amount.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_OnBufferedAmountChange")]
    public static extern void AsyncDataChannelRef_OnBufferedAmountChange(global::System.Runtime.InteropServices.HandleRef jarg1, ulong jarg2);

    /// <summary>
    /// The Ref's own counting pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_AddRef")]
    public static extern void AsyncDataChannelRef_AddRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannelRef_Release")]
    public static extern int AsyncDataChannelRef_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Here the setters return an IntPtr, while the Ref versions of the same fields return nothing;
    /// callers of the two sets must not assume the same result shape.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_mOutputQueue_set")]
    public static extern IntPtr AsyncDataChannel_mOutputQueue_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_mOutputQueue_get")]
    public static extern IntPtr AsyncDataChannel_mOutputQueue_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same setter-returns-pointer shape as mOutputQueue above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_mDataChannel_set")]
    public static extern IntPtr AsyncDataChannel_mDataChannel_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_mDataChannel_get")]
    public static extern IntPtr AsyncDataChannel_mDataChannel_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of an AsyncDataChannel.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncDataChannel")]
    public static extern void delete_AsyncDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Mirrors the Ref's Init: a second handle kept alive for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_Init")]
    public static extern void AsyncDataChannel_Init(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Same id, label, initialised and state getters as the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_GetId")]
    public static extern int AsyncDataChannel_GetId(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_GetLabel")]
    public static extern string AsyncDataChannel_GetLabel(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_IsInitialized")]
    public static extern bool AsyncDataChannel_IsInitialized(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_GetState")]
    public static extern int AsyncDataChannel_GetState(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The same check-then-dequeue pair as the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_HasMessage")]
    public static extern bool AsyncDataChannel_HasMessage(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_DequeueMessage")]
    public static extern bool AsyncDataChannel_DequeueMessage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// A raw pointer and two uints, as on the Ref. The caller must keep the memory valid for the
    /// call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_Send")]
    public static extern void AsyncDataChannel_Send(global::System.Runtime.InteropServices.HandleRef jarg1, IntPtr jarg2, uint jarg3, uint jarg4);

    /// <summary>
    /// The two callbacks callable from managed code, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_OnStateChange")]
    public static extern void AsyncDataChannel_OnStateChange(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_OnMessage")]
    public static extern void AsyncDataChannel_OnMessage(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Each AsyncPeer entry from Update to RemoveLocalStream has a Ref twin above with the same
    /// parameter list, led here by the peer's own handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_AsyncPeer")]
    public static extern void delete_AsyncPeer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Update and Flush take only the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_Update")]
    public static extern void AsyncPeer_Update(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_Flush")]
    public static extern void AsyncPeer_Flush(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_GetConnectionState")]
    public static extern int AsyncPeer_GetConnectionState(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Offer and answer creation take only the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_CreateOffer")]
    public static extern void AsyncPeer_CreateOffer(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_CreateAnswer")]
    public static extern void AsyncPeer_CreateAnswer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The description strings are converted to temporary native copies for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_SetLocalDescription")]
    public static extern void AsyncPeer_SetLocalDescription(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_SetRemoteDescription")]
    public static extern void AsyncPeer_SetRemoteDescription(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_GetLocalDescription")]
    public static extern string AsyncPeer_GetLocalDescription(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_AddIceCandidate")]
    public static extern void AsyncPeer_AddIceCandidate(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// Events come back as raw pointers, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_DequeueEvent")]
    public static extern IntPtr AsyncPeer_DequeueEvent(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_Close")]
    public static extern void AsyncPeer_Close(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_Cleanup")]
    public static extern void AsyncPeer_Cleanup(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Returns a raw pointer to the new channel, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_CreateDataChannel")]
    public static extern IntPtr AsyncPeer_CreateDataChannel(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Two AddLocalStream overloads with identical signatures, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_AddLocalStream__SWIG_0")]
    public static extern void AsyncPeer_AddLocalStream__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_AddLocalStream__SWIG_1")]
    public static extern void AsyncPeer_AddLocalStream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_RemoveLocalStream")]
    public static extern void AsyncPeer_RemoveLocalStream(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// No arguments; the returned pointer is a new native object to be wrapped.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoCapturerFactorySharedPtr")]
    public static extern IntPtr new_VideoCapturerFactorySharedPtr();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_VideoCapturerFactorySharedPtr")]
    public static extern void delete_VideoCapturerFactorySharedPtr(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments; the returned pointer is the handle the TestVideoCapturer entries below take
    /// first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_TestVideoCapturer")]
    public static extern IntPtr new_TestVideoCapturer();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_TestVideoCapturer")]
    public static extern void delete_TestVideoCapturer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Three ints follow the handle by position; all share one type, so the compiler cannot catch
    /// them being reordered.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_InitTestMode")]
    public static extern void TestVideoCapturer_InitTestMode(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, int jarg3, int jarg4);

    /// <summary>
    /// Takes a second handle and returns a raw pointer, unlike the HLCustomVideoCapturer Start,
    /// which returns a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_Start")]
    public static extern IntPtr TestVideoCapturer_Start(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// OnTick and PrepareNextTick each take only the handle and return nothing.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_OnTick")]
    public static extern void TestVideoCapturer_OnTick(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_PrepareNextTick")]
    public static extern void TestVideoCapturer_PrepareNextTick(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Stop returns nothing; IsRunning and IsScreencast return 4-byte bools.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_Stop")]
    public static extern void TestVideoCapturer_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_IsRunning")]
    public static extern bool TestVideoCapturer_IsRunning(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_IsScreencast")]
    public static extern bool TestVideoCapturer_IsScreencast(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a second handle and returns a bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_TestVideoCapturer_GetPreferredFourccs")]
    public static extern bool TestVideoCapturer_GetPreferredFourccs(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// No arguments; the returned pointer is the handle the factory entries below take first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_HLVideoCapturerFactory")]
    public static extern IntPtr new_HLVideoCapturerFactory();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_HLVideoCapturerFactory")]
    public static extern void delete_HLVideoCapturerFactory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The device list comes back as a raw pointer; the caller must wrap it to read it.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLVideoCapturerFactory_GetVideoDevices")]
    public static extern IntPtr HLVideoCapturerFactory_GetVideoDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a device name string, converted for the call only, and returns a raw pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLVideoCapturerFactory_Create")]
    public static extern IntPtr HLVideoCapturerFactory_Create(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// The nested factory type has its own constructor, its own delete, and the same pair of
    /// device-list and create entries.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_HLVideoCapturerFactory_InternalVideoCaptureFactory")]
    public static extern IntPtr new_HLVideoCapturerFactory_InternalVideoCaptureFactory();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_HLVideoCapturerFactory_InternalVideoCaptureFactory")]
    public static extern void delete_HLVideoCapturerFactory_InternalVideoCaptureFactory(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_GetVideoDevices")]
    public static extern IntPtr HLVideoCapturerFactory_InternalVideoCaptureFactory_GetVideoDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_Create")]
    public static extern IntPtr HLVideoCapturerFactory_InternalVideoCaptureFactory_Create(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// A field exposed by handle on the way in and raw pointer on the way out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_set")]
    public static extern void HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_set(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_get")]
    public static extern IntPtr HLVideoCapturerFactory_InternalVideoCaptureFactory_mExternal_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Connects two managed delegates to the native object so native code can call back into
    /// managed code through them. The function pointers are only valid while the delegates live, so
    /// the delegates must stay referenced, typically by the managed wrapper, for as long as the
    /// native object can call them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLVideoCapturerFactory_director_connect")]
    public static extern void HLVideoCapturerFactory_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, HLVideoCapturerFactory.SwigDelegateHLVideoCapturerFactory_0 delegate0, HLVideoCapturerFactory.SwigDelegateHLVideoCapturerFactory_1 delegate1);

    /// <summary>
    /// No arguments; the returned pointer is the handle the HLCustomVideoCapturer entries take
    /// first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_HLCustomVideoCapturer")]
    public static extern IntPtr new_HLCustomVideoCapturer();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_HLCustomVideoCapturer")]
    public static extern void delete_HLCustomVideoCapturer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a format handle, kept alive only for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_SetFormat")]
    public static extern void HLCustomVideoCapturer_SetFormat(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Start and StartSwigExplicitHLCustomVideoCapturer have identical managed signatures. A
    /// separate export name lets a managed override reach the native implementation without calling
    /// back into itself, so which one is called matters.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_Start")]
    public static extern bool HLCustomVideoCapturer_Start(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Same signature as Start; only the export name decides which native function runs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_StartSwigExplicitHLCustomVideoCapturer")]
    public static extern bool HLCustomVideoCapturer_StartSwigExplicitHLCustomVideoCapturer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Stop and its explicit twin follow the same two-export arrangement as Start.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_Stop")]
    public static extern void HLCustomVideoCapturer_Stop(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_StopSwigExplicitHLCustomVideoCapturer")]
    public static extern void HLCustomVideoCapturer_StopSwigExplicitHLCustomVideoCapturer(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// UpdateFrame and UpdateFrame2 share one parameter list: an int, a raw pointer, a uint, three
    /// ints and a bool. The pointer crosses unmarshaled, so the memory behind it must stay valid
    /// and fixed for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_UpdateFrame")]
    public static extern void HLCustomVideoCapturer_UpdateFrame(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4, int jarg5, int jarg6, int jarg7, bool jarg8);

    /// <summary>
    /// Same parameter list as UpdateFrame; the caller picks between them by name alone.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_UpdateFrame2")]
    public static extern void HLCustomVideoCapturer_UpdateFrame2(global::System.Runtime.InteropServices.HandleRef jarg1, int jarg2, IntPtr jarg3, uint jarg4, int jarg5, int jarg6, int jarg7, bool jarg8);

    /// <summary>
    /// Connects two delegates. As with the factory, they must stay referenced for as long as the
    /// native object can call them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_HLCustomVideoCapturer_director_connect")]
    public static extern void HLCustomVideoCapturer_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, HLCustomVideoCapturer.SwigDelegateHLCustomVideoCapturer_0 delegate0, HLCustomVideoCapturer.SwigDelegateHLCustomVideoCapturer_1 delegate1);

    /// <summary>
    /// No arguments; the returned pointer is the handle the IVideoCapturerFactory entries take
    /// first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_IVideoCapturerFactory")]
    public static extern IntPtr new_IVideoCapturerFactory();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_IVideoCapturerFactory")]
    public static extern void delete_IVideoCapturerFactory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The device list comes back as a raw pointer, and Create takes a name string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IVideoCapturerFactory_GetVideoDevices")]
    public static extern IntPtr IVideoCapturerFactory_GetVideoDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IVideoCapturerFactory_Create")]
    public static extern IntPtr IVideoCapturerFactory_Create(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// CreateTrackSource and its explicit twin share one signature: a handle, a name string and
    /// another handle, returning a raw pointer. The name of the export decides which native
    /// function runs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IVideoCapturerFactory_CreateTrackSource")]
    public static extern IntPtr IVideoCapturerFactory_CreateTrackSource(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IVideoCapturerFactory_CreateTrackSourceSwigExplicitIVideoCapturerFactory")]
    public static extern IntPtr IVideoCapturerFactory_CreateTrackSourceSwigExplicitIVideoCapturerFactory(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Connects three delegates, one more than the capturer types. All three must stay referenced
    /// while native code may call them.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IVideoCapturerFactory_director_connect")]
    public static extern void IVideoCapturerFactory_director_connect(global::System.Runtime.InteropServices.HandleRef jarg1, IVideoCapturerFactory.SwigDelegateIVideoCapturerFactory_0 delegate0, IVideoCapturerFactory.SwigDelegateIVideoCapturerFactory_1 delegate1, IVideoCapturerFactory.SwigDelegateIVideoCapturerFactory_2 delegate2);

    /// <summary>
    /// No arguments; the returned pointer is the handle the merged factory entries take first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_MergedVideoCapturerFactory")]
    public static extern IntPtr new_MergedVideoCapturerFactory();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_MergedVideoCapturerFactory")]
    public static extern void delete_MergedVideoCapturerFactory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Device lists and created objects come back as raw pointers; Create and CreateTrackSource
    /// take a name string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MergedVideoCapturerFactory_GetVideoDevices")]
    public static extern IntPtr MergedVideoCapturerFactory_GetVideoDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MergedVideoCapturerFactory_Create")]
    public static extern IntPtr MergedVideoCapturerFactory_Create(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MergedVideoCapturerFactory_CreateTrackSource")]
    public static extern IntPtr MergedVideoCapturerFactory_CreateTrackSource(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Takes another factory's handle. HandleRef keeps that wrapper alive only for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MergedVideoCapturerFactory_AddFactory")]
    public static extern void MergedVideoCapturerFactory_AddFactory(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// No arguments; the returned pointer is the handle the entries below take first.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_WebRTCVideoCapturerFactory")]
    public static extern IntPtr new_WebRTCVideoCapturerFactory();

    /// <summary>
    /// The device list comes back as a raw pointer, and Create takes a name string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRTCVideoCapturerFactory_GetVideoDevices")]
    public static extern IntPtr WebRTCVideoCapturerFactory_GetVideoDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRTCVideoCapturerFactory_Create")]
    public static extern IntPtr WebRTCVideoCapturerFactory_Create(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_WebRTCVideoCapturerFactory")]
    public static extern void delete_WebRTCVideoCapturerFactory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// VideoInputRef constructors follow the same three-way pattern as the other Ref types.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoInputRef__SWIG_0")]
    public static extern IntPtr new_VideoInputRef__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoInputRef__SWIG_1")]
    public static extern IntPtr new_VideoInputRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_VideoInputRef__SWIG_2")]
    public static extern IntPtr new_VideoInputRef__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of a VideoInputRef created by one of the constructors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_VideoInputRef")]
    public static extern void delete_VideoInputRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// get, __deref__ and release share one signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_get")]
    public static extern IntPtr VideoInputRef_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef___deref__")]
    public static extern IntPtr VideoInputRef___deref__(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_release")]
    public static extern IntPtr VideoInputRef_release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two swap overloads with the same two-handle signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_swap__SWIG_0")]
    public static extern void VideoInputRef_swap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_swap__SWIG_1")]
    public static extern void VideoInputRef_swap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Devices are named by a string on every call, converted to a temporary native copy each time.
    /// Three ints follow the name by position.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_AddDevice")]
    public static extern void VideoInputRef_AddDevice(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, int jarg4, int jarg5);

    /// <summary>
    /// UpdateFrame and UpdateFrame2 share one list: a device name, a raw pointer, five ints and a
    /// bool, returning a bool. The memory behind the pointer must stay valid and fixed for the
    /// call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_UpdateFrame")]
    public static extern bool VideoInputRef_UpdateFrame(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, IntPtr jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, bool jarg9);

    /// <summary>
    /// Same parameter list as UpdateFrame; only the export name differs.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_UpdateFrame2")]
    public static extern bool VideoInputRef_UpdateFrame2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, IntPtr jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, bool jarg9);

    /// <summary>
    /// Takes the device name as a string.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_RemoveDevice")]
    public static extern void VideoInputRef_RemoveDevice(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// The Ref's counting pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_AddRef")]
    public static extern void VideoInputRef_AddRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInputRef_Release")]
    public static extern int VideoInputRef_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Each VideoInput entry from AddDevice to RemoveDevice has a Ref twin above with the same
    /// parameter list, led here by the input's own handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_VideoInput")]
    public static extern void delete_VideoInput(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInput_AddDevice")]
    public static extern void VideoInput_AddDevice(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, int jarg3, int jarg4, int jarg5);

    /// <summary>
    /// Same frame parameters as the Ref versions, including the raw pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInput_UpdateFrame")]
    public static extern bool VideoInput_UpdateFrame(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, IntPtr jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, bool jarg9);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInput_UpdateFrame2")]
    public static extern bool VideoInput_UpdateFrame2(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2, IntPtr jarg3, int jarg4, int jarg5, int jarg6, int jarg7, int jarg8, bool jarg9);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInput_RemoveDevice")]
    public static extern void VideoInput_RemoveDevice(global::System.Runtime.InteropServices.HandleRef jarg1, string jarg2);

    /// <summary>
    /// The logging entries take only a string and no handle, so they act on no particular object.
    /// Each message is converted to a temporary native copy for the call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCLog_L__SWIG_0")]
    public static extern void RTCLog_L__SWIG_0(string jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCLog_LW")]
    public static extern void RTCLog_LW(string jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCLog_LE")]
    public static extern void RTCLog_LE(string jarg1);

    /// <summary>
    /// RTCLog also has a constructor and a delete pair, although the three logging entries above
    /// need no instance.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_RTCLog")]
    public static extern IntPtr new_RTCLog();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_RTCLog")]
    public static extern void delete_RTCLog(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// RTCPeerConnectionFactoryRef constructors follow the same three-way pattern as the other Ref
    /// types.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_RTCPeerConnectionFactoryRef__SWIG_0")]
    public static extern IntPtr new_RTCPeerConnectionFactoryRef__SWIG_0();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_RTCPeerConnectionFactoryRef__SWIG_1")]
    public static extern IntPtr new_RTCPeerConnectionFactoryRef__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_RTCPeerConnectionFactoryRef__SWIG_2")]
    public static extern IntPtr new_RTCPeerConnectionFactoryRef__SWIG_2(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Receives the handle of a factory Ref created by one of the constructors above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_RTCPeerConnectionFactoryRef")]
    public static extern void delete_RTCPeerConnectionFactoryRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// get, __deref__ and release share one signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_get")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_get(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef___deref__")]
    public static extern IntPtr RTCPeerConnectionFactoryRef___deref__(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_release")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two swap overloads with the same two-handle signature.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_swap__SWIG_0")]
    public static extern void RTCPeerConnectionFactoryRef_swap__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_swap__SWIG_1")]
    public static extern void RTCPeerConnectionFactoryRef_swap__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// This Create takes the Ref's handle, while the plain RTCPeerConnectionFactory_Create further
    /// down takes no arguments at all.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_Create")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_Create(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two overloads with identical two-handle signatures; the export name alone decides which
    /// native overload receives the capture factory.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_AddVideoCaptureFactory__SWIG_0")]
    public static extern void RTCPeerConnectionFactoryRef_AddVideoCaptureFactory__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_AddVideoCaptureFactory__SWIG_1")]
    public static extern void RTCPeerConnectionFactoryRef_AddVideoCaptureFactory__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// IsInitialized and Initialize both return 4-byte bools from the factory handle alone.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_IsInitialized")]
    public static extern bool RTCPeerConnectionFactoryRef_IsInitialized(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_Initialize")]
    public static extern bool RTCPeerConnectionFactoryRef_Initialize(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Here the flag follows the Ref handle; the plain factory's version below takes only the bool.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_ForceDummyAudio")]
    public static extern void RTCPeerConnectionFactoryRef_ForceDummyAudio(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    /// <summary>
    /// Set, get and has entries for the speaker mute flag, each led by the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_SetGlobalSpeakerMute")]
    public static extern void RTCPeerConnectionFactoryRef_SetGlobalSpeakerMute(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetGlobalSpeakerMute")]
    public static extern bool RTCPeerConnectionFactoryRef_GetGlobalSpeakerMute(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_HasGlobalSpeakerMute")]
    public static extern bool RTCPeerConnectionFactoryRef_HasGlobalSpeakerMute(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The loudspeaker status is a bool pair led by the handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_SetLoudspeakerStatus")]
    public static extern void RTCPeerConnectionFactoryRef_SetLoudspeakerStatus(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetLoudspeakerStatus")]
    public static extern bool RTCPeerConnectionFactoryRef_GetLoudspeakerStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The three peer-creating entries below share one shape: the factory handle and a second
    /// handle in, a raw pointer to wrap out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_CreatePeerConnection")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_CreatePeerConnection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_CreatePollingPeer")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_CreatePollingPeer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_CreateAsyncPeer")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_CreateAsyncPeer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a new managed string on each call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetDebugDeviceInfo")]
    public static extern string RTCPeerConnectionFactoryRef_GetDebugDeviceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The two media-stream overloads take two or three handles; the polling-stream pair below has
    /// the same shapes.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_CreateMediaStream__SWIG_0")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_CreateMediaStream__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_CreateMediaStream__SWIG_1")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_CreateMediaStream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Same two-overload pattern as CreateMediaStream, returning raw pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_0")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_1")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_CreatePollingMediaStream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// The five getters from here on take only the handle and return raw pointers.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetVideoDevices")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_GetVideoDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetVideoInput")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_GetVideoInput(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetThreads")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_GetThreads(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetSignalingThread")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_GetSignalingThread(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_GetAudioDeviceModule")]
    public static extern IntPtr RTCPeerConnectionFactoryRef_GetAudioDeviceModule(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes a raw IntPtr that crosses unmarshaled. Nothing here checks what it points to.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_InitAndroidContext")]
    public static extern bool RTCPeerConnectionFactoryRef_InitAndroidContext(global::System.Runtime.InteropServices.HandleRef jarg1, IntPtr jarg2);

    /// <summary>
    /// The Ref's counting pair.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_AddRef")]
    public static extern void RTCPeerConnectionFactoryRef_AddRef(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactoryRef_Release")]
    public static extern int RTCPeerConnectionFactoryRef_Release(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No arguments at all, unlike the Ref's Create, which is led by a handle. The result is a raw
    /// pointer to wrap.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_Create")]
    public static extern IntPtr RTCPeerConnectionFactory_Create();

    /// <summary>
    /// Receives the handle of a factory from the Create entry above.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_RTCPeerConnectionFactory")]
    public static extern void delete_RTCPeerConnectionFactory(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Two overloads with identical signatures, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_0")]
    public static extern void RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_1")]
    public static extern void RTCPeerConnectionFactory_AddVideoCaptureFactory__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Same bool pair as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_IsInitialized")]
    public static extern bool RTCPeerConnectionFactory_IsInitialized(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_Initialize")]
    public static extern bool RTCPeerConnectionFactory_Initialize(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// No handle here, only the flag, so this call targets no particular factory; the Ref version
    /// above is led by a handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_ForceDummyAudio")]
    public static extern void RTCPeerConnectionFactory_ForceDummyAudio(bool jarg1);

    /// <summary>
    /// Speaker mute entries led by the factory handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_SetGlobalSpeakerMute")]
    public static extern void RTCPeerConnectionFactory_SetGlobalSpeakerMute(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetGlobalSpeakerMute")]
    public static extern bool RTCPeerConnectionFactory_GetGlobalSpeakerMute(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_HasGlobalSpeakerMute")]
    public static extern bool RTCPeerConnectionFactory_HasGlobalSpeakerMute(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The loudspeaker pair, led by the factory handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_SetLoudspeakerStatus")]
    public static extern void RTCPeerConnectionFactory_SetLoudspeakerStatus(global::System.Runtime.InteropServices.HandleRef jarg1, bool jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetLoudspeakerStatus")]
    public static extern bool RTCPeerConnectionFactory_GetLoudspeakerStatus(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Same three creation entries as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_CreatePeerConnection")]
    public static extern IntPtr RTCPeerConnectionFactory_CreatePeerConnection(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_CreatePollingPeer")]
    public static extern IntPtr RTCPeerConnectionFactory_CreatePollingPeer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_CreateAsyncPeer")]
    public static extern IntPtr RTCPeerConnectionFactory_CreateAsyncPeer(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    /// <summary>
    /// Returns a new managed string on each call.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetDebugDeviceInfo")]
    public static extern string RTCPeerConnectionFactory_GetDebugDeviceInfo(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The same media-stream overloads as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_CreateMediaStream__SWIG_0")]
    public static extern IntPtr RTCPeerConnectionFactory_CreateMediaStream__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_CreateMediaStream__SWIG_1")]
    public static extern IntPtr RTCPeerConnectionFactory_CreateMediaStream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_CreatePollingMediaStream__SWIG_0")]
    public static extern IntPtr RTCPeerConnectionFactory_CreatePollingMediaStream__SWIG_0(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_CreatePollingMediaStream__SWIG_1")]
    public static extern IntPtr RTCPeerConnectionFactory_CreatePollingMediaStream__SWIG_1(global::System.Runtime.InteropServices.HandleRef jarg1, global::System.Runtime.InteropServices.HandleRef jarg2, global::System.Runtime.InteropServices.HandleRef jarg3);

    /// <summary>
    /// Five getters returning raw pointers, as on the Ref.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetVideoDevices")]
    public static extern IntPtr RTCPeerConnectionFactory_GetVideoDevices(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetVideoInput")]
    public static extern IntPtr RTCPeerConnectionFactory_GetVideoInput(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetThreads")]
    public static extern IntPtr RTCPeerConnectionFactory_GetThreads(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetSignalingThread")]
    public static extern IntPtr RTCPeerConnectionFactory_GetSignalingThread(global::System.Runtime.InteropServices.HandleRef jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_GetAudioDeviceModule")]
    public static extern IntPtr RTCPeerConnectionFactory_GetAudioDeviceModule(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// Takes only the raw pointer, with no factory handle, unlike the Ref version, which takes
    /// both.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_InitAndroidContext")]
    public static extern bool RTCPeerConnectionFactory_InitAndroidContext(IntPtr jarg1);

    /// <summary>
    /// The iOS helper entries take no handle, so they act on no particular object.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IosHelper_IsAvailable")]
    public static extern bool IosHelper_IsAvailable();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IosHelper_InitAudioLayer")]
    public static extern void IosHelper_InitAudioLayer();

    /// <summary>
    /// A bool setter and getter, neither tied to a handle.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IosHelper_SetLoudspeakerStatus")]
    public static extern void IosHelper_SetLoudspeakerStatus(bool jarg1);

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_IosHelper_GetLoudspeakerStatus")]
    public static extern bool IosHelper_GetLoudspeakerStatus();

    /// <summary>
    /// IosHelper also has a constructor and a delete pair, although its four functions above need
    /// no instance.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_new_IosHelper")]
    public static extern IntPtr new_IosHelper();

    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_delete_IosHelper")]
    public static extern void delete_IosHelper(global::System.Runtime.InteropServices.HandleRef jarg1);

    /// <summary>
    /// The upcast entries take and return bare IntPtr values rather than HandleRef, so they do not
    /// keep any wrapper alive. The caller must hold its own reference for as long as it uses the
    /// result. Each entry turns a pointer to the named type into a pointer to its base, which under
    /// C++ multiple inheritance can be a different address.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoFormat_SWIGUpcast")]
    public static extern IntPtr VideoFormat_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the data channel interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_DataChannelInterface_SWIGUpcast")]
    public static extern IntPtr DataChannelInterface_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the peer connection interface.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PeerConnectionInterface_SWIGUpcast")]
    public static extern IntPtr PeerConnectionInterface_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the polling stream.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingMediaStream_SWIGUpcast")]
    public static extern IntPtr PollingMediaStream_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the polling peer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_PollingPeer_SWIGUpcast")]
    public static extern IntPtr PollingPeer_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// The SmartPtrUpcast entries convert the pointers the event-argument types are held by, again
    /// as bare IntPtr values with no lifetime guarantee.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventStringArgs_SWIGSmartPtrUpcast")]
    public static extern IntPtr AsyncPeerEventStringArgs_SWIGSmartPtrUpcast(IntPtr jarg1);

    /// <summary>
    /// Same smart-pointer upcast for the media-stream event arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventMediaStreamArgs_SWIGSmartPtrUpcast")]
    public static extern IntPtr AsyncPeerEventMediaStreamArgs_SWIGSmartPtrUpcast(IntPtr jarg1);

    /// <summary>
    /// Same smart-pointer upcast for the data-channel event arguments.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeerEventDataChannelArgs_SWIGSmartPtrUpcast")]
    public static extern IntPtr AsyncPeerEventDataChannelArgs_SWIGSmartPtrUpcast(IntPtr jarg1);

    /// <summary>
    /// The remaining upcasts follow the plain pattern: a bare pointer in and a bare pointer out.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncDataChannel_SWIGUpcast")]
    public static extern IntPtr AsyncDataChannel_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the async peer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_AsyncPeer_SWIGUpcast")]
    public static extern IntPtr AsyncPeer_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the merged capturer factory.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_MergedVideoCapturerFactory_SWIGUpcast")]
    public static extern IntPtr MergedVideoCapturerFactory_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the WebRTC capturer factory.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_WebRTCVideoCapturerFactory_SWIGUpcast")]
    public static extern IntPtr WebRTCVideoCapturerFactory_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// Same bare-pointer upcast for the video input.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_VideoInput_SWIGUpcast")]
    public static extern IntPtr VideoInput_SWIGUpcast(IntPtr jarg1);

    /// <summary>
    /// The last upcast, for the peer connection factory; as with the others, the caller keeps the
    /// owning wrapper alive while it uses the returned pointer.
    /// </summary>
    [global::System.Runtime.InteropServices.DllImport("webrtccsharpwrap", EntryPoint="CSharp_RTCPeerConnectionFactory_SWIGUpcast")]
    public static extern IntPtr RTCPeerConnectionFactory_SWIGUpcast(IntPtr jarg1);
  }
}
