/*
 * Wraps the address of an engine view struct and exposes its fields as properties that read and
 * write the struct on every access. Links to other engine objects pass through each type's
 * explicit IntPtr operators: the stage view, the bitmap, the material, the genius field and three
 * render targets. For VIEW and MATERIAL, those operators map a zero pointer and null to each
 * other. Render options are bits of one flags word, masked by a private enum and toggled one at a
 * time by bool properties. Position and angle fields convert between their struct types and Var.
 */
using System;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    /// <summary>
    /// Holds no memory of its own and frees nothing. Several VIEW objects can wrap the same struct.
    /// </summary>
    public class VIEW
    {
        /// <summary>
        /// Every property dereferences this pointer, so it must address a live view while the
        /// wrapper is in use.
        /// </summary>
        unsafe private NativeVIEW* VIEWPointer;

        /// <summary>
        /// Stores the address as given. The explicit IntPtr conversion at the end of the class is
        /// the path that turns zero into null instead.
        /// </summary>
        public VIEW(IntPtr pointer)
        {
            unsafe
            {
                VIEWPointer = (NativeVIEW*)pointer;
            }
        }

        #region fields

        //fields
        private Var layer_ = null;

        private Var pos_x_ = null;
        private Var pos_y_ = null;
        private Var size_x_ = null;
        private Var size_y_ = null;

        private Var x_ = null;
        private Var y_ = null;
        private Var z_ = null;
        private Vector xyz_ = null;

        private Var pan_ = null;
        private Var tilt_ = null;
        private Var roll_ = null;
        private Angle panTiltRoll_ = null;

        private Var alpha_ = null;
        private Var ambient_ = null;
        private Var arc_ = null;
        private Var aspect_ = null;
        private Var lod_ = null;

        private Var left_ = null;
        private Var right_ = null;
        private Var top_ = null;
        private Var bottom_ = null;

        private Var fog_start_ = null;
        private Var fog_end_ = null;
        private Var clip_near_ = null;
        private Var clip_far_ = null;
        private Var depth_ = null;

        private Vector portal_xyz_ = null;
        private Vector pnormal_xyz_ = null;

        private Var portal_x_ = null;
        private Var portal_y_ = null;
        private Var portal_z_ = null;
        private Var pnormal_x_ = null;
        private Var pnormal_y_ = null;
        private Var pnormal_z_ = null;
        private Var skill_x_ = null;
        private Var skill_y_ = null;

        #endregion

        #region normal props
        /// <summary>
        /// Another view linked from this one, read through VIEW's own operators. A zero field reads
        /// as null, assigning null stores zero, and each read gives a fresh VIEW object over the
        /// same struct.
        /// </summary>
        public VIEW stage
        {
            get
            {
                unsafe { return (VIEW)(IntPtr)((*VIEWPointer).stage); }
            }
            set
            {
                unsafe { (*VIEWPointer).stage = (NativeVIEW*)(IntPtr)value; }
            }
        }


        /// <summary>
        /// Converts through BMAP's explicit operators in both directions, with a cast to or from
        /// NativeBMAP* in between.
        /// </summary>
        public BMAP bmap
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*VIEWPointer).bmap); }
            }
            set
            {
                unsafe { (*VIEWPointer).bmap = (NativeBMAP*)(IntPtr)value; }
            }
        }

        /// <summary>
        /// Uses MATERIAL's operators, so a view with no material reads as null and assigning null
        /// clears the field to zero. The MATERIAL returned writes straight into the engine's
        /// material, not into a copy.
        /// </summary>
        public MATERIAL material
        {
            get
            {
                unsafe { return (MATERIAL)(IntPtr)((*VIEWPointer).material); }
            }
            set
            {
                unsafe { (*VIEWPointer).material = (NativeMATERIAL*)(IntPtr)value; }
            }
        }

        /// <summary>
        /// Raw flag word. Assigning it replaces every bit at once, whereas the bool properties
        /// below each change a single bit and keep the rest.
        /// </summary>
        public int flags
        {
            get
            {
                unsafe { return (*VIEWPointer).flags; }
            }
            set
            {
                unsafe { (*VIEWPointer).flags = value; }
            }
        }

        /// <summary>
        /// Private, so code outside VIEW uses the bool properties or raw flags values. Bits 1, 2,
        /// 5, 6, 9, 16, 17, 20, 25 and 26 have no name here, and the bool setters leave them as
        /// they are.
        /// </summary>
        private enum FLAG
        {
            UNTOUCHABLE = 1 << 0,
            PROCESS_TARGET = 1 << 3,
            PROCESS_SCREEN = 1 << 4,
            ISOMETRIC = 1 << 7,
            PORTALCLIP = 1 << 8,
            TRANSLUCENT = 1 << 10,
            CHILD = 1 << 11,
            NOSHADER = 1 << 12,
            NOLOD = 1 << 13,
            SHOW = 1 << 14,
            AUDIBLE = 1 << 15,
            SHADOW = 1 << 18,
            NOCULL = 1 << 19,
            NOFLAG1 = 1 << 21,
            NOSHADOW = 1 << 22,
            NOSKY = 1 << 23,
            NOPARTICLE = 1 << 24,
            CULL_CW = 1 << 27
        }

        /// <summary>
        /// Bit 14 (16384). From flags 0, setting SHOW gives 16384. Setting AUDIBLE next gives 16384
        /// + 32768 = 49152, and clearing SHOW then leaves 32768.
        /// </summary>
        public bool SHOW
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.SHOW) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.SHOW; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.SHOW; }
            }
        }

        /// <summary>
        /// Bit 15 (32768). The value is tested and changed independently of SHOW.
        /// </summary>
        public bool AUDIBLE
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.AUDIBLE) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.AUDIBLE; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.AUDIBLE; }
            }
        }

        /// <summary>
        /// Bit 7 (128). Setting it ORs 128 into flags and leaves every other bit as it was.
        /// </summary>
        public bool ISOMETRIC
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.ISOMETRIC) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.ISOMETRIC; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.ISOMETRIC; }
            }
        }

        /// <summary>
        /// Bit 0 (1), the lowest bit. With flags at 16385, clearing it leaves 16384, so SHOW stays
        /// set.
        /// </summary>
        public bool UNTOUCHABLE
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.UNTOUCHABLE) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.UNTOUCHABLE; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.UNTOUCHABLE; }
            }
        }

        /// <summary>
        /// Bit 4 (16). It sits next to PROCESS_TARGET's bit 3, so with both set, flags includes 24.
        /// </summary>
        public bool PROCESS_SCREEN
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.PROCESS_SCREEN) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.PROCESS_SCREEN; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.PROCESS_SCREEN; }
            }
        }

        /// <summary>
        /// Bit 3 (8). The getter reads true whenever this bit is set, whatever the other bits hold.
        /// </summary>
        public bool PROCESS_TARGET
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.PROCESS_TARGET) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.PROCESS_TARGET; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.PROCESS_TARGET; }
            }
        }

        /// <summary>
        /// Bit 11 (2048). The value is changed by read-modify-write on the shared flags word, like
        /// every bool property here.
        /// </summary>
        public bool CHILD
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.CHILD) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.CHILD; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.CHILD; }
            }
        }

        /// <summary>
        /// Bit 10 (1024). This is the same bit position as MATERIAL's TRANSLUCENT, but in the
        /// view's own flags word, so the two are set separately.
        /// </summary>
        public bool TRANSLUCENT
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.TRANSLUCENT) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.TRANSLUCENT; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.TRANSLUCENT; }
            }
        }

        /// <summary>
        /// Bit 8 (256). Setting it to its current value leaves flags unchanged.
        /// </summary>
        public bool PORTALCLIP
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.PORTALCLIP) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.PORTALCLIP; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.PORTALCLIP; }
            }
        }

        /// <summary>
        /// Bit 27 (134217728), the highest bit named here. Setting it does not clear NOCULL, since
        /// each setter touches only its own bit.
        /// </summary>
        public bool CULL_CW
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.CULL_CW) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.CULL_CW; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.CULL_CW; }
            }
        }

        /// <summary>
        /// Bit 19 (524288). It is separate from CULL_CW, so both can read true at once if both are
        /// set.
        /// </summary>
        public bool NOCULL
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.NOCULL) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.NOCULL; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.NOCULL; }
            }
        }

        /// <summary>
        /// Bit 22 (4194304). It is independent of SHADOW on bit 18, and nothing here keeps the two
        /// from being set together.
        /// </summary>
        public bool NOSHADOW
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.NOSHADOW) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.NOSHADOW; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.NOSHADOW; }
            }
        }

        /// <summary>
        /// Bit 18 (262144). With SHADOW and NOSHADOW both set, flags includes 262144 + 4194304 =
        /// 4456448.
        /// </summary>
        public bool SHADOW
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.SHADOW) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.SHADOW; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.SHADOW; }
            }
        }

        /// <summary>
        /// Bit 23 (8388608). It is cleared by ANDing with the complement of that mask.
        /// </summary>
        public bool NOSKY
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.NOSKY) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.NOSKY; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.NOSKY; }
            }
        }

        /// <summary>
        /// Bit 24 (16777216). It is tested with a mask, so only this bit decides the result.
        /// </summary>
        public bool NOPARTICLE
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.NOPARTICLE) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.NOPARTICLE; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.NOPARTICLE; }
            }
        }

        /// <summary>
        /// Bit 12 (4096). With flags at 4096 + 8192 = 12288, clearing NOSHADER leaves 8192, so
        /// NOLOD stays set.
        /// </summary>
        public bool NOSHADER
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.NOSHADER) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.NOSHADER; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.NOSHADER; }
            }
        }

        /// <summary>
        /// Bit 21 (2097152). The name is used as it stands in FLAG.
        /// </summary>
        public bool NOFLAG1
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.NOFLAG1) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.NOFLAG1; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.NOFLAG1; }
            }
        }

        /// <summary>
        /// Bit 13 (8192). It follows the same read-modify-write pattern as the other flags.
        /// </summary>
        public bool NOLOD
        {
            get
            {
                unsafe
                {
                    if (((*VIEWPointer).flags & (int)VIEW.FLAG.NOLOD) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*VIEWPointer).flags |= (int)VIEW.FLAG.NOLOD; }
                else
                    unsafe { (*VIEWPointer).flags &= ~(int)VIEW.FLAG.NOLOD; }
            }
        }

        /// <summary>
        /// The genius field goes through ENTITY's explicit operators both ways, with a cast to or
        /// from NativeENTITY*.
        /// </summary>
        public ENTITY genius
        {
            get
            {
                unsafe { return (ENTITY)(IntPtr)((*VIEWPointer).genius); }
            }
            set
            {
                unsafe { (*VIEWPointer).genius = (NativeENTITY*)(IntPtr)value; }
            }
        }

        /// <summary>
        /// target1 to target3 each map to the struct field of the same name through BMAP's
        /// operators.
        /// </summary>
        public BMAP target1
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*VIEWPointer).target1); }
            }
            set
            {
                unsafe { (*VIEWPointer).target1 = (NativeBMAP*)(IntPtr)value; }
            }
        }

        public BMAP target2
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*VIEWPointer).target2); }
            }
            set
            {
                unsafe { (*VIEWPointer).target2 = (NativeBMAP*)(IntPtr)value; }
            }
        }

        public BMAP target3
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*VIEWPointer).target3); }
            }
            set
            {
                unsafe { (*VIEWPointer).target3 = (NativeBMAP*)(IntPtr)value; }
            }
        }

        /// <summary>
        /// The getter converts the field's current value to a Var, and the setter converts back and
        /// writes into the struct at once.
        /// </summary>
        public Var x
        {
            get
            {
                unsafe { return (*VIEWPointer).x; }
            }
            set
            {
                unsafe { (*VIEWPointer).x = value; }
            }
        }

        public Var y
        {
            get
            {
                unsafe { return (*VIEWPointer).y; }
            }
            set
            {
                unsafe { (*VIEWPointer).y = value; }
            }
        }

        public Var z
        {
            get
            {
                unsafe { return (*VIEWPointer).z; }
            }
            set
            {
                unsafe { (*VIEWPointer).z = value; }
            }
        }

        /// <summary>
        /// Angle fields convert the same way as x, y and z. Each of pan, tilt and roll is read and
        /// written separately, with no normalising here.
        /// </summary>
        public Var pan
        {
            get
            {
                unsafe { return (*VIEWPointer).pan; }
            }
            set
            {
                unsafe { (*VIEWPointer).pan = value; }
            }
        }

        public Var tilt
        {
            get
            {
                unsafe { return (*VIEWPointer).tilt; }
            }
            set
            {
                unsafe { (*VIEWPointer).tilt = value; }
            }
        }

        public Var roll
        {
            get
            {
                unsafe { return (*VIEWPointer).roll; }
            }
            set
            {
                unsafe { (*VIEWPointer).roll = value; }
            }
        }

        /// <summary>
        /// Null gives IntPtr.Zero; otherwise it returns the wrapped address itself. This is what
        /// lets stage accept another VIEW or null.
        /// </summary>
        public static explicit operator IntPtr(VIEW d)
        {
            if (d == null)
            {
                return IntPtr.Zero;
            }
            else
            {
                unsafe
                {
                    return (IntPtr)d.VIEWPointer;
                }
            }
        }
        /// <summary>
        /// Zero gives null, and any other address gets a new wrapper, so two conversions of one
        /// address give different objects over one struct.
        /// </summary>
        public static explicit operator VIEW(IntPtr d)
        {
            if (d == IntPtr.Zero)
                return null;
            else
                return new VIEW(d);

        }
        #endregion
    };
}
