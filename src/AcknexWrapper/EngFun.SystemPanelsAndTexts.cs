/*
 * Forwards each call to the NativeEngFun function of the same name, converting every argument to
 * its native form first and back afterwards where the method asks for that. Strings become
 * zero-terminated ANSI buffers in unmanaged memory. Var arguments travel either as NativeVar
 * locals or as raw NativeVar pointers. Vectors travel as stack copies, and PANEL, TEXT, BMAP and
 * FONT objects as raw pointers taken from their IntPtr conversions. Outside the arguments, the
 * only state touched is the Scheduler's keep-reference list, which pan_remove and txt_remove
 * update after the native removal; the PANEL and TEXT objects that pan_create and txt_create
 * return are the kind the other pan_, digits_, button_ and txt_ methods take.
 */
using System;
using AcknexWrapper.Native;
using System.Runtime.InteropServices;

namespace AcknexWrapper
{
    public static partial class EngFun
    {
		/// <summary>
		/// Takes one string and two Vars, all required. The string goes to the engine in an
		/// unmanaged ANSI buffer and each Var as a NativeVar local. After the call, both locals are
		/// read back into the caller's Var objects and the buffer is freed before the engine's
		/// result is returned.
		/// </summary>
		public unsafe static Var game_save(string parameter, Var parameter1, Var parameter2)
		{
			// Required arguments are checked in parameter order, and every ArgumentNullException
			// in these methods carries the name "parameter" whichever argument was null.
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			// StringToHGlobalAnsi allocates a zero-terminated copy in the system ANSI code page,
			// so "abc" takes four bytes. The char* type only carries the address and does not mean
			// the buffer holds UTF-16 text.
			char* nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			if(parameter1 == null) {
				// The string buffer already exists at this point, so this throw path and the next
				// free it first; otherwise the unmanaged allocation would be lost.
				Marshal.FreeHGlobal((IntPtr) nativeParameter);
				throw new ArgumentNullException("parameter");
			}
			// The engine receives this NativeVar local, not the Var object itself, which is why
			// the value is copied back once the call returns.
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				Marshal.FreeHGlobal((IntPtr) nativeParameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			Var retval = NativeEngFun.game_save(nativeParameter, nativeParameter1, nativeParameter2);
			parameter = Marshal.PtrToStringAnsi((IntPtr) nativeParameter);
			// The buffer is released only after the native call has returned, because the engine
			// reads the string through the raw pointer while the call runs.
			Marshal.FreeHGlobal((IntPtr) nativeParameter);
			// Writes the NativeVar locals back into the caller's Var objects, so the caller's
			// objects hold whatever the locals contain after the call.
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			return retval;
		}

		/// <summary>
		/// Uses the same marshaling as game_save with one Var. The required string goes in an ANSI
		/// buffer that is freed after the call, and the Var is written back from its NativeVar
		/// local.
		/// </summary>
		public unsafe static Var game_load(string parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			if(parameter1 == null) {
				Marshal.FreeHGlobal((IntPtr) nativeParameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			Var retval = NativeEngFun.game_load(nativeParameter, nativeParameter1);
			parameter = Marshal.PtrToStringAnsi((IntPtr) nativeParameter);
			Marshal.FreeHGlobal((IntPtr) nativeParameter);
			parameter1.getValueFrom(nativeParameter1);
			return retval;
		}

		/// <summary>
		/// Accepts a null string and then passes a null pointer instead of allocating a buffer. The
		/// engine's result comes back as a raw IntPtr with no wrapper object.
		/// </summary>
		public unsafe static IntPtr sys_active(string parameter)
		{
			char* nativeParameter;
			if(parameter == null){
				nativeParameter = (char*) IntPtr.Zero;
			}	else	{
				nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			}
			IntPtr retval = NativeEngFun.sys_active(nativeParameter);
			// Marshal.FreeHGlobal does nothing for IntPtr.Zero, so this single free covers both
			// the null and the allocated case without a separate guard.
			Marshal.FreeHGlobal((IntPtr) nativeParameter);
			return retval;
		}

		/// <summary>
		/// Marshals like game_load: a required string in an ANSI buffer, freed after the call, and
		/// a required Var copied back from its local.
		/// </summary>
		public unsafe static Var sys_record(string parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			if(parameter1 == null) {
				Marshal.FreeHGlobal((IntPtr) nativeParameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			Var retval = NativeEngFun.sys_record(nativeParameter, nativeParameter1);
			parameter = Marshal.PtrToStringAnsi((IntPtr) nativeParameter);
			Marshal.FreeHGlobal((IntPtr) nativeParameter);
			parameter1.getValueFrom(nativeParameter1);
			return retval;
		}

		/// <summary>
		/// Only a string is needed. It is rejected when null, sent as an ANSI buffer, and that
		/// buffer is freed once the native call returns.
		/// </summary>
		public unsafe static Var sys_replay(string parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			Var retval = NativeEngFun.sys_replay(nativeParameter);
			parameter = Marshal.PtrToStringAnsi((IntPtr) nativeParameter);
			Marshal.FreeHGlobal((IntPtr) nativeParameter);
			return retval;
		}

		/// <summary>
		/// Rejects a null string, converts it to an ANSI buffer and returns the native result.
		/// </summary>
		public unsafe static Var sys_exit(string parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			Var retval = NativeEngFun.sys_exit(nativeParameter);
			parameter = Marshal.PtrToStringAnsi((IntPtr) nativeParameter);
			return retval;
		}

		/// <summary>
		/// Same shape as sys_replay: a required string goes out as an ANSI buffer, which is freed
		/// after the call.
		/// </summary>
		public unsafe static Var sys_message(string parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			char* nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			Var retval = NativeEngFun.sys_message(nativeParameter);
			parameter = Marshal.PtrToStringAnsi((IntPtr) nativeParameter);
			Marshal.FreeHGlobal((IntPtr) nativeParameter);
			return retval;
		}

		/// <summary>
		/// Needs no unsafe context because no pointers are involved. The single Var goes through a
		/// NativeVar local and is written back after the call.
		/// </summary>
		public static Var sys_metrics(Var parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter = parameter;
			Var retval = NativeEngFun.sys_metrics(nativeParameter);
			parameter.getValueFrom(nativeParameter);
			return retval;
		}

		/// <summary>
		/// Takes two strings and a Var, all required. Both strings become ANSI buffers, and the Var
		/// travels as a NativeVar that is copied back after the call.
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
		/// All four Vars are required and each gets its own NativeVar local. After the call, all
		/// four are written back in argument order before the result is returned.
		/// </summary>
		public static Var video_set(Var parameter, Var parameter1, Var parameter2, Var parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter = parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter3 = parameter3;
			Var retval = NativeEngFun.video_set(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3);
			parameter.getValueFrom(nativeParameter);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
			return retval;
		}

		/// <summary>
		/// Three required Vars, each passed by value as a NativeVar and each written back once the
		/// native call returns.
		/// </summary>
		public static Var video_switch(Var parameter, Var parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter = parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			Var retval = NativeEngFun.video_switch(nativeParameter, nativeParameter1, nativeParameter2);
			parameter.getValueFrom(nativeParameter);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			return retval;
		}

		/// <summary>
		/// Mixes optional and required arguments. Both vectors and the string may be null and then
		/// reach the engine as null pointers, while the Var must be present.
		/// </summary>
		public unsafe static Var video_window(Vector parameter, Vector parameter1, Var parameter2, string parameter3)
		{
			NativeVector* nativeParameter;
			NativeVector parameterCopy;
			// A null Vector becomes a null pointer. Otherwise the vector is copied into a stack
			// local and the address of that copy is passed.
			if(parameter == null){
				nativeParameter = (NativeVector*) IntPtr.Zero;
			}	else	{
				// The copy lives on this method's stack, so its address is only valid during the
				// native call. The copy is not written back into the Vector afterwards.
				parameterCopy = parameter;
				nativeParameter = &parameterCopy;
			}
			NativeVector* nativeParameter1;
			NativeVector parameter1Copy;
			if(parameter1 == null){
				nativeParameter1 = (NativeVector*) IntPtr.Zero;
			}	else	{
				parameter1Copy = parameter1;
				nativeParameter1 = &parameter1Copy;
			}
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			char* nativeParameter3;
			if(parameter3 == null){
				nativeParameter3 = (char*) IntPtr.Zero;
			}	else	{
				nativeParameter3 = (char*) Marshal.StringToHGlobalAnsi(parameter3);
			}
			Var retval = NativeEngFun.video_window(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3);
			// Frees the optional string buffer. For a null string the pointer is zero, and the
			// free has no effect.
			Marshal.FreeHGlobal((IntPtr) nativeParameter3);
			// Only the Var is read back; the two vectors went in as stack copies and are left
			// unchanged.
			parameter2.getValueFrom(nativeParameter2);
			return retval;
		}

		/// <summary>
		/// Creates a panel from an optional string and a required Var. The returned address becomes
		/// a PANEL, or null when the engine returns zero.
		/// </summary>
		public unsafe static PANEL pan_create(string parameter, Var parameter1)
		{
			char* nativeParameter;
			if(parameter == null){
				nativeParameter = (char*) IntPtr.Zero;
			}	else	{
				nativeParameter = (char*) Marshal.StringToHGlobalAnsi(parameter);
			}
			if(parameter1 == null) {
				Marshal.FreeHGlobal((IntPtr) nativeParameter);
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			// The native result is first held as an IntPtr so it can be tested against zero before
			// any conversion to PANEL.
			IntPtr retval = (IntPtr) NativeEngFun.pan_create(nativeParameter, nativeParameter1);
			parameter1.getValueFrom(nativeParameter1);
			// A zero result gives the caller null. Any nonzero address, such as 0x1000, goes
			// through PANEL's explicit conversion from IntPtr.
			if(retval == IntPtr.Zero){
				return null;
			}	else	{
				return (PANEL) retval;
			}
		}

		/// <summary>
		/// Passes the panel's address to the engine's removal call. Only after that call returns is
		/// the same address dropped from the Scheduler's keep-reference list.
		/// </summary>
		public unsafe static Var pan_remove(PANEL parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			// A PANEL converts to IntPtr, which is reinterpreted as a NativePANEL pointer. The
			// pointer cast itself makes no copy of the panel.
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			Var retval = NativeEngFun.pan_remove(nativeParameter);
			// Uses the address from the PANEL's IntPtr conversion, the same one handed to the
			// engine, as the key for the list removal.
			Scheduler.RemoveFromKeepReferenceList((IntPtr)parameter);
			return retval;
		}

		/// <summary>
		/// The panel and both Vars are required. The BMAP is optional and becomes a null pointer
		/// when absent, and only the two Vars are written back after the call.
		/// </summary>
		public unsafe static Var pan_setbmap(PANEL parameter, Var parameter1, Var parameter2, BMAP parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			NativeBMAP* nativeParameter3;
			// A null BMAP is passed as a zero pointer rather than rejected, unlike the PANEL
			// argument above.
			if(parameter3 == null){
				nativeParameter3 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				nativeParameter3 = (NativeBMAP*) (IntPtr) parameter3;
			}
			Var retval = NativeEngFun.pan_setbmap(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			return retval;
		}

		/// <summary>
		/// All four arguments are required. Unlike video_window, the vector is copied to a stack
		/// local, passed by address, and then copied back into the caller's Vector.
		/// </summary>
		public unsafe static Var pan_setpos(PANEL parameter, Var parameter1, Var parameter2, Vector parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			// Stack copy whose address goes to the engine; it must not be used once the method
			// returns.
			NativeVector parameter3Copy = parameter3;
			NativeVector* nativeParameter3 = &parameter3Copy;
			Var retval = NativeEngFun.pan_setpos(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			// Dereferences the stack copy so getValueFrom receives the vector's contents as they
			// are after the native call.
			parameter3.getValueFrom(*nativeParameter3);
			return retval;
		}

		/// <summary>
		/// The panel and three Vars are required. The first two Vars go by value and are written
		/// back; the last goes by address and is not.
		/// </summary>
		public unsafe static Var pan_setvar(PANEL parameter, Var parameter1, Var parameter2, Var parameter3)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			// This Var is not converted to a NativeVar value. Its IntPtr conversion is
			// reinterpreted as a NativeVar pointer and passed directly, so no local exists and no
			// write-back follows.
			NativeVar* nativeParameter3 = (NativeVar*) (IntPtr) parameter3;
			Var retval = NativeEngFun.pan_setvar(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			return retval;
		}

		/// <summary>
		/// All eight arguments are required. Three Vars go by value, the string goes as an ANSI
		/// buffer, the FONT as a raw pointer, one more Var by value, and the final Var by its own
		/// address. Only the four by-value Vars are copied back after the call.
		/// </summary>
		public unsafe static Var pan_setdigits(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, string parameter4, FONT parameter5, Var parameter6, Var parameter7)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter3 = parameter3;
			if(parameter4 == null) {
				throw new ArgumentNullException("parameter");
			}
			// From here on the string buffer exists, so each of the three null checks below frees
			// it before throwing.
			char* nativeParameter4 = (char*) Marshal.StringToHGlobalAnsi(parameter4);
			if(parameter5 == null) {
				Marshal.FreeHGlobal((IntPtr) nativeParameter4);
				throw new ArgumentNullException("parameter");
			}
			NativeFONT* nativeParameter5 = (NativeFONT*) (IntPtr) parameter5;
			if(parameter6 == null) {
				Marshal.FreeHGlobal((IntPtr) nativeParameter4);
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter6 = parameter6;
			if(parameter7 == null) {
				Marshal.FreeHGlobal((IntPtr) nativeParameter4);
				throw new ArgumentNullException("parameter");
			}
			// Like the last argument of pan_setvar, this Var reaches the engine as a pointer from
			// its IntPtr conversion, with no local copy to write back.
			NativeVar* nativeParameter7 = (NativeVar*) (IntPtr) parameter7;
			Var retval = NativeEngFun.pan_setdigits(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3, nativeParameter4, nativeParameter5, nativeParameter6, nativeParameter7);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
			parameter4 = Marshal.PtrToStringAnsi((IntPtr) nativeParameter4);
			parameter6.getValueFrom(nativeParameter6);
			return retval;
		}

		/// <summary>
		/// Follows the pan_setdigits scheme with eleven arguments. The panel is required and the
		/// BMAP is optional, becoming a null pointer when absent. Of the nine Vars, the first eight
		/// go by value and are written back, and the last goes by address without write-back.
		/// </summary>
		public unsafe static Var pan_setneedle(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, BMAP parameter4, Var parameter5, Var parameter6, Var parameter7, Var parameter8, Var parameter9, Var parameter10)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter3 = parameter3;
			NativeBMAP* nativeParameter4;
			if(parameter4 == null){
				nativeParameter4 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				nativeParameter4 = (NativeBMAP*) (IntPtr) parameter4;
			}
			if(parameter5 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter5 = parameter5;
			if(parameter6 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter6 = parameter6;
			if(parameter7 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter7 = parameter7;
			if(parameter8 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter8 = parameter8;
			if(parameter9 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter9 = parameter9;
			if(parameter10 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* nativeParameter10 = (NativeVar*) (IntPtr) parameter10;
			Var retval = NativeEngFun.pan_setneedle(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3, nativeParameter4, nativeParameter5, nativeParameter6, nativeParameter7, nativeParameter8, nativeParameter9, nativeParameter10);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
			parameter5.getValueFrom(nativeParameter5);
			parameter6.getValueFrom(nativeParameter6);
			parameter7.getValueFrom(nativeParameter7);
			parameter8.getValueFrom(nativeParameter8);
			parameter9.getValueFrom(nativeParameter9);
			return retval;
		}

		/// <summary>
		/// Two optional BMAPs become null pointers when null. Five Vars go by value and are written
		/// back after the call, and the final Var is passed by address.
		/// </summary>
		public unsafe static Var pan_setslider(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, BMAP parameter4, BMAP parameter5, Var parameter6, Var parameter7, Var parameter8)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter3 = parameter3;
			NativeBMAP* nativeParameter4;
			if(parameter4 == null){
				nativeParameter4 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				nativeParameter4 = (NativeBMAP*) (IntPtr) parameter4;
			}
			NativeBMAP* nativeParameter5;
			if(parameter5 == null){
				nativeParameter5 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				nativeParameter5 = (NativeBMAP*) (IntPtr) parameter5;
			}
			if(parameter6 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter6 = parameter6;
			if(parameter7 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter7 = parameter7;
			if(parameter8 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* nativeParameter8 = (NativeVar*) (IntPtr) parameter8;
			Var retval = NativeEngFun.pan_setslider(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3, nativeParameter4, nativeParameter5, nativeParameter6, nativeParameter7, nativeParameter8);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
			parameter6.getValueFrom(nativeParameter6);
			parameter7.getValueFrom(nativeParameter7);
			return retval;
		}

		/// <summary>
		/// Five Vars go by value and are written back after the call. The BMAP is optional, and the
		/// two trailing Vars are passed by address with no write-back.
		/// </summary>
		public unsafe static Var pan_setwindow(PANEL parameter, Var parameter1, Var parameter2, Var parameter3, Var parameter4, Var parameter5, BMAP parameter6, Var parameter7, Var parameter8)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			if(parameter3 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter3 = parameter3;
			if(parameter4 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter4 = parameter4;
			if(parameter5 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter5 = parameter5;
			NativeBMAP* nativeParameter6;
			if(parameter6 == null){
				nativeParameter6 = (NativeBMAP*) IntPtr.Zero;
			}	else	{
				nativeParameter6 = (NativeBMAP*) (IntPtr) parameter6;
			}
			if(parameter7 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* nativeParameter7 = (NativeVar*) (IntPtr) parameter7;
			if(parameter8 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar* nativeParameter8 = (NativeVar*) (IntPtr) parameter8;
			Var retval = NativeEngFun.pan_setwindow(nativeParameter, nativeParameter1, nativeParameter2, nativeParameter3, nativeParameter4, nativeParameter5, nativeParameter6, nativeParameter7, nativeParameter8);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			parameter3.getValueFrom(nativeParameter3);
			parameter4.getValueFrom(nativeParameter4);
			parameter5.getValueFrom(nativeParameter5);
			return retval;
		}

		/// <summary>
		/// Both Vars are required. The middle one is passed by value and copied back; the last is
		/// passed as a pointer from its IntPtr conversion.
		/// </summary>
		public unsafe static Var digits_set(PANEL parameter, Var parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			// Address form: the engine receives this Var's IntPtr as a NativeVar pointer, so
			// nothing is copied back for it.
			NativeVar* nativeParameter2 = (NativeVar*) (IntPtr) parameter2;
			Var retval = NativeEngFun.digits_set(nativeParameter, nativeParameter1, nativeParameter2);
			parameter1.getValueFrom(nativeParameter1);
			return retval;
		}

		/// <summary>
		/// The panel and both Vars are required. Both Vars go by value through NativeVar locals,
		/// and both are written back after the call.
		/// </summary>
		public unsafe static Var button_state(PANEL parameter, Var parameter1, Var parameter2)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativePANEL* nativeParameter = (NativePANEL*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			if(parameter2 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter2 = parameter2;
			Var retval = NativeEngFun.button_state(nativeParameter, nativeParameter1, nativeParameter2);
			parameter1.getValueFrom(nativeParameter1);
			parameter2.getValueFrom(nativeParameter2);
			return retval;
		}

		/// <summary>
		/// Takes a bare address instead of a wrapper object. A zero address is rejected like a null
		/// reference, and any nonzero address is passed unchanged as void*.
		/// </summary>
		public unsafe static Var layer_sort(IntPtr parameter, Var parameter1)
		{
			if(parameter == IntPtr.Zero) {
				throw new ArgumentNullException("parameter");
			}
			void* nativeParameter = (void*) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			Var retval = NativeEngFun.layer_sort(nativeParameter, nativeParameter1);
			parameter1.getValueFrom(nativeParameter1);
			return retval;
		}

		/// <summary>
		/// Mirrors pan_create for texts, except that both Vars are required here. Both Vars are
		/// written back after the call, and a zero result comes back as null instead of a TEXT.
		/// </summary>
		public unsafe static TEXT txt_create(Var parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter = parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			IntPtr retval = (IntPtr) NativeEngFun.txt_create(nativeParameter, nativeParameter1);
			parameter.getValueFrom(nativeParameter);
			parameter1.getValueFrom(nativeParameter1);
			// Example: the engine returning zero gives null. A nonzero address goes through TEXT's
			// explicit conversion from IntPtr.
			if(retval == IntPtr.Zero){
				return null;
			}	else	{
				return (TEXT) retval;
			}
		}

		/// <summary>
		/// Works like pan_remove but returns nothing. The native removal runs first, and only then
		/// does the text's address leave the Scheduler's keep-reference list.
		/// </summary>
		public unsafe static void txt_remove(TEXT parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* nativeParameter = (NativeTEXT*) (IntPtr) parameter;
			NativeEngFun.txt_remove(nativeParameter);
			Scheduler.RemoveFromKeepReferenceList((IntPtr)parameter);
		}

		/// <summary>
		/// Both the text and the string are required. The string is marshaled to an ANSI buffer,
		/// which is freed after the native call.
		/// </summary>
		public unsafe static Var txt_for_dir(TEXT parameter, string parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* nativeParameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			char* nativeParameter1 = (char*) Marshal.StringToHGlobalAnsi(parameter1);
			Var retval = NativeEngFun.txt_for_dir(nativeParameter, nativeParameter1);
			parameter1 = Marshal.PtrToStringAnsi((IntPtr) nativeParameter1);
			Marshal.FreeHGlobal((IntPtr) nativeParameter1);
			return retval;
		}

		/// <summary>
		/// Needs only a pointer conversion and the native call. Nothing is allocated, so nothing
		/// needs freeing.
		/// </summary>
		public unsafe static Var txt_sort(TEXT parameter)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* nativeParameter = (NativeTEXT*) (IntPtr) parameter;
			Var retval = NativeEngFun.txt_sort(nativeParameter);
			return retval;
		}

		/// <summary>
		/// Marshals like txt_for_dir: a required TEXT as a raw pointer and a required string in an
		/// ANSI buffer, freed once the call returns.
		/// </summary>
		public unsafe static Var txt_load(TEXT parameter, string parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* nativeParameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			char* nativeParameter1 = (char*) Marshal.StringToHGlobalAnsi(parameter1);
			Var retval = NativeEngFun.txt_load(nativeParameter, nativeParameter1);
			parameter1 = Marshal.PtrToStringAnsi((IntPtr) nativeParameter1);
			Marshal.FreeHGlobal((IntPtr) nativeParameter1);
			return retval;
		}

		/// <summary>
		/// The text is required, but the string may be null, in which case a null pointer is
		/// passed.
		/// </summary>
		public unsafe static Var txt_addstring(TEXT parameter, string parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* nativeParameter = (NativeTEXT*) (IntPtr) parameter;
			char* nativeParameter1;
			if(parameter1 == null){
				nativeParameter1 = (char*) IntPtr.Zero;
			}	else	{
				nativeParameter1 = (char*) Marshal.StringToHGlobalAnsi(parameter1);
			}
			Var retval = NativeEngFun.txt_addstring(nativeParameter, nativeParameter1);
			// Frees the buffer when one was allocated. For a null string the pointer is zero and
			// the free does nothing.
			Marshal.FreeHGlobal((IntPtr) nativeParameter1);
			return retval;
		}

		/// <summary>
		/// The text and the Var are required. The Var goes by value and is written back after the
		/// call.
		/// </summary>
		public unsafe static Var txt_setinvisible(TEXT parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* nativeParameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			Var retval = NativeEngFun.txt_setinvisible(nativeParameter, nativeParameter1);
			parameter1.getValueFrom(nativeParameter1);
			return retval;
		}

		/// <summary>
		/// Shares txt_setinvisible's marshaling exactly: a raw TEXT pointer plus a by-value Var
		/// that is copied back after the native call.
		/// </summary>
		public unsafe static Var txt_setvisible(TEXT parameter, Var parameter1)
		{
			if(parameter == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeTEXT* nativeParameter = (NativeTEXT*) (IntPtr) parameter;
			if(parameter1 == null) {
				throw new ArgumentNullException("parameter");
			}
			NativeVar nativeParameter1 = parameter1;
			Var retval = NativeEngFun.txt_setvisible(nativeParameter, nativeParameter1);
			parameter1.getValueFrom(nativeParameter1);
			return retval;
		}
	}
}
