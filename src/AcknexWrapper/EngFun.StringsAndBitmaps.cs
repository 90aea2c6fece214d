/*
 * Wraps the engine's string and bitmap functions for managed callers: each method converts its
 * arguments to native form, calls the matching NativeEngFun entry point, and converts the result
 * back. Wrapper objects (STRING, ENTITY, FONT, BMAP, MATERIAL) become raw native pointers through
 * an IntPtr cast. .NET strings are copied into unmanaged ANSI buffers that are released after the
 * call. Var arguments become NativeVar values, and each value is handed back to the caller's Var
 * through getValueFrom once the call returns. Vector and Color arguments are copied into stack
 * locals and passed by address, and a null required argument raises ArgumentNullException before
 * any native call.
 */
using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    public static partial class EngFun
    {
        /// <summary>
        /// Compares the engine string behind param0 with an ANSI copy of param1 and returns the
        /// engine's answer as a Var. Both arguments are required.
        /// </summary>
        public static unsafe Var str_cmpni(STRING param0, string param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            // The STRING wrapper is converted to IntPtr and reinterpreted as a NativeSTRING
            // pointer, so the engine receives the native address rather than managed data.
            NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            // StringToHGlobalAnsi allocates an unmanaged, null-terminated ANSI copy that only
            // FreeHGlobal releases. No null check follows this allocation, so no early throw can
            // skip the release below.
            var nativeParam1 = Marshal.StringToHGlobalAnsi(param1);
            var result = (Var)NativeEngFun.str_cmpni(nativeParam0, (char*)nativeParam1);
            param1 = Marshal.PtrToStringAnsi(nativeParam1);
            // Releases the buffer once the engine call has returned. The pointer must not be used
            // after this line.
            Marshal.FreeHGlobal(nativeParam1);
            return result;
        }
        /// <summary>
        /// Returns, as a Var, the engine's result for an ANSI copy of param0. The engine works on
        /// the converted ANSI text, not on the UTF-16 .NET string.
        /// </summary>
        public static unsafe Var str_len(string param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
            var result = (Var)NativeEngFun.str_len((char*)nativeParam0);
            param0 = Marshal.PtrToStringAnsi(nativeParam0);
            Marshal.FreeHGlobal(nativeParam0);
            return result;
        }
        /// <summary>
        /// Takes a required STRING and two required Vars. Each Var is converted to a NativeVar for
        /// the call and afterwards converted back and passed to that Var's getValueFrom.
        /// </summary>
        public static unsafe Var str_chr(STRING param0, Var param1, Var param2)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            if (param2 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam2 = (NativeVar)param2;
            var result = (Var)NativeEngFun.str_chr(nativeParam0, nativeParam1, nativeParam2);
            // The copy-back runs in argument order, after the result has been computed, so the
            // returned Var does not depend on it.
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return result;
        }
        /// <summary>
        /// Uses the same marshalling as str_cmpni: a native STRING pointer plus a temporary ANSI
        /// copy of param1 that is freed before returning.
        /// </summary>
        public static unsafe Var str_stri(STRING param0, string param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam1 = Marshal.StringToHGlobalAnsi(param1);
            var result = (Var)NativeEngFun.str_stri(nativeParam0, (char*)nativeParam1);
            param1 = Marshal.PtrToStringAnsi(nativeParam1);
            Marshal.FreeHGlobal(nativeParam1);
            return result;
        }
        /// <summary>
        /// Passes the required STRING pointer and a converted Var, then wraps the returned native
        /// pointer as a STRING through IntPtr. Unlike bmap_create, it has no zero check.
        /// </summary>
        public static unsafe STRING str_for_asc(STRING param0, Var param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (STRING)(IntPtr)NativeEngFun.str_for_asc(nativeParam0, nativeParam1);
            // Pushes the NativeVar value back into the caller's Var after the engine has run.
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// Converts param0 to a temporary ANSI buffer, lets the engine produce a Var from it, and
        /// frees the buffer before returning.
        /// </summary>
        public static unsafe Var str_to_asc(string param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
            var result = (Var)NativeEngFun.str_to_asc((char*)nativeParam0);
            param0 = Marshal.PtrToStringAnsi(nativeParam0);
            Marshal.FreeHGlobal(nativeParam0);
            return result;
        }
        /// <summary>
        /// Passes the required STRING pointer and the double to the engine and wraps the returned
        /// pointer as a STRING.
        /// </summary>
        public static unsafe STRING str_for_float(STRING param0, double param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            // Unlike a Var, the double is passed by value and never copied back.
            var result = (STRING)(IntPtr)NativeEngFun.str_for_float(nativeParam0, param1);
            return result;
        }
        /// <summary>
        /// The int goes to the engine as a plain value, so, unlike the Var overloads, nothing needs
        /// updating after the call.
        /// </summary>
        public static unsafe STRING str_for_int(STRING param0, int param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            var result = (STRING)(IntPtr)NativeEngFun.str_for_int(nativeParam0, param1);
            return result;
        }
        /// <summary>
        /// param0 is optional here: null becomes a null NativeSTRING pointer and is left to the
        /// engine. param1 is required and is copied back after the call.
        /// </summary>
        public static unsafe STRING str_for_num(STRING param0, Var param1)
        {
            NativeSTRING* nativeParam0;
            if (param0 == null)
                nativeParam0 = (NativeSTRING*)IntPtr.Zero;
            else
                nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (STRING)(IntPtr)NativeEngFun.str_for_num(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// Unlike str_to_num, this method accepts a null string, which reaches the engine as a null
        /// char pointer. The double result is returned unwrapped.
        /// </summary>
        public static unsafe double str_to_float(string param0)
        {
            char* nativeParam0;
            if (param0 == null)
                nativeParam0 = (char*)IntPtr.Zero;
            else
                nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            var result = NativeEngFun.str_to_float(nativeParam0);
            // Marshal.FreeHGlobal does nothing when given IntPtr.Zero, so this one release covers
            // both the null branch and the allocated branch.
            Marshal.FreeHGlobal((IntPtr)nativeParam0);
            return result;
        }
        /// <summary>
        /// Follows the same pattern as str_to_float: a null string becomes a null pointer and the
        /// same single FreeHGlobal covers both branches. The int result is returned as is.
        /// </summary>
        public static unsafe int str_to_int(string param0)
        {
            char* nativeParam0;
            if (param0 == null)
                nativeParam0 = (char*)IntPtr.Zero;
            else
                nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            var result = NativeEngFun.str_to_int(nativeParam0);
            Marshal.FreeHGlobal((IntPtr)nativeParam0);
            return result;
        }
        /// <summary>
        /// Requires a non-null string and returns the engine's Var for its ANSI copy. The buffer is
        /// freed before the result is handed back.
        /// </summary>
        public static unsafe Var str_to_num(string param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
            var result = (Var)NativeEngFun.str_to_num((char*)nativeParam0);
            param0 = Marshal.PtrToStringAnsi(nativeParam0);
            Marshal.FreeHGlobal(nativeParam0);
            return result;
        }
        /// <summary>
        /// Needs only the STRING pointer. There is no Var argument, so nothing is copied back.
        /// </summary>
        public static unsafe Var str_cursor(STRING param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeSTRING* nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            var result = (Var)NativeEngFun.str_cursor(nativeParam0);
            return result;
        }
        /// <summary>
        /// The string is required, but the FONT is optional and is sent as a null pointer when
        /// absent.
        /// </summary>
        public static unsafe Var str_width(string param0, FONT param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            // The buffer is allocated before the FONT check, which never throws, so every path
            // reaches the FreeHGlobal below.
            var nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
            NativeFONT* nativeParam1;
            if (param1 == null)
                nativeParam1 = (NativeFONT*)IntPtr.Zero;
            else
                nativeParam1 = (NativeFONT*)(IntPtr)param1;
            var result = (Var)NativeEngFun.str_width((char*)nativeParam0, nativeParam1);
            param0 = Marshal.PtrToStringAnsi(nativeParam0);
            Marshal.FreeHGlobal(nativeParam0);
            return result;
        }
        /// <summary>
        /// param0 is an optional STRING sent as a null pointer when absent, and param1 is a
        /// required ENTITY pointer. The engine's returned pointer is wrapped as a STRING.
        /// </summary>
        public static unsafe STRING str_for_entname(STRING param0, ENTITY param1)
        {
            NativeSTRING* nativeParam0;
            if (param0 == null)
                nativeParam0 = (NativeSTRING*)IntPtr.Zero;
            else
                nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeENTITY* nativeParam1 = (NativeENTITY*)(IntPtr)param1;
            var result = (STRING)(IntPtr)NativeEngFun.str_for_entname(nativeParam0, nativeParam1);
            return result;
        }
        /// <summary>
        /// Uses the same argument handling as str_for_entname but calls the native str_for_entfile
        /// entry point.
        /// </summary>
        public static unsafe STRING str_for_entfile(STRING param0, ENTITY param1)
        {
            NativeSTRING* nativeParam0;
            if (param0 == null)
                nativeParam0 = (NativeSTRING*)IntPtr.Zero;
            else
                nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeENTITY* nativeParam1 = (NativeENTITY*)(IntPtr)param1;
            var result = (STRING)(IntPtr)NativeEngFun.str_for_entfile(nativeParam0, nativeParam1);
            return result;
        }
        /// <summary>
        /// param0 is an optional STRING and param1 is a required Var whose NativeVar value is
        /// returned to it through getValueFrom after the call.
        /// </summary>
        public static unsafe STRING str_for_id(STRING param0, Var param1)
        {
            NativeSTRING* nativeParam0;
            if (param0 == null)
                nativeParam0 = (NativeSTRING*)IntPtr.Zero;
            else
                nativeParam0 = (NativeSTRING*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (STRING)(IntPtr)NativeEngFun.str_for_id(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// Builds a bitmap from an ANSI copy of param0. Unlike the other BMAP-returning wrappers
        /// here, a zero pointer from the engine becomes null instead of going through the BMAP
        /// conversion.
        /// </summary>
        public static unsafe BMAP bmap_create(string param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
            var result = (IntPtr)NativeEngFun.bmap_create((char*)nativeParam0);
            param0 = Marshal.PtrToStringAnsi(nativeParam0);
            Marshal.FreeHGlobal(nativeParam0);
            // The ANSI buffer is already freed at this point, so returning null leaves nothing
            // allocated.
            if (result == IntPtr.Zero)
                return null;
            else
                return (BMAP)result;
        }
        /// <summary>
        /// Takes three required Vars. All three are checked before the call, and after it each
        /// NativeVar value is passed back to its Var in argument order.
        /// </summary>
        public static unsafe BMAP bmap_createblack(Var param0, Var param1, Var param2)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam0 = (NativeVar)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            if (param2 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam2 = (NativeVar)param2;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_createblack(nativeParam0, nativeParam1, nativeParam2);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return result;
        }
        /// <summary>
        /// Removes the bitmap in the engine and then hands the same handle to
        /// Scheduler.RemoveFromKeepReferenceList.
        /// </summary>
        public static unsafe void bmap_remove(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            NativeEngFun.bmap_remove(nativeParam0);
            // This line is reached only after NativeEngFun.bmap_remove has returned, so the handle
            // leaves the list after the engine has processed the removal.
            Scheduler.RemoveFromKeepReferenceList((IntPtr)param0);
        }
        /// <summary>
        /// Takes a required ENTITY pointer and a required Var. The Var is updated from its
        /// NativeVar after the call, and the returned pointer is wrapped as a BMAP.
        /// </summary>
        public static unsafe BMAP bmap_for_entity(ENTITY param0, Var param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeENTITY* nativeParam0 = (NativeENTITY*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_for_entity(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// The source BMAP and both Vars are required. The two Vars are copied back in order once
        /// the engine returns.
        /// </summary>
        public static unsafe BMAP bmap_for_screen(BMAP param0, Var param1, Var param2)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            if (param2 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam2 = (NativeVar)param2;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_for_screen(nativeParam0, nativeParam1, nativeParam2);
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return result;
        }
        /// <summary>
        /// The only argument is a Var, which is converted for the call and copied back afterwards.
        /// </summary>
        public static unsafe BMAP bmap_for_buffer(Var param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam0 = (NativeVar)param0;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_for_buffer(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return result;
        }
        /// <summary>
        /// Passes an ANSI copy of the texture name and wraps the returned pointer as a BMAP without
        /// the zero check that bmap_create performs.
        /// </summary>
        public static unsafe BMAP bmap_for_texture(string param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_for_texture((char*)nativeParam0);
            param0 = Marshal.PtrToStringAnsi(nativeParam0);
            Marshal.FreeHGlobal(nativeParam0);
            return result;
        }
        /// <summary>
        /// Returns the engine's raw result as an IntPtr instead of a wrapper, so the caller
        /// receives an address, not a BMAP.
        /// </summary>
        public static unsafe IntPtr bmap_preload(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (IntPtr)NativeEngFun.bmap_preload(nativeParam0);
            return result;
        }
        /// <summary>
        /// Works like bmap_preload: a required BMAP pointer in, a raw IntPtr out.
        /// </summary>
        public static unsafe IntPtr bmap_purge(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (IntPtr)NativeEngFun.bmap_purge(nativeParam0);
            return result;
        }
        /// <summary>
        /// Requires all three arguments. The ANSI buffer for param1 is allocated between the null
        /// checks.
        /// </summary>
        public static unsafe BMAP bmap_load(BMAP param0, string param1, Var param2)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam1 = Marshal.StringToHGlobalAnsi(param1);
            // The ANSI buffer already exists when param2 is checked, so it is freed before the
            // throw. Otherwise a null param2 would leave it allocated.
            if (param2 == null)
            {
                Marshal.FreeHGlobal(nativeParam1);
                throw new ArgumentNullException("parameter");
            }
            NativeVar nativeParam2 = (NativeVar)param2;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_load(nativeParam0, (char*)nativeParam1, nativeParam2);
            param1 = Marshal.PtrToStringAnsi(nativeParam1);
            Marshal.FreeHGlobal(nativeParam1);
            // The Var copy-back happens after the buffer is freed, since it does not use the
            // buffer.
            param2.getValueFrom((Var)nativeParam2);
            return result;
        }
        /// <summary>
        /// Sends the bitmap pointer and an ANSI copy of the file name. The returned pointer is
        /// wrapped as a BMAP and the buffer is freed first.
        /// </summary>
        public static unsafe BMAP bmap_save(BMAP param0, string param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            var nativeParam1 = Marshal.StringToHGlobalAnsi(param1);
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_save(nativeParam0, (char*)nativeParam1);
            param1 = Marshal.PtrToStringAnsi(nativeParam1);
            Marshal.FreeHGlobal(nativeParam1);
            return result;
        }
        /// <summary>
        /// Takes a required bitmap and a required Var. The Var is copied back after the call and
        /// the returned pointer is wrapped as a BMAP.
        /// </summary>
        public static unsafe BMAP bmap_to_alpha(BMAP param0, Var param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_to_alpha(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// Takes a single required bitmap pointer with no copy-back. The result is wrapped as a
        /// BMAP.
        /// </summary>
        public static unsafe BMAP bmap_to_cubemap(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_to_cubemap(nativeParam0);
            return result;
        }
        /// <summary>
        /// Follows the same one-argument pattern as bmap_to_cubemap, calling the native
        /// bmap_to_mipmap entry point.
        /// </summary>
        public static unsafe BMAP bmap_to_mipmap(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_to_mipmap(nativeParam0);
            return result;
        }
        /// <summary>
        /// Follows the same bitmap-plus-Var pattern as bmap_to_alpha, copying param1 back after the
        /// engine returns.
        /// </summary>
        public static unsafe BMAP bmap_to_normals(BMAP param0, Var param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_to_normals(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// Follows the one-argument pattern: only the BMAP pointer is passed and nothing is copied
        /// back.
        /// </summary>
        public static unsafe BMAP bmap_to_uv(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_to_uv(nativeParam0);
            return result;
        }
        /// <summary>
        /// Takes a required bitmap and a Var for the native bmap_to_format call. The Var is
        /// refreshed from its NativeVar afterwards.
        /// </summary>
        public static unsafe BMAP bmap_to_format(BMAP param0, Var param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_to_format(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// Asks the engine for a value of the required bitmap and returns it converted to a Var.
        /// </summary>
        public static unsafe Var bmap_height(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (Var)NativeEngFun.bmap_height(nativeParam0);
            return result;
        }
        /// <summary>
        /// Works like bmap_height but calls the native bmap_width entry point.
        /// </summary>
        public static unsafe Var bmap_width(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (Var)NativeEngFun.bmap_width(nativeParam0);
            return result;
        }
        /// <summary>
        /// Works like bmap_height but calls the native bmap_format entry point.
        /// </summary>
        public static unsafe Var bmap_format(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (Var)NativeEngFun.bmap_format(nativeParam0);
            return result;
        }
        /// <summary>
        /// Passes the bitmap pointer and a converted Var. The Var is updated after the call and the
        /// engine's result is returned as a Var.
        /// </summary>
        public static unsafe Var bmap_lock(BMAP param0, Var param1)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            var result = (Var)NativeEngFun.bmap_lock(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return result;
        }
        /// <summary>
        /// Passes only the bitmap pointer and returns the engine's result as a Var.
        /// </summary>
        public static unsafe Var bmap_unlock(BMAP param0)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (Var)NativeEngFun.bmap_unlock(nativeParam0);
            return result;
        }
        /// <summary>
        /// Both bitmaps are required, while the two vectors are optional and are sent as null
        /// pointers when absent.
        /// </summary>
        public static unsafe Var bmap_blit(BMAP param0, BMAP param1, Vector param2, Vector param3)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam1 = (NativeBMAP*)(IntPtr)param1;
            NativeVector* nativeParam2;
            // The copy is a local on this method's stack, so its address can be taken without
            // fixed. That address is valid only until this method returns.
            NativeVector param2Copy;
            if (param2 == null)
                nativeParam2 = (NativeVector*)IntPtr.Zero;
            else
            {
                param2Copy = (NativeVector)param2;
                nativeParam2 = &param2Copy;
            }
            NativeVector* nativeParam3;
            NativeVector param3Copy;
            if (param3 == null)
                nativeParam3 = (NativeVector*)IntPtr.Zero;
            else
            {
                param3Copy = (NativeVector)param3;
                nativeParam3 = &param3Copy;
            }
            // The vector copies are not read back after the call, unlike bmap_fill's colour, so
            // the caller's Vector objects keep their values.
            var result = (Var)NativeEngFun.bmap_blit(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
            return result;
        }
        /// <summary>
        /// Both bitmaps are required, and each of the four vectors is either copied to its own
        /// stack local and passed by address or sent as a null pointer.
        /// </summary>
        public static unsafe Var bmap_blitpart(BMAP param0, BMAP param1, Vector param2, Vector param3, Vector param4, Vector param5)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam1 = (NativeBMAP*)(IntPtr)param1;
            NativeVector* nativeParam2;
            NativeVector param2Copy;
            if (param2 == null)
                nativeParam2 = (NativeVector*)IntPtr.Zero;
            else
            {
                param2Copy = (NativeVector)param2;
                nativeParam2 = &param2Copy;
            }
            NativeVector* nativeParam3;
            NativeVector param3Copy;
            if (param3 == null)
                nativeParam3 = (NativeVector*)IntPtr.Zero;
            else
            {
                param3Copy = (NativeVector)param3;
                nativeParam3 = &param3Copy;
            }
            NativeVector* nativeParam4;
            NativeVector param4Copy;
            if (param4 == null)
                nativeParam4 = (NativeVector*)IntPtr.Zero;
            else
            {
                param4Copy = (NativeVector)param4;
                nativeParam4 = &param4Copy;
            }
            NativeVector* nativeParam5;
            NativeVector param5Copy;
            if (param5 == null)
                nativeParam5 = (NativeVector*)IntPtr.Zero;
            else
            {
                param5Copy = (NativeVector)param5;
                nativeParam5 = &param5Copy;
            }
            // The native call receives the pointers in the same order as the managed parameters.
            var result = (Var)NativeEngFun.bmap_blitpart(nativeParam0, nativeParam1, nativeParam2, nativeParam3, nativeParam4, nativeParam5);
            return result;
        }
        /// <summary>
        /// The target bitmap, the colour and the Var are all required. The colour travels as a
        /// NativeVector, and both it and the Var are written back afterwards.
        /// </summary>
        public static unsafe BMAP bmap_fill(BMAP param0, Color param1, Var param2)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVector* nativeParam1;
            // The colour goes through the stack copy param1Copy, so the engine sees a temporary
            // vector rather than the Color object itself.
            NativeVector param1Copy = (NativeVector)(Vector)param1;
            nativeParam1 = &param1Copy;
            if (param2 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam2 = (NativeVar)param2;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_fill(nativeParam0, nativeParam1, nativeParam2);
            // Reads the colour back through the same pointer the engine received, converts it from
            // NativeVector to Vector, and passes it to the Color's getValueFrom.
            param1.getValueFrom((Vector)(*nativeParam1));
            param2.getValueFrom((Var)nativeParam2);
            return result;
        }
        /// <summary>
        /// Requires two bitmap pointers and a MATERIAL pointer. Nothing is copied back, and the
        /// returned pointer is wrapped as a BMAP.
        /// </summary>
        public static unsafe BMAP bmap_process(BMAP param0, BMAP param1, MATERIAL param2)
        {
            if (param0 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeBMAP* nativeParam1 = (NativeBMAP*)(IntPtr)param1;
            if (param2 == null)
                throw new ArgumentNullException("parameter");
            NativeMATERIAL* nativeParam2 = (NativeMATERIAL*)(IntPtr)param2;
            var result = (BMAP)(IntPtr)NativeEngFun.bmap_process(nativeParam0, nativeParam1, nativeParam2);
            return result;
        }
        /// <summary>
        /// The bitmap is optional here and becomes a null pointer when absent. Both Vars are
        /// required and are copied back after the call.
        /// </summary>
        public static unsafe Var bmap_rendertarget(BMAP param0, Var param1, Var param2)
        {
            NativeBMAP* nativeParam0;
            if (param0 == null)
                nativeParam0 = (NativeBMAP*)IntPtr.Zero;
            else
                nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            if (param1 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam1 = (NativeVar)param1;
            if (param2 == null)
                throw new ArgumentNullException("parameter");
            NativeVar nativeParam2 = (NativeVar)param2;
            var result = (Var)NativeEngFun.bmap_rendertarget(nativeParam0, nativeParam1, nativeParam2);
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return result;
        }
        /// <summary>
        /// The bitmap is optional: null is passed to the engine as a null NativeBMAP pointer, and
        /// the result is returned as a Var.
        /// </summary>
        public static unsafe Var bmap_zbuffer(BMAP param0)
        {
            NativeBMAP* nativeParam0;
            if (param0 == null)
                nativeParam0 = (NativeBMAP*)IntPtr.Zero;
            else
                nativeParam0 = (NativeBMAP*)(IntPtr)param0;
            var result = (Var)NativeEngFun.bmap_zbuffer(nativeParam0);
            return result;
        }
    }
}
