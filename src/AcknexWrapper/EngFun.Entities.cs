/*
 * Wraps the native entity functions of NativeEngFun so managed callers can pass the library's
 * wrapper objects and .NET strings instead of raw pointers. Each method checks its reference
 * arguments, then converts them. Wrappers such as ENTITY, BMAP, MATERIAL, CONTACT and STRING are
 * cast through IntPtr to native pointers. A Vector is copied into a stack local whose address is
 * passed. A Var becomes a NativeVar local. A string is copied into an ANSI buffer on the unmanaged
 * heap. After the native call, Vector and Var arguments are refreshed through getValueFrom, and
 * the returned pointer or value is cast back to a wrapper type. ent_remove also updates the
 * Scheduler.
 */
using System;
using System.Runtime.InteropServices;

using AcknexWrapper.Native;

namespace AcknexWrapper
{
    public static partial class EngFun
    {
        /// <summary>
        /// Converts the bitmap to its native pointer and passes both vectors by the address of
        /// local copies. The returned pointer is cast straight to ENTITY.
        /// </summary>
        public unsafe static ENTITY ent_createterrain(BMAP param0, Vector param1, Vector param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           // The explicit IntPtr conversion on BMAP yields the address of the native bitmap. The
           // typed pointer cast only reinterprets that address, so the native call works on the
           // same bitmap the wrapper refers to.
           NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           // The native function takes a pointer, so the managed Vector is first converted into a
           // NativeVector on this method's stack. The pointer taken on the next line is valid only
           // until this method returns and must not be kept by callers.
           NativeVector param1Copy = (NativeVector)param1;
           NativeVector* nativeParam1 = &param1Copy;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVector param2Copy = (NativeVector)param2;
           NativeVector* nativeParam2 = &param2Copy;
           // Both vector pointers point at the stack copies, not at the managed Vector objects.
           // Any values written by the native side land in those copies, which is why the
           // write-back follows.
           ENTITY result = (ENTITY)(IntPtr) NativeEngFun.ent_createterrain(nativeParam0, nativeParam1, nativeParam2);
           // Copies each stack copy back into its managed Vector after the call. The order
           // matters: the write-back must follow the native call or the caller would see the
           // values from before it.
           param1.getValueFrom((Vector)(*nativeParam1));
           param2.getValueFrom((Vector)(*nativeParam2));
           return result;
        }
        
        /// <summary>
        /// Unlike most wrappers here, a null entity is accepted and passed as a zero pointer
        /// instead of throwing.
        /// </summary>
        public unsafe static ENTITY ent_next(ENTITY param0) 
        {
           NativeENTITY* nativeParam0;
           // A null ENTITY maps to a zero native pointer; any other entity maps to its own address
           // through the IntPtr conversion.
           if (param0 == null) { 
            nativeParam0 = (NativeENTITY*)IntPtr.Zero; 
           } else { 
            nativeParam0 = (NativeENTITY*)(IntPtr)param0; 
           }
           IntPtr result = (IntPtr) NativeEngFun.ent_next(nativeParam0);
           // A zero pointer from the native side is returned as null rather than cast, so callers
           // test the result with a plain null check.
           if (result == IntPtr.Zero) {
            return null;
           }
           return (ENTITY)result;
        }
        
        /// <summary>
        /// Both arguments are required. The Var is converted to a NativeVar local and passed by
        /// value. A zero result becomes null.
        /// </summary>
        public unsafe static ENTITY ent_nextlight(ENTITY param0, Var param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           // NativeVar is obtained through an explicit conversion from the managed Var. This local
           // is what goes to the native function, and it is the source of the later write-back.
           NativeVar nativeParam1 = (NativeVar)param1;
           IntPtr result = (IntPtr) NativeEngFun.ent_nextlight(nativeParam0, nativeParam1);
           // The managed Var is refreshed from the local NativeVar after the call, following the
           // same pattern used for Vector arguments.
           param1.getValueFrom((Var)nativeParam1);
           if (result == IntPtr.Zero) {
            return null;
           }
           return (ENTITY)result;
        }
        
        /// <summary>
        /// The vector goes by the address of a stack copy and is written back after the call. The
        /// native return value is converted directly to Var.
        /// </summary>
        public unsafe static Var ent_nextvertex(ENTITY param0, Vector param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVector param1Copy = (NativeVector)param1;
           NativeVector* nativeParam1 = &param1Copy;
           Var result = (Var) NativeEngFun.ent_nextvertex(nativeParam0, nativeParam1);
           param1.getValueFrom((Vector)(*nativeParam1));
           return result;
        }
        
