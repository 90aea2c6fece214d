/*
 * Exposes one native engine entity to managed code through a pointer held by each wrapper. Every
 * property dereferences that pointer at the moment it is called, so reads show current native
 * memory and writes land in it at once, with nothing cached on the managed side. Boolean flag
 * properties test or change a single bit inside one of five integer masks (flags, flags2, eflags,
 * emask, smask), using the enums declared beside them. Entity-typed members (shadow, parent) move
 * between native pointers and wrappers through the two explicit IntPtr conversions at the end.
 */
using System;
using System.Runtime.InteropServices;

using AcknexWrapper.Native;

namespace AcknexWrapper
{
    /// <summary>
    /// This class wraps a native entity by pointer and reads and writes its memory directly. It
    /// owns nothing but the name copies its string setters make: no other native memory is freed
    /// here, and two wrappers around the same address see each other's writes.
    /// </summary>
    public class ENTITY
    {
        /// <summary>
        /// The only link between this wrapper and native memory. The constructor sets it and
        /// nothing shown here changes it afterwards. Every property reads through it on each call,
        /// and the IntPtr conversion hands it back unchanged.
        /// </summary>
        unsafe NativeENTITY* ENTITYPointer;
    

    

    #region Transform
        Var x_ = null;
        Var y_ = null;
        Var z_ = null;
        /// <summary>
        /// Position is exposed read-only here: the getter returns the native field's current value,
        /// and no setter is offered for x, y or z.
        /// </summary>
        public unsafe  Var x            { get { return (*ENTITYPointer).x; } }
        public unsafe  Var y            { get { return (*ENTITYPointer).y; } }
        public unsafe  Var z            {  get { return (*ENTITYPointer).z; } }
        Vector xyz_ = null;
        public unsafe  Vector xyz       { get { return xyz_; } }

        Var pan_ = null;
        Var tilt_ = null;
        Var roll_ = null;
        /// <summary>
        /// Unlike the position properties, the angles have setters. An assignment writes the value
        /// straight into the native struct field, with no conversion or clamping on the managed
        /// side.
        /// </summary>
        public unsafe  Var pan          { get { return (*ENTITYPointer).pan; } set { (*ENTITYPointer).pan = value; } }
        public unsafe  Var tilt         { get { return (*ENTITYPointer).tilt; } set { (*ENTITYPointer).tilt = value; } }
        public unsafe Var roll         { get { return (*ENTITYPointer).roll; } set { (*ENTITYPointer).roll = value; } }
        Angle panTiltRoll_ = null;
        public unsafe Angle panTiltRoll    { get { return panTiltRoll_; } }

        Var scale_x_ = null;
        Var scale_y_ = null;
        Var scale_z_ = null;
        /// <summary>
        /// Scale is read-only through this class; only the getters exist, each reading the matching
        /// native field on every call.
        /// </summary>
        public unsafe  Var scale_x      { get { return (*ENTITYPointer).scale_x; } }
        public unsafe  Var scale_y      { get { return (*ENTITYPointer).scale_y; } }
        public unsafe  Var scale_z      { get { return (*ENTITYPointer).scale_z; } }
        Vector scaleXYZ_ = null;
        public unsafe  Vector scaleXYZ  { get { return scaleXYZ_; } }

        Var layer_ = null;
        #endregion

    #region Color
        /// <summary>
        /// Plain read-write pass-through of the native integer. The whole value is replaced on
        /// assignment, so no individual bits are kept from before.
        /// </summary>
        public unsafe int vmask { get { return (*ENTITYPointer).vmask; } set { (*ENTITYPointer).vmask = value; } }
        
        /// <summary>
        /// Address of the last ANSI copy this wrapper made for the type name, or Zero before the
        /// first assignment. It is a per-wrapper field, so a second wrapper over the same entity
        /// starts at Zero and does not recognise the first wrapper's copy as its own.
        /// </summary>
        IntPtr type_ = IntPtr.Zero;
        public unsafe String type {
				get{ return Marshal.PtrToStringAnsi((IntPtr)(*ENTITYPointer).type); }
				// The setter allocates a new unmanaged ANSI copy with Marshal.StringToHGlobalAnsi
				// on every assignment and stores its address in the native field. The copy this
				// wrapper stored before is freed then, if the field still points at it; the
				// engine's own name is never freed here (see STRING.ReplaceCopy).
				// Assigning null stores a zero pointer, and reading a zero pointer back returns
				// null.
				set{ (*ENTITYPointer).type = STRING.ReplaceCopy((*ENTITYPointer).type, ref type_, value); }
		}
        
        /// <summary>
        /// The getter builds a fresh ENTITY wrapper on every read through the explicit IntPtr
        /// conversion below, and returns null when the native pointer is zero. The setter stores
        /// the wrapped address, and assigning null stores a zero pointer.
        /// </summary>
        public unsafe ENTITY shadow {
				get{ return (ENTITY)(IntPtr)(*ENTITYPointer).shadow; }
				set{ (*ENTITYPointer).shadow = (NativeENTITY*)(IntPtr)value; }
		}

        /// <summary>
        /// Same pattern as shadow, but the conversions go through MATERIAL's own IntPtr operators,
        /// so their null handling comes from that type.
        /// </summary>
        public unsafe MATERIAL material {
				get{ return (MATERIAL)(IntPtr)(*ENTITYPointer).material; } 
				set{ (*ENTITYPointer).material = (NativeMATERIAL*)(IntPtr)value; } 
		}

		/// <summary>
		/// Same pattern again, using BMAP's IntPtr conversions to move between the native pointer
		/// and a wrapper.
		/// </summary>
		public unsafe BMAP lightmap {
				get{ return (BMAP)(IntPtr)(*ENTITYPointer).lightmap; } 
				set{ (*ENTITYPointer).lightmap = (NativeBMAP*)(IntPtr)value; } 
		}
		
		/// <summary>
		/// Single-bit masks for the flags field. FLAG1 to FLAG8 occupy bits 0 to 7 (FLAG1 = 1,
		/// FLAG8 = 128), and the named flags start at bit 8, e.g. INVISIBLE = 256 and PASSABLE =
		/// 512.
		/// </summary>
		public enum FLAG : int {
			FLAG1		= (1<<0),
			FLAG2		= (1<<1),
			FLAG3		= (1<<2),
			FLAG4		= (1<<3),
			FLAG5		= (1<<4),
			FLAG6		= (1<<5),
			FLAG7		= (1<<6),
			FLAG8		= (1<<7),
			
