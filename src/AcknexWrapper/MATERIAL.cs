/*
 * Wraps the address of an engine material struct so that managed code can read and write its
 * fields in place. Each property dereferences the stored pointer on every access, so reads see the
 * engine's current values and writes take effect at once. Flag properties test or change single
 * bits of one shared flags word. Colour properties move three channels together. Skill and skin
 * slots convert between Var or BMAP and the struct's native types. The explicit operators at the
 * end turn a wrapper into its raw address and back, mapping null to a zero pointer and a zero
 * pointer to null.
 */
using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    /// <summary>
    /// One wrapper holds one address and frees nothing. Several wrappers can point at the same
    /// struct, because each conversion from IntPtr builds a new one.
    /// </summary>
    public class MATERIAL
    {
        /// <summary>
        /// Raw address of the engine's material. Every property reads and writes through it, so it
        /// must address a live material for as long as the wrapper is used.
        /// </summary>
        unsafe private NativeMATERIAL* MATERIALPointer;

        /// <summary>
        /// Stores the address as given, with no check. The explicit IntPtr conversion at the end
        /// returns null for a zero pointer instead of calling this, which keeps wrappers made that
        /// way from holding zero.
        /// </summary>
        public MATERIAL(IntPtr pointer)
        {
            unsafe
            {
                MATERIALPointer = (NativeMATERIAL*)pointer;
            }
        }

        #region fields
        //fields
        private Var ambient_blue_ = null;
        private Var ambient_green_ = null;
        private Var ambient_red_ = null;
        private Color ambient_blueGreenRed_ = null;

        private Var diffuse_blue_ = null;
        private Var diffuse_green_ = null;
        private Var diffuse_red_ = null;
        private Color diffuse_blueGreenRed_ = null;

        private Var specular_blue_ = null;
        private Var specular_green_ = null;
        private Var specular_red_ = null;
        private Color specular_blueGreenRed_ = null;

        private Var emissive_blue_ = null;
        private Var emissive_green_ = null;
        private Var emissive_red_ = null;
        private Color emissive_blueGreenRed_ = null;

        private Var power_ = null;
        private Var alpha_ = null;
        private Var albedo_ = null;
        private Var cycle_ = null;

        private MATRIX matrix_ = null;
        private Var lod_ = null;
        /// <summary>
        /// Holds the unmanaged copy that the effect setter last stored. It is passed by ref so that
        /// STRING.ReplaceCopy can tell that copy apart from text the engine put in the struct.
        /// </summary>
        private IntPtr effect_ = IntPtr.Zero;
        #endregion

        #region normal props
        public string effect
        {
            get
            {
                unsafe
                {
                    // Reads the struct's pointer as an ANSI string up to its terminating zero
                    // byte, and Marshal.PtrToStringAnsi gives null for a zero pointer. Each read
                    // builds a new managed string, so later changes in native memory do not reach
                    // a string already returned.
                    return Marshal.PtrToStringAnsi((IntPtr)(*MATERIALPointer).effect);
                }
            }
            // The text is copied into unmanaged memory from the process heap, and that new pointer
            // is stored in the struct. A null value stores a zero pointer. The copy this wrapper
            // stored before is freed, if the struct still points at it; the engine's own text is
            // left alone (see STRING.ReplaceCopy).
            set
            {
                unsafe
                {
                    (*MATERIALPointer).effect = STRING.ReplaceCopy((*MATERIALPointer).effect, ref effect_, value);
                }
            }
        }

        /// <summary>
        /// Write-only property with no getter. The setter wraps the delegate together with this
        /// material's address in a Scheduler.EventVoidReference. It then stores a native function
        /// pointer for that reference's NativeEventVoidFunc, not for the delegate itself, so the
        /// engine calls back through the reference. Each assignment replaces the pointer stored
        /// before.
        /// </summary>
        public unsafe EventVoid event_
        {
            set
            {
                Scheduler.EventVoidReference reference = new Scheduler.EventVoidReference(value, (IntPtr)MATERIALPointer);
                (*MATERIALPointer).event_.mPtr = (byte*)Marshal.GetFunctionPointerForDelegate(
                    (Delegate)reference.NativeEventVoidFunc);
            }
        }

        /// <summary>
        /// Raw flag word shared by all the bool properties below. Writing it replaces every bit at
        /// once, including bits that FLAG does not name. The bool setters instead change one bit
        /// and keep the rest.
        /// </summary>
        public int flags
        {
            get
            {
                unsafe { return (*MATERIALPointer).flags; }
            }
            set
            {
                unsafe { (*MATERIALPointer).flags = value; }
            }
        }

        /// <summary>
        /// Bit masks within flags. TRANSLUCENT is 1 &lt;&lt; 10 = 1024 and ENABLE_RENDER is 1
        /// &lt;&lt; 17 = 131072. A flags value of 132096 therefore has both set, and every other
        /// named bit clear.
        /// </summary>
        public enum FLAG
        {
            TRANSLUCENT = 1 << 10,
            PASS_SOLID = 1 << 11,
            TANGENT = 1 << 16,
            ENABLE_RENDER = 1 << 17,
            ENABLE_VIEW= 1 << 18,
            ENABLE_TREE= 1 << 19,
            OVERRIDE =1 << 22,
            AUTORELOAD = 1 << 24
        }

        /// <summary>
        /// True when bit 16 (65536) is set. Setting ORs the bit in, and clearing ANDs with its
        /// complement, so no other bit moves. With flags at 65537, clearing TANGENT leaves 1.
        /// </summary>
        public bool TANGENT
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.TANGENT) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.TANGENT; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.TANGENT; }
            }
        }

        /// <summary>
        /// Bit 10 (1024). Starting from flags 0, setting true gives 1024, and setting true a second
        /// time still gives 1024, since ORing a bit that is already set changes nothing.
        /// </summary>
        public bool TRANSLUCENT
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.TRANSLUCENT) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.TRANSLUCENT; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.TRANSLUCENT; }
            }
        }

        /// <summary>
        /// Bit 11 (2048). With flags at 1024 (TRANSLUCENT only), setting PASS_SOLID gives 3072, and
        /// TRANSLUCENT still reads true afterwards.
        /// </summary>
        public bool PASS_SOLID
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.PASS_SOLID) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.PASS_SOLID; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.PASS_SOLID; }
            }
        }

        /// <summary>
        /// Bit 24 (16777216). Clearing it when it is already clear leaves flags unchanged, because
        /// the AND with the complement only removes this one bit.
        /// </summary>
        public bool AUTORELOAD
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.AUTORELOAD) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.AUTORELOAD; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.AUTORELOAD; }
            }
        }
        
        /// <summary>
        /// Bit 22 (4194304). The getter treats any non-zero result of the mask as true, so only
        /// this bit decides the answer.
        /// </summary>
        public bool OVERRIDE
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.OVERRIDE) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.OVERRIDE; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.OVERRIDE; }
            }
        }

        /// <summary>
        /// Bit 17 (131072). With flags at 132096, clearing ENABLE_RENDER gives 1024, and
        /// TRANSLUCENT stays set.
        /// </summary>
        public bool ENABLE_RENDER
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.ENABLE_RENDER) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.ENABLE_RENDER; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.ENABLE_RENDER; }
            }
        }

        /// <summary>
        /// Bit 19 (524288). It is independent of ENABLE_VIEW and ENABLE_RENDER, so setting one
        /// never changes the others.
        /// </summary>
        public bool ENABLE_TREE
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.ENABLE_TREE) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.ENABLE_TREE; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.ENABLE_TREE; }
            }
        }

        /// <summary>
        /// Bit 18 (262144). With ENABLE_RENDER, ENABLE_VIEW and ENABLE_TREE all set, flags holds
        /// 131072 + 262144 + 524288 = 917504.
        /// </summary>
        public bool ENABLE_VIEW
        {
            get
            {
                unsafe
                {
                    if (((*MATERIALPointer).flags & (int)FLAG.ENABLE_VIEW) == 0)
                        return false;
                    else
                        return true;
                }
            }
            set
            {
                if (value)
                    unsafe { (*MATERIALPointer).flags |= (int)FLAG.ENABLE_VIEW; }
                else
                    unsafe { (*MATERIALPointer).flags &= ~(int)FLAG.ENABLE_VIEW; }
            }
        }

        /// <summary>
        /// The four colours are copied in and out as a whole, blue, green, red as the struct keeps
        /// them; reading gives a fresh Color, not a live view of the slots.
        /// </summary>
        public Color ambient_blueGreenRed
        {
            get
            {
                unsafe { return new Color((*MATERIALPointer).ambient_blue, (*MATERIALPointer).ambient_green, (*MATERIALPointer).ambient_red); }
            }
            // The value must not be null. The first statement reads value.blue, so a null Color
            // throws NullReferenceException before any slot is written.
            set
            {
                unsafe
                {
                    (*MATERIALPointer).ambient_blue = value.blue;
                    (*MATERIALPointer).ambient_green = value.green;
                    (*MATERIALPointer).ambient_red = value.red;
                }
            }
        }

        /// <summary>
        /// Works like ambient_blueGreenRed, on the diffuse slots. The getter passes blue, green and
        /// red to the Color constructor in that order, and the setter writes them back in the same
        /// order.
        /// </summary>
        public Color diffuse_blueGreenRed
        {
            get
            {
                unsafe { return new Color((*MATERIALPointer).diffuse_blue, (*MATERIALPointer).diffuse_green, (*MATERIALPointer).diffuse_red); }
            }
            set
            {
                unsafe
                {
                    (*MATERIALPointer).diffuse_blue = value.blue;
                    (*MATERIALPointer).diffuse_green = value.green;
                    (*MATERIALPointer).diffuse_red = value.red;
                }
            }
        }

        /// <summary>
        /// Same copy-in, copy-out pattern on the specular slots. Changing a Color returned here
        /// does nothing to the struct until it is assigned back.
        /// </summary>
        public Color specular_blueGreenRed
        {
            get
            {
                unsafe { return new Color((*MATERIALPointer).specular_blue, (*MATERIALPointer).specular_green, (*MATERIALPointer).specular_red); }
            }
            set
            {
                unsafe
                {
                    (*MATERIALPointer).specular_blue = value.blue;
                    (*MATERIALPointer).specular_green = value.green;
                    (*MATERIALPointer).specular_red = value.red;
                }
            }
        }

        /// <summary>
        /// Same pattern on the emissive slots. A null value throws on value.blue before any of the
        /// three fields changes.
        /// </summary>
        public Color emissive_blueGreenRed
        {
            get
            {
                unsafe { return new Color((*MATERIALPointer).emissive_blue, (*MATERIALPointer).emissive_green, (*MATERIALPointer).emissive_red); }
            }
            set
            {
                unsafe
                {
                    (*MATERIALPointer).emissive_blue = value.blue;
                    (*MATERIALPointer).emissive_green = value.green;
                    (*MATERIALPointer).emissive_red = value.red;
                }
            }
        }

        /// <summary>
        /// The getter converts the field's current value to a Var, and the setter converts back on
        /// assignment. Each access goes straight to the struct.
        /// </summary>
        public Var power
        {
            get
            {
                unsafe { return (*MATERIALPointer).power; }
            }
            set
            {
                unsafe { (*MATERIALPointer).power = value; }
            }
        }

        /// <summary>
        /// Same conversion as power, on the alpha field. No range is checked here, so whatever
        /// value is assigned is stored as given.
        /// </summary>
        public Var alpha
        {
            get
            {
                unsafe { return (*MATERIALPointer).alpha; }
            }
            set
            {
                unsafe { (*MATERIALPointer).alpha = value; }
            }
        }

        /// <summary>
        /// Read and written directly on the struct's albedo field, with the same conversions as
        /// power.
        /// </summary>
        public Var albedo
        {
            get
            {
                unsafe { return (*MATERIALPointer).albedo; }
            }
            set
            {
                unsafe { (*MATERIALPointer).albedo = value; }
            }
        }

        /// <summary>
        /// Direct read and write of the cycle field, with no checks or caching.
        /// </summary>
        public Var cycle
        {
            get
            {
                unsafe { return (*MATERIALPointer).cycle; }
            }
            set
            {
                unsafe { (*MATERIALPointer).cycle = value; }
            }
        }

        /// <summary>
        /// Direct access to the struct's lod field, through the same conversion as the other Var
        /// properties.
        /// </summary>
        public Var lod
        {
            get
            {
                unsafe { return (*MATERIALPointer).lod; }
            }
            set
            {
                unsafe { (*MATERIALPointer).lod = value; }
            }
        }

        /// <summary>
        /// skill1 maps to struct field skill_01, and so on up to skill20 and skill_20. Unlike power
        /// and the other Var properties, the skills convert through explicit casts between
        /// NativeVar and Var in both directions.
        /// </summary>
        public Var skill1
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_01); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_01 = (NativeVar)value; }
            }
        }

        public Var skill2
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_02); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_02 = (NativeVar)value; }
            }
        }

        public Var skill3
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_03); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_03 = (NativeVar)value; }
            }
        }

        public Var skill4
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_04); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_04 = (NativeVar)value; }
            }
        }

        public Var skill5
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_05); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_05 = (NativeVar)value; }
            }
        }

        public Var skill6
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_06); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_06 = (NativeVar)value; }
            }
        }

        public Var skill7
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_07); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_07 = (NativeVar)value; }
            }
        }

        public Var skill8
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_08); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_08 = (NativeVar)value; }
            }
        }

        public Var skill9
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_09); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_09 = (NativeVar)value; }
            }
        }

        /// <summary>
        /// The numbering stays one to one: skill10 reads and writes skill_10, with the same
        /// explicit casts as skill1.
        /// </summary>
        public Var skill10
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_10); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_10 = (NativeVar)value; }
            }
        }

        public Var skill11
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_11); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_11 = (NativeVar)value; }
            }
        }

        public Var skill12
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_12); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_12 = (NativeVar)value; }
            }
        }

        public Var skill13
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_13); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_13 = (NativeVar)value; }
            }
        }

        public Var skill14
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_14); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_14 = (NativeVar)value; }
            }
        }

        public Var skill15
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_15); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_15 = (NativeVar)value; }
            }
        }

        public Var skill16
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_16); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_16 = (NativeVar)value; }
            }
        }

        public Var skill17
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_17); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_17 = (NativeVar)value; }
            }
        }

        public Var skill18
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_18); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_18 = (NativeVar)value; }
            }
        }

        public Var skill19
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_19); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_19 = (NativeVar)value; }
            }
        }

        /// <summary>
        /// Last of the twenty skill slots. No property exists for a skill0 or a skill21.
        /// </summary>
        public Var skill20
        {
            get
            {
                unsafe { return (Var)((*MATERIALPointer).skill_20); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skill_20 = (NativeVar)value; }
            }
        }

        /// <summary>
        /// skin1 to skin4 each map to the struct field of the same name. Both directions go through
        /// BMAP's explicit IntPtr operators, with a cast to or from NativeBMAP* in between.
        /// </summary>
        public BMAP skin1
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*MATERIALPointer).skin1); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skin1 = (NativeBMAP*)(IntPtr)value; }
            }
        }

        public BMAP skin2
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*MATERIALPointer).skin2); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skin2 = (NativeBMAP*)(IntPtr)value; }
            }
        }

        public BMAP skin3
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*MATERIALPointer).skin3); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skin3 = (NativeBMAP*)(IntPtr)value; }
            }
        }

        public BMAP skin4
        {
            get
            {
                unsafe { return (BMAP)(IntPtr)((*MATERIALPointer).skin4); }
            }
            set
            {
                unsafe { (*MATERIALPointer).skin4 = (NativeBMAP*)(IntPtr)value; }
            }
        }



        /// <summary>
        /// Returns the stored address itself, not a copy of the struct. A null wrapper gives
        /// IntPtr.Zero, which lets setters such as VIEW.material store a zero pointer.
        /// </summary>
        public static explicit operator IntPtr(MATERIAL d)
        {
            if (d == null)
            {
                return IntPtr.Zero;
            }
            else
            {
                unsafe
                {
                    return (IntPtr)d.MATERIALPointer;
                }
            }
        }
        /// <summary>
        /// A zero pointer gives null, and any other value gets a new wrapper. Two conversions of
        /// one address therefore give distinct objects that are unequal by reference yet share one
        /// struct.
        /// </summary>
        public static explicit operator MATERIAL(IntPtr d)
        {
            if (d == IntPtr.Zero)
                return null;
            else
                return new MATERIAL(d);

        }
        #endregion
    };
}