        /// <summary>
        /// Converts both Vars to NativeVar locals and refreshes them after the call. A zero result
        /// pointer is mapped to null.
        /// </summary>
        public unsafe static ENTITY ent_pvs(Var param0, Var param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam0 = (NativeVar)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           IntPtr result = (IntPtr) NativeEngFun.ent_pvs(nativeParam0, nativeParam1);
           param0.getValueFrom((Var)nativeParam0);
           param1.getValueFrom((Var)nativeParam1);
           if (result == IntPtr.Zero) {
            return null;
           }
           return (ENTITY)result;
        }
        
        /// <summary>
        /// Looks up an entity from a .NET string. The string is copied into unmanaged memory for
        /// the duration of the call only.
        /// </summary>
        public unsafe static ENTITY ent_for_name(string param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           // StringToHGlobalAnsi allocates a null-terminated ANSI copy on the unmanaged heap. For
           // "door", that is 5 bytes: four characters plus the terminator. The buffer must be
           // released with FreeHGlobal, which the method does after the call.
           sbyte* nativeParam0 = (sbyte*)Marshal.StringToHGlobalAnsi(param0);
           IntPtr result = (IntPtr) NativeEngFun.ent_for_name((char*)nativeParam0);
           param0 = Marshal.PtrToStringAnsi((IntPtr)nativeParam0);
           // Frees the buffer before the null check on the result, so it is released on both the
           // found and the not-found paths.
           Marshal.FreeHGlobal((IntPtr)nativeParam0);
           if (result == IntPtr.Zero) {
            return null;
           }
           return (ENTITY)result;
        }
        
        /// <summary>
        /// Follows the same string marshalling and null-result mapping as ent_for_name, calling the
        /// file-based native lookup instead.
        /// </summary>
        public unsafe static ENTITY ent_for_file(string param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam0 = (sbyte*)Marshal.StringToHGlobalAnsi(param0);
           IntPtr result = (IntPtr) NativeEngFun.ent_for_file((char*)nativeParam0);
           param0 = Marshal.PtrToStringAnsi((IntPtr)nativeParam0);
           Marshal.FreeHGlobal((IntPtr)nativeParam0);
           if (result == IntPtr.Zero) {
            return null;
           }
           return (ENTITY)result;
        }
        
        /// <summary>
        /// Returns the native pointer as a raw IntPtr with no wrapper type and no zero check. The
        /// caller decides how to interpret it and whether it is zero.
        /// </summary>
        public unsafe static IntPtr ent_mesh(ENTITY param0, Var param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           IntPtr result = (IntPtr) NativeEngFun.ent_mesh(nativeParam0, nativeParam1);
           param1.getValueFrom((Var)nativeParam1);
           return result;
        }
        
        /// <summary>
        /// The entity may be null and is then passed as a zero pointer. Both Vars are required and
        /// are refreshed after the call.
        /// </summary>
        public unsafe static IntPtr ent_getmesh(ENTITY param0, Var param1, Var param2) 
        {
           NativeENTITY* nativeParam0;
           if (param0 == null) { 
            nativeParam0 = (NativeENTITY*)IntPtr.Zero; 
           } else { 
            nativeParam0 = (NativeENTITY*)(IntPtr)param0; 
           }
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           IntPtr result = (IntPtr) NativeEngFun.ent_getmesh(nativeParam0, nativeParam1, nativeParam2);
           param1.getValueFrom((Var)nativeParam1);
           param2.getValueFrom((Var)nativeParam2);
           return result;
        }
        
