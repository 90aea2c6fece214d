/*
 * Declares the managed mirrors of native engine callbacks and objects: cdecl delegate types for
 * callbacks that take a pointer, a NativeVar, nothing, or window-message arguments, and structs
 * whose fields copy the native memory layout of materials, matrices, fonts, panels, particles,
 * strings, texts and views. The structs carry no methods and are meant to be read and written
 * through unsafe pointers, so each field's type and position is what fixes its offset. Structs
 * refer to one another by pointer, such as a text's font and strings or a view's portal and stage,
 * while a font embeds its bitmap by value.
 */
using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
    /// <summary>
    /// Cdecl makes the marshalled function pointer use the C calling convention; a delegate
    /// instance handed to native code must stay referenced on the managed side for as long as
    /// native code may call it, or the garbage collector can reclaim it.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate int NativeEventOnMessage(
        IntPtr hwnd, 		/* handle of window */
        uint message,		/* message identifier */
        IntPtr WParam,		/* first message parameter */
        IntPtr LParam 		/* second message parameter */
        );

    /// <summary>
    /// The data string arrives only as a raw pointer that the callee has to read itself, while id
    /// is passed by value as a NativeVar.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void NativeEventOnServer(
        IntPtr str        /* data string */
        , NativeVar id        /* server message id  */
        );

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void NativeEventIntPtr(IntPtr p);
    /// <summary>
    /// Same shape as NativeEventIntPtr but a separate delegate type; the two cannot be assigned to
    /// each other, though both marshal to the same native signature.
    /// </summary>
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void NativeEventPARTICLE (IntPtr p);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void NativeEventVar(NativeVar p);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    internal unsafe delegate void NativeEventVoid();


    /// <summary>
    /// Field order follows the native order: the link header first, then colour components stored
    /// blue, green, red, then scalar settings, twenty skill values, sixteen floats named matrix_11
    /// to matrix_44, and pointers to the effect text, four skins and an event.
    /// </summary>
    internal struct NativeMATERIAL {

        public NativeC_LINK link;

        public NativeVar ambient_blue;
        public NativeVar ambient_green;
        public NativeVar ambient_red;

        public NativeVar diffuse_blue;
        public NativeVar diffuse_green;
        public NativeVar diffuse_red;

        public NativeVar specular_blue;
        public NativeVar specular_green;
        public NativeVar specular_red;

        public NativeVar emissive_blue;
        public NativeVar emissive_green;
        public NativeVar emissive_red;

        public NativeVar map_blue;
        public NativeVar map_green;
        public NativeVar map_red;

        public NativeVar alpha;
        public NativeVar power;
        public NativeVar albedo;
        public NativeVar scale1;
        public NativeVar scale2;
        public NativeVar cycle;

        public NativeVar skill_01;
        public NativeVar skill_02;
        public NativeVar skill_03;
        public NativeVar skill_04;
        public NativeVar skill_05;
        public NativeVar skill_06;
        public NativeVar skill_07;
        public NativeVar skill_08;
        public NativeVar skill_09;
        public NativeVar skill_10;
        public NativeVar skill_11;
        public NativeVar skill_12;
        public NativeVar skill_13;
        public NativeVar skill_14;
        public NativeVar skill_15;
        public NativeVar skill_16;
        public NativeVar skill_17;
        public NativeVar skill_18;
        public NativeVar skill_19;
        public NativeVar skill_20;

        /// <summary>
        /// Sixteen consecutive floats with no padding between them, 64 bytes in all, which line up
        /// one to one by position with the sixteen floats of NativeMATRIX.
        /// </summary>
        public float matrix_11, matrix_12, matrix_13, matrix_14;
        public float matrix_21, matrix_22, matrix_23, matrix_24;
        public float matrix_31, matrix_32, matrix_33, matrix_34;
        public float matrix_41, matrix_42, matrix_43, matrix_44;

        public int flags;
        public unsafe char * effect;
        public NativeVar lod;
        public unsafe NativeBMAP * skin1;
        public unsafe NativeBMAP * skin2;
        public unsafe NativeBMAP * skin3;
        public unsafe NativeBMAP * skin4;
        public NativeEVENT event_;
        public unsafe byte * pad;
    };

    internal struct NativeMATRIX {
        public float matrix1;
        public float matrix2;
        public float matrix3;
        public float matrix4;
        public float matrix5;
        public float matrix6;
        public float matrix7;
        public float matrix8;
        public float matrix9;
        public float matrix10;
        public float matrix11;
        public float matrix12;
        public float matrix13;
        public float matrix14;
        public float matrix15;
        public float matrix16;
    };

    internal struct NativeFONT {
        public NativeC_LINK link;
        public int dx, dy, num, cpl;
        public unsafe char * type;
        /// <summary>
        /// Embedded by value rather than by pointer, so the full size of NativeBMAP sits between
        /// type and pad, and any change to NativeBMAP shifts the offset of pad.
        /// </summary>
        public NativeBMAP bmap;
        public unsafe byte * pad;
    };

    internal struct NativePANEL {

        public NativeC_LINK link;
        public int type;
        public NativeVar layer;
        public NativeVar pos_x, pos_y;
        public int flags;
        public NativeVar alpha;
        public unsafe NativeBMAP * bmap;
        public NativeVar scale_x, scale_y;
        public NativeVar blue, green, red;
        public NativeVar size_x, size_y;
        public NativeVar angle;
        public NativeVar center_x, center_y;
        public unsafe NativeBMAP * mouse_map;
        public unsafe NativeBMAP * target_map;
        public NativeEVENT event_;
        public NativeVar skill_x;
        public NativeVar skill_y;

        public unsafe byte* pad;

    }

    /// <summary>
    /// Unlike most structs here it ends without a pad field; creator and material point to other
    /// engine objects.
    /// </summary>
    internal struct NativePARTICLE
    {
        public NativeC_LINK link;
        public NativeVar lifespan;
        public NativeVar x;
        public NativeVar y;
        public NativeVar z;
        public NativeVar vel_x;
        public NativeVar vel_y;
        public NativeVar vel_z;
        public NativeVar size;
        public unsafe NativeBMAP* bmap;
        public NativeEVENT event_;
        public int flags;
        public NativeVar skill_x;
        public NativeVar skill_y;
        public NativeVar skill_z;
        public NativeVar gravity;
        public NativeVar angle;
        public NativeVar alpha;
        public unsafe NativeENTITY* creator;
        public NativeVar blue;
        public NativeVar green;
        public NativeVar red;
        public NativeVar skill_0;
        public NativeVar skill_1;
        public NativeVar skill_2;
        public NativeVar skill_3;
        /// <summary>
        /// Untyped pointer, so the mesh object it refers to is opaque to managed code.
        /// </summary>
        public unsafe void* d3dmesh;
        public unsafe NativeMATERIAL* material;
    }

    internal struct NativeSTRING {

        public NativeC_LINK link;
        /// <summary>
        /// Only a pointer to the characters is stored here, so the text itself lives outside this
        /// struct.
        /// </summary>
        public unsafe char * chars;
        public int length;
        public int flags;

        public unsafe byte * pad;
    };

    internal struct NativeTEXT {

        public NativeC_LINK link;
        public int type;
        public NativeVar layer;
        public NativeVar pos_x, pos_y;
        public int flags;
        public NativeVar alpha;
        public NativeVar offset_y, size_y;
        public unsafe NativeFONT * font;
        public int length;
        /// <summary>
        /// Double pointer: it points to NativeSTRING pointers rather than to strings, so each
        /// element must be dereferenced once more to reach a NativeSTRING.
        /// </summary>
        public unsafe NativeSTRING ** pstring;
        public NativeVar scale_x, scale_y;
        public NativeVar blue, green, red;
        public NativeVar strings;
        public unsafe NativeBMAP * target_map;
        public NativeVar offset_x, size_x;
        public NativeVar skill_x, skill_y;

        public unsafe byte * pad;
    };

    internal struct NativeVIEW {

        public NativeC_LINK link;
        public int type;
        public NativeVar layer;
        public NativeVar pos_x, pos_y;
        public int flags;
        public NativeVar size_x, size_y;
        public NativeVar x, y, z;
        public NativeVar pan, tilt, roll;
        public NativeVar offset_x, offset_y;
        public NativeVar arc, aspect;
        public NativeVar ambient;
        public int dwcolor;
        public NativeVar alpha;
        public NativeVar portal_x, portal_y, portal_z;
        public NativeVar pnormal_x, pnormal_y, pnormal_z;
        public NativeVar fog_start, fog_end;
        public NativeVar depth;
        public unsafe NativeENTITY * genius;
        /// <summary>
        /// A struct cannot contain itself by value, so portal and stage refer to other views
        /// through pointers.
        /// </summary>
        public unsafe NativeVIEW * portal;
        public unsafe NativeBMAP * bmap;
        public NativeVar clip_near, clip_far;
        public unsafe NativeMATERIAL * material;
        public unsafe NativeVIEW * stage;
        public NativeVar monitor;
        public NativeVar skill_x;
        public NativeVar skill_y;
        public NativeVar lod;
        public NativeVar left, right;
        public NativeVar bottom, top;
        public unsafe NativeBMAP * target1;
        public unsafe NativeBMAP * target2;
        public unsafe NativeBMAP * target3;

        public unsafe byte* pad;
    };

}
