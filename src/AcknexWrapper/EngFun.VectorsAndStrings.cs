/*
 * Thin static wrappers that forward vector, angle and engine string operations to NativeEngFun
 * through raw pointers. Each method rejects a null argument with ArgumentNullException before any
 * native call. It then turns each managed argument into a native form: a NativeVector or NativeVar
 * on the stack, a pointer taken from an ENTITY, VIEW or STRING handle, or an ANSI copy in
 * unmanaged memory for a .NET string. After the native call it copies native values back into the
 * managed Vector, Angle and Var objects with getValueFrom. Most returned vector pointers are read
 * at once, while the four screen functions test theirs for zero first.
 */
using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
	public static unsafe partial class EngFun
	{
		/// <summary>
		/// The three vectors become stack NativeVector copies whose addresses the native call
		/// receives, so native code can write through them; the Var is passed by value.
		/// </summary>
		public static Vector vec_lerp (Vector parameter1, Vector parameter2, Vector parameter3, Var parameter4)		
		{
			// Each check runs before its argument is converted, so a null argument stops the
			// method before anything native happens; every check reports the same parameter name,
			// "parameter".
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter2 = (NativeVector)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter3 = (NativeVector)parameter3;
	
			if (parameter4 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter4 = (NativeVar)parameter4;		
			// The returned pointer is dereferenced immediately, so the Vector built from it holds
			// the values present at that moment as a separate managed value.
			Vector returnValue = *NativeEngFun.vec_lerp(&nativeParameter1, &nativeParameter2, &nativeParameter3, nativeParameter4);
	
			// The copy-back must follow the native call; copying earlier would miss anything the
			// native side wrote into the stack structs.
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
			parameter4.getValueFrom(nativeParameter4);
					
			return returnValue;
		}
		
		/// <summary>
		/// The Angle argument reaches native code in a NativeVector, the same struct used for
		/// vectors.
		/// </summary>
		public static Vector vec_rotate (Vector parameter1, Angle parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			// Angle has no direct NativeVector conversion used here, so it goes through Vector
			// first; the double cast is what makes the angle fit the native vector parameter.
			NativeVector nativeParameter2 = (NativeVector)(Vector)parameter2;			
			Vector returnValue = *NativeEngFun.vec_rotate(&nativeParameter1, &nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			// Angle.getValueFrom accepts the NativeVector, so the angle is refreshed from the same
			// struct it was sent in.
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Marshalled exactly like vec_rotate; only the native entry point differs.
		/// </summary>
		public static Vector vec_rotateback (Vector parameter1, Angle parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter2 = (NativeVector)(Vector)parameter2;			
			Vector returnValue = *NativeEngFun.vec_rotateback(&nativeParameter1, &nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Two vectors go by address and the Var by value; all three managed arguments are
		/// refreshed after the call.
		/// </summary>
		public static Vector vec_rotateaxis (Vector parameter1, Vector parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter2 = (NativeVector)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			Vector returnValue = *NativeEngFun.vec_rotateaxis(&nativeParameter1, &nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// One vector by address and one Var by value; the result is read from the returned pointer
		/// before the copy-back.
		/// </summary>
		public static Vector vec_scale (Vector parameter1, Var parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter2 = (NativeVar)parameter2;		
			Vector returnValue = *NativeEngFun.vec_scale(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Both vectors travel by address, so a change the native call makes to the first vector's
		/// stack copy reaches parameter1 through getValueFrom.
		/// </summary>
		public static Vector vec_set (Vector parameter1, Vector parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter2 = (NativeVector)parameter2;			
			Vector returnValue = *NativeEngFun.vec_set(&nativeParameter1, &nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same shape as vec_scale: a vector by address plus a Var by value.
		/// </summary>
		public static Vector vec_fill (Vector parameter1, Var parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter2 = (NativeVar)parameter2;		
			Vector returnValue = *NativeEngFun.vec_fill(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Both vectors go by address and both are refreshed, matching vec_set.
		/// </summary>
		public static Vector vec_sub (Vector parameter1, Vector parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter2 = (NativeVector)parameter2;			
			Vector returnValue = *NativeEngFun.vec_sub(&nativeParameter1, &nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// The Angle goes second and takes the same Vector-then-NativeVector route as in
		/// vec_rotate.
		/// </summary>
		public static Vector vec_for_angle (Vector parameter1, Angle parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter2 = (NativeVector)(Vector)parameter2;			
			Vector returnValue = *NativeEngFun.vec_for_angle(&nativeParameter1, &nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Here the Angle comes first, and the native result is assigned straight to Var with no
		/// dereference, unlike the vector-returning functions.
		/// </summary>
		public static Var vec_to_angle (Angle parameter1, Vector parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)(Vector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter2 = (NativeVector)parameter2;			
			Var returnValue = NativeEngFun.vec_to_angle(&nativeParameter1, &nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Mixes three argument kinds: a vector by address, an entity as a pointer taken from its
		/// handle, and a .NET string as an unmanaged ANSI copy.
		/// </summary>
		public static Vector vec_for_bone (Vector parameter1, ENTITY parameter2, string parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			// The ENTITY handle converts to IntPtr and then to a NativeENTITY pointer; nothing is
			// copied back for it, because the call sees the entity's own memory.
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			// Allocated only after the last null check, so none of the exceptions above can leave
			// this buffer allocated.
			char* nativeParameter3 = (char*)Marshal.StringToHGlobalAnsi(parameter3);		
			Vector returnValue = *NativeEngFun.vec_for_bone(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			// Reading the buffer back has to happen before FreeHGlobal, since after the free the
			// pointer no longer refers to valid memory.
			parameter3 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter3);
			// Every StringToHGlobalAnsi buffer in this class is released with FreeHGlobal before
			// the method returns normally.
			Marshal.FreeHGlobal((IntPtr)nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// Marshalled like vec_for_bone, but the native call yields a vector pointer that is then
		/// turned into an Angle for the caller.
		/// </summary>
		public static Angle ang_for_bone (Angle parameter1, ENTITY parameter2, string parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)(Vector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			char* nativeParameter3 = (char*)Marshal.StringToHGlobalAnsi(parameter3);		
			// The native result comes back as a vector pointer, so it is first read into a Vector.
			Vector returnValue = *NativeEngFun.ang_for_bone(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			// A zeroed Angle overwritten from returnValue converts the Vector result into the
			// Angle type this method returns.
			Angle returnAngle = new Angle(0, 0, 0);
			returnAngle.getValueFrom(returnValue);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter3 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter3);
			Marshal.FreeHGlobal((IntPtr)nativeParameter3);

			return returnAngle;
		}
		
		/// <summary>
		/// The Var goes by value next to the entity pointer, and only the vector and Var are
		/// refreshed, since the entity needs no copy-back.
		/// </summary>
		public static Vector vec_for_normal (Vector parameter1, ENTITY parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			Vector returnValue = *NativeEngFun.vec_for_normal(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same marshalling as vec_for_normal: vector by address, entity as pointer, Var by value.
		/// </summary>
		public static Vector vec_for_vertex (Vector parameter1, ENTITY parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			Vector returnValue = *NativeEngFun.vec_for_vertex(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// Only parameter1 is refreshed, because the entity is handed over as a pointer into its
		/// own memory.
		/// </summary>
		public static Vector vec_for_ent (Vector parameter1, ENTITY parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;			
			Vector returnValue = *NativeEngFun.vec_for_ent(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// Mirrors vec_for_ent with a different native entry point.
		/// </summary>
		public static Vector vec_to_ent (Vector parameter1, ENTITY parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;			
			Vector returnValue = *NativeEngFun.vec_to_ent(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// A vector by address and an entity pointer, with the result read from the returned
		/// pointer at once.
		/// </summary>
		public static Vector vec_for_min (Vector parameter1, ENTITY parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;			
			Vector returnValue = *NativeEngFun.vec_for_min(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same marshalling as vec_for_min.
		/// </summary>
		public static Vector vec_for_max (Vector parameter1, ENTITY parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;			
			Vector returnValue = *NativeEngFun.vec_for_max(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// Vector, entity pointer and Var by value, as in vec_for_vertex.
		/// </summary>
		public static Vector vec_for_mesh (Vector parameter1, ENTITY parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			Vector returnValue = *NativeEngFun.vec_for_mesh(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same argument handling as vec_for_mesh.
		/// </summary>
		public static Vector vec_to_mesh (Vector parameter1, ENTITY parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			Vector returnValue = *NativeEngFun.vec_to_mesh(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same argument handling as vec_for_mesh.
		/// </summary>
		public static Vector vec_for_uv (Vector parameter1, ENTITY parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			Vector returnValue = *NativeEngFun.vec_for_uv(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same argument handling as vec_for_uv.
		/// </summary>
		public static Vector vec_to_uv (Vector parameter1, ENTITY parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeENTITY* nativeParameter2 = (NativeENTITY*)(IntPtr)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			Vector returnValue = *NativeEngFun.vec_to_uv(&nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// The first of four screen functions that keep the returned pointer as an IntPtr instead
		/// of dereferencing it.
		/// </summary>
		public static Vector vec_for_screen (Vector parameter1, VIEW parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			// The VIEW handle becomes a NativeVIEW pointer through IntPtr, the same way ENTITY
			// handles are passed.
			NativeVIEW* nativeParameter2 = (NativeVIEW*)(IntPtr)parameter2;
			
			IntPtr pointer = (IntPtr)NativeEngFun.vec_for_screen(&nativeParameter1, nativeParameter2);
	
			// The copy-back runs before the zero test, so parameter1 is refreshed even when the
			// method then returns null.
			parameter1.getValueFrom(nativeParameter1);
			
			// A zero pointer becomes null rather than being dereferenced, so callers of all four
			// screen functions must accept a null Vector.
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			
			// A non-zero pointer goes through Vector's conversion from IntPtr rather than the
			// dereference used elsewhere in this class.
			return (Vector)pointer;
		}
		
		/// <summary>
		/// Same pointer handling as vec_for_screen: refresh parameter1, then null for a zero
		/// pointer.
		/// </summary>
		public static Vector vec_to_screen (Vector parameter1, VIEW parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVIEW* nativeParameter2 = (NativeVIEW*)(IntPtr)parameter2;
			
			IntPtr pointer = (IntPtr)NativeEngFun.vec_to_screen(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			
			return (Vector)pointer;
		}
		
		/// <summary>
		/// Same pointer handling as vec_for_screen.
		/// </summary>
		public static Vector rel_for_screen (Vector parameter1, VIEW parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVIEW* nativeParameter2 = (NativeVIEW*)(IntPtr)parameter2;
			
			IntPtr pointer = (IntPtr)NativeEngFun.rel_for_screen(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			
			return (Vector)pointer;
		}
		
		/// <summary>
		/// Same pointer handling as vec_for_screen.
		/// </summary>
		public static Vector rel_to_screen (Vector parameter1, VIEW parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVector nativeParameter1 = (NativeVector)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVIEW* nativeParameter2 = (NativeVIEW*)(IntPtr)parameter2;
			
			IntPtr pointer = (IntPtr)NativeEngFun.rel_to_screen(&nativeParameter1, nativeParameter2);
	
			parameter1.getValueFrom(nativeParameter1);
			
			if (pointer == IntPtr.Zero)
			{
				return null;
			}
			
			return (Vector)pointer;
		}
		
		/// <summary>
		/// Takes no vector input: the three Vars go by value, and the vector comes only from the
		/// returned pointer.
		/// </summary>
		public static Vector vector (Var parameter1, Var parameter2, Var parameter3)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter1 = (NativeVar)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter2 = (NativeVar)parameter2;
	
			if (parameter3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;		
			// The returned pointer is dereferenced at once, as in vec_lerp, so the result is a
			// managed value independent of later native changes.
			Vector returnValue = *NativeEngFun.vector(nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// The .NET string reaches native code as an ANSI copy that exists only for the duration of
		/// the call.
		/// </summary>
		public static STRING str_create (string parameter1)
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			char* nativeParameter1 = (char*)Marshal.StringToHGlobalAnsi(parameter1);
			// There is no zero test on this result; the pointer goes through IntPtr straight into
			// the STRING conversion.
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_create(nativeParameter1);
	
			parameter1 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter1);
			// The buffer is released right after the call, so native code cannot hold on to
			// nativeParameter1 once this method has returned.
			Marshal.FreeHGlobal((IntPtr)nativeParameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// Takes an existing STRING handle rather than a .NET string, so no unmanaged buffer is
		/// allocated.
		/// </summary>
		public static Var str_remove (STRING parameter1)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;		
			Var returnValue = NativeEngFun.str_remove(nativeParameter1);
			
			// Runs after the native removal and drops this STRING's pointer from the Scheduler's
			// keep-reference list, so the list no longer holds an entry for it.
			Scheduler.RemoveFromKeepReferenceList((IntPtr)parameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// The target STRING goes as a pointer taken from its handle, and the source text as a
		/// temporary ANSI copy.
		/// </summary>
		public static STRING str_cpy (STRING parameter1, string parameter2)
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			char* nativeParameter2 = (char*)Marshal.StringToHGlobalAnsi(parameter2);
			// The native result is converted to STRING through IntPtr, the same way str_create
			// converts its result.
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_cpy(nativeParameter1, nativeParameter2);
	
			parameter2 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter2);
			Marshal.FreeHGlobal((IntPtr)nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Marshalled exactly like str_cpy.
		/// </summary>
		public static STRING str_cat (STRING parameter1, string parameter2)
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			char* nativeParameter2 = (char*)Marshal.StringToHGlobalAnsi(parameter2);
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_cat(nativeParameter1, nativeParameter2);
	
			parameter2 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter2);
			Marshal.FreeHGlobal((IntPtr)nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Combines the string handling of str_cat with a Var passed by value.
		/// </summary>
		public static STRING str_cat_num (STRING parameter1, string parameter2, Var parameter3)
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			char* nativeParameter2 = (char*)Marshal.StringToHGlobalAnsi(parameter2);
	
			if (parameter3 == null)
			{
				// The ANSI buffer already exists when this check fails, so it is freed before
				// throwing; the other string methods allocate only after their last check.
				Marshal.FreeHGlobal((IntPtr)nativeParameter2);
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter3 = (NativeVar)parameter3;
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_cat_num(nativeParameter1, nativeParameter2, nativeParameter3);
	
			parameter2 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter2);
			Marshal.FreeHGlobal((IntPtr)nativeParameter2);
			// The Var refresh does not depend on the buffer, so its place after the free is
			// harmless.
			parameter3.getValueFrom(nativeParameter3);
					
			return returnValue;
		}
		
		/// <summary>
		/// No unmanaged buffer is needed: the STRING is passed as a pointer and the Var by value,
		/// with only the Var refreshed.
		/// </summary>
		public static STRING str_clip (STRING parameter1, Var parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter2 = (NativeVar)parameter2;			
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_clip(nativeParameter1, nativeParameter2);
	
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same marshalling as str_clip.
		/// </summary>
		public static STRING str_trunc (STRING parameter1, Var parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeVar nativeParameter2 = (NativeVar)parameter2;			
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_trunc(nativeParameter1, nativeParameter2);
	
			parameter2.getValueFrom(nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// The only argument is a pointer taken from the handle, so there is no managed copy to
		/// refresh after the call.
		/// </summary>
		public static STRING str_lwr (STRING parameter1)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_lwr(nativeParameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same marshalling as str_lwr.
		/// </summary>
		public static STRING str_upr (STRING parameter1)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
			STRING returnValue = (STRING)(IntPtr)NativeEngFun.str_upr(nativeParameter1);
					
			return returnValue;
		}
		
		/// <summary>
		/// The engine STRING is compared with a temporary ANSI copy of the .NET string, and the
		/// native result is assigned straight to Var.
		/// </summary>
		public static Var str_cmp (STRING parameter1, string parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			char* nativeParameter2 = (char*)Marshal.StringToHGlobalAnsi(parameter2);		
			Var returnValue = NativeEngFun.str_cmp(nativeParameter1, nativeParameter2);
	
			parameter2 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter2);
			Marshal.FreeHGlobal((IntPtr)nativeParameter2);
					
			return returnValue;
		}
		
		/// <summary>
		/// Same marshalling as str_cmp; only the native entry point differs.
		/// </summary>
		public static Var str_cmpi (STRING parameter1, string parameter2)		
		{
			if (parameter1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			NativeSTRING* nativeParameter1 = (NativeSTRING*)(IntPtr)parameter1;
	
			if (parameter2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
	
			char* nativeParameter2 = (char*)Marshal.StringToHGlobalAnsi(parameter2);		
			Var returnValue = NativeEngFun.str_cmpi(nativeParameter1, nativeParameter2);
	
			parameter2 = Marshal.PtrToStringAnsi((IntPtr)nativeParameter2);
			Marshal.FreeHGlobal((IntPtr)nativeParameter2);
					
			return returnValue;
		}		
	}
}
