/*
 * Managed handle over a native panel record that it never allocates or frees: every property reads
 * or writes through the stored pointer, so changes land in native memory at once. Each boolean
 * flag property tests, sets or clears one FLAG bit of the native flags word and leaves the other
 * bits intact. Bitmap properties convert between BMAP wrappers and native pointers through
 * explicit IntPtr casts. The event setter stores a native function pointer built from a scheduler
 * reference that wraps the managed handler.
 */
using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;


namespace AcknexWrapper
{
    public class PANEL
    {
        /// <summary>
        /// Bit masks within the native flags word, combinable with bitwise OR, e.g. SHOW|OVERLAY =
        /// 16384 + 4096 = 20480.
        /// </summary>
        public enum FLAG
        {
            UNTOUCHABLE = 1,
            SHOW = 1 << 14,
            OVERLAY = 1 << 12,
            TRANSLUCENT = 1 << 10,
            FILTER = 1 << 20,
            LIGHT = 1 << 19,
            CENTER_X = 1 << 8,
            CENTER_Y = 1 << 9,
            SHADOW = 1 << 18,
            OUTLINE = 1 << 15
        }

        /// <summary>
        /// Every member dereferences this without a null check, so it must stay valid while the
        /// wrapper is used; the IntPtr cast returns null rather than wrapping a zero pointer.
        /// </summary>
        unsafe private NativePANEL* PANELPointer;
        Var layer_;
        Var pos_x_;
        Var pos_y_;
        Var size_x_;
        Var size_y_;
        Var scale_x_;
        Var scale_y_;
        Var center_x_;
        Var center_y_;
        Var angle_;
        Var alpha_;
        Var red_;
        Var green_;
        Var blue_;
        Color greenBlueRed_;
        Var skill_x_;
        Var skill_y_;

        /// <summary>
        /// Stores the pointer as given, with no validation; a zero pointer here yields a wrapper
        /// whose first member access dereferences null.
        /// </summary>
        unsafe public PANEL(IntPtr pointer)
        {
            this.PANELPointer = (NativePANEL*)pointer;
        }

        /// <summary>
        /// Converts through IntPtr using BMAP's explicit casts, so null and zero handling follows
        /// those casts.
        /// </summary>
        unsafe public BMAP bmap
        {
            get
            {
                return (BMAP)(IntPtr)PANELPointer->bmap;
            }
            set
            {
                PANELPointer->bmap = (NativeBMAP*)(IntPtr)value;
            }
        }

        /// <summary>
        /// Raw native flags word; assigning it replaces every bit at once, including those the
        /// boolean properties manage one by one.
        /// </summary>
        unsafe public int flags
        {
            get
            {
                return PANELPointer->flags;
            }
            set
            {
                PANELPointer->flags = value;
            }
        }

        /// <summary>
        /// Each flag property follows this pattern: the setter ORs the bit in or ANDs with its
        /// complement, e.g. flags 0x5000 with SHOW cleared becomes 0x1000.
        /// </summary>
        unsafe public bool SHOW
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.SHOW) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.SHOW;
                else
                    PANELPointer->flags &= ~(int)FLAG.SHOW;
            }
        }
        
        unsafe public bool OVERLAY
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.OVERLAY) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.OVERLAY;
                else
                    PANELPointer->flags &= ~(int)FLAG.OVERLAY;
            }
        }

        unsafe public bool TRANSLUCENT
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.TRANSLUCENT) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.TRANSLUCENT;
                else
                    PANELPointer->flags &= ~(int)FLAG.TRANSLUCENT;
            }
        }

        unsafe public bool FILTER
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.FILTER) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.FILTER;
                else
                    PANELPointer->flags &= ~(int)FLAG.FILTER;
            }
        }

        unsafe public bool LIGHT
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.LIGHT) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.LIGHT;
                else
                    PANELPointer->flags &= ~(int)FLAG.LIGHT;
            }
        }

        unsafe public bool CENTER_X
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.CENTER_X) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.CENTER_X;
                else
                    PANELPointer->flags &= ~(int)FLAG.CENTER_X;
            }
        }

        unsafe public bool CENTER_Y
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.CENTER_Y) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.CENTER_Y;
                else
                    PANELPointer->flags &= ~(int)FLAG.CENTER_Y;
            }
        }

        unsafe public bool SHADOW
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.SHADOW) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.SHADOW;
                else
                    PANELPointer->flags &= ~(int)FLAG.SHADOW;
            }
        }

        unsafe public bool OUTLINE
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.OUTLINE) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.OUTLINE;
                else
                    PANELPointer->flags &= ~(int)FLAG.OUTLINE;
            }
        }

        /// <summary>
        /// UNTOUCHABLE is bit 0, so any odd flags word reports it as set.
        /// </summary>
        unsafe public bool UNTOUCHABLE
        {
            get
            {
                return (PANELPointer->flags & (int)FLAG.UNTOUCHABLE) != 0 ? true : false;
            }
            set
            {
                if (value)
                    PANELPointer->flags |= (int)FLAG.UNTOUCHABLE;
                else
                    PANELPointer->flags &= ~(int)FLAG.UNTOUCHABLE;
            }
        }

        /// <summary>
        /// Same IntPtr round-trip as bmap, applied to the native mouse_map pointer.
        /// </summary>
        unsafe public BMAP mouse_map
        {
            get
            {
                return (BMAP)(IntPtr)PANELPointer->mouse_map;
            }
            set
            {
                PANELPointer->mouse_map = (NativeBMAP*)(IntPtr)value;
            }
        }

        /// <summary>
        /// Same IntPtr round-trip as bmap, applied to the native target_map pointer.
        /// </summary>
        unsafe public BMAP target_map
        {
            get
            {
                return (BMAP)(IntPtr)PANELPointer->target_map;
            }
            set
            {
                PANELPointer->target_map = (NativeBMAP*)(IntPtr)value;
            }
        }

        /// <summary>
        /// Write-only: the scheduler reference pairs the handler with this panel's pointer, and its
        /// native delegate becomes the function pointer in the event slot.
        /// Marshal.GetFunctionPointerForDelegate does not keep that delegate alive, so it must stay
        /// reachable while native code can call it.
        /// </summary>
        unsafe public EventIntPtr event_
        {
            set
            {
                Scheduler.EventIntPtrReference reference = new Scheduler.EventIntPtrReference(value, (IntPtr)PANELPointer);
                PANELPointer->event_.mPtr = (byte*)Marshal.GetFunctionPointerForDelegate(reference.NativeEventIntPtrFunc);
            }
        }
        
        // casting
        public static explicit operator IntPtr(PANEL d)
        {
            // Maps a null wrapper to IntPtr.Zero so a missing panel reaches native code as a null
            // pointer.
            unsafe
            {
                if (d == null)
                    return IntPtr.Zero;
                else
                    return (IntPtr)d.PANELPointer;
            }
        }
        /// <summary>
        /// Zero maps to null; otherwise a new wrapper is created each time, so two casts of one
        /// pointer give distinct objects sharing the same native panel.
        /// </summary>
        public static explicit operator PANEL(IntPtr d)
        {
            if (d == IntPtr.Zero)
                return null;

            return new PANEL(d);
        }

    }
}
