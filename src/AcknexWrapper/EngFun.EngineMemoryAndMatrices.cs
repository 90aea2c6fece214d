using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;
namespace AcknexWrapper {
  public static partial class EngFun {
		#region Types		
		/// <summary>
		/// Constants for the animation functions
		/// </summary>
		public enum ent_anim_FLAGS {
    	/// <summary>
    	/// animate in a cycle
    	/// </summary>
    	ANM_CYCLE = 1,
			/// <summary>
			/// add to current animation step
			/// </summary>
    	ANM_ADD = 2,
			/// <summary>
			/// skip to next animation cycle
			/// </summary>
    	ANM_SKIP = 4
		}
		
		/// <summary>
		/// Constants for the clipping and pathfinding functions
		/// </summary>
		public enum c_FLAGS {
    	/// <summary>
    	/// ignore self
    	/// </summary>
    	IGNORE_ME = 1,
			/// <summary>
			/// ignore entity
			/// </summary>
    	IGNORE_YOU = 2,
    	/// <summary>
    	/// use camera during scanning
    	/// </summary>
    	IGNORE_FLAG2 = 2097152,
			/// <summary>
			/// ignore polygons having the PASSABLE property
			/// </summary>
    	IGNORE_PASSABLE = 4,
			/// <summary>
			/// pass through ents
			/// </summary>
    	IGNORE_PASSENTS = 8,
			/// <summary>
			/// pass through world
			/// </summary>
    	IGNORE_WORLD = 256,
			/// <summary>
			/// pass through maps
			/// </summary>
    	IGNORE_MAPS = 128,
			/// <summary>
			/// pass through models
			/// </summary>
    	IGNORE_MODELS = 16,
			/// <summary>
			/// pass through sprites
			/// </summary>
    	IGNORE_SPRITES = 32,
			/// <summary>
			/// don't ajust the vector
			/// </summary>
    	IGNORE_PUSH = 512,
			/// <summary>
			/// don't ignore world contents
			/// </summary>
    	IGNORE_CONTENT = 64,
			/// <summary>
			/// clip through polygons
			/// </summary>
    	USE_POLYGON = 524288,
			/// <summary>
			/// clip with bounding box
			/// </summary>
    	USE_BOX = 8192,
			/// <summary>
			/// clip with axis aligned bounding box
			/// </summary>
    	USE_AABB = 131072,
			/// <summary>
			/// clip using a global max. largestep
			/// </summary>
    	GLIDE = 262144,
			/// <summary>
			/// stop if shot
			/// </summary>
    	ACTIVATE_SHOOT = 1024,
			/// <summary>
			/// stop if sonar'ed
			/// </summary>
    	ACTIVATE_SONAR = 2048,

			/// <summary>
			/// needs _terrainz and tex. with at least 18 columns
			/// </summary>
    	SCAN_TEXTURE = 65536
		}
		
		/// <summary>
		/// Constants for the scan_point function
		/// </summary>
		public enum c_scan_FLAGS {
    	/// <summary>
    	/// Zero sets no bit, so SCAN_ENTS is the mode when no other scan mode bit is set and cannot
    	/// be detected by a bit test.
    	/// </summary>
    	SCAN_ENTS = 0,
			/// <summary>
			/// scan paths
			/// </summary>
    	SCAN_PATHS = 32768,
    	/// <summary>
    	/// 49152 = 32768 + 16384, so this value includes the SCAN_PATHS bit; a test for SCAN_PATHS
    	/// alone also matches SCAN_NODES.
    	/// </summary>
    	SCAN_NODES = 49152,
			/// <summary>
			/// scan the position
			/// </summary>
    	SCAN_POS = 65536,
			/// <summary>
			/// scan lights
			/// </summary>
    	SCAN_LIGHTS = 81920,
    	/// <summary>
    	/// 81920 = 65536 + 16384, so SCAN_LIGHTS includes the SCAN_POS bit; compare whole values,
    	/// not single bits, to tell them apart.
    	/// </summary>
    	SCAN_LIMIT = 262144,
    	/// <summary>
    	/// The high flags are single bits and can be OR'ed onto any scan mode, e.g. SCAN_POS |
    	/// SCAN_LIMIT = 327680.
    	/// </summary>
    	SCAN_FLAG2 = 1048576
		}


		/// <summary>
		/// Constants for the net_send function
		/// </summary>
		public enum send_Flags {
			/// <summary>
			/// send vector separately, don't include it into NMSG
			/// </summary>
			SEND_VEC = 1, 
			/// <summary>
			/// send to all, including sender
			/// </summary>
			SEND_ALL = 2, 
			/// <summary>
			/// consider remote players' send rate
			/// </summary>
			SEND_RATE = 4, 
			/// <summary>
			/// if set, SE_PROTO_UDP will be used, else SE_PROTO_UDP_REL
			/// </summary>
			SEND_UNRELIABLE = 8 
		}	
		#endregion
		
