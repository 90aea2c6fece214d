using System;
using AcknexWrapper.Native;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{
    public static partial class EngFun
    {
		/// <summary>
		/// Each string is copied into unmanaged memory as an ANSI string. Each Var is converted to
		/// a NativeVar copy, and that copy is what the engine receives.
		/// </summary>
		public unsafe static Var game_save(string parameter, Var parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			// StringToHGlobalAnsi converts to the system ANSI code page, so characters outside
			// that code page do not reach the engine unchanged.
			char* pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			if(parameter1 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			Var retval = NativeEngFun.game_save(pparameter, pparameter1, pparameter2);
			parameter = Marshal.PtrToStringAnsi((IntPtr) pparameter);
			Marshal.FreeHGlobal((IntPtr) pparameter);
			// The engine may have changed the value copies. Copying them back here is the only way
			// the caller's Var objects see those changes.
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			return retval;
		}

		public unsafe static Var game_load(string parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			if(parameter1 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			Var retval = NativeEngFun.game_load(pparameter, pparameter1);
			parameter = Marshal.PtrToStringAnsi((IntPtr) pparameter);
			Marshal.FreeHGlobal((IntPtr) pparameter);
			// The caller's Var is only updated after the native call has returned.
			parameter1.getValueFrom(pparameter1);
			return retval;
		}

		/// <summary>
		/// A null name is allowed here and reaches the engine as a null pointer, not as an empty
		/// string.
		/// </summary>
		public unsafe static IntPtr sys_active(string parameter)
		{
			char* pparameter;
			if(parameter == null){
				// This pointer is used as the null value handed to the engine.
				pparameter = (char*) IntPtr.Zero;
			}	else	{
				pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			}
			IntPtr retval = NativeEngFun.sys_active(pparameter);
			Marshal.FreeHGlobal((IntPtr) pparameter);
			return retval;
		}

		public unsafe static Var sys_record(string parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			if(parameter1 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			Var retval = NativeEngFun.sys_record(pparameter, pparameter1);
			parameter = Marshal.PtrToStringAnsi((IntPtr) pparameter);
			Marshal.FreeHGlobal((IntPtr) pparameter);
			// Like game_save, the engine works on a copy, and the result is written back into the
			// caller's Var.
			parameter1.getValueFrom(pparameter1);
			return retval;
		}

		public unsafe static Var sys_replay(string parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			Var retval = NativeEngFun.sys_replay(pparameter);
			parameter = Marshal.PtrToStringAnsi((IntPtr) pparameter);
			Marshal.FreeHGlobal((IntPtr) pparameter);
			return retval;
		}

		public unsafe static Var sys_exit(string parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			Var retval = NativeEngFun.sys_exit(pparameter);
			parameter = Marshal.PtrToStringAnsi((IntPtr) pparameter);
			return retval;
		}

		public unsafe static Var sys_message(string parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			Var retval = NativeEngFun.sys_message(pparameter);
			parameter = Marshal.PtrToStringAnsi((IntPtr) pparameter);
			Marshal.FreeHGlobal((IntPtr) pparameter);
			return retval;
		}

		/// <summary>
		/// This call takes only a Var and no strings, so no unmanaged memory is allocated.
		/// </summary>
		public static Var sys_metrics(Var parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter = parameter;
			Var retval = NativeEngFun.sys_metrics(pparameter);
			// This write-back is needed because the engine may fill the copy with a result.
			parameter.getValueFrom(pparameter);
			return retval;
		}

		/// <summary>
		/// Both strings must be non-null. A null in any of the three arguments throws before the
		/// native call.
		/// </summary>
		public unsafe static Var sys_trial(string parameter, string parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter1 = (char*) Marshal.StringToHGlobalAnsi(parameter1);
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			Var retval = NativeEngFun.sys_trial(pparameter, pparameter1, pparameter2);
			parameter = Marshal.PtrToStringAnsi((IntPtr) pparameter);
			parameter1 = Marshal.PtrToStringAnsi((IntPtr) pparameter1);
			parameter2.getValueFrom(pparameter2);
			return retval;
		}

		/// <summary>
		/// All four values are required. Each one is copied for the call and copied back
		/// afterwards, in argument order.
		/// </summary>
		public static Var video_set(Var parameter, Var parameter1, Var parameter2, Var parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter = parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter3 = parameter3;
			Var retval = NativeEngFun.video_set(pparameter, pparameter1, pparameter2, pparameter3);
			parameter.getValueFrom(pparameter);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			parameter3.getValueFrom(pparameter3);
			return retval;
		}

		public static Var video_switch(Var parameter, Var parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter = parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			Var retval = NativeEngFun.video_switch(pparameter, pparameter1, pparameter2);
			parameter.getValueFrom(pparameter);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			return retval;
		}

		/// <summary>
		/// Both vectors and the title string are optional, and a null one reaches the engine as a
		/// null pointer. Only the Var is required.
		/// </summary>
		public unsafe static Var video_window(Vector parameter, Vector parameter1, Var parameter2, string parameter3)
		{
			NativeVector* pparameter;
			NativeVector cparameter;
			if(parameter == null){
				pparameter = (NativeVector*) IntPtr.Zero;
			}	else	{
				// The vector is copied into a local struct, and the engine gets the address of
				// that copy. The local lives on this method's stack, so the pointer is only good
				// during the call.
				cparameter = parameter;
				pparameter = &cparameter;
			}
			NativeVector* pparameter1;
			NativeVector cparameter1;
			if(parameter1 == null){
				pparameter1 = (NativeVector*) IntPtr.Zero;
			}	else	{
				cparameter1 = parameter1;
				pparameter1 = &cparameter1;
			}
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			char* pparameter3;
			if(parameter3 == null){
				pparameter3 = (char*) IntPtr.Zero;
			}	else	{
				pparameter3 = (char*) Marshal.StringToHGlobalAnsi(parameter3);
			}
			Var retval = NativeEngFun.video_window(pparameter, pparameter1, pparameter2, pparameter3);
			Marshal.FreeHGlobal((IntPtr) pparameter3);
			// Only the Var is copied back. Any change the engine makes to the vector copies does
			// not reach the caller's Vector objects.
			parameter2.getValueFrom(pparameter2);
			return retval;
		}

		/// <summary>
		/// The panel name is optional. A null name passes a null pointer.
		/// </summary>
		public unsafe static PANEL pan_create(string parameter, Var parameter1)
		{
			char* pparameter;
			if(parameter == null){
				pparameter = (char*) IntPtr.Zero;
			}	else	{
				pparameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			}
			if(parameter1 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			IntPtr retval = (IntPtr) NativeEngFun.pan_create(pparameter, pparameter1);
			parameter1.getValueFrom(pparameter1);
			// A zero handle from the engine becomes null, so callers must check for null rather
			// than for an invalid PANEL.
			if(retval == IntPtr.Zero){
				return null;
			}	else	{
				// The PANEL wraps the native address that the engine returned.
				return (PANEL) retval;
			}
		}

		/// <summary>
		/// The panel is removed in the engine first, and only then is its handle dropped from the
		/// scheduler's keep-reference list. Both steps use the same handle value.
		/// </summary>
		public unsafe static Var pan_remove(PANEL parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			Var retval = NativeEngFun.pan_remove(pparameter);
			// The handle is taken from the PANEL again here, so it is the same key the panel was
			// registered under.
			Scheduler.RemoveFromKeepReferenceList((IntPtr)parameter);
			return retval;
		}

		/// <summary>
		/// The bitmap is optional and becomes a null pointer when it is absent. The panel and both
		/// Vars are required.
		/// </summary>
		public unsafe static Var pan_setbmap(PANEL parameter, Var parameter1, Var parameter2, BMAP parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			NativeBMAP* pparameter3;
			if(parameter3 == null){
				pparameter3 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				pparameter3 = (NativeBMAP*) (IntPtr) parameter3;
			}
			Var retval = NativeEngFun.pan_setbmap(pparameter, pparameter1, pparameter2, pparameter3);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			return retval;
		}

		public unsafe static Var pan_setpos(PANEL parameter, Var parameter1, Var parameter2, Vector parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			// The vector is copied to a stack local and passed by address. After the call, the
			// values behind that address are copied back into the caller's Vector.
			NativeVector cparameter3 = parameter3;
			NativeVector* pparameter3 = &cparameter3;
			Var retval = NativeEngFun.pan_setpos(pparameter, pparameter1, pparameter2, pparameter3);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			// This reads through the pointer, so it picks up whatever the engine wrote into the
			// local copy.
			parameter3.getValueFrom(*pparameter3);
			return retval;
		}

		/// <summary>
		/// The last Var is passed as a pointer taken from the Var object itself, not as a copy. For
		/// that reason it is not copied back afterwards, unlike the two Vars before it.
		/// </summary>
		public unsafe static Var pan_setvar(PANEL parameter, Var parameter1, Var parameter2, Var parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			// This argument is the address of the caller's Var, so the engine gets that Var's
			// address rather than a value.
			NativeVar* pparameter3 = (NativeVar*) (IntPtr) parameter3;
			Var retval = NativeEngFun.pan_setvar(pparameter, pparameter1, pparameter2, pparameter3);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			return retval;
		}

		/// <summary>
		/// Parameter7 is passed by address like the displayed variable in pan_setvar. The other
		/// Vars are passed as copies and written back after the call. The format string and the
		/// font are both required.
		/// </summary>
		public unsafe static Var pan_setdigits(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, string parameter4, FONT parameter5, Var parameter6, Var parameter7)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter3 = parameter3;
			if(parameter4 == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter4 = (char*) Marshal.StringToHGlobalAnsi(parameter4);
			if(parameter5 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter4);
				throw new ArgumentNullException("parameter");
			}
			// The FONT handle is cast straight to a native pointer, and nothing is copied.
			NativeFONT* pparameter5 = (NativeFONT*) (IntPtr) parameter5;
			if(parameter6 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter4);
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter6 = parameter6;
			if(parameter7 == null) {
				Marshal.FreeHGlobal((IntPtr) pparameter4);
				throw new ArgumentNullException("parameter");
			}
			NativeVar* pparameter7 = (NativeVar*) (IntPtr) parameter7;
			Var retval = NativeEngFun.pan_setdigits(pparameter, pparameter1, pparameter2, pparameter3, pparameter4, pparameter5, pparameter6, pparameter7);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			parameter3.getValueFrom(pparameter3);
			parameter4 = Marshal.PtrToStringAnsi((IntPtr) pparameter4);
			parameter6.getValueFrom(pparameter6);
			return retval;
		}

		/// <summary>
		/// Only the bitmap is optional. The final Var goes by address, while every other Var is a
		/// copy that is written back.
		/// </summary>
		public unsafe static Var pan_setneedle(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, BMAP parameter4, Var parameter5, Var parameter6, Var parameter7, Var parameter8, Var parameter9, Var parameter10)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter3 = parameter3;
			NativeBMAP* pparameter4;
			if(parameter4 == null){
				pparameter4 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				pparameter4 = (NativeBMAP*) (IntPtr) parameter4;
			}
			if(parameter5 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter5 = parameter5;
			if(parameter6 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter6 = parameter6;
			if(parameter7 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter7 = parameter7;
			if(parameter8 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter8 = parameter8;
			if(parameter9 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter9 = parameter9;
			if(parameter10 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* pparameter10 = (NativeVar*) (IntPtr) parameter10;
			Var retval = NativeEngFun.pan_setneedle(pparameter, pparameter1, pparameter2, pparameter3, pparameter4, pparameter5, pparameter6, pparameter7, pparameter8, pparameter9, pparameter10);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			parameter3.getValueFrom(pparameter3);
			parameter5.getValueFrom(pparameter5);
			parameter6.getValueFrom(pparameter6);
			parameter7.getValueFrom(pparameter7);
			parameter8.getValueFrom(pparameter8);
			parameter9.getValueFrom(pparameter9);
			return retval;
		}

		/// <summary>
		/// Both bitmaps may be null. The last Var is passed by address, while parameters 1 to 3, 6
		/// and 7 are copies that are written back.
		/// </summary>
		public unsafe static Var pan_setslider(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, BMAP parameter4, BMAP parameter5, Var parameter6, Var parameter7, Var parameter8)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter3 = parameter3;
			NativeBMAP* pparameter4;
			if(parameter4 == null){
				pparameter4 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				pparameter4 = (NativeBMAP*) (IntPtr) parameter4;
			}
			NativeBMAP* pparameter5;
			if(parameter5 == null){
				pparameter5 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				pparameter5 = (NativeBMAP*) (IntPtr) parameter5;
			}
			if(parameter6 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter6 = parameter6;
			if(parameter7 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter7 = parameter7;
			if(parameter8 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* pparameter8 = (NativeVar*) (IntPtr) parameter8;
			Var retval = NativeEngFun.pan_setslider(pparameter, pparameter1, pparameter2, pparameter3, pparameter4, pparameter5, pparameter6, pparameter7, pparameter8);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			parameter3.getValueFrom(pparameter3);
			parameter6.getValueFrom(pparameter6);
			parameter7.getValueFrom(pparameter7);
			return retval;
		}

		/// <summary>
		/// The bitmap is optional. The last two Vars are both passed by address and are not written
		/// back.
		/// </summary>
		public unsafe static Var pan_setwindow(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, Var parameter4, Var parameter5, BMAP parameter6, Var parameter7, Var parameter8)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter3 = parameter3;
			if(parameter4 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter4 = parameter4;
			if(parameter5 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter5 = parameter5;
			NativeBMAP* pparameter6;
			if(parameter6 == null){
				pparameter6 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				pparameter6 = (NativeBMAP*) (IntPtr) parameter6;
			}
			if(parameter7 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* pparameter7 = (NativeVar*) (IntPtr) parameter7;
			if(parameter8 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* pparameter8 = (NativeVar*) (IntPtr) parameter8;
			Var retval = NativeEngFun.pan_setwindow(pparameter, pparameter1, pparameter2, pparameter3, pparameter4, pparameter5, pparameter6, pparameter7, pparameter8);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			parameter3.getValueFrom(pparameter3);
			parameter4.getValueFrom(pparameter4);
			parameter5.getValueFrom(pparameter5);
			return retval;
		}

		/// <summary>
		/// The second Var is passed by address. Only the first is a copy, and only that one is
		/// written back.
		/// </summary>
		public unsafe static Var digits_set(PANEL parameter, Var parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* pparameter2 = (NativeVar*) (IntPtr) parameter2;
			Var retval = NativeEngFun.digits_set(pparameter, pparameter1, pparameter2);
			parameter1.getValueFrom(pparameter1);
			return retval;
		}

		/// <summary>
		/// Both Vars are copies, and both are written back after the call.
		/// </summary>
		public unsafe static Var button_state(PANEL parameter, Var parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* pparameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter2 = parameter2;
			Var retval = NativeEngFun.button_state(pparameter, pparameter1, pparameter2);
			parameter1.getValueFrom(pparameter1);
			parameter2.getValueFrom(pparameter2);
			return retval;
		}

		/// <summary>
		/// A raw handle is accepted here, and IntPtr.Zero stands in for null. It is rejected with
		/// the same exception type as a null object.
		/// </summary>
		public unsafe static Var layer_sort(IntPtr parameter, Var parameter1)
		{
			if(parameter == IntPtr.Zero) {
				throw new ArgumentNullException("parameter");
			}
			void* pparameter = (void*) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			Var retval = NativeEngFun.layer_sort(pparameter, pparameter1);
			parameter1.getValueFrom(pparameter1);
			return retval;
		}

		/// <summary>
		/// Both size arguments are required and are written back after the call. A zero handle from
		/// the engine becomes null.
		/// </summary>
		public unsafe static TEXT txt_create(Var parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter = parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			IntPtr retval = (IntPtr) NativeEngFun.txt_create(pparameter, pparameter1);
			parameter.getValueFrom(pparameter);
			parameter1.getValueFrom(pparameter1);
			if(retval == IntPtr.Zero){
				return null;
			}	else	{
				return (TEXT) retval;
			}
		}

		/// <summary>
		/// This method has no return value. The text is removed in the engine before its handle
		/// leaves the scheduler's keep-reference list, matching the order in pan_remove.
		/// </summary>
		public unsafe static void txt_remove(TEXT parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* pparameter = (NativeTEXT*) (IntPtr) parameter;
			NativeEngFun.txt_remove(pparameter);
			Scheduler.RemoveFromKeepReferenceList((IntPtr)parameter);
		}

		public unsafe static Var txt_for_dir(TEXT parameter, string parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* pparameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			// The path or name must not be null, because it is converted to an unmanaged ANSI copy
			// before the call.
			char* pparameter1 = (char*) Marshal.StringToHGlobalAnsi(parameter1);
			Var retval = NativeEngFun.txt_for_dir(pparameter, pparameter1);
			parameter1 = Marshal.PtrToStringAnsi((IntPtr) pparameter1);
			Marshal.FreeHGlobal((IntPtr) pparameter1);
			return retval;
		}

		public unsafe static Var txt_sort(TEXT parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* pparameter = (NativeTEXT*) (IntPtr) parameter;
			Var retval = NativeEngFun.txt_sort(pparameter);
			return retval;
		}

		public unsafe static Var txt_load(TEXT parameter, string parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* pparameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			char* pparameter1 = (char*) Marshal.StringToHGlobalAnsi(parameter1);
			Var retval = NativeEngFun.txt_load(pparameter, pparameter1);
			parameter1 = Marshal.PtrToStringAnsi((IntPtr) pparameter1);
			Marshal.FreeHGlobal((IntPtr) pparameter1);
			return retval;
		}

		/// <summary>
		/// Unlike txt_load and txt_for_dir, this method accepts a null string, which reaches the
		/// engine as a null pointer.
		/// </summary>
		public unsafe static Var txt_addstring(TEXT parameter, string parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* pparameter = (NativeTEXT*) (IntPtr) parameter;
			char* pparameter1;
			if(parameter1 == null){
				pparameter1 = (char*) IntPtr.Zero;
			}	else	{
				pparameter1 = (char*) Marshal.StringToHGlobalAnsi(parameter1);
			}
			Var retval = NativeEngFun.txt_addstring(pparameter, pparameter1);
			Marshal.FreeHGlobal((IntPtr) pparameter1);
			return retval;
		}

		/// <summary>
		/// The Var is a copy, and it is written back after the engine call.
		/// </summary>
		public unsafe static Var txt_setinvisible(TEXT parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* pparameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			Var retval = NativeEngFun.txt_setinvisible(pparameter, pparameter1);
			parameter1.getValueFrom(pparameter1);
			return retval;
		}

		public unsafe static Var txt_setvisible(TEXT parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* pparameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar pparameter1 = parameter1;
			Var retval = NativeEngFun.txt_setvisible(pparameter, pparameter1);
			parameter1.getValueFrom(pparameter1);
			return retval;
		}
	}
}
