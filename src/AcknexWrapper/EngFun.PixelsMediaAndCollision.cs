using System;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{
	public static partial class EngFun
	{
		/// <summary>
		/// Converts a screen coordinate to a bitmap coordinate.
		/// </summary>
		/// <param name="bm">Bitmap the pixel is to be read from.</param>
		/// <param name="hresult">x-coordinate on bitmap. Gets set to the x-coordinate on screen.</param>
		/// <param name="vresult">y-coordinate on bitmap. Gets set to the y-position on screen.</param>
		/// <returns>True if the pixel is on screen.</returns>
		public static unsafe Var pixel_for_bmap(BMAP param0, Var param1, Var param2)
		{
			// Every reference argument is checked before it is converted, so no conversion ever
			// runs on null. All checks report the same parameter name, "parameter", so the
			// exception does not say which argument was null.
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The BMAP is handed over by its native pointer, and the engine reads it in place.
			Native.NativeBMAP * nativeParam0 = (Native.NativeBMAP *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Vars are converted to NativeVar by value. The local copy is what the engine
			// receives.
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			// The native result is wrapped as a Var before the caller's arguments are updated, and
			// that wrapped value is what the method returns.
			Var res = (Var)Native.NativeEngFun.pixel_for_bmap(nativeParam0, nativeParam1, nativeParam2);
			// The local NativeVars are converted back and stored into the caller's Var objects, so
			// every Var argument is updated after the call.
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Converts a screen coordinate to a bitmap coordinate.
		/// </summary>
		/// <param name="bm">Bitmap the pixel is to be read from.</param>
		/// <param name="hresult">x-coordinate on bitmap. Gets set to the x-coordinate on screen.</param>
		/// <param name="vresult">y-coordinate on bitmap. Gets set to the y-position on screen.</param>
		/// <param name="color">Gets set to the pixels colors on the screen.</param>
		/// <returns>True if the pixel is on screen.</returns>
		public static unsafe Var pixel_to_bmap(BMAP param0, Var param1, Var param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeBMAP * nativeParam0 = (Native.NativeBMAP *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			Var res = (Var)Native.NativeEngFun.pixel_to_bmap(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			param3.getValueFrom((Var)nativeParam3);
			return res;
		}

		/// <summary>
		/// Converts a 3d position to a screen coordinate.
		/// </summary>
		/// <param name="v">The 3d position.</param>
		/// <param name="hresult">x-coordinate on screen. Gets set if the position is on screen.</param>
		/// <param name="vresult">y-coordinate on screen. Gets set if the position is on screen.</param>
		/// <returns>True if the point is on screen.</returns>
		public static unsafe Var pixel_for_vec(Color param0, Var param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// The Color is converted through Vector into a NativeVector held in a stack local, and
			// the engine receives that local's address. The local does not move during the call,
			// so no pinning is needed, but the pointer is valid only inside this method.
			Native.NativeVector param0Copy = (Native.NativeVector)(Vector)param0;
			nativeParam0 = &param0Copy;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.pixel_for_vec(nativeParam0, nativeParam1, nativeParam2);
			// The engine may have written into the stack copy, so its contents go back into the
			// caller's Color through a Vector. Without this line, changes made by the engine would
			// stay in the local and be lost.
			param0.getValueFrom((Vector)(*nativeParam0));
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Converts a screen coordinate to a 3D position.
		/// </summary>
		/// <param name="v">Gets set to the 3d position on the polygon.</param>
		/// <param name="d">Gets the distance of the 3d position from camera. Use null if needed.</param>
		/// <param name="hresult">x-coordinate on screen.</param>
		/// <param name="vresult">y-coordinate on screen.</param>
		/// <returns>True if the position is valid.</returns>
		public static unsafe Var pixel_to_vec(Color param0, Var param1, Var param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// Same stack-copy scheme as in pixel_for_vec: the engine writes the 3D position into
			// this local, and it is copied back into param0 after the call.
			Native.NativeVector param0Copy = (Native.NativeVector)(Vector)param0;
			nativeParam0 = &param0Copy;
			Native.NativeVar * nativeParam1;
			// The distance argument is optional. Null becomes a null pointer for the engine.
			// Otherwise the object's own native pointer is passed, so the engine writes into it
			// directly and no copy-back follows.
			if (param1 == null)
			{
				nativeParam1 = (Native.NativeVar *)IntPtr.Zero;
			}
			else
			{
				nativeParam1 = (Native.NativeVar *)(IntPtr)param1;
			}
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			// Only the by-value Vars and the vector copy are copied back below. param1, when
			// given, was handed over by pointer.
			Var res = (Var)Native.NativeEngFun.pixel_to_vec(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
			param0.getValueFrom((Vector)(*nativeParam0));
			param2.getValueFrom((Var)nativeParam2);
			param3.getValueFrom((Var)nativeParam3);
			return res;
		}

		/// <summary>
		/// Plays an audio CD.
		/// </summary>
		/// <param name="track">The audio track to play, starting at 1.</param>
		/// <param name="loop">If the track should loop endless.</param>
		public static Var cd_play(Var param0, Var param1)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Both Vars are passed by value and, as in the other wrappers, written back into the
			// caller's objects afterwards.
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			Var res = (Var)Native.NativeEngFun.cd_play(nativeParam0, nativeParam1);
			param0.getValueFrom((Var)nativeParam0);
			param1.getValueFrom((Var)nativeParam1);
			return res;
		}

		/// <summary>
		/// Pauses CD playback.
		/// </summary>
		public static Var cd_pause()
		{
			// There are no arguments, so no checks or copy-back are needed and the result is
			// returned as wrapped.
			Var res = (Var)Native.NativeEngFun.cd_pause();
			return res;
		}

		/// <summary>
		/// Resumes CD playback after an interruption.
		/// </summary>
		public static Var cd_start()
		{
			Var res = (Var)Native.NativeEngFun.cd_start();
			return res;
		}

		/// <summary>
		/// Returns the current playing audio CD track.
		/// </summary>
		/// <returns>Number of track.</returns>
		public static Var cd_track()
		{
			Var res = (Var)Native.NativeEngFun.cd_track();
			return res;
		}

		/// <summary>
		/// Plays a sound media file.
		/// </summary>
		/// <param name="name">File name without extension. The extension ".wav" or ".mid" will be added.</param>
		/// <param name="image">Optional panel bitmap to display a picture. Use null if none is needed.</param>
		/// <param name="level">The initial volume, from 0..100.</param>
		/// <returns>ID to control the media.</returns>
		public static unsafe Var media_play(string param0, BMAP param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The name is copied into unmanaged ANSI memory because the engine expects a char
			// pointer. Characters with no ANSI equivalent are replaced during the conversion.
			IntPtr nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
			Native.NativeBMAP * nativeParam1;
			// The bitmap is optional. Null is passed on as a null pointer, and any other value
			// passes the bitmap's own native pointer.
			if (param1 == null)
			{
				nativeParam1 = (Native.NativeBMAP *)IntPtr.Zero;
			}
			else
			{
				nativeParam1 = (Native.NativeBMAP *)(IntPtr)param1;
			}
			if (param2 == null)
			{
				Marshal.FreeHGlobal(nativeParam0);
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			// The unmanaged name buffer is cast to char pointer for the native signature.
			// nativeParam1 may be a null pointer when no bitmap was given.
			Var res = (Var)Native.NativeEngFun.media_play((char *)nativeParam0, nativeParam1, nativeParam2);
			// The string is read back from the unmanaged buffer into the local param0. Because
			// param0 is a by-value parameter, the caller's string is not changed.
			param0 = Marshal.PtrToStringAnsi(nativeParam0);
			Marshal.FreeHGlobal(nativeParam0);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Plays a sound media that repeats endless.
		/// </summary>
		/// <param name="name">File name without extension. The extension ".wav" or ".mid" will be added.</param>
		/// <param name="image">Optional panel bitmap to display a picture. Use null if none is needed.</param>
		/// <param name="level">The initial volume, from 0..100.</param>
		/// <returns>ID to control the media.</returns>
		public static unsafe Var media_loop(string param0, BMAP param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Same ANSI marshalling of the file name as in media_play.
			IntPtr nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
			Native.NativeBMAP * nativeParam1;
			// Optional bitmap; null becomes a null native pointer, as in media_play.
			if (param1 == null)
			{
				nativeParam1 = (Native.NativeBMAP *)IntPtr.Zero;
			}
			else
			{
				nativeParam1 = (Native.NativeBMAP *)(IntPtr)param1;
			}
			if (param2 == null)
			{
				Marshal.FreeHGlobal(nativeParam0);
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.media_loop((char *)nativeParam0, nativeParam1, nativeParam2);
			param0 = Marshal.PtrToStringAnsi(nativeParam0);
			Marshal.FreeHGlobal(nativeParam0);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Pauses a media.
		/// </summary>
		/// <param name="media">The media's ID.</param>
		/// <returns>The media's ID.</returns>
		public static Var media_pause(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.media_pause(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Checks if a media is playing.
		/// </summary>
		/// <param name="media">The media's id.</param>
		/// <returns>0: Unknown or invalid media ID; 1: Media is playing; 2: Media is paused; 3: Wrong multimedia device.</returns>
		public static Var media_playing(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.media_playing(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Resumes a paused media.
		/// </summary>
		/// <param name="media">The media's ID.</param>
		/// <returns>The media's ID.</returns>
		public static Var media_start(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.media_start(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Stops a media.
		/// </summary>
		/// <param name="media">The media's ID.</param>
		/// <returns>0: Unknown or invalid media ID; n: The media's id.</returns>
		public static Var media_stop(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.media_stop(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Sets the function's parameters.
		/// </summary>
		/// <param name="media">Media ID to change.</param>
		/// <param name="index">Index of the function's parameter. 0: Volume; 1: Hide image.</param>
		/// <param name="value">Value of index. 1: Enable.</param>
		/// <returns>Passed media ID.</returns>
		public static Var media_tune(Var param0, Var param1, Var param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// All four Vars are converted by value, and each is copied back in argument order
			// after the call.
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			Var res = (Var)Native.NativeEngFun.media_tune(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
			param0.getValueFrom((Var)nativeParam0);
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			param3.getValueFrom((Var)nativeParam3);
			return res;
		}

		/// <summary>
		/// Creates a digital sound from a WAVE file. WAVE format must be wav, 16 bit, mono, been uncompressed.
		/// </summary>
		/// <param name="file">File name - relative path to ACKNEXT.EXE.</param>
		/// <returns>Wrapper class for a sound</returns>
		public static unsafe SOUND snd_create(string param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The file name is marshalled to unmanaged ANSI memory for the native call.
			IntPtr nativeParam0 = Marshal.StringToHGlobalAnsi(param0);
			IntPtr res = (IntPtr)Native.NativeEngFun.snd_create((char *)nativeParam0);
			param0 = Marshal.PtrToStringAnsi(nativeParam0);
			Marshal.FreeHGlobal(nativeParam0);
			// A zero handle from the engine becomes null, so callers get no wrapper around an
			// invalid pointer. They must test for null before using the result.
			if (res == IntPtr.Zero) return null; else return (SOUND)res;
		}

		/// <summary>
		/// Removes a digital sound from memory.
		/// </summary>
		/// <param name="sndhandle">Sound handle created by snd_create.</param>
		/// <returns>1 if the sound was successfully removed.</returns>
		public static unsafe Var snd_remove(SOUND param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The engine is given the wrapper's native pointer, so the wrapper must still be valid
			// at this point.
			Native.NativeSOUND * nativeParam0 = (Native.NativeSOUND *)(IntPtr)param0;
			Var res = (Var)Native.NativeEngFun.snd_remove(nativeParam0);
			// The handle is dropped from the scheduler's keep-reference list only after the native
			// removal has run. The list and the engine therefore never disagree about a sound that
			// is still loaded. Once this line has run, the SOUND object must not be passed to the
			// engine again.
			Scheduler.RemoveFromKeepReferenceList((IntPtr)param0); return res;
		}

		/// <summary>
		/// Creates an emitter sample, referenced by a pointer rather than by a storage slot.
		/// </summary>
		/// <param name="sndhandle">Sound handle created by snd_create.</param>
		/// <param name="stringref">Sound frequency.</param>
		/// <param name="countptr">Repeat counter.</param>
		public static unsafe Var snd_buffer(SOUND param0, IntPtr param1, IntPtr param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeSOUND * nativeParam0 = (Native.NativeSOUND *)(IntPtr)param0;
			// The two pointer arguments are raw addresses with no wrapper. IntPtr.Zero is the only
			// check made on them, and the engine receives them as they are, without copy-back.
			if (param1 == IntPtr.Zero)
			{
				throw new ArgumentNullException("parameter");
			}
			// param1 is reinterpreted as a pointer to a pointer, and param2 as a pointer one level
			// deeper. The caller has to supply addresses with exactly these levels of indirection.
			void * * nativeParam1 = (void * *)param1;
			if (param2 == IntPtr.Zero)
			{
				throw new ArgumentNullException("parameter");
			}
			void * * * nativeParam2 = (void * * *)param2;
			Var res = (Var)Native.NativeEngFun.snd_buffer(nativeParam0, nativeParam1, nativeParam2);
			return res;
		}

		/// <summary>
		/// Plays a sound.
		/// </summary>
		/// <param name="sndhandle">Sound handle created by snd_create.</param>
		/// <param name="volume">Volume from 0 to 100, affected by the 'sound' config setting.</param>
		/// <param name="pan">Pan from -10 (left) to 10 (right).</param>
		/// <returns>SndSlot reference.</returns>
		public static unsafe Var snd_play(SOUND param0, Var param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeSOUND * nativeParam0 = (Native.NativeSOUND *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Volume and pan are passed by value and copied back into the caller's Vars after the
			// call.
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.snd_play(nativeParam0, nativeParam1, nativeParam2);
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Plays a repeating sound. This must be called every cycle, so that the sound keeps playing.
		/// </summary>
		/// <param name="sndhandle">Sound handle created by snd_create.</param>
		/// <param name="volume">Volume from 0 to 100, affected by the 'sound' config setting.</param>
		/// <param name="pan">Pan from -10 (left) to 10 (right).</param>
		/// <returns>SndSlot reference.</returns>
		public static unsafe Var snd_loop(SOUND param0, Var param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeSOUND * nativeParam0 = (Native.NativeSOUND *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Same by-value passing and copy-back as snd_play. Per the summary, this call must
			// repeat every cycle.
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.snd_loop(nativeParam0, nativeParam1, nativeParam2);
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Checks if a sound is playing.
		/// </summary>
		/// <param name="sndslot">SndSlot reference that was returned by snd_play or snd_loop.</param>
		/// <returns>True if the sound is still playing.</returns>
		public static Var snd_playing(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.snd_playing(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Pauses a playing or looping sound.
		/// </summary>
		/// <param name="sndslot">SndSlot reference that was returned by snd_play or snd_loop.</param>
		/// <returns>1 if the sound was paused.</returns>
		public static Var snd_pause(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.snd_pause(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Resumes a paused sound.
		/// </summary>
		/// <param name="sndslot">SndSlot reference that was returned by snd_play or snd_loop.</param>
		/// <returns>1 if the sound was resumed.</returns>
		public static Var snd_start(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.snd_start(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Stops a playing or looping sound.
		/// </summary>
		/// <param name="sndslot">SndSlot reference that was returned by snd_play or snd_loop.</param>
		/// <returns>1 if the sound was stopped.</returns>
		public static Var snd_stop(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.snd_stop(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Plays only sufficiently close sounds once, to prevent being "deafened" by a crowd of emitters playing the same sound. Use ptr_for_wav to create a pointer to a wave file.
		/// </summary>
		/// <param name="ent">Owner entity.</param>
		/// <param name="range">Distance from camera for being audible.</param>
		/// <param name="sndref">Sample pointer created by snd_buffer.</param>
		/// <param name="sndpitch">Frequency of the sound.</param>
		public static Var snd_add(Var param0, Var param1, IntPtr param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			// The sample pointer goes to the engine unchanged as an IntPtr. Only zero is rejected,
			// and any other address is accepted.
			if (param2 == IntPtr.Zero)
			{
				throw new ArgumentNullException("parameter");
			}
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			// Unlike most methods here, nothing is copied back into the caller's Vars after this
			// call.
			Var res = (Var)Native.NativeEngFun.snd_add(nativeParam0, nativeParam1, param2, nativeParam3);
			return res;
		}

		/// <summary>
		/// Stops all sounds.
		/// </summary>
		/// <returns>1.</returns>
		public static Var snd_stopall(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.snd_stopall(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Sets the function's parameters.
		/// </summary>
		/// <param name="sndslot">SndSlot reference that was returned by snd_play or snd_loop.</param>
		/// <param name="index">Index of the function's parameter. 0: Volume;  1: Pan; 2: Frequency.</param>
		/// <param name="value">Value of index.</param>
		/// <returns>0 if the sound was already out of use.</returns>
		public static Var snd_tune(Var param0, Var param1, Var param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			Var res = (Var)Native.NativeEngFun.snd_tune(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
			param0.getValueFrom((Var)nativeParam0);
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			param3.getValueFrom((Var)nativeParam3);
			return res;
		}

		/// <summary>
		/// Moves a sound source along with an entity.
		/// </summary>
		/// <param name="ent">The entity handle.</param>
		/// <param name="sound">Sound handle created by snd_create.</param>
		/// <param name="ptr_sound">Sound slot created by snd_loop.</param>
		/// <returns>The sound's SndSlot reference if successful or 0 if failed.</returns>
		public static unsafe Var ent_playloop(ENTITY param0, SOUND param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The entity is passed by its native pointer, so the engine works on it in place. Only
			// the by-value Var needs copying back.
			Native.NativeENTITY * nativeParam0 = (Native.NativeENTITY *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeSOUND * nativeParam1 = (Native.NativeSOUND *)(IntPtr)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The slot Var is the only argument copied back. The entity and the sound are passed
			// by native pointer.
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.ent_playloop(nativeParam0, nativeParam1, nativeParam2);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Plays a sound attached to an entity
		/// </summary>
		/// <param name="ent">> Entity the sound is to be associated with.</param>
		/// <param name="sndhandle">Sound handle of the WAV file created by snd_create.</param>
		/// <param name="ptr_sndpitch">Address containing a stored pitch value. Pass 0 for default pitch ( = 1 ).</param>
		/// <returns>SndSlot reference.</returns>
		public static unsafe Var ent_playsound(ENTITY param0, SOUND param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeENTITY * nativeParam0 = (Native.NativeENTITY *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeSOUND * nativeParam1 = (Native.NativeSOUND *)(IntPtr)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The pitch Var is passed by value and copied back after the call, as in ent_playloop.
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.ent_playsound(nativeParam0, nativeParam1, nativeParam2);
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Determines which entities a point collides with.
		/// Controls, whether an entity fits into a given point position. No complex 3D scan is performed, this facility is particularily useful for 2D side scrollers. To scan the complete scenario,  define an outer box around the whole scene.
		/// </summary>
		/// <param name="v">The position to be tested, relative to world.</param>
		/// <param name="limit">If this value is 0 the function stops after the first collision and returns it. Otherwise it scans for n entities and returns the n-th.</param>
		/// <returns>The entity which has been collided.</returns>
		public static unsafe Var c_content(Vector param0, Var param1)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// The position is copied into a stack NativeVector so that the engine can take its
			// address. It is written back into param0 after the call.
			Native.NativeVector param0Copy = (Native.NativeVector)param0;
			nativeParam0 = &param0Copy;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			Var res = (Var)Native.NativeEngFun.c_content(nativeParam0, nativeParam1);
			param0.getValueFrom((Vector)(*nativeParam0));
			param1.getValueFrom((Var)nativeParam1);
			return res;
		}

		/// <summary>
		/// Returns an entity's collision properties.
		/// Determines which collisions an entity has undergone on its way from a given point to an offset.
		/// </summary>
		/// <param name="v">The start position, relative to world.</param>
		/// <param name="angle">The movement direction.</param>
		/// <param name="offset">The movement length. The exact path of the movement is determined by the entity's shape. For concave shapes, the function will return the first collision only; for convex shapes all the other collisions of the path will be returned, too.</param>
		/// <param name="limit">If this value is 0 the function stops after the first collision and returns it. Otherwise it scans for n entities and returns the n-th.</param>
		/// <returns>The entity which has been collided.</returns>
		public static unsafe Var c_scan(Vector param0, Angle param1, Vector param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// Each vector argument gets its own stack local, param0Copy to param2Copy, so the
			// three addresses never alias. The Angle goes through Vector to reach the native
			// vector layout.
			Native.NativeVector param0Copy = (Native.NativeVector)param0;
			nativeParam0 = &param0Copy;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam1;
			Native.NativeVector param1Copy = (Native.NativeVector)(Vector)param1;
			nativeParam1 = &param1Copy;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam2;
			Native.NativeVector param2Copy = (Native.NativeVector)param2;
			nativeParam2 = &param2Copy;
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			Var res = (Var)Native.NativeEngFun.c_scan(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
			// All three vectors are copied back, including the Angle, which returns through the
			// Vector conversion.
			param0.getValueFrom((Vector)(*nativeParam0));
			param1.getValueFrom((Vector)(*nativeParam1));
			param2.getValueFrom((Vector)(*nativeParam2));
			param3.getValueFrom((Var)nativeParam3);
			return res;
		}

		/// <summary>
		/// Determines where a trajectory collides first.
		/// Similar to c_scan, c_trace determines the first collision with the current trajectory. c_scan can handle concave and convex collision meshes, while c_trace processes convex or flat collision meshes only. For concave meshes, the function may miss collisions or misinterpret them somewhat,  so better use c_scan. c_trace is more exact than c_scan, since it calculates the exact collision point.
		/// </summary>
		/// <param name="v_start">The start position.</param>
		/// <param name="v_end">The end position. It is NOT changed on return!</param>
		/// <param name="size">Bounding radii of the mover, i.g. 16, 4, 16 if the mover is a flea.</param>
		/// <returns>1 if the way is clear, 2 in case of no test (e.g. with non convex polygons) or 0 if there's an obstacle.</returns>
		public static unsafe Var c_trace(Vector param0, Vector param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// Start and end each get their own stack copy, and both are copied back after the
			// call.
			Native.NativeVector param0Copy = (Native.NativeVector)param0;
			nativeParam0 = &param0Copy;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam1;
			Native.NativeVector param1Copy = (Native.NativeVector)param1;
			nativeParam1 = &param1Copy;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.c_trace(nativeParam0, nativeParam1, nativeParam2);
			param0.getValueFrom((Vector)(*nativeParam0));
			param1.getValueFrom((Vector)(*nativeParam1));
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Moves the entity.
		/// </summary>
		/// <param name="ent">The entity to be moved.</param>
		/// <param name="range">The local bounding box coordinates in relation to pos and angle.</param>
		/// <param name="vel_x">Movement distance.</param>
		/// <param name="mode">Can be one of these values: IGNORE_WORLD - Ignores the world; IGNORE_SPRITES - Ignores other entities; GLIDE - Slides along on a wall if vel_x stops within a wall.</param>
		/// <returns>The c_trace return value, i.g. 2 for a level without mesh.</returns>
		public static unsafe Var c_move(ENTITY param0, Vector param1, Vector param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The entity goes by native pointer and needs no copy-back. The two vectors are stack
			// copies that the engine may change.
			Native.NativeENTITY * nativeParam0 = (Native.NativeENTITY *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam1;
			Native.NativeVector param1Copy = (Native.NativeVector)param1;
			nativeParam1 = &param1Copy;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam2;
			Native.NativeVector param2Copy = (Native.NativeVector)param2;
			nativeParam2 = &param2Copy;
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			Var res = (Var)Native.NativeEngFun.c_move(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
			// The bounding-box and distance vectors are written back, so any change the engine
			// made, for example from gliding, reaches the caller.
			param1.getValueFrom((Vector)(*nativeParam1));
			param2.getValueFrom((Vector)(*nativeParam2));
			param3.getValueFrom((Var)nativeParam3);
			return res;
		}

		/// <summary>
		/// Rotate an entity, considering its local content.
		/// </summary>
		/// <param name="ent">The entity to be rotated.</param>
		/// <param name="ang">An angle by which the entity is to be rotated.</param>
		/// <param name="range">The local bounding box coordinates in relation to pos and angle.</param>
		/// <returns>1 if the entity has been rotated, or 0 in case of collision.</returns>
		public static unsafe Var c_rotate(ENTITY param0, Angle param1, Var param2)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeENTITY * nativeParam0 = (Native.NativeENTITY *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam1;
			// The Angle is converted through Vector into a stack NativeVector, and its result
			// returns through the same conversion.
			Native.NativeVector param1Copy = (Native.NativeVector)(Vector)param1;
			nativeParam1 = &param1Copy;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			Var res = (Var)Native.NativeEngFun.c_rotate(nativeParam0, nativeParam1, nativeParam2);
			param1.getValueFrom((Vector)(*nativeParam1));
			param2.getValueFrom((Var)nativeParam2);
			return res;
		}

		/// <summary>
		/// Determines the smallest box enclosing an entity.
		/// </summary>
		/// <param name="ent">Entity.</param>
		/// <returns>1.</returns>
		public static unsafe Var c_setminmax(ENTITY param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Only a native pointer is passed, and the method returns the engine result without
			// copy-back.
			Native.NativeENTITY * nativeParam0 = (Native.NativeENTITY *)(IntPtr)param0;
			Var res = (Var)Native.NativeEngFun.c_setminmax(nativeParam0);
			return res;
		}

		/// <summary>
		/// Checks if the bounding box has to be recalculated.
		/// </summary>
		/// <param name="ent">Entity.</param>
		/// <param name="ptr_res">Gets set to 1 if the bounding box has to be recalculated.</param>
		/// <returns>1.</returns>
		public static unsafe Var c_updatehull(ENTITY param0, Var param1)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeENTITY * nativeParam0 = (Native.NativeENTITY *)(IntPtr)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The flag Var is copied back after the call, so the caller sees the value the engine
			// set.
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			Var res = (Var)Native.NativeEngFun.c_updatehull(nativeParam0, nativeParam1);
			param1.getValueFrom((Var)nativeParam1);
			return res;
		}

		/// <summary>
		/// Determines which entities a point collides with.
		/// </summary>
		/// <param name="v">The position to be tested, relative to world.</param>
		/// <returns>The entity which has been collided.</returns>
		public static unsafe Var content(Vector param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// The position is copied into a stack local whose address the engine receives, then
			// copied back.
			Native.NativeVector param0Copy = (Native.NativeVector)param0;
			nativeParam0 = &param0Copy;
			Var res = (Var)Native.NativeEngFun.content(nativeParam0);
			param0.getValueFrom((Vector)(*nativeParam0));
			return res;
		}

		/// <summary>
		/// Determines where a trajectory collides first.
		/// </summary>
		/// <param name="v_start">The start position.</param>
		/// <param name="v_end">The end position. It is NOT changed on return!</param>
		/// <returns>1 if the way is clear, 2 in case of no test (e.g. with non convex polygons) or 0 if there's an obstacle.</returns>
		public static unsafe Var trace(Vector param0, Vector param1)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// Both vectors are stack copies with separate addresses. param0Copy and param1Copy are
			// the storage, and nativeParam0 and nativeParam1 are the pointers to them.
			Native.NativeVector param0Copy = (Native.NativeVector)param0;
			nativeParam0 = &param0Copy;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam1;
			Native.NativeVector param1Copy = (Native.NativeVector)param1;
			nativeParam1 = &param1Copy;
			Var res = (Var)Native.NativeEngFun.trace(nativeParam0, nativeParam1);
			param0.getValueFrom((Vector)(*nativeParam0));
			param1.getValueFrom((Vector)(*nativeParam1));
			return res;
		}

		/// <summary>
		/// Sets an entity's 2D velocity.
		/// </summary>
		/// <param name="dvel">Direction and velocity.</param>
		/// <param name="p0">Needed parameter, but not used.</param>
		/// <returns>1.</returns>
		public static unsafe Var ent_move(Vector param0, Vector param1)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// Both vectors are passed through stack copies and written back afterwards, even the
			// one the summary describes as unused.
			Native.NativeVector param0Copy = (Native.NativeVector)param0;
			nativeParam0 = &param0Copy;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam1;
			Native.NativeVector param1Copy = (Native.NativeVector)param1;
			nativeParam1 = &param1Copy;
			Var res = (Var)Native.NativeEngFun.ent_move(nativeParam0, nativeParam1);
			param0.getValueFrom((Vector)(*nativeParam0));
			param1.getValueFrom((Vector)(*nativeParam1));
			return res;
		}

		/// <summary>
		/// Selects a dynamics group that allow objects to bounce on each other. Removes the group from the queue.
		/// </summary>
		/// <param name="group">Index of the group to select. At first create ODE bodies and joints and enable them!</param>
		/// <returns>1.</returns>
		public static Var ph_selectgroup(Var param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// The group index is passed by value and copied back, following the same pattern as
			// the other single-Var wrappers.
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			Var res = (Var)Native.NativeEngFun.ph_selectgroup(nativeParam0);
			param0.getValueFrom((Var)nativeParam0);
			return res;
		}

		/// <summary>
		/// Sets the earth gravity for the ODE simulator. Do not confuse with the ENTITY.gravity, which allows differing gravity rates for objects than earth, and can be used only in connection with autodisabling.
		/// </summary>
		/// <param name="value">Gravity vector, in force units.</param>
		/// <returns>1.</returns>
		public static unsafe Var ph_setgravity(Vector param0)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVector * nativeParam0;
			// The gravity vector travels through a stack copy and is written back, so the caller's
			// object reflects whatever the engine leaves in it.
			Native.NativeVector param0Copy = (Native.NativeVector)param0;
			nativeParam0 = &param0Copy;
			Var res = (Var)Native.NativeEngFun.ph_setgravity(nativeParam0);
			param0.getValueFrom((Vector)(*nativeParam0));
			return res;
		}

		/// <summary>
		/// Controls the error-correcting of the physics simulation. 0: No correction (fast, but slightly incorrect). 1: Auto correction (rather slow and stable; default). 2: 1st order correction (compromise between speed and accuracy). 3: 2nd order correction (accurate, but slow).
		/// </summary>
		/// <param name="mode">Mode numberr.</param>
		/// <param name="value">Error adjustment (n/a yet).</param>
		/// <returns>1.</returns>
		public static Var ph_setcorrections(Var param0, Var param1)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Mode and value are both passed by value and copied back afterwards, even though the
			// summary marks value as n/a.
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			Var res = (Var)Native.NativeEngFun.ph_setcorrections(nativeParam0, nativeParam1);
			param0.getValueFrom((Var)nativeParam0);
			param1.getValueFrom((Var)nativeParam1);
			return res;
		}

		/// <summary>
		/// Controls the number of redundant collision steps. 1: No redundant calls. 16: 16 x the number of collision calls (This is the default and good for large groups). 5: 5 x the number of collision calls, good for small groups.
		/// </summary>
		/// <param name="mode">New number of collision calls.</param>
		/// <param name="value">n/a.</param>
		/// <returns>1.</returns>
		public static Var ph_setcollisions(Var param0, Var param1)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// Both Vars follow the same by-value and copy-back pattern, including the n/a second
			// argument.
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			Var res = (Var)Native.NativeEngFun.ph_setcollisions(nativeParam0, nativeParam1);
			param0.getValueFrom((Var)nativeParam0);
			param1.getValueFrom((Var)nativeParam1);
			return res;
		}

		/// <summary>
		/// Sets autodisabling rules for ODE bodies (dynamically simulated entities). See ENTITY.body.
		/// </summary>
		/// <param name="steps">Sets the ENTITY.autodisable_steps value.</param>
		/// <param name="v_lin_treshold">Sets the ENTITY.autodisable_lin_threshold value</param>
		/// <param name="v_ang_threshold">Sets the ENTITY.autodisable_ang_threshold value.</param>
		/// <param name="v_unused">Unused, for later use.</param>
		/// <returns>1.</returns>
		public static Var ph_setautodisable(Var param0, Var param1, Var param2, Var param3)
		{
			if (param0 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			// All four Vars are passed by value and copied back, including the one the summary
			// marks as unused.
			Native.NativeVar nativeParam0 = (Native.NativeVar)param0;
			if (param1 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam1 = (Native.NativeVar)param1;
			if (param2 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam2 = (Native.NativeVar)param2;
			if (param3 == null)
			{
				throw new ArgumentNullException("parameter");
			}
			Native.NativeVar nativeParam3 = (Native.NativeVar)param3;
			Var res = (Var)Native.NativeEngFun.ph_setautodisable(nativeParam0, nativeParam1, nativeParam2, nativeParam3);
			param0.getValueFrom((Var)nativeParam0);
			param1.getValueFrom((Var)nativeParam1);
			param2.getValueFrom((Var)nativeParam2);
			param3.getValueFrom((Var)nativeParam3);
			return res;
		}
	}
}
