/*
 * Wraps native engine functions for entity queries, entity paths, files, keys and levels. Each
 * method converts its managed arguments to native form, calls the method of the same name on
 * AcknexWrapper.Native.NativeEngFun, and converts the result back. ENTITY and STRING wrappers
 * travel as native pointers through their IntPtr conversions, and Var arguments travel as
 * NativeVar values. Vector and Angle arguments travel as pointers to stack copies, and managed
 * strings as unmanaged ANSI buffers that are freed after the call. Every null check runs before
 * the native call, and a buffer already allocated is released before an ArgumentNullException is
 * thrown.
 */
using System.Runtime.InteropServices;

namespace AcknexWrapper {
    public static partial class EngFun {
        /// <summary>
        /// Requires an entity and a Var but accepts a null name, and returns the native int result
        /// unchanged. For example, with param1 "x" and param2 null, the buffer for "x" is
        /// allocated, freed at the param2 check, and then the exception is thrown, so the native
        /// function is never reached.
        /// </summary>
        public static unsafe int ent_bonehandle(ENTITY param0, string param1, Var param2) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            // The entity wrapper becomes a native pointer through its IntPtr conversion, so the
            // native side receives an address rather than a marshalled structure.
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            char* nativeParam1;
            // A null name becomes a zero pointer, and Marshal.FreeHGlobal does nothing for a zero
            // pointer, so the later frees need no separate null branch.
            if (param1 == null) {
                nativeParam1 = (char*)System.IntPtr.Zero;
            } else {
                nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            }
            // The name buffer already exists at this point, so it is released before the throw;
            // without this line the unmanaged copy would leak on every null Var.
            if (param2 == null) {
                Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            int ret = AcknexWrapper.Native.NativeEngFun.ent_bonehandle(nativeParam0, nativeParam1, nativeParam2);
            // The buffer is read back while it is still allocated, so this read must stay ahead of
            // FreeHGlobal. For a null name the pointer is zero, and PtrToStringAnsi then yields
            // null.
            param1 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            // getValueFrom runs only after the native call, copying nativeParam2 back into the
            // caller's Var object.
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        
        /// <summary>
        /// Same marshalling as ent_bonehandle: the entity and the Var are required, the name may be
        /// null, and the int result passes through.
        /// </summary>
        public static unsafe int ent_boneparent(ENTITY param0, string param1, Var param2) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            char* nativeParam1;
            if (param1 == null) {
                nativeParam1 = (char*)System.IntPtr.Zero;
            } else {
                nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            }
            // Frees the name copy before throwing, for the same reason as in ent_bonehandle.
            if (param2 == null) {
                Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            int ret = AcknexWrapper.Native.NativeEngFun.ent_boneparent(nativeParam0, nativeParam1, nativeParam2);
            // This read must come before the free below, because it reads the unmanaged buffer.
            param1 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        
        /// <summary>
        /// Both arguments are required. The entity goes as a native pointer and the Var by its
        /// NativeVar conversion, and the native result is converted back to a managed Var.
        /// </summary>
        public static unsafe Var ent_fixnormals(ENTITY param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            // The entity pointer taken above owns no unmanaged allocation, so nothing needs
            // freeing when param1 is null.
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.ent_fixnormals(nativeParam0, nativeParam1);
            // Refreshes param1 from nativeParam1 after the call, before the result is returned.
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// Of the methods here that take an ENTITY, this is the only one that accepts null. A null
        /// param0 is sent as a zero native pointer instead of throwing.
        /// </summary>
        public static unsafe Var ent_type(ENTITY param0) {
            AcknexWrapper.Native.NativeENTITY* nativeParam0;
            if (param0 == null) {
                nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)System.IntPtr.Zero;
            } else {
                nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            }
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.ent_type(nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Requires both arguments and refreshes param1 from its native copy afterward, in the same
        /// way as ent_fixnormals.
        /// </summary>
        public static unsafe Var ent_status(ENTITY param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.ent_status(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// An entity-only query: it throws on a null entity, otherwise forwards the native pointer
        /// and converts the return value to Var, with nothing copied back.
        /// </summary>
        public static unsafe Var ent_frames(ENTITY param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.ent_frames(nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Same shape as ent_frames, calling the native ent_skins.
        /// </summary>
        public static unsafe Var ent_skins(ENTITY param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.ent_skins(nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Same shape as ent_frames, calling the native ent_bones.
        /// </summary>
        public static unsafe Var ent_bones(ENTITY param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.ent_bones(nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Same shape as ent_frames, calling the native ent_vertices.
        /// </summary>
        public static unsafe Var ent_vertices(ENTITY param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.ent_vertices(nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Requires an entity, but a null name is sent as a zero pointer. The result is returned as
        /// a Var, and the string is not read back after the call.
        /// </summary>
        public static unsafe Var path_set(ENTITY param0, string param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            char* nativeParam1;
            if (param1 == null) {
                nativeParam1 = (char*)System.IntPtr.Zero;
            } else {
                nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            }
            // The free follows the native call because the native side reads the ANSI buffer while
            // it runs. Moving the free earlier would hand it released memory.
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_set(nativeParam0, nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// Requires an entity and forwards only its native pointer; nothing is copied back.
        /// </summary>
        public static unsafe Var path_next(ENTITY param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_next(nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Each Var is checked and then converted in argument order, so a null param1 throws before
        /// param2 is examined. No unmanaged memory is held at any throw point, so nothing needs
        /// freeing.
        /// </summary>
        public static unsafe Var path_nextnode(ENTITY param0, Var param1, Var param2) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            if (param2 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_nextnode(nativeParam0, nativeParam1, nativeParam2);
            // Both Vars are refreshed from their native copies, param1 first and then param2.
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        
        /// <summary>
        /// Passes the three vector-like arguments by pointer so the native function can write
        /// through them. Afterwards it copies the pointed-to values back into the caller's Vector
        /// and Angle objects.
        /// </summary>
        public static unsafe Var path_scan(ENTITY param0, Vector param1, Angle param2, Vector param3) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            // The conversion places a NativeVector in a stack local. Taking its address needs no
            // fixed statement because locals do not move, and the pointer is valid only until this
            // method returns.
            AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;
            AcknexWrapper.Native.NativeVector* nativeParam1 = &param1Copy;
            if (param2 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            // The Angle is converted to Vector and then to NativeVector, so it reaches the native
            // side in the same layout as the two vectors.
            AcknexWrapper.Native.NativeVector param2Copy = (AcknexWrapper.Native.NativeVector)(Vector)param2;
            AcknexWrapper.Native.NativeVector* nativeParam2 = &param2Copy;
            if (param3 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector param3Copy = (AcknexWrapper.Native.NativeVector)param3;
            AcknexWrapper.Native.NativeVector* nativeParam3 = &param3Copy;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_scan(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
            // Each pointer is dereferenced and converted back to Vector, and getValueFrom then
            // updates param1, param2 and param3 in place. Values written by the native call
            // therefore reach the caller's objects.
            param1.getValueFrom((Vector)(*nativeParam1));
            param2.getValueFrom((Vector)(*nativeParam2));
            param3.getValueFrom((Vector)(*nativeParam3));
            return ret;
        }
        
        /// <summary>
        /// Uses marshalling identical to path_scan, but calls the native path_scanpath.
        /// </summary>
        public static unsafe Var path_scanpath(ENTITY param0, Vector param1, Angle param2, Vector param3) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;
            AcknexWrapper.Native.NativeVector* nativeParam1 = &param1Copy;
            if (param2 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector param2Copy = (AcknexWrapper.Native.NativeVector)(Vector)param2;
            AcknexWrapper.Native.NativeVector* nativeParam2 = &param2Copy;
            if (param3 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector param3Copy = (AcknexWrapper.Native.NativeVector)param3;
            AcknexWrapper.Native.NativeVector* nativeParam3 = &param3Copy;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_scanpath(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
            param1.getValueFrom((Vector)(*nativeParam1));
            // param2 is an Angle yet receives a Vector here; this compiles because the
            // getValueFrom it resolves to accepts a Vector.
            param2.getValueFrom((Vector)(*nativeParam2));
            param3.getValueFrom((Vector)(*nativeParam3));
            return ret;
        }
        
        /// <summary>
        /// Requires the entity and the Var, and copies nativeParam1 back into param1 after the
        /// call.
        /// </summary>
        public static unsafe Var path_scannode(ENTITY param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_scannode(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// An entity-only call with no copy-back.
        /// </summary>
        public static unsafe Var path_length(ENTITY param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_length(nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Mixes both kinds of argument. The Vector goes as a pointer to a stack copy, so native
        /// writes reach it, and the Var goes by NativeVar conversion. Both are refreshed after the
        /// call.
        /// </summary>
        public static unsafe Var path_spline(ENTITY param0, Vector param1, Var param2) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeENTITY* nativeParam0 = (AcknexWrapper.Native.NativeENTITY*)(System.IntPtr)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;
            AcknexWrapper.Native.NativeVector* nativeParam1 = &param1Copy;
            if (param2 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.path_spline(nativeParam0, nativeParam1, nativeParam2);
            param1.getValueFrom((Vector)(*nativeParam1));
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        
        /// <summary>
        /// Copies both names into separate ANSI buffers and calls the native file_cpy. The returned
        /// char pointer is turned into a managed string while both buffers are still allocated.
        /// </summary>
        public static unsafe string file_cpy(string param0, string param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            // This buffer is allocated before param1 is checked, which is why the null-param1
            // branch below has to free it first.
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            if (param1 == null) {
                Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            // Conversion happens before either input buffer is freed. A zero return pointer gives
            // a null string rather than an exception.
            string ret = Marshal.PtrToStringAnsi((System.IntPtr)AcknexWrapper.Native.NativeEngFun.file_cpy(nativeParam0, nativeParam1));
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            param1 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// Uses the same two-buffer pattern as file_cpy: both strings are required, and the result
        /// string is converted before the buffers are freed.
        /// </summary>
        public static unsafe string file_rename(string param0, string param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            if (param1 == null) {
                // Releases the first name's buffer so that a null second name does not leak it.
                Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            string ret = Marshal.PtrToStringAnsi((System.IntPtr)AcknexWrapper.Native.NativeEngFun.file_rename(nativeParam0, nativeParam1));
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            param1 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// Takes a required name and a required Var, returns the native char pointer as a managed
        /// string, and refreshes the Var after the call.
        /// </summary>
        public static unsafe string file_for_screen(string param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            if (param1 == null) {
                // The name buffer exists already, so it is freed before the throw.
                Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            string ret = Marshal.PtrToStringAnsi((System.IntPtr)AcknexWrapper.Native.NativeEngFun.file_for_screen(nativeParam0, nativeParam1));
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// The native result is converted first to Var and then to int through the wrapper's
        /// conversions, so callers get an int rather than the Var returned by most methods here.
        /// </summary>
        public static unsafe int file_date(string param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            int ret = (int)(Var)AcknexWrapper.Native.NativeEngFun.file_date(nativeParam0);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Requires a name and passes it as an ANSI buffer. The returned char pointer is converted
        /// to a managed string before that buffer is freed.
        /// </summary>
        public static unsafe string file_delete(string param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            string ret = Marshal.PtrToStringAnsi((System.IntPtr)AcknexWrapper.Native.NativeEngFun.file_delete(nativeParam0));
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Only the name is copied to unmanaged memory. The param1 pointer is forwarded untouched
        /// and stays the caller's memory, and the native return pointer comes back as a raw IntPtr.
        /// </summary>
        public static unsafe System.IntPtr file_save(string param0, System.IntPtr param1, int param2) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            // A zero buffer pointer counts as a missing argument. The name copy made just above is
            // freed first, so the throw does not leak it.
            if (param1 == System.IntPtr.Zero) {
                Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
                throw new System.ArgumentNullException("parameter");
            }
            void* nativeParam1 = (void*)param1;
            int nativeParam2 = (int)param2;
            // The native return value is cast to IntPtr and returned without reading or converting
            // what it points to.
            System.IntPtr ret = (System.IntPtr)AcknexWrapper.Native.NativeEngFun.file_save(nativeParam0, nativeParam1, nativeParam2);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Like the other three file_open wrappers, this requires a name, copies it to an ANSI
        /// buffer, returns the native result as Var, and frees the buffer afterward.
        /// </summary>
        public static unsafe Var file_open_append(string param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_open_append(nativeParam0);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Same pattern as file_open_append, calling the native file_open_game.
        /// </summary>
        public static unsafe Var file_open_game(string param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_open_game(nativeParam0);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Same pattern as file_open_append, calling the native file_open_read.
        /// </summary>
        public static unsafe Var file_open_read(string param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_open_read(nativeParam0);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Same pattern as file_open_append, calling the native file_open_write.
        /// </summary>
        public static unsafe Var file_open_write(string param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_open_write(nativeParam0);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Takes only a Var, so it needs no unsafe block and no unmanaged allocation. The Var is
        /// converted, passed, and refreshed from nativeParam0 after the call.
        /// </summary>
        public static Var file_close(Var param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_close(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Same Var-only pattern as file_close.
        /// </summary>
        public static Var file_length(Var param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_length(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// param1 is checked before its buffer is allocated, so unlike ent_bonehandle the null
        /// branch here has nothing to free.
        /// </summary>
        public static unsafe Var file_find(Var param0, string param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_find(nativeParam0, nativeParam1);
            // The Var is refreshed before the string buffer is read and freed; the two steps are
            // independent, so their order does not matter.
            param0.getValueFrom((Var)nativeParam0);
            param1 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// Takes three required Vars, each checked and converted in order. After the call all three
        /// are refreshed from their native copies in the same order.
        /// </summary>
        public static Var file_seek(Var param0, Var param1, Var param2) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            if (param2 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_seek(nativeParam0, nativeParam1, nativeParam2);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        
        /// <summary>
        /// Same single-Var pattern as file_close, calling the native file_asc_read.
        /// </summary>
        public static Var file_asc_read(Var param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_asc_read(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Two required Vars; both are refreshed from their native copies after the call.
        /// </summary>
        public static Var file_asc_write(Var param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_asc_write(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// The STRING is required and passed as a native pointer rather than as an ANSI copy, so no
        /// buffer is allocated or freed for it and only the Var is refreshed.
        /// </summary>
        public static unsafe Var file_chr_read(Var param0, STRING param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeSTRING* nativeParam1 = (AcknexWrapper.Native.NativeSTRING*)(System.IntPtr)param1;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_chr_read(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Unlike file_chr_read, this accepts a null STRING and sends it as a zero native pointer.
        /// </summary>
        public static unsafe Var file_str_read(Var param0, STRING param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            AcknexWrapper.Native.NativeSTRING* nativeParam1;
            if (param1 == null) {
                nativeParam1 = (AcknexWrapper.Native.NativeSTRING*)System.IntPtr.Zero;
            } else {
                nativeParam1 = (AcknexWrapper.Native.NativeSTRING*)(System.IntPtr)param1;
            }
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_str_read(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Mixed rules across four arguments: param0 and param3 are required Vars, while the STRING
        /// and the plain string may be null and then become zero pointers.
        /// </summary>
        public static unsafe Var file_str_readto(Var param0, STRING param1, string param2, Var param3) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            AcknexWrapper.Native.NativeSTRING* nativeParam1;
            if (param1 == null) {
                nativeParam1 = (AcknexWrapper.Native.NativeSTRING*)System.IntPtr.Zero;
            } else {
                nativeParam1 = (AcknexWrapper.Native.NativeSTRING*)(System.IntPtr)param1;
            }
            char* nativeParam2;
            if (param2 == null) {
                nativeParam2 = (char*)System.IntPtr.Zero;
            } else {
                nativeParam2 = (char*)Marshal.StringToHGlobalAnsi(param2);
            }
            // Frees the optional string buffer before throwing. When param2 was null this frees a
            // zero pointer, which does nothing.
            if (param3 == null) {
                Marshal.FreeHGlobal((System.IntPtr)nativeParam2);
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam3 = (AcknexWrapper.Native.NativeVar)param3;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_str_readto(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
            // Only the plain string buffer is freed, because the STRING pointer was not allocated
            // by this method.
            Marshal.FreeHGlobal((System.IntPtr)nativeParam2);
            param0.getValueFrom((Var)nativeParam0);
            param3.getValueFrom((Var)nativeParam3);
            return ret;
        }
        
        /// <summary>
        /// Requires both arguments. The string goes as an ANSI buffer, and the Var is refreshed
        /// before that buffer is read back and freed.
        /// </summary>
        public static unsafe Var file_str_write(Var param0, string param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_str_write(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// The param1 buffer is allocated between the two Var checks, so only the param2 check
        /// needs to free it before throwing.
        /// </summary>
        public static unsafe Var file_str_writeto(Var param0, string param1, Var param2) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam1 = (char*)Marshal.StringToHGlobalAnsi(param1);
            if (param2 == null) {
                Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_str_writeto(nativeParam0, nativeParam1, nativeParam2);
            // Refreshes param0, then reads and frees the string buffer, then refreshes param2; the
            // buffer must not be freed before it is read.
            param0.getValueFrom((Var)nativeParam0);
            param1 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam1);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        
        /// <summary>
        /// Same single-Var pattern as file_close, calling the native file_var_read.
        /// </summary>
        public static Var file_var_read(Var param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_var_read(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Two required Vars, both refreshed after the call, like file_asc_write.
        /// </summary>
        public static Var file_var_write(Var param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.file_var_write(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// Converts a required name into a Var result through the native key_for_str, and frees the
        /// ANSI copy afterward.
        /// </summary>
        public static unsafe Var key_for_str(string param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.key_for_str(nativeParam0);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Requires a STRING, passed as a native pointer, and a Var, which is refreshed afterward.
        /// The native return pointer is wrapped as a STRING through the IntPtr conversion.
        /// </summary>
        public static unsafe STRING str_for_key(STRING param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeSTRING* nativeParam0 = (AcknexWrapper.Native.NativeSTRING*)(System.IntPtr)param0;
            if (param1 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            STRING ret = (STRING)(System.IntPtr)AcknexWrapper.Native.NativeEngFun.str_for_key(nativeParam0, nativeParam1);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        
        public static Var key_pressed(Var param0) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.key_pressed(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// Registers a managed callback through the native key_set. The Var is required, while a
        /// null handler is sent as an EVENT whose function pointer is null.
        /// </summary>
        public static unsafe Var key_set(Var param0, EventVoid param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            AcknexWrapper.Native.NativeEVENT nativeParam1;
            // Stays null when no handler is given; in that case no wrapper object is created.
            Scheduler.EventVoidReference param1Reference = null;
            if (param1 == null) {
                nativeParam1.mPtr = null;
            } else {
                // Bundles the handler with param0's IntPtr value in a
                // Scheduler.EventVoidReference. That object's NativeEventVoidFunc delegate is the
                // one whose entry point is handed to native code.
                param1Reference = new Scheduler.EventVoidReference(param1, (System.IntPtr)param0);
                // GetFunctionPointerForDelegate yields an unmanaged entry point for that delegate,
                // which is stored in mPtr as a byte pointer.
                nativeParam1.mPtr = (byte*)Marshal.GetFunctionPointerForDelegate((System.Delegate)param1Reference.NativeEventVoidFunc);
            }
            // Unlike the other Var-taking wrappers, param0 is not refreshed after this call.
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.key_set(nativeParam0, nativeParam1);
            return ret;
        }
        
        /// <summary>
        /// Accepts a null name and passes it as a zero pointer. The later FreeHGlobal then receives
        /// zero and does nothing.
        /// </summary>
        public static unsafe Var level_load(string param0) {
            char* nativeParam0;
            if (param0 == null) {
                nativeParam0 = (char*)System.IntPtr.Zero;
            } else {
                nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            }
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.level_load(nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            return ret;
        }
        
        /// <summary>
        /// A direct pass-through with no arguments, marshalling or result.
        /// </summary>
        public static void level_mark() {
            AcknexWrapper.Native.NativeEngFun.level_mark();
        }
        
        /// <summary>
        /// A pass-through like level_mark.
        /// </summary>
        public static void level_free() {
            AcknexWrapper.Native.NativeEngFun.level_free();
        }
        
        /// <summary>
        /// Requires both a name and a Var. If the Var is null, the name buffer is freed before the
        /// throw; after the call the Var is refreshed from nativeParam1.
        /// </summary>
        public static unsafe Var update(string param0, Var param1) {
            if (param0 == null) {
                throw new System.ArgumentNullException("parameter");
            }
            char* nativeParam0 = (char*)Marshal.StringToHGlobalAnsi(param0);
            if (param1 == null) {
                Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
                throw new System.ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.update(nativeParam0, nativeParam1);
            param0 = Marshal.PtrToStringAnsi((System.IntPtr)nativeParam0);
            Marshal.FreeHGlobal((System.IntPtr)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
    }
}
