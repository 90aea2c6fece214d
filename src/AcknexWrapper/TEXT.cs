/*
 * Wraps a native text object by pointer and exposes its fields as properties that read and write
 * the engine's memory directly, so each change is visible to the engine at once. The pstring
 * setter copies managed strings into the object's existing engine strings, and remembers per
 * string the buffer it stored last. That record lets the next assignment to the same string hand
 * the old buffer to STRING.ReplaceCopy. Each boolean property tests, sets or clears one bit of the
 * shared flags field. The explicit conversions to and from nint turn a null wrapper into a zero
 * pointer and back.
 */
using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    /// <summary>
    /// Holds no engine data of its own; all state lives behind TEXTPointer, apart from the
    /// per-wrapper record of copied strings.
    /// </summary>
    public class TEXT
    {
        /// <summary>
        /// Every property dereferences this without a null check, so it must point at a live native
        /// text object for as long as the wrapper is used.
        /// </summary>
        unsafe NativeTEXT* TEXTPointer;

        Var strings_ = null;
        Var layer_ = null;
        Var pos_x_ = null;
        Var pos_y_ = null;
        Var scale_x_ = null;
        Var scale_y_ = null;
        Var size_x_ = null;
        Var size_y_ = null;
        Var offset_y_ = null;
        Var alpha_ = null;
        Var red_ = null;
        Var green_ = null;
        Var blue_ = null;
        Color greenBlueRed_ = null;
        Var skill_x_ = null;
        Var skill_y_ = null;
        // The ANSI copy pstring stored last in each engine string, by the string's address.
        System.Collections.Generic.Dictionary<IntPtr, IntPtr> chars_ = new System.Collections.Generic.Dictionary<IntPtr, IntPtr>();
    
        /// <summary>
        /// The constructor does not check the pointer; the nint conversion below is the path that
        /// turns zero into null instead.
        /// </summary>
        public unsafe TEXT (IntPtr pointer)
        {
            TEXTPointer = (NativeTEXT*)pointer;
        }

        /// <summary>
        /// Write-only: it replaces the contents of the first value.Length engine strings and leaves
        /// any later strings as they were.
        /// </summary>
        public unsafe string[] pstring
        {
            set
            {
				// value.Length decides how many engine strings are touched. The native object must
				// already hold at least that many strings, because nothing here compares the count
				// against the object's own line count.
				int count = value.Length;
                NativeSTRING** lines = this.TEXTPointer->pstring;
                NativeSTRING* line = null;
                
				for (int index = 0; index < count; index++)
					{
					// Pointer arithmetic selects the index-th entry of the native string-pointer
					// array; index 2 reads the third pointer.
					line = *(lines + index);
                    // The text is converted to an ANSI copy on the unmanaged heap and its address
                    // stored in the engine string. The copy this wrapper stored there before is
                    // freed, if the string still points at it; a buffer the engine put there is
                    // left alone (see STRING.ReplaceCopy).
                    IntPtr stored;
                    // When this string has not been written through this wrapper before,
                    // TryGetValue leaves stored as IntPtr.Zero.
                    chars_.TryGetValue((IntPtr)line, out stored);
                    // ReplaceCopy receives the current chars pointer and the remembered copy, and
                    // returns the pointer to store. It also updates stored to the new copy.
                    line->chars = STRING.ReplaceCopy(line->chars, ref stored, value[index]);
                    // The record is written after the call so the next assignment to the same
                    // string finds the copy that is stored now, not the one just replaced.
                    chars_[(IntPtr)line] = stored;
                    
                    }
            }
        }

        public unsafe FONT font
        {
            // Both directions go through nint, so FONT's own explicit conversions handle the
            // wrapping and unwrapping.
            get { return (FONT)(nint)this.TEXTPointer->font; }
            set { this.TEXTPointer->font = (NativeFONT*)(nint)value; }
        }

        /// <summary>
        /// The raw bit field that every boolean property below reads and rewrites; assigning here
        /// replaces all bits at once, including any the enum does not name.
        /// </summary>
        public unsafe int flags
        {
            get { return this.TEXTPointer->flags; }

            set { this.TEXTPointer->flags = value; }
        }

        /// <summary>
        /// Each member is a single bit, so members can be ORed together; for example, SHOW |
        /// CENTER_X is 16384 + 256 = 16640.
        /// </summary>
        public enum FLAG
        {
            SHOW            = 1 << 14,     // show the text object
            TRANSLUCENT     = 1 << 10,     // add transparency to text
            FILTER			= 1 << 20,     // enable alpha neighbor operations
            CENTER_X        = 1 << 8,      // center text horizontally (else left justify)
            CENTER_Y        = 1 << 9,      // center text vertically (else bottom)
            ARIGHT          = 1 << 7,      // right align the lines (else left)
            WWRAP           = 1 << 6,      // word wrap
            CONDENSED       = 1 << 13,     // draw condensed text
            SHADOW          = 1 << 18,     // draw text with shadow
            OUTLINE			= 1 << 15,     // draw text with outline
            LIGHT = 1 << 19		// shade text from lighting
        }

        /// <summary>
        /// Pattern shared by all flag properties: the getter masks one bit, and the setter ORs it
        /// in or ANDs with its complement, leaving the other bits intact.
        /// </summary>
        public unsafe bool SHOW
        {
            get 
            {
                // A nonzero test is used because the mask has one bit; with flags 0x4100 the
                // result is 0x4000, so true.
                if((this.TEXTPointer->flags & (int)FLAG.SHOW) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    // Read-modify-write on the native field; the value read is the engine's
                    // current one, so bits set elsewhere survive.
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.SHOW);
                
                }
                else
                {
                    // Clearing example: flags 0x4100 & ~0x4000 gives 0x0100, so only CENTER_X
                    // remains.
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.SHOW);
                }
            }
        }
        /// <summary>
        /// Bit 19 (0x80000), which lies above the bits tested by most of the other properties.
        /// </summary>
        public unsafe bool LIGHT
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.LIGHT) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.LIGHT);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.LIGHT);
                }
            }
        }
        /// <summary>
        /// Bit 10 (0x400).
        /// </summary>
        public unsafe bool TRANSLUCENT
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.TRANSLUCENT) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.TRANSLUCENT);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.TRANSLUCENT);
                }
            }
        }
        /// <summary>
        /// Bit 20 (0x100000), the highest bit named in FLAG.
        /// </summary>
        public unsafe bool FILTER
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.FILTER) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.FILTER);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.FILTER);
                }
            }
        }

        
        /// <summary>
        /// Bit 8 (0x100); when it is cleared, the enum's comment gives left justification as the
        /// alternative.
        /// </summary>
        public unsafe bool CENTER_X
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.CENTER_X) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.CENTER_X);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.CENTER_X);
                }
            }
        }

        /// <summary>
        /// Bit 9 (0x200); independent of CENTER_X, so both can be set together.
        /// </summary>
        public unsafe bool CENTER_Y
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.CENTER_Y) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.CENTER_Y);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.CENTER_Y);
                }
            }
        }

        /// <summary>
        /// Bit 7 (0x80).
        /// </summary>
        public unsafe bool ARIGHT
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.ARIGHT) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.ARIGHT);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.ARIGHT);
                }
            }
        }

        /// <summary>
        /// Bit 6 (0x40), the lowest bit named in FLAG.
        /// </summary>
        public unsafe bool WWRAP
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.WWRAP) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.WWRAP);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.WWRAP);
                }
            }
        }

        /// <summary>
        /// Bit 13 (0x2000).
        /// </summary>
        public unsafe bool CONDENSED
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.CONDENSED) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.CONDENSED);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.CONDENSED);
                }
            }
        }

        /// <summary>
        /// Bit 18 (0x40000); SHADOW and OUTLINE are separate bits, and the setters here never clear
        /// one when the other is set.
        /// </summary>
        public unsafe bool SHADOW
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.SHADOW) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.SHADOW);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.SHADOW);
                }
            }
        }

        /// <summary>
        /// Bit 15 (0x8000), directly above SHOW.
        /// </summary>
        public unsafe bool OUTLINE
        {
            get 
            {
                if((this.TEXTPointer->flags & (int)FLAG.OUTLINE) == 0)
				{
                    return false;
                }
                else return true;
            }

            set
            {
                if(value)
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags | (int)FLAG.OUTLINE);
                
                }
                else
                {
                    this.TEXTPointer->flags = (this.TEXTPointer->flags & ~(int)FLAG.OUTLINE);
                }
            }
        }


        /// <summary>
        /// The getter casts through IntPtr and the setter through nint. Both rely on BMAP's
        /// explicit conversions for native pointers.
        /// </summary>
        public unsafe BMAP target_map
        {
            get { return (BMAP)(IntPtr)this.TEXTPointer->target_map;}
            set {this.TEXTPointer->target_map = (NativeBMAP*)(nint)value;}
        }

        /// <summary>
        /// A null wrapper becomes a zero pointer, so null can be passed where native code expects
        /// an optional text object.
        /// </summary>
        public static explicit operator nint(TEXT d)
        {
			unsafe
			{
				if (d == null)
				{
					return IntPtr.Zero;
				}
				return (nint) d.TEXTPointer;
			}
        }

        /// <summary>
        /// Zero maps to null, so an absent native object never gets a wrapper.
        /// </summary>
        public static explicit operator TEXT(nint d)
        {
            if (d == IntPtr.Zero)
            {
                return null; 
            }
            // Each call builds a new wrapper, even for a pointer already wrapped. The new wrapper
            // starts with an empty record of copied strings.
            return new TEXT(d);
        }
    }
}