			INVISIBLE	= (1<<8),
			PASSABLE	= (1<<9),
			TRANSLUCENT	= (1<<10),
			OVERLAY		= (1<<12),
			SPOTLIGHT	= (1<<13),
			ZNEAR		= (1<<14),
			NOFILTER	= (1<<16),
			UNLIT		= (1<<17),
			SHADOW		= (1<<18),
			LIGHT		= (1<<19),
			NOFOG		= (1<<20),
			BRIGHT		= (1<<21),
			DECAL		= (1<<22),
			METAL		= (1<<22),
            CAST		= (1<<23),
	
			POLYGON		= (1<<26),
            };
        
		 /// <summary>
		 /// The pattern every boolean flag property follows. The getter ANDs the mask and reports
		 /// true for any nonzero result. The setter ORs the bit in or ANDs with its complement,
		 /// leaving all other bits alone. Example: flags = 0x300 (INVISIBLE and PASSABLE); setting
		 /// PASSABLE false gives 0x300 &amp; ~0x200 = 0x100, so INVISIBLE stays set.
		 /// </summary>
		 public unsafe bool PASSABLE                  { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.PASSABLE)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.PASSABLE);  else (*ENTITYPointer).flags &= ~((int)FLAG.PASSABLE); }  }
		 /// <summary>
		 /// POLYGON is bit 26 (0x4000000), the highest bit in FLAG, and works on the same flags
		 /// integer as the others.
		 /// </summary>
		 public unsafe bool POLYGON                    { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.POLYGON)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.POLYGON);  else (*ENTITYPointer).flags &= ~((int)FLAG.POLYGON); }  }		
		 /// <summary>
		 /// The eight general-purpose bits are toggled in the same way. For example, FLAG3 tests
		 /// and sets 1&lt;&lt;2 = 4 and leaves FLAG1, FLAG2 and all higher bits as they were.
		 /// </summary>
		 public unsafe bool FLAG1                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG1)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG1);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG1); }  }		
		 public unsafe bool FLAG2                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG2)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG2);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG2); }  }		
		 public unsafe bool FLAG3                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG3)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG3);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG3); }  }		
		 public unsafe bool FLAG4                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG4)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG4);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG4); }  }		
		 public unsafe bool FLAG5                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG5)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG5);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG5); }  }		
		 public unsafe bool FLAG6                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG6)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG6);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG6); }  }		
		 public unsafe bool FLAG7                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG7)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG7);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG7); }  }		
		 public unsafe bool FLAG8                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.FLAG8)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.FLAG8);  else (*ENTITYPointer).flags &= ~((int)FLAG.FLAG8); }  }		
		 /// <summary>
		 /// INVISIBLE is bit 8 (256); setting it true on flags = 0 leaves flags = 256.
		 /// </summary>
		 public unsafe bool INVISIBLE                  { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.INVISIBLE)) == 0)  return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.INVISIBLE);  else (*ENTITYPointer).flags &= ~((int)FLAG.INVISIBLE); }  }		
		 public unsafe bool TRANSLUCENT                { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.TRANSLUCENT)) == 0) return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.TRANSLUCENT);  else (*ENTITYPointer).flags &= ~((int)FLAG.TRANSLUCENT); }  }		
		 public unsafe bool OVERLAY                    { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.OVERLAY)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.OVERLAY);  else (*ENTITYPointer).flags &= ~((int)FLAG.OVERLAY); }  }		
		 public unsafe bool SPOTLIGHT                  { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.SPOTLIGHT)) == 0)  return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.SPOTLIGHT);  else (*ENTITYPointer).flags &= ~((int)FLAG.SPOTLIGHT); }  }		
		 public unsafe bool ZNEAR                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.ZNEAR)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.ZNEAR);  else (*ENTITYPointer).flags &= ~((int)FLAG.ZNEAR); }  }		
		 public unsafe bool NOFILTER                   { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.NOFILTER)) == 0)  return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.NOFILTER);  else (*ENTITYPointer).flags &= ~((int)FLAG.NOFILTER); }  }		
		 public unsafe bool UNLIT                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.UNLIT)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.UNLIT);  else (*ENTITYPointer).flags &= ~((int)FLAG.UNLIT); }  }		
		 /// <summary>
		 /// SHADOW is bit 18 and CAST (below) is bit 23. They are separate bits, so each one has to
		 /// be set on its own.
		 /// </summary>
		 public unsafe bool SHADOW                     { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.SHADOW)) == 0)    return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.SHADOW);  else (*ENTITYPointer).flags &= ~((int)FLAG.SHADOW); }  }		
		 public unsafe bool LIGHT                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.LIGHT)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.LIGHT);  else (*ENTITYPointer).flags &= ~((int)FLAG.LIGHT); }  }		
		 public unsafe bool NOFOG                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.NOFOG)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.NOFOG);  else (*ENTITYPointer).flags &= ~((int)FLAG.NOFOG); }  }		
		 public unsafe bool BRIGHT                     { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.BRIGHT)) == 0)    return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.BRIGHT);  else (*ENTITYPointer).flags &= ~((int)FLAG.BRIGHT); }  }		
		 public unsafe bool DECAL                      { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.DECAL)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.DECAL);  else (*ENTITYPointer).flags &= ~((int)FLAG.DECAL); }  }		
		 /// <summary>
		 /// CAST is bit 23 (8388608), the last named bit handled through these boolean properties
		 /// on flags.
		 /// </summary>
		 public unsafe bool CAST                       { get { if ((((*ENTITYPointer).flags) & ((int)FLAG.CAST)) == 0)      return false; else return true; }  set { if (value) (*ENTITYPointer).flags |= ((int)FLAG.CAST);  else (*ENTITYPointer).flags &= ~((int)FLAG.CAST); }  }		

    #endregion

    #region Misc
        /// <summary>
        /// Masks for the smask field. The members are not declared in bit order: NOSEND is bit 15
        /// (32768), while the others use bits 1 to 14, e.g. NOSEND_SCALE = 2 and NOSEND_COLOR =
        /// 1024.
        /// </summary>
        public enum NOSENDFLAGS
        {
            NOSEND			= (1<<15),
            NOSEND_SCALE	= (1<<1),
            NOSEND_ORIGIN	= (1<<2),
            NOSEND_ANGLES	= (1<<3),
            NOSEND_FRAME	= (1<<4),
            NOSEND_SKIN		= (1<<5),
            NOSEND_FLAGS    = (1<<6),
            NOSEND_COLOR	= (1<<10 ),
            NOSEND_ALPHA	= (1<<8 ),
            NOSEND_AMBIENT	= (1<<7 ),
            NOSEND_LIGHT	= (1<<9 ),
            NOSEND_Z		= (1<<14),
            NOSEND_ATTACH	= (1<<13),
            NOSEND_SOUND	= (1<<12),
        };
        
        /// <summary>
        /// Raw access to smask. Assigning it replaces every NOSEND bit at once, while each boolean
        /// property below changes only its own bit.
        /// </summary>
        public unsafe int smask 			{ get {return (*ENTITYPointer).smask;}						set {(*ENTITYPointer).smask = value;}		 }
        /// <summary>
        /// Same test-and-set pattern as the flag properties, applied to smask. Example: smask =
        /// 0x8002 (NOSEND and NOSEND_SCALE); reading NOSEND gives 0x8002 &amp; 0x8000 = 0x8000,
        /// which is nonzero, so the result is true.
        /// </summary>
        public unsafe bool NOSEND 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND); }  }		
        public unsafe bool NOSEND_SCALE 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_SCALE)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_SCALE);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_SCALE); }  }		
        public unsafe bool NOSEND_ORIGIN 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_ORIGIN)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_ORIGIN);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_ORIGIN); }  }		
        public unsafe bool NOSEND_ANGLES 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_ANGLES)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_ANGLES);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_ANGLES); }  }		
        public unsafe bool NOSEND_FRAME 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_FRAME)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_FRAME);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_FRAME); }  }		
        public unsafe bool NOSEND_SKIN 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_SKIN)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_SKIN);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_SKIN); }  }		
        public unsafe bool NOSEND_FLAGS 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_FLAGS)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_FLAGS);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_FLAGS); }  }		
        /// <summary>
        /// NOSEND_COLOR is bit 10 (1024), although it is declared before NOSEND_ALPHA (bit 8) and
        /// NOSEND_AMBIENT (bit 7). The property always uses the enum value, never the declaration
        /// order.
        /// </summary>
        public unsafe bool NOSEND_COLOR 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_COLOR)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_COLOR);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_COLOR); }  }		
        public unsafe bool NOSEND_ALPHA 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_ALPHA)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_ALPHA);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_ALPHA); }  }		
        public unsafe bool NOSEND_AMBIENT 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_AMBIENT)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_AMBIENT);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_AMBIENT); }  }		
        public unsafe bool NOSEND_LIGHT 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_LIGHT)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_LIGHT);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_LIGHT); }  }		
        /// <summary>
        /// NOSEND_Z is bit 14 and NOSEND_ATTACH is bit 13; both sit just below NOSEND at bit 15 in
        /// the same integer.
        /// </summary>
        public unsafe bool NOSEND_Z 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_Z)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_Z);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_Z); }  }		
        public unsafe bool NOSEND_ATTACH 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_ATTACH)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_ATTACH);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_ATTACH); }  }		
        public unsafe bool NOSEND_SOUND 			    { get { if ((((*ENTITYPointer).smask) & ((int)NOSENDFLAGS.NOSEND_SOUND)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).smask |= ((int)NOSENDFLAGS.NOSEND_SOUND);  else (*ENTITYPointer).smask &= ~((int)NOSENDFLAGS.NOSEND_SOUND); }  }		

        /// <summary>
        /// These six properties work on flags2 and use the FLAGS2 enum declared further down, which
        /// C# allows within a class. SHOW is bit 14 (16384).
        /// </summary>
        public unsafe bool SHOW			    { get { if ((((*ENTITYPointer).flags2) & ((int)FLAGS2.SHOW)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).flags2 |= ((int)FLAGS2.SHOW);  else (*ENTITYPointer).flags2 &= ~((int)FLAGS2.SHOW); }  }		
        /// <summary>
        /// SKY is bit 17. DOME, SCENE, CUBE and CYLINDER follow on bits 18 to 21, each toggled on
        /// its own without touching SHOW or UNTOUCHABLE.
        /// </summary>
        public unsafe bool SKY			    { get { if ((((*ENTITYPointer).flags2) & ((int)FLAGS2.SKY)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).flags2 |= ((int)FLAGS2.SKY);  else (*ENTITYPointer).flags2 &= ~((int)FLAGS2.SKY); }  }		
        public unsafe bool CUBE			    { get { if ((((*ENTITYPointer).flags2) & ((int)FLAGS2.CUBE)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).flags2 |= ((int)FLAGS2.CUBE);  else (*ENTITYPointer).flags2 &= ~((int)FLAGS2.CUBE); }  }		
        public unsafe bool CYLINDER			    { get { if ((((*ENTITYPointer).flags2) & ((int)FLAGS2.CYLINDER)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).flags2 |= ((int)FLAGS2.CYLINDER);  else (*ENTITYPointer).flags2 &= ~((int)FLAGS2.CYLINDER); }  }		
        public unsafe bool SCENE			    { get { if ((((*ENTITYPointer).flags2) & ((int)FLAGS2.SCENE)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).flags2 |= ((int)FLAGS2.SCENE);  else (*ENTITYPointer).flags2 &= ~((int)FLAGS2.SCENE); }  }		
        public unsafe bool DOME			    { get { if ((((*ENTITYPointer).flags2) & ((int)FLAGS2.DOME)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).flags2 |= ((int)FLAGS2.DOME);  else (*ENTITYPointer).flags2 &= ~((int)FLAGS2.DOME); }  }		
		
        /// <summary>
        /// Address of the last copy this wrapper allocated for string1, or Zero before the first
        /// assignment. It is kept so that the next assignment can release that copy.
        /// </summary>
        IntPtr string1_ = IntPtr.Zero;
        /// <summary>
        /// This behaves the same way as the type setter. Each assignment allocates a fresh
        /// unmanaged ANSI block with Marshal.StringToHGlobalAnsi and frees the one this wrapper
        /// stored before, if the field still points at it; the field points at the new block.
        /// </summary>
        public unsafe   String string1   { get { return Marshal.PtrToStringAnsi((IntPtr)(*ENTITYPointer).string1); }      set { (*ENTITYPointer).string1 = STRING.ReplaceCopy((*ENTITYPointer).string1, ref string1_, value); }       }

        /// <summary>
        /// Per-wrapper record of the last string2 copy, used in the same way as string1_.
        /// </summary>
        IntPtr string2_ = IntPtr.Zero;
        /// <summary>
        /// This works exactly like string1: an unmanaged ANSI copy is made on every set, the
        /// field is left pointing at it, and the copy this wrapper stored before is freed.
        /// </summary>
        public unsafe   String string2   { get { return Marshal.PtrToStringAnsi((IntPtr)(*ENTITYPointer).string2); }      set { (*ENTITYPointer).string2 = STRING.ReplaceCopy((*ENTITYPointer).string2, ref string2_, value); }       }

        /// <summary>
        /// Write-only: no getter exists, so neither the managed handler nor the stored function
        /// pointer can be read back through this class.
        /// </summary>
        public unsafe   EventVoid event_ {
                set {
                    // The reference object carries both the managed handler and the native entity
                    // address. The native side receives only a raw function pointer, and
                    // Marshal.GetFunctionPointerForDelegate keeps no reference to the delegate.
                    // This setter does not keep reference or its delegate alive either, so the
                    // callback stays valid only while something else keeps that delegate reachable.
                    Scheduler.EventVoidReference reference = new Scheduler.EventVoidReference(value, (IntPtr)ENTITYPointer);
					// The pointer is written into event_.mPtr and replaces whatever that field
					// held before; a second assignment simply overwrites the first.
					IntPtr func = Marshal.GetFunctionPointerForDelegate(reference.NativeEventVoidFunc);
					(*ENTITYPointer).event_.mPtr = (byte*)(void*)func;
				}
			}

        /// <summary>
        /// Raw access to the same integer the FLAG-based booleans work on. Assigning it replaces
        /// all those bits at once, so for example flags = 0 clears INVISIBLE, PASSABLE and every
        /// other named flag.
        /// </summary>
        public unsafe   int flags      { get { return (*ENTITYPointer).flags; }      set { (*ENTITYPointer).flags = value; }       }
        /// <summary>
        /// Raw access to the integer behind the eFLAG-based booleans; assigning it overwrites all
        /// of them together.
        /// </summary>
        public unsafe   int eflags     { get { return (*ENTITYPointer).eflags; }     set { (*ENTITYPointer).eflags = value; }      }
        /// <summary>
        /// Raw access to the integer behind SHOW, SKY, CUBE, CYLINDER, SCENE, DOME and UNTOUCHABLE.
        /// </summary>
        public unsafe   int flags2     { get { return (*ENTITYPointer).flags2; }     set { (*ENTITYPointer).flags2 = value; }      }
		/// <summary>
		/// Masks for flags2. UNTOUCHABLE is bit 0, and the others sit at bits 14 and 17 to 21; bits
		/// 1 to 13 are not named here.
		/// </summary>
		public enum FLAGS2 {
            UNTOUCHABLE     = (1<<0),
            SHOW			= (1<<14),
            SKY				= (1<<17),
            DOME 			= (1<<18),
            SCENE			= (1<<19),
            CUBE 			= (1<<20),
            CYLINDER		= (1<<21),
        };
        /// <summary>
        /// UNTOUCHABLE toggles bit 0 of flags2; setting it on flags2 = 16384 (SHOW) gives 16385.
        /// </summary>
        public unsafe   bool UNTOUCHABLE            { get { if ((((*ENTITYPointer).flags2) & ((int)FLAGS2.UNTOUCHABLE)) == 0)    return false; else return true; }  set { if (value) (*ENTITYPointer).flags2 |= ((int)FLAGS2.UNTOUCHABLE);  else (*ENTITYPointer).flags2 &= ~((int)FLAGS2.UNTOUCHABLE); }  }		
        /// <summary>
        /// Masks for eflags, e.g. FAT = 1, NARROW = 2, CLIP0 = 262144, ANIMATE = 16777216.
        /// PASS_TRANSP, PASS_BOTH and LOCAL are declared here but have no boolean property in this
        /// class.
        /// </summary>
        public enum eFLAG {
            FAT 			= (1<<0),
            NARROW 			= (1<<1),
            PASS_TRANSP 	= (1<<7),
            PASS_BOTH		= (1<<8),
            LOD0			= (1<<16),
            LOD1			= (1<<17),
            CLIP0			= (1<<18),
            CLIP1			= (1<<19),
            CLIPPED 		= (1<<21),
            ANIMATE 		= (1<<24),
            LOCAL	 		= (1<<25),
        };
        /// <summary>
        /// FAT and NARROW are independent bits 0 and 1. Setting one does not clear the other, so
        /// eflags can hold both (value 3).
        /// </summary>
        public unsafe   bool FAT                    { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.FAT)) == 0)          return false; else return true; }  set { if (value) (*ENTITYPointer).eflags |= ((int)eFLAG.FAT);  else (*ENTITYPointer).eflags &= ~((int)eFLAG.FAT); }  }		
        public unsafe   bool NARROW                 { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.NARROW)) == 0)          return false; else return true; }  set { if (value) (*ENTITYPointer).eflags |= ((int)eFLAG.NARROW);  else (*ENTITYPointer).eflags &= ~((int)eFLAG.NARROW); }  }		
        /// <summary>
        /// LOD0 has only a getter: it reports bit 16 of eflags and offers no way to change it.
        /// </summary>
        public unsafe   bool LOD0                   { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.LOD0)) == 0)           return false; else return true; }  }		
        public unsafe   bool LOD1                   { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.LOD1)) == 0)           return false; else return true; }  set { }  }		
        /// <summary>
        /// CLIP0 and CLIP1 are bits 18 and 19 and use the usual test-and-set pattern on eflags.
        /// </summary>
        public unsafe   bool CLIP0                  { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.CLIP0)) == 0)          return false; else return true; }  set { if (value) (*ENTITYPointer).eflags |= ((int)eFLAG.CLIP0);  else (*ENTITYPointer).eflags &= ~((int)eFLAG.CLIP0); }  }		
        public unsafe   bool CLIP1                  { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.CLIP1)) == 0)          return false; else return true; }  set { if (value) (*ENTITYPointer).eflags |= ((int)eFLAG.CLIP1);  else (*ENTITYPointer).eflags &= ~((int)eFLAG.CLIP1); }  }		
        public unsafe   bool CLIPPED                { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.CLIPPED)) == 0)        return false; else return true; }  set { }  }		
        /// <summary>
        /// ANIMATE toggles bit 24 of eflags; with eflags = 3 (FAT and NARROW), setting it gives
        /// 16777219.
        /// </summary>
        public unsafe   bool ANIMATE                { get { if ((((*ENTITYPointer).eflags) & ((int)eFLAG.ANIMATE)) == 0)        return false; else return true; }  set { if (value) (*ENTITYPointer).eflags |= ((int)eFLAG.ANIMATE);  else (*ENTITYPointer).eflags &= ~((int)eFLAG.ANIMATE); }  }		

        /// <summary>
        /// Raw access to the integer behind DYNAMIC and the ENABLE_ booleans; assigning it sets or
        /// clears all of them in one step.
        /// </summary>
        public unsafe   int emask      { get { return (*ENTITYPointer).emask; }      set { (*ENTITYPointer).emask = value; }       }
        /// <summary>
        /// Masks for emask. Bits 0 to 13 are assigned in order, then ENABLE_BUTTONUP through
        /// ENABLE_RIGHTCLICK take bits 15 to 19 and ENABLE_DISCONNECT takes bit 20, although it is
        /// declared before them; bit 14 is not named.
        /// </summary>
        public enum eMask {
            DYNAMIC			= 1<<0, 
            ENABLE_BLOCK	= 1<<1, 
            ENABLE_ENTITY	= 1<<2, 
            ENABLE_STUCK	= 1<<3, 
            ENABLE_PUSH		= 1<<4, 
            ENABLE_IMPACT	= 1<<5, 
            ENABLE_FRICTION	= 1<<6, 
            ENABLE_DETECT	= 1<<7, 
            ENABLE_SCAN		= 1<<8, 
            ENABLE_SHOOT	= 1<<9, 
            ENABLE_TRIGGER	= 1<<10, 
            ENABLE_SONAR	= 1<<11,
            ENABLE_FRAME	= 1<<12,
            ENABLE_RECEIVE	= 1<<13,
            ENABLE_DISCONNECT = (1<<20),
            ENABLE_BUTTONUP = (1<<15),
            ENABLE_TOUCH	= (1<<16),
            ENABLE_RELEASE  = (1<<17),
            ENABLE_CLICK    = (1<<18),
            ENABLE_RIGHTCLICK = (1<<19),
        };
        /// <summary>
        /// DYNAMIC is bit 0 of emask. Example: emask = 6 (ENABLE_BLOCK and ENABLE_ENTITY); setting
        /// DYNAMIC gives 7.
        /// </summary>
        public unsafe   bool DYNAMIC                { get { if ((((*ENTITYPointer).emask) & ((int)eMask.DYNAMIC)) == 0)       return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.DYNAMIC);  else (*ENTITYPointer).emask &= ~((int)eMask.DYNAMIC); }  }		
        /// <summary>
        /// Each ENABLE_ property changes only its own emask bit; ENABLE_BLOCK is 2 and
        /// ENABLE_ENTITY is 4.
        /// </summary>
        public unsafe   bool ENABLE_BLOCK           { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_BLOCK)) == 0)    return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_BLOCK);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_BLOCK); }  }		
        public unsafe   bool ENABLE_ENTITY          { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_ENTITY)) == 0)   return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_ENTITY);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_ENTITY); }  }		
        public unsafe   bool ENABLE_STUCK           { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_STUCK)) == 0)    return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_STUCK);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_STUCK); }  }		
        public unsafe   bool ENABLE_PUSH            { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_PUSH)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_PUSH);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_PUSH); }  }		
        public unsafe   bool ENABLE_IMPACT          { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_IMPACT)) == 0)   return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_IMPACT);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_IMPACT); }  }		
        public unsafe   bool ENABLE_FRICTION        { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_FRICTION)) == 0)return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_FRICTION);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_FRICTION); }  }		
        /// <summary>
        /// ENABLE_DETECT is bit 7 (128), ENABLE_SCAN bit 8 and ENABLE_SHOOT bit 9, each toggled
        /// without touching its neighbours.
        /// </summary>
        public unsafe   bool ENABLE_DETECT          { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_DETECT)) == 0)   return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_DETECT);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_DETECT); }  }		
        public unsafe   bool ENABLE_SCAN            { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_SCAN)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_SCAN);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_SCAN); }  }		
        public unsafe   bool ENABLE_SHOOT           { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_SHOOT)) == 0)     return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_SHOOT);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_SHOOT); }  }		
        public unsafe   bool ENABLE_TRIGGER         { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_TRIGGER)) == 0)   return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_TRIGGER);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_TRIGGER); }  }		
        public unsafe   bool ENABLE_SONAR           { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_SONAR)) == 0)    return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_SONAR);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_SONAR); }  }		
        public unsafe   bool ENABLE_FRAME           { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_FRAME)) == 0)    return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_FRAME);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_FRAME); }  }		
        public unsafe   bool ENABLE_RECEIVE         { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_RECEIVE)) == 0)  return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_RECEIVE);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_RECEIVE); }  }		
        /// <summary>
        /// ENABLE_DISCONNECT is bit 20 (1048576), the highest bit used in emask.
        /// </summary>
        public unsafe   bool ENABLE_DISCONNECT      { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_DISCONNECT)) == 0) return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_DISCONNECT);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_DISCONNECT); }  }		
        /// <summary>
        /// ENABLE_BUTTONUP is bit 15 (32768). ENABLE_TOUCH, ENABLE_RELEASE, ENABLE_CLICK and
        /// ENABLE_RIGHTCLICK follow on bits 16 to 19.
        /// </summary>
        public unsafe   bool ENABLE_BUTTONUP        { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_BUTTONUP)) == 0)  return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_BUTTONUP);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_BUTTONUP); }  }		
        public unsafe   bool ENABLE_TOUCH           { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_TOUCH)) == 0)	return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_TOUCH);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_TOUCH); }  }		
        public unsafe   bool ENABLE_RELEASE         { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_RELEASE)) == 0)	return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_RELEASE);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_RELEASE); }  }		
        public unsafe   bool ENABLE_CLICK           { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_CLICK)) == 0)	return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_CLICK);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_CLICK); }  }		
        /// <summary>
        /// ENABLE_RIGHTCLICK is bit 19 (524288). Clearing it on emask = 0x80001 leaves 1, so
        /// DYNAMIC stays set.
        /// </summary>
        public unsafe   bool ENABLE_RIGHTCLICK      { get { if ((((*ENTITYPointer).emask) & ((int)eMask.ENABLE_RIGHTCLICK)) == 0)	return false; else return true; }  set { if (value) (*ENTITYPointer).emask |= ((int)eMask.ENABLE_RIGHTCLICK);  else (*ENTITYPointer).emask &= ~((int)eMask.ENABLE_RIGHTCLICK); }  }		
    #endregion
		Var alpha_ = null;
		/// <summary>
		/// Transparency is read-only here; the getter returns the native field's current value on
		/// every call.
		/// </summary>
		public unsafe   Var alpha 		{get { return (*ENTITYPointer).alpha;} 	}
    

    

    #region Light/Fog
		Var ambient_ = null;
		Var lightrange_ = null;
		Var red_ = null;
		Var green_ = null;
		Var blue_ = null;
		/// <summary>
		/// Ambient has only a getter, while lightrange and the three colour channels below can also
		/// be written.
		/// </summary>
		public unsafe   Var ambient 		{get { return (*ENTITYPointer).ambient;} 	}
		/// <summary>
		/// The setter writes the range directly into the native field with no range check on the
		/// managed side.
		/// </summary>
		public unsafe   Var lightrange 	{get { return (*ENTITYPointer).lightrange;} set { (*ENTITYPointer).lightrange = value; } }
		/// <summary>
		/// Each colour channel is read and written on its own; changing red leaves green and blue
		/// as they were.
		/// </summary>
		public unsafe   Var red 			{get { return (*ENTITYPointer).red;} set { (*ENTITYPointer).red = value; } }
		public unsafe   Var green 		{get { return (*ENTITYPointer).green;} set { (*ENTITYPointer).green = value; } }
		public unsafe   Var blue 		{get { return (*ENTITYPointer).blue;} set { (*ENTITYPointer).blue = value; } }

		Color greenBlueRed_ = null;
		public unsafe   Color greenBlueRed	{get { return greenBlueRed_; }		}

	
    #endregion
    

    #region Animation
		Var frame_ = null;
		Var next_frame_ = null;
		Var pose_ = null;
		Var skin_ = null;
		/// <summary>
		/// Animation state is read-only through this class: frame, next_frame, pose and skin all
		/// have getters only.
		/// </summary>
		public unsafe   Var frame	 		{get { return (*ENTITYPointer).frame;} 		}
		public unsafe   Var next_frame 	{get { return (*ENTITYPointer).next_frame;} 	}
		public unsafe   Var pose 			{get { return (*ENTITYPointer).pose;} 			}
		public unsafe   Var skin 			{get { return (*ENTITYPointer).skin;} 			}
    #endregion
    
    #region Boundingbox
		Var min_x_ = null;
		Var min_y_ = null;
		Var min_z_ = null;
		/// <summary>
		/// Bounding-box minimum, read-only; each getter reads one native component on every call.
		/// </summary>
		public unsafe   Var min_x 		{get { return (*ENTITYPointer).min_x;} 		}
		public unsafe   Var min_y 		{get { return (*ENTITYPointer).min_y;} 		}
		public unsafe   Var min_z 		{get { return (*ENTITYPointer).min_z;} 		}
		Vector min_XYZ_ = null;
		public unsafe   Vector min_XYZ		{get { return min_XYZ_; }		}

		Var max_x_ = null;
		Var max_y_ = null;
		Var max_z_ = null;
		/// <summary>
		/// Bounding-box maximum, read-only in the same way as the minimum corner.
		/// </summary>
		public unsafe   Var max_x 		{get { return (*ENTITYPointer).max_x;} 		}
		public unsafe   Var max_y 		{get { return (*ENTITYPointer).max_y;} 		}
		public unsafe   Var max_z 		{get { return (*ENTITYPointer).max_z;} 		}
		Vector max_XYZ_ = null;
		public unsafe   Vector max_XYZ		{get { return max_XYZ_; }		}
    #endregion

    #region Physics
		Var push_ = null;
		/// <summary>
		/// Read-only view of the native push value.
		/// </summary>
		public unsafe   Var push 			{get { return (*ENTITYPointer).push;} 			}
    #endregion
    

    #region Trigger
		Var trigger_range_ = null;
		/// <summary>
		/// Read-only view of the native trigger range.
		/// </summary>
		public unsafe   Var trigger_range {get { return (*ENTITYPointer).trigger_range;} 		}
    #endregion

    #region MULTIPLAYER
		Var client_id_ = null;
		/// <summary>
		/// Read-only view of the native client id field.
		/// </summary>
		public unsafe   Var client_id 	{get { return (*ENTITYPointer).client_id;} 	}
    #endregion

    #region Physics
		Var floor_dist_ = null;
		/// <summary>
		/// Read-only view of the native floor distance, read fresh on every call.
		/// </summary>
		public unsafe   Var floor_dist 	{get { return (*ENTITYPointer).floor_dist;} 	}
    #endregion

    #region ARRAYS
        Var skill1_ = null;
        Var skill2_ = null;
        Var skill3_ = null;
        Var skill4_ = null;
        Var skill5_ = null;
        Var skill6_ = null;
        Var skill7_ = null;
        Var skill8_ = null;
        Var skill9_ = null;
        Var skill10_ = null;
        Var skill11_ = null;
        Var skill12_ = null;
        Var skill13_ = null;
        Var skill14_ = null;
        Var skill15_ = null;
        Var skill16_ = null;
        Var skill17_ = null;
        Var skill18_ = null;
        Var skill19_ = null;
        Var skill20_ = null;
        Var skill21_ = null;
        Var skill22_ = null;
        Var skill23_ = null;
        Var skill24_ = null;
        Var skill25_ = null;
        Var skill26_ = null;
        Var skill27_ = null;
        Var skill28_ = null;
        Var skill29_ = null;
        Var skill30_ = null;
        Var skill31_ = null;
        Var skill32_ = null;
        Var skill33_ = null;
        Var skill34_ = null;
        Var skill35_ = null;
        Var skill36_ = null;
        Var skill37_ = null;
        Var skill38_ = null;
        Var skill39_ = null;
        Var skill40_ = null;
        Var skill41_ = null;
        Var skill42_ = null;
        Var skill43_ = null;
        Var skill44_ = null;
        Var skill45_ = null;
        Var skill46_ = null;
        Var skill47_ = null;
        Var skill48_ = null;
        Var skill49_ = null;
        Var skill50_ = null;
        Var skill51_ = null;
        Var skill52_ = null;
        Var skill53_ = null;
        Var skill54_ = null;
        Var skill55_ = null;
        Var skill56_ = null;
        Var skill57_ = null;
        Var skill58_ = null;
        Var skill59_ = null;
        Var skill60_ = null;
        Var skill61_ = null;
        Var skill62_ = null;
        Var skill63_ = null;
        Var skill64_ = null;
        Var skill65_ = null;
        Var skill66_ = null;
        Var skill67_ = null;
        Var skill68_ = null;
        Var skill69_ = null;
        Var skill70_ = null;
        Var skill71_ = null;
        Var skill72_ = null;
        Var skill73_ = null;
        Var skill74_ = null;
        Var skill75_ = null;
        Var skill76_ = null;
        Var skill77_ = null;
        Var skill78_ = null;
        Var skill79_ = null;
        Var skill80_ = null;
        Var skill81_ = null;
        Var skill82_ = null;
        Var skill83_ = null;
        Var skill84_ = null;
        Var skill85_ = null;
        Var skill86_ = null;
        Var skill87_ = null;
        Var skill88_ = null;
        Var skill89_ = null;
        Var skill90_ = null;
        Var skill91_ = null;
        Var skill92_ = null;
        Var skill93_ = null;
        Var skill94_ = null;
        Var skill95_ = null;
        Var skill96_ = null;
        Var skill97_ = null;
        Var skill98_ = null;
        Var skill99_ = null;
        Var skill100_ = null;

        /// <summary>
        /// skill1 to skill40 are read-only here: each getter returns the native field, and no
        /// setter is offered.
        /// </summary>
        public unsafe   Var skill1 		{get { return (*ENTITYPointer).skill1;} 		}
        public unsafe   Var skill2 		{get { return (*ENTITYPointer).skill2;} 		}
        public unsafe   Var skill3 		{get { return (*ENTITYPointer).skill3;} 		}
        public unsafe   Var skill4 		{get { return (*ENTITYPointer).skill4;} 		}
        public unsafe   Var skill5 		{get { return (*ENTITYPointer).skill5;} 		}
        public unsafe   Var skill6 		{get { return (*ENTITYPointer).skill6;} 		}
        public unsafe   Var skill7 		{get { return (*ENTITYPointer).skill7;} 		}
        public unsafe   Var skill8 		{get { return (*ENTITYPointer).skill8;} 		}
        public unsafe   Var skill9 		{get { return (*ENTITYPointer).skill9;} 		}
        public unsafe   Var skill10 		{get { return (*ENTITYPointer).skill10;} 		}
        public unsafe   Var skill11 		{get { return (*ENTITYPointer).skill11;} 		}
        public unsafe   Var skill12 		{get { return (*ENTITYPointer).skill12;} 		}
        public unsafe   Var skill13 		{get { return (*ENTITYPointer).skill13;} 		}
        public unsafe   Var skill14 		{get { return (*ENTITYPointer).skill14;} 		}
        public unsafe   Var skill15 		{get { return (*ENTITYPointer).skill15;} 		}
        public unsafe   Var skill16 		{get { return (*ENTITYPointer).skill16;} 		}
        public unsafe   Var skill17 		{get { return (*ENTITYPointer).skill17;} 		}
        public unsafe   Var skill18 		{get { return (*ENTITYPointer).skill18;} 		}
        public unsafe   Var skill19 		{get { return (*ENTITYPointer).skill19;} 		}
        public unsafe   Var skill20 		{get { return (*ENTITYPointer).skill20;} 		}
        public unsafe   Var skill21 		{get { return (*ENTITYPointer).skill21;} 		}
        public unsafe   Var skill22 		{get { return (*ENTITYPointer).skill22;} 		}
        public unsafe   Var skill23 		{get { return (*ENTITYPointer).skill23;} 		}
        public unsafe   Var skill24 		{get { return (*ENTITYPointer).skill24;} 		}
        public unsafe   Var skill25 		{get { return (*ENTITYPointer).skill25;} 		}
        public unsafe   Var skill26 		{get { return (*ENTITYPointer).skill26;} 		}
        public unsafe   Var skill27 		{get { return (*ENTITYPointer).skill27;} 		}
        public unsafe   Var skill28 		{get { return (*ENTITYPointer).skill28;} 		}
        public unsafe   Var skill29 		{get { return (*ENTITYPointer).skill29;} 		}
        public unsafe   Var skill30 		{get { return (*ENTITYPointer).skill30;} 		}
        public unsafe   Var skill31 		{get { return (*ENTITYPointer).skill31;} 		}
        public unsafe   Var skill32 		{get { return (*ENTITYPointer).skill32;} 		}
        public unsafe   Var skill33 		{get { return (*ENTITYPointer).skill33;} 		}
        public unsafe   Var skill34 		{get { return (*ENTITYPointer).skill34;} 		}
        public unsafe   Var skill35 		{get { return (*ENTITYPointer).skill35;} 		}
        public unsafe   Var skill36 		{get { return (*ENTITYPointer).skill36;} 		}
        public unsafe   Var skill37 		{get { return (*ENTITYPointer).skill37;} 		}
        public unsafe   Var skill38 		{get { return (*ENTITYPointer).skill38;} 		}
        public unsafe   Var skill39 		{get { return (*ENTITYPointer).skill39;} 		}
        public unsafe   Var skill40 		{get { return (*ENTITYPointer).skill40;} 		}
        /// <summary>
        /// skill41 to skill48 are the only skill properties with setters; an assignment writes
        /// directly into the matching native field.
        /// </summary>
        public unsafe   Var skill41 		{get { return (*ENTITYPointer).skill41;} set { (*ENTITYPointer).skill41 = value; } }
        public unsafe   Var skill42 		{get { return (*ENTITYPointer).skill42;} set { (*ENTITYPointer).skill42 = value; } }
        public unsafe   Var skill43 		{get { return (*ENTITYPointer).skill43;} set { (*ENTITYPointer).skill43 = value; } }
        public unsafe   Var skill44 		{get { return (*ENTITYPointer).skill44;} set { (*ENTITYPointer).skill44 = value; } }
        public unsafe   Var skill45 		{get { return (*ENTITYPointer).skill45;} set { (*ENTITYPointer).skill45 = value; } }
        public unsafe   Var skill46 		{get { return (*ENTITYPointer).skill46;} set { (*ENTITYPointer).skill46 = value; } }
        public unsafe   Var skill47 		{get { return (*ENTITYPointer).skill47;} set { (*ENTITYPointer).skill47 = value; } }
        public unsafe   Var skill48 		{get { return (*ENTITYPointer).skill48;} set { (*ENTITYPointer).skill48 = value; } }
        /// <summary>
        /// From skill49 onward the skills are read-only again, up to skill100.
        /// </summary>
        public unsafe   Var skill49 		{get { return (*ENTITYPointer).skill49;} 		}
        public unsafe   Var skill50 		{get { return (*ENTITYPointer).skill50;} 		}
        public unsafe   Var skill51 		{get { return (*ENTITYPointer).skill51;} 		}
        public unsafe   Var skill52 		{get { return (*ENTITYPointer).skill52;} 		}
        public unsafe   Var skill53 		{get { return (*ENTITYPointer).skill53;} 		}
        public unsafe   Var skill54 		{get { return (*ENTITYPointer).skill54;} 		}
        public unsafe   Var skill55 		{get { return (*ENTITYPointer).skill55;} 		}
        public unsafe   Var skill56 		{get { return (*ENTITYPointer).skill56;} 		}
        public unsafe   Var skill57 		{get { return (*ENTITYPointer).skill57;} 		}
        public unsafe   Var skill58 		{get { return (*ENTITYPointer).skill58;} 		}
        public unsafe   Var skill59 		{get { return (*ENTITYPointer).skill59;} 		}
        public unsafe   Var skill60 		{get { return (*ENTITYPointer).skill60;} 		}
        public unsafe   Var skill61 		{get { return (*ENTITYPointer).skill61;} 		}
        public unsafe   Var skill62 		{get { return (*ENTITYPointer).skill62;} 		}
        public unsafe   Var skill63 		{get { return (*ENTITYPointer).skill63;} 		}
        public unsafe   Var skill64 		{get { return (*ENTITYPointer).skill64;} 		}
        public unsafe   Var skill65 		{get { return (*ENTITYPointer).skill65;} 		}
        public unsafe   Var skill66 		{get { return (*ENTITYPointer).skill66;} 		}
        public unsafe   Var skill67 		{get { return (*ENTITYPointer).skill67;} 		}
        public unsafe   Var skill68 		{get { return (*ENTITYPointer).skill68;} 		}
        public unsafe   Var skill69 		{get { return (*ENTITYPointer).skill69;} 		}
        public unsafe   Var skill70 		{get { return (*ENTITYPointer).skill70;} 		}
        public unsafe   Var skill71 		{get { return (*ENTITYPointer).skill71;} 		}
        public unsafe   Var skill72 		{get { return (*ENTITYPointer).skill72;} 		}
        public unsafe   Var skill73 		{get { return (*ENTITYPointer).skill73;} 		}
        public unsafe   Var skill74 		{get { return (*ENTITYPointer).skill74;} 		}
        public unsafe   Var skill75 		{get { return (*ENTITYPointer).skill75;} 		}
        public unsafe   Var skill76 		{get { return (*ENTITYPointer).skill76;} 		}
        public unsafe   Var skill77 		{get { return (*ENTITYPointer).skill77;} 		}
        public unsafe   Var skill78 		{get { return (*ENTITYPointer).skill78;} 		}
        public unsafe   Var skill79 		{get { return (*ENTITYPointer).skill79;} 		}
        public unsafe   Var skill80 		{get { return (*ENTITYPointer).skill80;} 		}
        public unsafe   Var skill81 		{get { return (*ENTITYPointer).skill81;} 		}
        public unsafe   Var skill82 		{get { return (*ENTITYPointer).skill82;} 		}
        public unsafe   Var skill83 		{get { return (*ENTITYPointer).skill83;} 		}
        public unsafe   Var skill84 		{get { return (*ENTITYPointer).skill84;} 		}
        public unsafe   Var skill85 		{get { return (*ENTITYPointer).skill85;} 		}
        public unsafe   Var skill86 		{get { return (*ENTITYPointer).skill86;} 		}
        public unsafe   Var skill87 		{get { return (*ENTITYPointer).skill87;} 		}
        public unsafe   Var skill88 		{get { return (*ENTITYPointer).skill88;} 		}
        public unsafe   Var skill89 		{get { return (*ENTITYPointer).skill89;} 		}
        public unsafe   Var skill90 		{get { return (*ENTITYPointer).skill90;} 		}
        public unsafe   Var skill91 		{get { return (*ENTITYPointer).skill91;} 		}
        public unsafe   Var skill92 		{get { return (*ENTITYPointer).skill92;} 		}
        public unsafe   Var skill93 		{get { return (*ENTITYPointer).skill93;} 		}
        public unsafe   Var skill94 		{get { return (*ENTITYPointer).skill94;} 		}
        public unsafe   Var skill95 		{get { return (*ENTITYPointer).skill95;} 		}
        public unsafe   Var skill96 		{get { return (*ENTITYPointer).skill96;} 		}
        public unsafe   Var skill97 		{get { return (*ENTITYPointer).skill97;} 		}
        public unsafe   Var skill98 		{get { return (*ENTITYPointer).skill98;} 		}
        public unsafe   Var skill99 		{get { return (*ENTITYPointer).skill99;} 		}
        /// <summary>
        /// skill100 is the last of the hundred skill fields exposed by this class.
        /// </summary>
        public unsafe   Var skill100 		{get { return (*ENTITYPointer).skill100;} 		}
		
		Var speed_u_ = null;
		Var speed_v_ = null;
		/// <summary>
		/// Read-only views of the two native speed fields, read on every call.
		/// </summary>
		public unsafe   Var speed_u 		{get { return (*ENTITYPointer).speed_u;} 		}
		public unsafe   Var speed_v 		{get { return (*ENTITYPointer).speed_v;} 		}

		Var group_ = null;
		
    #endregion

    #region HIERARCHY
		/// <summary>
		/// Works like shadow: each read builds a new wrapper, or returns null for a zero pointer,
		/// and assigning null writes a zero pointer.
		/// </summary>
		public unsafe   ENTITY parent 		{get { return (ENTITY)(IntPtr)(*ENTITYPointer).parent; }		set { (*ENTITYPointer).parent = (NativeENTITY*)(IntPtr)value; }}		
		#endregion
		
		
		/// <summary>
		/// Returns the stored native address unchanged, or IntPtr.Zero for a null wrapper. The
		/// shadow and parent setters rely on this, so assigning null clears the native pointer
		/// without dereferencing anything.
		/// </summary>
		public static unsafe explicit operator IntPtr(ENTITY d)
		{
			if (d == null)
				return IntPtr.Zero;
			return (IntPtr)(void*)d.ENTITYPointer;
		}
		
		/// <summary>
		/// Maps zero to null and any other address to a newly created wrapper. Because a new object
		/// is built on every call and ENTITY does not overload ==, two conversions of the same
		/// address are different objects; compare entities by casting them back to IntPtr.
		/// </summary>
		public static  explicit operator ENTITY(IntPtr d)
		{
			if (d == IntPtr.Zero)
				return null;
			return new ENTITY(d);
		}
		
		
		/// <summary>
		/// Stores the address with no check. A wrapper built from IntPtr.Zero here would
		/// dereference a null pointer on its first property access, which the explicit conversion
		/// above avoids by returning null instead.
		/// </summary>
		public unsafe ENTITY(IntPtr pointer)
		{
			ENTITYPointer = (NativeENTITY*)pointer;
		}
    }
}