		#region Methods
		
		#region EngFun exports
		
		public static unsafe Var ptr_remove(IntPtr param0) {
			return NativeEngFun.ptr_remove((void*)param0);
		}
		
		/// <summary>
		/// Every typed overload casts to its native address and forwards to the IntPtr overload, so
		/// all object kinds share one removal path.
		/// </summary>
		public static Var ptr_remove(ENTITY param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(STRING param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(BMAP param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(VIEW param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(PANEL param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(TEXT param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(FONT param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(SOUND param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		public static Var ptr_remove(MATERIAL param0) {
			return ptr_remove((IntPtr)param0); 
		}
		
		/// <summary>
		/// A null handle is rejected before conversion.
		/// </summary>
		public static unsafe IntPtr ptr_for_handle(Var param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param0_var = (NativeVar)param0;
			IntPtr result = (IntPtr)NativeEngFun.ptr_for_handle(param0_var);
			// The native call takes the value as its own copy, so it is written back into the
			// caller's Var after the call.
			param0.getValueFrom((Var)param0_var);
			return result;
		}

		/// <summary>
		/// handle to pointer (e.g., entity, bmap, or string)
		/// </summary>
		public static unsafe Var handle(IntPtr param0) {
			// A zero pointer is refused before it reaches the native side.
			if(param0 == IntPtr.Zero) {
				throw new ArgumentNullException("parameter");
			}
			// The IntPtr is passed through as an untyped pointer; the kind of object (entity,
			// bitmap, string) is not checked here.
			void* param0_native = (void*)param0;
			Var result = (Var)NativeEngFun.handle(param0_native);
			return result;
		}
		
		/// <summary>
		/// allocate temporary memory of the size in bytes
		/// </summary>
		public static unsafe IntPtr sys_malloc(int param0) {
			// The size is passed through unchanged; no bounds are checked here for zero or
			// negative sizes.
			IntPtr result = (IntPtr)NativeEngFun.sys_malloc(param0);
			return result;
		}

		/// <summary>
		/// Allocate temporary memory of the size in bytes, used by MED-Loaders
		/// </summary>
		public static unsafe IntPtr sys_nxalloc(int param0) {
			IntPtr result = (IntPtr)NativeEngFun.sys_nxalloc(param0);
			return result;
		}
		
		/// <summary>
		/// Free temporary memory
		/// </summary>
		public static unsafe void sys_free(IntPtr param0) {
			// The pointer is passed as-is; no zero check is made here.
			NativeEngFun.sys_free((void*)param0);
		}

		/// <summary>
		/// Convert STRING to const char* (ANSI)
		/// </summary>
		/// <param name="param0">strings to convert, non-reference</param>
		/// <returns>ANSI string</returns>
		public static unsafe string _chr(STRING param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter"); 
			}
			// The STRING wrapper converts to its native address; the returned text is copied into
			// a managed string by PtrToStringAnsi.
			NativeSTRING* param0_native = (NativeSTRING*)(void*)(IntPtr)param0;
			string result = Marshal.PtrToStringAnsi((IntPtr)NativeEngFun._chr(param0_native));
			return result;
		}

		
		/// <summary>
    /// Convert const char* (ANSI) to STRING
		/// </summary>
		/// <param name="param0">STRING object to hold text</param>
		/// <returns>STRING</returns>
		public static unsafe STRING _str(string param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter"); 
			}
			// The managed text is converted to an ANSI copy in unmanaged memory before the native
			// call; characters outside the ANSI code page do not survive this conversion.
			char* param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			STRING result = (STRING)(IntPtr)NativeEngFun._str(param0_native);
			param0 = Marshal.PtrToStringAnsi((IntPtr)param0_native);
			Marshal.FreeHGlobal((IntPtr)param0_native);
			return result;
		}
		
		public static unsafe Vector _vec(float param0, float param1, float param2) {
			// The native vector is dereferenced and converted, so the returned Vector holds the
			// values present at the moment of the call.
			Vector result = (Vector)(*NativeEngFun._vec(param0, param1, param2));
			return result;
		}
		
		/// <summary>
		/// Add a memory buffer as windows resource for being loadable via all res functions.
		/// </summary>
		/// <param name="name">name of the resource buffer</param>
		/// <param name="buffer">pointer to data</param>
		/// <param name="size">buffer size in bytes</param>
		public static unsafe Var add_buffer(string param0, IntPtr param1, int param2) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter"); 
			}
			char* param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			void* param1_native;
			// A zero buffer pointer is passed on as a null pointer rather than rejected; the name
			// is the only required argument.
			if(param1 == IntPtr.Zero) {
				param1_native = (void*)IntPtr.Zero; 
			} else {
				param1_native = (void*)param1; 
			}
			Var result = (Var)NativeEngFun.add_buffer(param0_native, param1_native, param2);
			param0 = Marshal.PtrToStringAnsi((IntPtr)param0_native);
			return result;
		}
		
		/// <summary>
		/// Add a folder as windows resource folder.
		/// </summary>
		/// <param name="path">filesystem path</param>
		public static unsafe Var add_folder(string param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter"); 
			}
			char* param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			Var result = (Var)NativeEngFun.add_folder(param0_native);
			param0 = Marshal.PtrToStringAnsi((IntPtr)param0_native);
			return result;
		}
		
		
		/// <summary>
		/// Add a file as windows resource.
		/// </summary>
		/// <param name="path">file path</param>
		public static unsafe Var add_resource(string param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter"); 
			}
			char* param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			Var result = (Var)NativeEngFun.add_resource(param0_native);
			param0 = Marshal.PtrToStringAnsi((IntPtr)param0_native);
			return result;
		}
		
		/// <summary>
		/// Create a new windows resource.
		/// </summary>
		public static Var add_new() {
			// No arguments; the result is the native return value converted to Var.
			Var result = (Var)NativeEngFun.add_new();
			return result;
		}
		
		/// <summary>
		/// Add some structured data as windows resource
		/// </summary>
		/// <param name="data">pointer to structured data</param>
		/// <param name="size">structure size in bytes</param>
		public static unsafe Var add_struct(IntPtr param0, int param1) {
			// Unlike add_buffer, the data pointer here must be non-zero.
			if(param0 == IntPtr.Zero) {
				throw new ArgumentNullException("parameter");
			}
			void* param0_native = (void*)param0;
			Var result = (Var)NativeEngFun.add_struct(param0_native, param1);
			return result;
		}

		
		/// <summary>
		/// Get reference to a c-script object.
		/// </summary>
		/// <param name="name">C-Script object name</param>
		/// <returns>index by which an object can be accessed</returns>
		public static unsafe int engine_getobj(string param0) {
			// A null name is rejected, since the native lookup needs a string pointer.
			if(param0 == null) {
				throw new ArgumentNullException("parameter"); 
			}
			char* param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			int result = NativeEngFun.engine_getobj(param0_native);
			param0 = Marshal.PtrToStringAnsi((IntPtr)param0_native);
			Marshal.FreeHGlobal((IntPtr)param0_native);
			return result;
		}
		
		/// <summary>
		/// Get reference to a c-script function.
		/// </summary>
		/// <param name="name">Name of a C-Script function</param>
		/// <returns>index by which a function can be called</returns>
		public static unsafe int engine_getfunc(string param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter"); 
			}
			char* param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			int result = NativeEngFun.engine_getfunc(param0_native);
			param0 = Marshal.PtrToStringAnsi((IntPtr)param0_native);			
			Marshal.FreeHGlobal((IntPtr)param0_native);
			return result;
		}
		
		
		/// <summary>
		/// Steps through a c-script by the parameter
		/// </summary>
		/// <param name="step">1..n = step n sourcelines and return, 0 = return immediately, -1..-n = step n machine code steps and return, 666 = return and force engine to exit</param>
		/// <returns>current source script line</returns>
		public static int engine_debugstep(int param0) {
			// Per the step rule above, 1 steps one source line, -1 one machine step, 0 returns at
			// once and 666 forces the engine to exit.
			int result = NativeEngFun.engine_debugstep(param0);
			return result;
		}
		
		/// <summary>
		/// Main render function.  Sysfunc PEVENTS are executed at first, then draws and advances
		/// the frames.  Then user PEVENTS are executed.
		/// </summary>
		public static int engine_frame() {
			// The native return value is passed through unchanged.
			int result = NativeEngFun.engine_frame();
			return result;
		}
		
		/// <summary>
		/// Shutdown the engine and unload all resources.
		/// </summary>
		public static void engine_close() {
      // The native shutdown and the reset of engine variable references run only when the
      // scheduler is disabled; with it enabled, only the flag below is set. Either way
      // EngineClosed ends up true.
      if(!Scheduler.SchedulerEnabled) {
		  	EngVar.ResetReferences();
				NativeEngFun.engine_close();
			}
			// Set on both paths, so code that polls EngineClosed sees the engine as closed even
			// when the native close did not run here.
			Scheduler.EngineClosed = true;
		}
		
		/// <summary>
		/// Converts a view into a transformation matrix.  If cam was 0, uses the current camera.
		/// </summary>
		/// <returns>A pointer to the matrix (the value of </returns> <param name="param0">
		/// <param name="matrix">result.</param> <param name="param1">
		/// <param name="view"></param> <param name="param2">The % view port, point of view to be using in generating the matrix (advanced).</param>
		public static unsafe MATRIX view_to_matrix(VIEW param0, MATRIX param1, MATRIX param2) {
			// All three arguments are required; none is replaced by a default here.
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVIEW* param0_native = (NativeVIEW*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param1_native = (Single*)(void*)(IntPtr)param1;
			if(param2 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param2_native = (Single*)(void*)(IntPtr)param2;			
			// The native call returns the result matrix pointer, wrapped again as a MATRIX.
			return (MATRIX)(IntPtr)NativeEngFun.view_to_matrix(param0_native, param1_native, param2_native);
		}
		
		/// <summary>
		/// Converts a matrix into identity form.
		/// </summary>
		/// <returns>A pointer to the matrix</returns> <param name="result">
		/// <param name="matrix"></param>
		public static unsafe MATRIX mat_identity(MATRIX param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			// The matrix wrapper is reinterpreted as a pointer to its float elements.
			Single* param0_native = (Single*)(void*)(IntPtr)param0;	
			return (MATRIX)(IntPtr)NativeEngFun.mat_identity(param0_native);
		}
		
		
		/// <summary>
		/// Set matrix to it's own mathematical inverse.  (Not to be confused with mat_transpose()).
		/// </summary>
		/// <returns>A pointer to the matrix (the value of </returns> <param name="result">
		/// <param name="matrix">result.</param> <param name="matrix"></param>
		public static unsafe MATRIX mat_inverse(MATRIX param0, MATRIX param1) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param0_native = (Single*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param1_native = (Single*)(void*)(IntPtr)param1;
			return (MATRIX)(IntPtr)NativeEngFun.mat_inverse(param0_native, param1_native);
		}
		
		/// <summary>
		/// Converts the result of the two matricies multiplied into the first matrix.
		/// </summary>
		/// <returns>A pointer to the matrix (the value of </returns> <param name="first">
		/// <param name="matrix">result.</param> <param name="matrix"></param> <param name="matrix"></param>
		public static unsafe MATRIX mat_multiply(MATRIX param0, MATRIX param1) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param0_native = (Single*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param1_native = (Single*)(void*)(IntPtr)param1;
			return (MATRIX)(IntPtr)NativeEngFun.mat_multiply(param0_native, param1_native);
		}
		
		/// <summary>
		/// Scale a matrix by the given variables.
		/// </summary>
		/// <returns>A pointer to the matrix</returns> <param name="result">
		/// <param name="matrix"></param> <param name="xscale"></param> <param name="yscale"></param> <param name="zscale"></param>
		public static unsafe MATRIX mat_scale(MATRIX param0, Var param1, Var param2, Var param3) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param0_native = (Single*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			// Each scale factor is converted to its native value, so later changes to the Var
			// objects do not affect this call.
			NativeVar param1_native = (NativeVar)param1;
			if(param2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param2_native = (NativeVar)param2;
			if(param3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param3_native = (NativeVar)param3;
			return (MATRIX)(IntPtr)NativeEngFun.mat_scale(param0_native, param1_native, param2_native, param3_native);
		}
		
		/// <summary>
		/// Sets one matrix's values to another matrix's values.
		/// </summary>
		/// <returns>A pointer to the matrix (the value of </returns> <param name="first">
		/// <param name="matrix">result.</param> <param name="second"></param> <param name="matrix"></param>
		public static unsafe MATRIX mat_set(MATRIX param0, MATRIX param1) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param0_native = (Single*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param1_native = (Single*)(void*)(IntPtr)param1;
			return (MATRIX)(IntPtr)NativeEngFun.mat_set(param0_native, param1_native);
		}
		
		/// <summary>
		/// Set matrix to it's own transpose.  (Not to be confused with mat_inverse()).
		/// </summary>
		/// <returns>A pointer to the matrix (the value of </returns> <param name="result">
		/// <param name="matrix">result.</param> <param name="matrix"></param>
		public static unsafe MATRIX mat_transpose(MATRIX param0, MATRIX param1) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param0_native = (Single*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param1_native = (Single*)(void*)(IntPtr)param1;
			return (MATRIX)(IntPtr)NativeEngFun.mat_transpose(param0_native, param1_native);
		}

		/// <summary>
		/// Creates a particle from a matrix
		/// </summary>
		/// <returns></returns> <param name="param0">
		/// <param name="matrix"></param>
		public static unsafe Var mat_effect(MATRIX param0) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param0_native = (Single*)(void*)(IntPtr)param0;
			// The matrix must be non-null; the native result is returned as a Var.
			return (Var)NativeEngFun.mat_effect(param0_native);
		}
		
		/// <summary>
		/// Transform an angle into a view matrix.
		/// </summary>
		/// <returns></returns> <param name="param0">
		/// <param name="matrix">Matrix that will initiated and modified in place</param> <param name="angle">The angle to </param> <param name="transform"></param>
		public static unsafe MATRIX ang_to_matrix(Angle param0, MATRIX param1) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			// The Angle is reinterpreted as a native vector pointer, so its three components must
			// keep the native vector layout.
			NativeVector* angle_native = (NativeVector*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param1_native = (Single*)(void*)(IntPtr)param1;
			return (MATRIX)(IntPtr)NativeEngFun.ang_to_matrix(angle_native, param1_native);
		}

		/// <summary>
		/// Transform an angle to a forward matrix with x right, z forward y up.
		/// </summary>
		/// <returns></returns> <param name="param0">
		/// <param name="matrix">Matrix that will initiated and modified in place</param> <param name="angle">The angle to </param> <param name="transform"></param>
		public static unsafe MATRIX ang_for_matrix(Angle param0, MATRIX param1) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			// Same reinterpretation as ang_to_matrix; only the native function differs.
			NativeVector* angle_native = (NativeVector*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			Single* param1_native = (Single*)(void*)(IntPtr)param1;
			return (MATRIX)(IntPtr)NativeEngFun.ang_for_matrix(angle_native, param1_native);
		}


		/// <summary>
		/// Sets a node's position and neighbor skills.
		/// </summary>
		/// <returns>The node's index, -1 on error</returns> <param name="param0">
		/// <param name="path">last ent_createpath'ed path ent.</param> <param name="param1">
		/// <param name="node">node index number, overwrites any existing</param> <param name="param2">
		/// <param name="position">Node position</param> <param name="param3">
		/// <param name="skills">pointer to r1..6 node skills for neighbor nodes, own node edges are NULL</param>
		public static unsafe Var path_setnode(ENTITY entity, Var node, Vector pos, Var[] skills) {
			// The native side takes exactly six skill values, so a non-null skills array must hold
			// at least six entries or indexing throws.
			NativeVar* skills_native = stackalloc NativeVar[6];
			if( skills != null) {
				skills_native[0] = (NativeVar)skills[0];
				skills_native[1] = (NativeVar)skills[1];
				skills_native[2] = (NativeVar)skills[2];
				skills_native[3] = (NativeVar)skills[3];
				skills_native[4] = (NativeVar)skills[4];
				skills_native[5] = (NativeVar)skills[5];
			}
			// A null position becomes a null pointer. Otherwise pos_value is a local whose address
			// is valid only for the duration of this method, which covers the native call.
			NativeVector* pos_native = (NativeVector*)IntPtr.Zero; 
			if(pos != null) {
				NativeVector pos_value = (NativeVector)pos;
				pos_native = &pos_value;
			}
			return (Var)NativeEngFun.path_setnode((NativeENTITY*)(void*)(IntPtr)entity, (NativeVar)node, pos_native, skills_native);
		}
		
		/// <summary>
		/// Get a nodes position and neighbor skills.
		/// </summary>
		public static unsafe Var path_getnode(ENTITY entity, Var node, ref Vector pos, ref Var[] skills) {
			// Six slots are allocated for the native side to fill with the neighbor skills.
			NativeVar* skills_native = stackalloc NativeVar[6];
			NativeVector pos_value = new NativeVector();
			Var result = (Var)NativeEngFun.path_getnode((NativeENTITY*)(void*)(IntPtr)entity, (NativeVar)node, &pos_value, skills_native);
			// The skills array is filled in place only when non-null, and must then have at least
			// six entries; a null array skips the copy.
			if( skills != null) {
				skills[0] = (Var)skills_native[0];
				skills[1] = (Var)skills_native[1];
				skills[2] = (Var)skills_native[2];
				skills[3] = (Var)skills_native[3];
				skills[4] = (Var)skills_native[4];
				skills[5] = (Var)skills_native[5];
			}
			// The position is written into the caller's existing Vector; a null pos simply
			// receives nothing.
			if(pos != null) {
				pos.getValueFrom((Vector)pos_value);
			}
			return result;
		}
		
		
		/// <summary>
		/// Sets routes between nodes
		/// </summary>
		/// <returns>The moved path node for further skill settings, -1 = error</returns>
		/// <param name="node">node index.  if 0 or unspecified, then all nodes will get this skill.  skill setting means travel cost.</param>
		/// <param name="neighbor">node's neighbor index.  if 0 or unspecified, then all node will get this skill.</param>
		/// <param name="skills">pointer to r1..6 node skills for neighbor nodes, own node edges are NULL</param>
		public static unsafe Var path_setedge(ENTITY entity, Var node, Var edge, Var[] skills) {
			NativeVector edge_value = (NativeVector)(new Vector(skills[0], skills[1], skills[2]));
			return (Var)NativeEngFun.path_setedge((NativeENTITY*)(void*)(IntPtr)entity, (NativeVar)node, (NativeVar)edge, &edge_value);
		}
		
		/// <summary>
		/// Gets edge a nodes neighbor.
		/// </summary>
		/// <returns>edge value</returns> <param name="path">last ent_createpath'ed path ent</param> <param name="node">current node index</param> <param name="neighbor">neighbor (edge) index</param>
		public static unsafe Var path_getedge(ENTITY entity, Var node, Var edge, ref Var[] skills) {
			NativeVector skill = new NativeVector();
			Var result = (Var)NativeEngFun.path_getedge((NativeENTITY*)(void*)(IntPtr)entity, (NativeVar)node, (NativeVar)edge, &skill);
			// The native edge comes back as one vector whose x, y and z land in skills[0..2]; the
			// array must already exist with at least three slots, and entries from index 3 on are
			// left as they were.
			skills[0] = (Var)skill.x;
			skills[1] = (Var)skill.y;
			skills[2] = (Var)skill.z;
			return result;
		}
		
		/// <summary>
		/// Create an entity from a c-script's event function or from a model or sprite.
		/// param0 is the model name, event is the c-script's event function name, or both.
		/// If param0 is specified, and it has a .mdl extension, it will be a model.  If it yields
		/// neither, it will be a sprite, and must not have a function as it's first event.  If
		/// it begins with a double underscore (__), it will be placed in the map layer and consquently
		/// appear to exist behind all foreground geometry.  Also, when camera flags are set to corona=yes,
		/// and the sprite is camera is facing the map, it will appears to flair out various at various
		/// angles.
		/// </summary>
		/// <param name="param0">model name.</param> <param name="param1">
		/// <param name="position">to spawn entity.</param> <param name="param2">
		/// <param name="function">for the entity to run</param>
		public static unsafe ENTITY ent_create(string param0, Vector param1, EventIntPtr function) {
			char* param0_native;
			// A null name is allowed here and is passed as a null pointer; only the position is
			// mandatory.
			if(param0 == null) {
				param0_native = (char*)(void*)IntPtr.Zero;
			} else {
				param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			}
			if(param1 == null) {
				Marshal.FreeHGlobal((IntPtr)param0_native);
				throw new ArgumentNullException("parameter");
			}
			NativeVector* param1_native;
			NativeVector param1_value = (NativeVector)param1;
			param1_native = &param1_value;
			NativeEVENT function_native;
			Scheduler.EventIntPtrReference function_ref = null;
			if(function == null) function_native.mPtr = null;
			else
			{
				// The reference is built before the entity exists, so its object pointer starts as
				// IntPtr.Zero and is filled in once the native call returns the new entity.
				function_ref = new Scheduler.EventIntPtrReference(function, IntPtr.Zero);
				function_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(function_ref.NativeEventIntPtrFunc);
			}
			NativeENTITY* result = NativeEngFun.ent_create(param0_native, param1_native, function_native);
			Marshal.FreeHGlobal((IntPtr)param0_native);
			// Only a non-null function has a reference to update; with no function the native
			// event pointer is null and nothing is bound.
			if(function_ref != null) {
				function_ref.EngObjIntPtr = (IntPtr)result;
			}
			return (ENTITY)(IntPtr)result;
		}

		public static unsafe IntPtr ent_createlocal(string param0, Vector param1, EventIntPtr function) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			char* param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			if(param1 == null) {
				Marshal.FreeHGlobal((IntPtr)param0_native);
				throw new ArgumentNullException("parameter");
			}
			NativeVector* param1_native;
			NativeVector param1_value = (NativeVector)param1;
			param1_native = &param1_value;
			NativeEVENT function_native;
			Scheduler.EventIntPtrReference function_ref = null;
			if(function == null) function_native.mPtr = null;
			else
			{
				// Same binding order as ent_create: the reference gets the entity pointer only
				// after the native create has returned it.
				function_ref = new Scheduler.EventIntPtrReference(function, IntPtr.Zero);
				function_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(function_ref.NativeEventIntPtrFunc);
			}
			NativeENTITY* result = NativeEngFun.ent_createlocal(param0_native, param1_native, function_native);
			Marshal.FreeHGlobal((IntPtr)param0_native);
			if(function_ref != null) {
				function_ref.EngObjIntPtr = (IntPtr)result;
			}
			return (IntPtr)result;
		}
    
		/// <summary>
		/// Open the game engine.
		/// </summary>
		/// <param name="commandline">parameters</param>
		public static unsafe void engine_open(string commandline) {
			char* commandline_native = (char*)(void*)Marshal.StringToHGlobalAnsi(commandline);
			// The pointer returned by the native open is kept as the base for engine variable
			// access; EngineClosed is cleared only after that pointer is stored.
			EngVar.EngineVarPtr = NativeEngFun.engine_open(commandline_native, 0);
      Scheduler.EngineClosed = false;
		}
		
		/// <summary>
		/// Set a PANEL to it's respective function.
		/// </summary>
		/// <param name="panel">pointer</param> <param name="param0">number to associate it with.</param> <param name="param1">
		/// <param name="flags">PANF_IGNORE, and PANF_SHADOW etc</param> <param name="param2">
		/// <param name="function"></param>
		public static unsafe Var pan_setevent(PANEL param0, Var param1, Var param2, EventVoid function) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* param0_native = (NativePANEL*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param1_native = (NativeVar)param1;
			if(param2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param2_native = (NativeVar)param2;
			NativeEVENT function_native;
			Scheduler.EventVoidReference function_ref = null;
			if(function == null) function_native.mPtr = null;
			else
			{
				// Each panel event reference is bound to the panel pointer at creation, since the
				// panel already exists, unlike the entity case.
				function_ref = new Scheduler.EventVoidReference(function, (IntPtr)param0);
				function_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(function_ref.NativeEventVoidFunc);
			}			
			return (Var)NativeEngFun.pan_setevent(param0_native, param1_native, param2_native, function_native);
		}
		
		/// <summary>
		/// Sets button functions, bitmaps etc
		/// </summary>
		/// <returns>set to 2^button number</returns> <param name="param0">
		/// <param name="panel">pointer</param> <param name="param1">
		/// <param name="button">result</param>
		/// <param name="param2">
		/// <param name="flags">PANF_TOGGLE and PANF_IGNORE etc</param>
		/// <param name="param3">
		/// <param name="number"></param>
		/// <param name="param4">
		/// <param name="x"></param> <param name="param5">
		/// <param name="y"></param> <param name="param6">
		/// <param name="bmap0">up</param> <param name="param7">
		/// <param name="bmap1">disabled</param> <param name="param8">
		/// <param name="bmap2">pqushed</param> <param name="param9">
		/// <param name="bmap3">down</param> <param name="param10">
		/// <param name="function">called at first crossing zero from lower to higher state</param> <param name="param11">
		/// <param name="function">called at second crossing zero from lower to higher state</param> <param name="param12">
		/// <param name="function">called at crossing back to zero from higher to lower state</param>
		public static unsafe Var pan_setbutton(
			PANEL param0, 
			Var param1, 
			Var param2, 
			Var param3, 
			Var param4, 
			BMAP param5, 
			BMAP param6, 
			BMAP param7, 
			BMAP param8, 
			EventVoid param9, 
			EventVoid param10, 
			EventVoid param11
		) {
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* param0_native = (NativePANEL*)(void*)(IntPtr)param0;
			if(param1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param1_native = (NativeVar)param1;
			if(param2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param2_native = (NativeVar)param2;
			if(param3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param3_native = (NativeVar)param3;
			if(param4 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar param4_native = (NativeVar)param4;
			// Every bitmap is optional; a null BMAP is passed as a null pointer, so a button may
			// have any of its up, disabled, pushed or down images missing.
			NativeBMAP* param5_native;
			if(param5 == null) {
				param5_native = (NativeBMAP*)(void*)IntPtr.Zero;
			} else {
				param5_native = (NativeBMAP*)(void*)(IntPtr)param5;
			}
			NativeBMAP* param6_native;
			if(param6 == null) {
				param6_native = (NativeBMAP*)(void*)IntPtr.Zero;
			} else {
				param6_native = (NativeBMAP*)(void*)(IntPtr)param6;
			}
			NativeBMAP* param7_native;
			if(param7 == null) {
				param7_native = (NativeBMAP*)(void*)IntPtr.Zero;
			} else {
				param7_native = (NativeBMAP*)(void*)(IntPtr)param7;
			}
			NativeBMAP* param8_native;
			if(param8 == null) {
				param8_native = (NativeBMAP*)(void*)IntPtr.Zero;
			} else {
				param8_native = (NativeBMAP*)(void*)(IntPtr)param8;
			}
			NativeEVENT param9_native;
			Scheduler.EventVoidReference param9_ref = null;
			if(param9 == null) param9_native.mPtr = null;
			else
			{
				// All three button callbacks bind to the same panel pointer; a null callback
				// becomes a null event pointer.
				param9_ref = new Scheduler.EventVoidReference(param9, (IntPtr)param0);
				param9_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(param9_ref.NativeEventVoidFunc);
			}
			NativeEVENT param10_native;
			Scheduler.EventVoidReference param10_ref = null;
			if(param10 == null) param10_native.mPtr = null;
			else
			{
				param10_ref = new Scheduler.EventVoidReference(param10, (IntPtr)param0);
				param10_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(param10_ref.NativeEventVoidFunc);
			}
			NativeEVENT param11_native;
			Scheduler.EventVoidReference param11_ref = null;
			if(param11 == null) param11_native.mPtr = null;
			else
			{
				param11_ref = new Scheduler.EventVoidReference(param11, (IntPtr)param0);
				param11_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(param11_ref.NativeEventVoidFunc);
			}
			Var result = (Var)NativeEngFun.pan_setbutton(param0_native, param1_native, param2_native, param3_native, param4_native, param5_native, param6_native, param7_native, param8_native, param9_native, param10_native, param11_native);
			// The four numeric arguments are copied back after the call, so the caller's Var
			// objects hold whatever values the native side wrote.
			param1.getValueFrom((Var)param1_native);
			param2.getValueFrom((Var)param2_native);
			param3.getValueFrom((Var)param3_native);
			param4.getValueFrom((Var)param4_native);
			return result;
		}


    /// <summary>
	/// Runs a c-script function with particles.
	/// </summary>
	public static unsafe Var effect(EventPARTICLE function, Var param0, Vector param1, Vector param2) {
		NativeEVENT function_native;
		Scheduler.EventParticleReference function_ref = null;
		// The function is handled before the argument checks, so a null function becomes a null
		// event pointer while null numeric or vector arguments still throw.
		if(function == null) function_native.mPtr = null;
		else
		{
			function_ref = new Scheduler.EventParticleReference(function);
			function_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(function_ref.NativeEventParticleFunc);
		}
		if(param0 == null) {
			throw new ArgumentNullException("parameter");
		}
		NativeVar param0_var = (NativeVar)param0;
		if(param1 == null) {
			throw new ArgumentNullException("parameter");
		}
		// The position and velocity are copied into locals whose addresses stay valid through the
		// native call.
		NativeVector* param1_native;
		NativeVector param1_value = (NativeVector)param1;
		param1_native = &param1_value;
		if(param2 == null) {
			throw new ArgumentNullException("parameter");
		}
		NativeVector* param2_native;
		NativeVector param2_value = (NativeVector)param2;
		param2_native = &param2_value;
		return (Var)NativeEngFun.effect(function_native, param0_var, param1_native, param2_native);
	}
	
	/// <summary>
	/// Runs a c-script function with particles.
	/// </summary>
	public static unsafe Var effect_local(EventPARTICLE function, Var param0, Vector param1, Vector param2) {
		NativeEVENT function_native;
		Scheduler.EventParticleReference function_ref = null;
		// Same order as effect: a null function is allowed, the other three arguments are not.
		if(function == null) function_native.mPtr = null;
		else
		{
			function_ref = new Scheduler.EventParticleReference(function);
			function_native.mPtr = (byte*)(void*)Marshal.GetFunctionPointerForDelegate(function_ref.NativeEventParticleFunc);
		}
		if(param0 == null) {
			throw new ArgumentNullException("parameter");
		}
		NativeVar param0_var = (NativeVar)param0;
		if(param1 == null) {
			throw new ArgumentNullException("parameter");
		}
		NativeVector* param1_native;
		NativeVector param1_value = (NativeVector)param1;
		param1_native = &param1_value;
		if(param2 == null) {
			throw new ArgumentNullException("parameter");
		}
		NativeVector* param2_native;
		NativeVector param2_value = (NativeVector)param2;
		param2_native = &param2_value;
		return (Var)NativeEngFun.effect_local(function_native, param0_var, param1_native, param2_native);
	}

    /// <summary>
    /// Loads a file into a memory buffer.
    /// </summary>
    /// <param name="name">filepath</param>
	///	<param name="optbuff">(optional) memory buffer</param>
	///	<param name="optsize">(optional) memory buff. length</param>
    public static unsafe IntPtr file_load(string param0, IntPtr param1, Var param2) {
			char* param0_native;
			// A null name is first turned into a null pointer, but the check further down still
			// throws for it, so a name is required in practice.
			if(param0 == null) {
				param0_native = (char*)(void*)IntPtr.Zero;
			} else {
				param0_native = (char*)(void*)Marshal.StringToHGlobalAnsi(param0);
			}
			void* param1_native;
			// The optional buffer: zero is passed as a null pointer.
			if(param1 == IntPtr.Zero) {
				param1_native = (void*)IntPtr.Zero;
			} else {
				param1_native = (void*)param1;
			}
			if(param0 == null) {
				throw new ArgumentNullException("parameter");
			}
			// The size argument is passed as the address held by the Var wrapper, read natively as
			// a pointer to a long.
			long* param2_long = (long*)(void*)(IntPtr)param2;
			IntPtr result = (IntPtr)NativeEngFun.file_load(param0_native, param1_native, param2_long);
			Marshal.FreeHGlobal((IntPtr)param0_native);
			// A failed load gives IntPtr.Zero, so callers test for zero rather than catch an
			// exception.
			if(result == IntPtr.Zero) {
				return IntPtr.Zero;
			}
			else 
				return result;
		}

		
		#endregion
		
		#region EngFun extensions
		#endregion
		#endregion
	}

}