        /// <summary>
        /// Takes the mesh as a raw IntPtr, for example one obtained from ent_getmesh or ent_mesh,
        /// and forwards it as an untyped pointer.
        /// </summary>
        public unsafe static Var ent_setmesh(ENTITY param0, IntPtr param1, Var param2, Var param3) 
        {
           NativeENTITY* nativeParam0;
           if (param0 == null) { 
            nativeParam0 = (NativeENTITY*)IntPtr.Zero; 
           } else { 
            nativeParam0 = (NativeENTITY*)(IntPtr)param0; 
           }
           void* nativeParam1;
           // Both branches yield the same address. IntPtr.Zero becomes a null void pointer and any
           // other value is reinterpreted unchanged.
           if (param1 == IntPtr.Zero) { 
            nativeParam1 = (void*)IntPtr.Zero; 
           } else { 
            nativeParam1 = (void*)param1; 
           }
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           if (param3 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam3 = (NativeVar)param3;
           Var result = (Var) NativeEngFun.ent_setmesh(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
           param2.getValueFrom((Var)nativeParam2);
           param3.getValueFrom((Var)nativeParam3);
           return result;
        }
        
        /// <summary>
        /// The three IntPtr arguments are forwarded as pointer-to-pointer values. They are
        /// reinterpreted without allocation or copying, so they must already hold addresses valid
        /// for the native call.
        /// </summary>
        public unsafe static Var ent_buffers(ENTITY param0, Var param1, Var param2, IntPtr param3, IntPtr param4, IntPtr param5) 
        {
           NativeENTITY* nativeParam0;
           if (param0 == null) { 
            nativeParam0 = (NativeENTITY*)IntPtr.Zero; 
           } else { 
            nativeParam0 = (NativeENTITY*)(IntPtr)param0; 
           }
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           // Each IntPtr, zero included, maps to the same address typed as void**. The caller owns
           // whatever memory these addresses point to.
           void** nativeParam3;
           if (param3 == IntPtr.Zero) { 
            nativeParam3 = (void**)IntPtr.Zero; 
           } else { 
            nativeParam3 = (void**)param3; 
           }
           void** nativeParam4;
           if (param4 == IntPtr.Zero) { 
            nativeParam4 = (void**)IntPtr.Zero; 
           } else { 
            nativeParam4 = (void**)param4; 
           }
           void** nativeParam5;
           if (param5 == IntPtr.Zero) { 
            nativeParam5 = (void**)IntPtr.Zero; 
           } else { 
            nativeParam5 = (void**)param5; 
           }
           Var result = (Var) NativeEngFun.ent_buffers(nativeParam0, nativeParam1, nativeParam2, nativeParam3, nativeParam4, nativeParam5);
           return result;
        }
        
        /// <summary>
        /// The entity is required, but the CONTACT may be null and is then passed as a zero
        /// pointer. A zero result is returned as null.
        /// </summary>
        public unsafe static CONTACT ent_getvertex(ENTITY param0, CONTACT param1, Var param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           NativeCONTACT* nativeParam1;
           if (param1 == null) { 
            nativeParam1 = (NativeCONTACT*)IntPtr.Zero; 
           } else { 
            nativeParam1 = (NativeCONTACT*)(IntPtr)param1; 
           }
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           IntPtr result = (IntPtr) NativeEngFun.ent_getvertex(nativeParam0, nativeParam1, nativeParam2);
           param2.getValueFrom((Var)nativeParam2);
           if (result == IntPtr.Zero) {
            return null;
           }
           return (CONTACT)result;
        }
        
        /// <summary>
        /// Unlike ent_getvertex, the CONTACT is required here and throws when null. A zero result
        /// still maps to null.
        /// </summary>
        public unsafe static CONTACT ent_setvertex(ENTITY param0, CONTACT param1, Var param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeCONTACT* nativeParam1 = (NativeCONTACT*)(IntPtr)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           IntPtr result = (IntPtr) NativeEngFun.ent_setvertex(nativeParam0, nativeParam1, nativeParam2);
           param2.getValueFrom((Var)nativeParam2);
           if (result == IntPtr.Zero) {
            return null;
           }
           return (CONTACT)result;
        }
        
        /// <summary>
        /// Accepts a null entity as a zero pointer and requires both Vars. The native result is
        /// cast straight to PARTICLE.
        /// </summary>
        public unsafe static PARTICLE ent_getdecal(ENTITY param0, Var param1, Var param2) 
        {
           NativeENTITY* nativeParam0;
           if (param0 == null) { 
            nativeParam0 = (NativeENTITY*)IntPtr.Zero; 
           } else { 
            nativeParam0 = (NativeENTITY*)(IntPtr)param0; 
           }
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           return (PARTICLE)(IntPtr)NativeEngFun.ent_getdecal(nativeParam0, nativeParam1, nativeParam2);
        }
        
        /// <summary>
        /// Passes only the entity's native pointer. The native return value is converted directly
        /// to Var.
        /// </summary>
        public unsafe static Var ent_clone(ENTITY param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           Var result = (Var) NativeEngFun.ent_clone(nativeParam0);
           return result;
        }
        
        /// <summary>
        /// Has the same shape as ent_clone: the required entity is passed as a native pointer and
        /// the result is converted to Var.
        /// </summary>
        public unsafe static Var ent_cloneskin(ENTITY param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           Var result = (Var) NativeEngFun.ent_cloneskin(nativeParam0);
           return result;
        }
        
        /// <summary>
        /// The file name string is marshalled to an ANSI heap buffer, passed as a char pointer, and
        /// freed once the native call returns.
        /// </summary>
        public unsafe static Var ent_morph(ENTITY param0, string param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           // The sbyte pointer from the ANSI buffer is reinterpreted as char* only for the call
           // signature. The bytes are still single-byte ANSI characters, not UTF-16.
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           Var result = (Var) NativeEngFun.ent_morph(nativeParam0, (char*)nativeParam1);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           return result;
        }
        
        /// <summary>
        /// Uses the same marshalling as ent_morph: the string becomes an ANSI buffer that is freed
        /// after the call, and the entity is required.
        /// </summary>
        public unsafe static Var ent_morphskin(ENTITY param0, string param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           Var result = (Var) NativeEngFun.ent_morphskin(nativeParam0, (char*)nativeParam1);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           return result;
        }
        
        /// <summary>
        /// The entity, material and Var are all required. The Var is refreshed after the call, and
        /// a zero result becomes null instead of a MATERIAL wrapper.
        /// </summary>
        public unsafe static MATERIAL ent_mtlset(ENTITY param0, MATERIAL param1, Var param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeMATERIAL* nativeParam1 = (NativeMATERIAL*)(IntPtr)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           IntPtr result = (IntPtr) NativeEngFun.ent_mtlset(nativeParam0, nativeParam1, nativeParam2);
           param2.getValueFrom((Var)nativeParam2);
           if (result == IntPtr.Zero) {
            return null;
           }
           return (MATERIAL)result;
        }
        
        /// <summary>
        /// The Var is converted to a NativeVar and refreshed after the call. The returned pointer
        /// is cast straight to BMAP.
        /// </summary>
        public unsafe static BMAP ent_getskin(ENTITY param0, Var param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           BMAP result = (BMAP)(IntPtr) NativeEngFun.ent_getskin(nativeParam0, nativeParam1);
           param1.getValueFrom((Var)nativeParam1);
           return result;
        }
        
        /// <summary>
        /// Passes the bitmap as its native pointer along with the Var. The native result is cast to
        /// BMAP.
        /// </summary>
        public unsafe static BMAP ent_setskin(ENTITY param0, BMAP param1, Var param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeBMAP* nativeParam1 = (NativeBMAP*)(IntPtr)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           BMAP result = (BMAP)(IntPtr) NativeEngFun.ent_setskin(nativeParam0, nativeParam1, nativeParam2);
           param2.getValueFrom((Var)nativeParam2);
           return result;
        }
        
        /// <summary>
        /// Passes the required entity's pointer and converts the native result to Var.
        /// </summary>
        public unsafe static Var ent_preload(ENTITY param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           Var result = (Var) NativeEngFun.ent_preload(nativeParam0);
           return result;
        }
        
        /// <summary>
        /// Has the same shape as ent_preload: a null entity throws, otherwise its native pointer is
        /// forwarded.
        /// </summary>
        public unsafe static Var ent_purge(ENTITY param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           Var result = (Var) NativeEngFun.ent_purge(nativeParam0);
           return result;
        }
        
        /// <summary>
        /// Has the same shape as ent_preload and ent_purge, calling the native reload function.
        /// </summary>
        public unsafe static Var ent_reload(ENTITY param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           Var result = (Var) NativeEngFun.ent_reload(nativeParam0);
           return result;
        }
        
        /// <summary>
        /// Removes the entity natively and then clears its entry in the Scheduler's keep-reference
        /// list.
        /// </summary>
        public unsafe static Var ent_remove(ENTITY param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           Var result = (Var) NativeEngFun.ent_remove(nativeParam0);
           // The entity's address is taken from the wrapper only after the native removal. The
           // list entry is keyed by that address value alone, so the lookup does not read the
           // native object.
           Scheduler.RemoveFromKeepReferenceList((IntPtr)param0);
           return result;
        }
        
        /// <summary>
        /// The animation name may be null and is then passed as a zero pointer. The other arguments
        /// are required, and the Vars are refreshed after the call.
        /// </summary>
        public unsafe static Var ent_animatefrom(ENTITY param0, ENTITY param1, string param2, Var param3, Var param4) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam1 = (NativeENTITY*)(IntPtr)param1;
           // A null name becomes a zero pointer. Otherwise an ANSI heap copy is allocated, and it
           // must be released on every exit path below.
           sbyte* nativeParam2;
           if (param2 == null) { 
            nativeParam2 = (sbyte*)IntPtr.Zero; 
           } else {
            nativeParam2 = (sbyte*)Marshal.StringToHGlobalAnsi(param2);
           }
           if (param3 == null) {
            // Frees the name buffer before throwing so an allocated string is released on this
            // error path. When the name was null the pointer is zero, and FreeHGlobal does nothing
            // for IntPtr.Zero.
            Marshal.FreeHGlobal((IntPtr)nativeParam2);
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam3 = (NativeVar)param3;
           if (param4 == null) {
            Marshal.FreeHGlobal((IntPtr)nativeParam2);
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam4 = (NativeVar)param4;
           Var result = (Var) NativeEngFun.ent_animatefrom(nativeParam0, nativeParam1, (char*)nativeParam2, nativeParam3, nativeParam4);
           // Freed right after the native call, before the Var write-back. For a null name this is
           // again a no-op on IntPtr.Zero.
           Marshal.FreeHGlobal((IntPtr)nativeParam2);
           param3.getValueFrom((Var)nativeParam3);
           param4.getValueFrom((Var)nativeParam4);
           return result;
        }
        
        /// <summary>
        /// Uses the same optional-string handling as ent_animatefrom. With name "walk" and a null
        /// third argument, the 5-byte buffer is allocated and then freed before the exception.
        /// </summary>
        public unsafe static Var ent_animate(ENTITY param0, string param1, Var param2, Var param3) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           sbyte* nativeParam1;
           if (param1 == null) { 
            nativeParam1 = (sbyte*)IntPtr.Zero; 
           } else {
            nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           }
           // The string buffer already exists at this point, so each later null check frees it
           // before throwing.
           if (param2 == null) {
            Marshal.FreeHGlobal((IntPtr)nativeParam1);
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           if (param3 == null) {
            Marshal.FreeHGlobal((IntPtr)nativeParam1);
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam3 = (NativeVar)param3;
           Var result = (Var) NativeEngFun.ent_animate(nativeParam0, (char*)nativeParam1, nativeParam2, nativeParam3);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           param2.getValueFrom((Var)nativeParam2);
           param3.getValueFrom((Var)nativeParam3);
           return result;
        }
        
        /// <summary>
        /// Takes the engine's STRING wrapper rather than a .NET string. Its native pointer is
        /// passed directly, with no ANSI copy and nothing to free.
        /// </summary>
        public unsafe static Var ent_blend(STRING param0, Var param1, Var param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           Var result = (Var) NativeEngFun.ent_blend(nativeParam0, nativeParam1, nativeParam2);
           param1.getValueFrom((Var)nativeParam1);
           param2.getValueFrom((Var)nativeParam2);
           return result;
        }
        
        /// <summary>
        /// Three Vars are converted to NativeVar locals, passed to the native call, and each
        /// refreshed afterwards in argument order.
        /// </summary>
        public unsafe static Var ent_blendpose(ENTITY param0, Var param1, Var param2, Var param3) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam1 = (NativeVar)param1;
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           if (param3 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam3 = (NativeVar)param3;
           Var result = (Var) NativeEngFun.ent_blendpose(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
           param1.getValueFrom((Var)nativeParam1);
           param2.getValueFrom((Var)nativeParam2);
           param3.getValueFrom((Var)nativeParam3);
           return result;
        }
        
        /// <summary>
        /// The STRING argument may be null and is then passed as a zero pointer. The returned
        /// pointer is cast straight to STRING.
        /// </summary>
        public unsafe static STRING ent_bonename(ENTITY param0, STRING param1, Var param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           NativeSTRING* nativeParam1;
           if (param1 == null) { 
            nativeParam1 = (NativeSTRING*)IntPtr.Zero; 
           } else { 
            nativeParam1 = (NativeSTRING*)(IntPtr)param1; 
           }
           if (param2 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeVar nativeParam2 = (NativeVar)param2;
           STRING result = (STRING)(IntPtr) NativeEngFun.ent_bonename(nativeParam0, nativeParam1, nativeParam2);
           param2.getValueFrom((Var)nativeParam2);
           return result;
        }
        
        /// <summary>
        /// Passes only the required entity's pointer and converts the native result to Var.
        /// </summary>
        public unsafe static Var ent_bonereset_all(ENTITY param0) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           Var result = (Var) NativeEngFun.ent_bonereset_all(nativeParam0);
           return result;
        }
        
        /// <summary>
        /// The bone name is marshalled to an ANSI heap buffer and freed after the call. Both
        /// arguments are required.
        /// </summary>
        public unsafe static Var ent_bonereset(ENTITY param0, string param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           Var result = (Var) NativeEngFun.ent_bonereset(nativeParam0, (char*)nativeParam1);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           return result;
        }
        
        /// <summary>
        /// Uses the same marshalling as ent_bonereset, calling the native branch variant.
        /// </summary>
        public unsafe static Var ent_bonereset_branch(ENTITY param0, string param1) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           Var result = (Var) NativeEngFun.ent_bonereset_branch(nativeParam0, (char*)nativeParam1);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           return result;
        }
        
        /// <summary>
        /// The name is allocated before the vector is checked. A null vector therefore frees the
        /// buffer before throwing, and after the call the buffer is freed before the vector is
        /// written back.
        /// </summary>
        public unsafe static Var ent_bonerotate(ENTITY param0, string param1, Vector param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           if (param2 == null) {
            // Releases the already-allocated bone name buffer so this error path does not leave it
            // on the unmanaged heap.
            Marshal.FreeHGlobal((IntPtr)nativeParam1);
            throw new ArgumentNullException("parameter");
           }
           NativeVector param2Copy = (NativeVector)param2;
           NativeVector* nativeParam2 = &param2Copy;
           // Passes the bone name buffer and the address of the vector's stack copy. Both stay
           // valid until the frees and the write-back that follow.
           Var result = (Var) NativeEngFun.ent_bonerotate(nativeParam0, (char*)nativeParam1, nativeParam2);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           param2.getValueFrom((Vector)(*nativeParam2));
           return result;
        }
        
        /// <summary>
        /// Has the same argument handling and cleanup order as ent_bonerotate, calling the native
        /// parent variant.
        /// </summary>
        public unsafe static Var ent_bonerotate_parent(ENTITY param0, string param1, Vector param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           if (param2 == null) {
            Marshal.FreeHGlobal((IntPtr)nativeParam1);
            throw new ArgumentNullException("parameter");
           }
           NativeVector param2Copy = (NativeVector)param2;
           NativeVector* nativeParam2 = &param2Copy;
           Var result = (Var) NativeEngFun.ent_bonerotate_parent(nativeParam0, (char*)nativeParam1, nativeParam2);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           param2.getValueFrom((Vector)(*nativeParam2));
           return result;
        }
        
        /// <summary>
        /// Has the same argument handling and cleanup order as ent_bonerotate. The vector is copied
        /// to the stack and written back after the call.
        /// </summary>
        public unsafe static Var ent_bonemove(ENTITY param0, string param1, Vector param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           if (param2 == null) {
            Marshal.FreeHGlobal((IntPtr)nativeParam1);
            throw new ArgumentNullException("parameter");
           }
           NativeVector param2Copy = (NativeVector)param2;
           NativeVector* nativeParam2 = &param2Copy;
           Var result = (Var) NativeEngFun.ent_bonemove(nativeParam0, (char*)nativeParam1, nativeParam2);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           param2.getValueFrom((Vector)(*nativeParam2));
           return result;
        }
        
        /// <summary>
        /// Has the same argument handling and cleanup order as ent_bonemove. The name buffer is
        /// freed before the vector write-back.
        /// </summary>
        public unsafe static Var ent_bonescale(ENTITY param0, string param1, Vector param2) 
        {
           if (param0 == null) {
            throw new ArgumentNullException("parameter");
           }
           NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
           if (param1 == null) {
            throw new ArgumentNullException("parameter");
           }
           sbyte* nativeParam1 = (sbyte*)Marshal.StringToHGlobalAnsi(param1);
           if (param2 == null) {
            Marshal.FreeHGlobal((IntPtr)nativeParam1);
            throw new ArgumentNullException("parameter");
           }
           NativeVector param2Copy = (NativeVector)param2;
           NativeVector* nativeParam2 = &param2Copy;
           Var result = (Var) NativeEngFun.ent_bonescale(nativeParam0, (char*)nativeParam1, nativeParam2);
           param1 = Marshal.PtrToStringAnsi((IntPtr)nativeParam1);
           Marshal.FreeHGlobal((IntPtr)nativeParam1);
           param2.getValueFrom((Vector)(*nativeParam2));
           return result;
        }
    }
}
