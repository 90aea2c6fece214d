/*
 * Declares the exports of the native acknex.dll library as static extern methods, so that managed
 * code elsewhere in the assembly can call the engine directly through platform invoke. Each
 * declaration binds by its EntryPoint string rather than by the C# method name, so the string must
 * match the export exactly. The library is loaded lazily: the first call to any of these methods
 * loads it, and a missing library or export throws DllNotFoundException or
 * EntryPointNotFoundException at that call, not when the class loads. NativeVar arguments are
 * copied into each call, while pointer parameters hand the engine raw addresses that the caller
 * must keep in place for the call. Pointer results come back as they are, with no copying or
 * freeing by the runtime. No declaration sets a calling convention, character set or SetLastError
 * option, so the platform-invoke defaults apply to every call.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
	/// <summary>
	/// All frequently used engine functions
	/// </summary>
	internal static class NativeEngFun
	{
		#region Algebra
		/// <summary>
		/// The NativeVar argument is copied into the call, and the result comes back as a new
		/// NativeVar. Nothing the engine does here can change the caller's variable, and the same
		/// holds for every method in this region whose parameters are plain NativeVar values.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ang")]
		internal static extern NativeVar ang(NativeVar param0);

		/// <summary>
		/// The method is static extern with no managed body, so any rule about which input values
		/// are accepted is enforced, if at all, by the engine at run time and not by this
		/// declaration.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "sign")]
		internal static extern NativeVar sign(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "fraction")]
		internal static extern NativeVar fraction(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "integer")]
		internal static extern NativeVar integer(NativeVar param0);

		/// <summary>
		/// This class holds no fields, so any state that links one call of random to the next, or
		/// to randomize and random_seed, can only be held inside the engine.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "random")]
		internal static extern NativeVar random(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "randomize")]
		internal static extern NativeVar randomize();

		/// <summary>
		/// The argument is copied. Neither this call nor randomize touches managed generators such
		/// as System.Random, which keep their own separate state.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "random_seed")]
		internal static extern NativeVar random_seed(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "absv")]
		internal static extern NativeVar absv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "sinv")]
		internal static extern NativeVar sinv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "cosv")]
		internal static extern NativeVar cosv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "tanv")]
		internal static extern NativeVar tanv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "asinv")]
		internal static extern NativeVar asinv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "acosv")]
		internal static extern NativeVar acosv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "atanv")]
		internal static extern NativeVar atanv(NativeVar param0);

		/// <summary>
		/// Platform invoke matches arguments by position, not by name, so param0 and param1 reach
		/// the export in exactly the order written here; swapping them at a call site swaps them in
		/// the engine too.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "atan2v")]
		internal static extern NativeVar atan2v(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "expv")]
		internal static extern NativeVar expv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "logv")]
		internal static extern NativeVar logv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "log10v")]
		internal static extern NativeVar log10v(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "sqrtv")]
		internal static extern NativeVar sqrtv(NativeVar param0);

		/// <summary>
		/// powv, maxv and minv share this two-value shape. Both inputs are copies, so passing the
		/// same variable twice is harmless on the managed side.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "powv")]
		internal static extern NativeVar powv(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "maxv")]
		internal static extern NativeVar maxv(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "minv")]
		internal static extern NativeVar minv(NativeVar param0, NativeVar param1);

		/// <summary>
		/// The group from fsin through fatan takes two NativeVar values where the forms above take
		/// one. The meaning of the second value is fixed by the native export, not by anything in
		/// this class.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "fsin")]
		internal static extern NativeVar fsin(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "fcos")]
		internal static extern NativeVar fcos(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "ftan")]
		internal static extern NativeVar ftan(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "fasin")]
		internal static extern NativeVar fasin(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "facos")]
		internal static extern NativeVar facos(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "fatan")]
		internal static extern NativeVar fatan(NativeVar param0, NativeVar param1);

		/// <summary>
		/// This is the first unsafe declaration: calling it or any other unsafe method needs an
		/// unsafe context, while the value-only methods above work from ordinary code. param0 is
		/// the address of a NativeVar, so it must come from a stack local, a fixed block or native
		/// memory, and any write through it lands in that storage. param1 and param2 are copies.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "accelerate")]
		internal static unsafe extern NativeVar accelerate(NativeVar* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// clamp and cycle take three copied values in a fixed order. Because no names cross the
		/// boundary, reordering this declaration without reordering the export would feed the
		/// engine the wrong values without any error.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "clamp")]
		internal static extern NativeVar clamp(NativeVar param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "cycle")]
		internal static extern NativeVar cycle(NativeVar param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// As with accelerate, param0 is an address, for example NativeVar v; smooth(&amp;v, f).
		/// The result is a separate NativeVar copy, independent of anything the engine does through
		/// the pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "smooth")]
		internal static unsafe extern NativeVar smooth(NativeVar* param0, NativeVar param1);

		/// <summary>
		/// floatv, floatd and floatr return NativeVar rather than a CLR float, so any conversion to
		/// float happens in the calling code.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "floatv")]
		internal static extern NativeVar floatv(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "floatd")]
		internal static extern NativeVar floatd(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "floatr")]
		internal static extern NativeVar floatr(NativeVar param0);

		/// <summary>
		/// Returns a raw NativeVector pointer that the runtime passes back unchanged, without
		/// copying the vector or taking ownership of its memory. Whoever allocated that memory
		/// decides how long the address stays usable.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ang_add")]
		internal static unsafe extern NativeVector* ang_add(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "ang_rotate")]
		internal static unsafe extern NativeVector* ang_rotate(NativeVector* param0, NativeVector* param1);

		/// <summary>
		/// All three arguments are raw addresses, and no copy is made. If a caller passes the same
		/// vector in two positions, the engine receives two aliases of one block of memory.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ang_diff")]
		internal static unsafe extern NativeVector* ang_diff(NativeVector* param0, NativeVector* param1, NativeVector* param2);

		/// <summary>
		/// Takes two vector addresses plus one copied NativeVar. Only the vectors can be changed in
		/// place by the call, because the NativeVar reaches the engine as a copy.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ang_for_axis")]
		internal static unsafe extern NativeVector* ang_for_axis(NativeVector* param0, NativeVector* param1, NativeVar param2);

		/// <summary>
		/// param1 is a bare float pointer with no length attached, so the caller must supply a
		/// buffer at least as long as the engine reads or writes. The marshaller performs no bounds
		/// check.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ang_for_matrix")]
		internal static unsafe extern NativeVector* ang_for_matrix(NativeVector* param0, float* param1);

		/// <summary>
		/// Has the same pointer shape as ang_for_matrix, with the vector first and the float buffer
		/// second. A stackalloc float block or a fixed float[] each give a usable float*.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ang_to_matrix")]
		internal static unsafe extern NativeVector* ang_to_matrix(NativeVector* param0, float* param1);

		/// <summary>
		/// Reads through a vector address but returns a NativeVar by value. The result therefore
		/// does not alias the input vector and stays usable after that vector's memory is gone.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_length")]
		internal static unsafe extern NativeVar vec_length(NativeVector* param0);

		[DllImport("acknex.dll", EntryPoint = "vec_dist")]
		internal static unsafe extern NativeVar vec_dist(NativeVector* param0, NativeVector* param1);

		/// <summary>
		/// Takes three vector addresses yet returns a NativeVar rather than a pointer, unlike
		/// vec_mul and most of the vec_ functions that follow.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_cross")]
		internal static unsafe extern NativeVar vec_cross(NativeVector* param0, NativeVector* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "vec_dot")]
		internal static unsafe extern NativeVar vec_dot(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_mul")]
		internal static unsafe extern NativeVector* vec_mul(NativeVector* param0, NativeVector* param1);

		/// <summary>
		/// The vector goes by address and the NativeVar by value, so the caller's second argument
		/// is untouched by the call and can be reused freely.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_normalize")]
		internal static unsafe extern NativeVector* vec_normalize(NativeVector* param0, NativeVar param1);

		/// <summary>
		/// Takes three vector addresses and one copied value. Every pointer must stay in place for
		/// the whole call, so vectors held in fields of managed objects need a fixed block around
		/// it.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_accelerate")]
		internal static unsafe extern NativeVector* vec_accelerate(NativeVector* param0, NativeVector* param1, NativeVector* param2, NativeVar param3);

		[DllImport("acknex.dll", EntryPoint = "vec_bounce")]
		internal static unsafe extern NativeVector* vec_bounce(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_add")]
		internal static unsafe extern NativeVector* vec_add(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_diff")]
		internal static unsafe extern NativeVector* vec_diff(NativeVector* param0, NativeVector* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "vec_inverse")]
		internal static unsafe extern NativeVector* vec_inverse(NativeVector* param0);

		/// <summary>
		/// Has the same argument shape as vec_accelerate. The declaration gives no way to tell
		/// whether the returned pointer refers to one of the inputs or to other memory.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_lerp")]
		internal static unsafe extern NativeVector* vec_lerp(NativeVector* param0, NativeVector* param1, NativeVector* param2, NativeVar param3);

		[DllImport("acknex.dll", EntryPoint = "vec_rotate")]
		internal static unsafe extern NativeVector* vec_rotate(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_rotateback")]
		internal static unsafe extern NativeVector* vec_rotateback(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_rotateaxis")]
		internal static unsafe extern NativeVector* vec_rotateaxis(NativeVector* param0, NativeVector* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "vec_scale")]
		internal static unsafe extern NativeVector* vec_scale(NativeVector* param0, NativeVar param1);

		/// <summary>
		/// Both arguments are addresses, and platform invoke does nothing to stop the same pointer
		/// being passed as both param0 and param1.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_set")]
		internal static unsafe extern NativeVector* vec_set(NativeVector* param0, NativeVector* param1);

		/// <summary>
		/// Pairs one vector address with one copied NativeVar, the same shape as vec_scale above.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_fill")]
		internal static unsafe extern NativeVector* vec_fill(NativeVector* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "vec_sub")]
		internal static unsafe extern NativeVector* vec_sub(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_for_angle")]
		internal static unsafe extern NativeVector* vec_for_angle(NativeVector* param0, NativeVector* param1);

		/// <summary>
		/// Returns a NativeVar rather than a vector pointer, even though both arguments are vector
		/// addresses.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_to_angle")]
		internal static unsafe extern NativeVar vec_to_angle(NativeVector* param0, NativeVector* param1);

		/// <summary>
		/// param2 is a raw pointer to C# char, a 16-bit UTF-16 code unit. No string conversion
		/// happens, so the caller builds the character buffer and pins it, for example with a fixed
		/// statement over a char array.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_for_bone")]
		internal static unsafe extern NativeVector* vec_for_bone(NativeVector* param0, NativeENTITY* param1, char* param2);

		/// <summary>
		/// Has exactly the same parameter list as vec_for_bone; only the EntryPoint string decides
		/// which export runs.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ang_for_bone")]
		internal static unsafe extern NativeVector* ang_for_bone(NativeVector* param0, NativeENTITY* param1, char* param2);

		/// <summary>
		/// From here through vec_to_uv, each call takes a vector address, an entity address and in
		/// several cases a copied NativeVar. The entity pointer is passed straight through, with
		/// nothing on the managed side checking it.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_for_normal")]
		internal static unsafe extern NativeVector* vec_for_normal(NativeVector* param0, NativeENTITY* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "vec_for_vertex")]
		internal static unsafe extern NativeVector* vec_for_vertex(NativeVector* param0, NativeENTITY* param1, NativeVar param2);

		/// <summary>
		/// vec_for_ent and vec_to_ent share one signature, so swapping their EntryPoint strings
		/// would still compile and run but would call the other export.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_for_ent")]
		internal static unsafe extern NativeVector* vec_for_ent(NativeVector* param0, NativeENTITY* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_to_ent")]
		internal static unsafe extern NativeVector* vec_to_ent(NativeVector* param0, NativeENTITY* param1);

		/// <summary>
		/// vec_for_min and vec_for_max take only a vector address and an entity address and return
		/// a vector pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_for_min")]
		internal static unsafe extern NativeVector* vec_for_min(NativeVector* param0, NativeENTITY* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_for_max")]
		internal static unsafe extern NativeVector* vec_for_max(NativeVector* param0, NativeENTITY* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_for_mesh")]
		internal static unsafe extern NativeVector* vec_for_mesh(NativeVector* param0, NativeENTITY* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "vec_to_mesh")]
		internal static unsafe extern NativeVector* vec_to_mesh(NativeVector* param0, NativeENTITY* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "vec_for_uv")]
		internal static unsafe extern NativeVector* vec_for_uv(NativeVector* param0, NativeENTITY* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "vec_to_uv")]
		internal static unsafe extern NativeVector* vec_to_uv(NativeVector* param0, NativeENTITY* param1, NativeVar param2);

		/// <summary>
		/// The view argument is a NativeVIEW address, such as one returned by view_create further
		/// down. The vector is passed by address as well.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vec_for_screen")]
		internal static unsafe extern NativeVector* vec_for_screen(NativeVector* param0, NativeVIEW* param1);

		[DllImport("acknex.dll", EntryPoint = "vec_to_screen")]
		internal static unsafe extern NativeVector* vec_to_screen(NativeVector* param0, NativeVIEW* param1);

		/// <summary>
		/// rel_for_screen and rel_to_screen repeat the vector-and-view signature of vec_for_screen
		/// and vec_to_screen; the four differ only in their EntryPoint strings.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "rel_for_screen")]
		internal static unsafe extern NativeVector* rel_for_screen(NativeVector* param0, NativeVIEW* param1);

		[DllImport("acknex.dll", EntryPoint = "rel_to_screen")]
		internal static unsafe extern NativeVector* rel_to_screen(NativeVector* param0, NativeVIEW* param1);

		/// <summary>
		/// No buffer is passed in, so the returned address refers to memory the engine provides.
		/// The three coordinates are copied NativeVar values.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "vector")]
		internal static unsafe extern NativeVector* vector(NativeVar param0, NativeVar param1, NativeVar param2);
		#endregion

		#region String
		/// <summary>
		/// Takes a raw char pointer and returns a NativeSTRING address. The object behind it is
		/// invisible to the garbage collector, so nothing in managed code keeps it alive or
		/// releases it.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_create")]
		internal static unsafe extern NativeSTRING* str_create(char* param0);

		/// <summary>
		/// The pointer is passed by value, so the caller's own copy of the address is unchanged
		/// after this call; clearing it is up to the caller.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_remove")]
		internal static unsafe extern NativeVar str_remove(NativeSTRING* param0);

		/// <summary>
		/// str_cpy and str_cat take the target as a NativeSTRING address and the source as a raw
		/// char pointer, so the source does not have to be a NativeSTRING.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_cpy")]
		internal static unsafe extern NativeSTRING* str_cpy(NativeSTRING* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "str_cat")]
		internal static unsafe extern NativeSTRING* str_cat(NativeSTRING* param0, char* param1);

		/// <summary>
		/// Adds a copied NativeVar after the char pointer, and the three arguments reach the export
		/// in this order.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_cat_num")]
		internal static unsafe extern NativeSTRING* str_cat_num(NativeSTRING* param0, char* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "str_clip")]
		internal static unsafe extern NativeSTRING* str_clip(NativeSTRING* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "str_trunc")]
		internal static unsafe extern NativeSTRING* str_trunc(NativeSTRING* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "str_lwr")]
		internal static unsafe extern NativeSTRING* str_lwr(NativeSTRING* param0);

		[DllImport("acknex.dll", EntryPoint = "str_upr")]
		internal static unsafe extern NativeSTRING* str_upr(NativeSTRING* param0);

		/// <summary>
		/// str_cmp, str_cmpi and str_cmpni share one signature: a NativeSTRING address, a raw char
		/// pointer, and a NativeVar result rather than a CLR bool or int.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_cmp")]
		internal static unsafe extern NativeVar str_cmp(NativeSTRING* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "str_cmpi")]
		internal static unsafe extern NativeVar str_cmpi(NativeSTRING* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "str_cmpni")]
		internal static unsafe extern NativeVar str_cmpni(NativeSTRING* param0, char* param1);

		/// <summary>
		/// Unlike its neighbours, this takes a raw char pointer rather than a NativeSTRING address.
		/// A NativeSTRING cannot be passed as it is; it first needs a char pointer, for example
		/// from _chr near the end of this class.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_len")]
		internal static unsafe extern NativeVar str_len(char* param0);

		[DllImport("acknex.dll", EntryPoint = "str_chr")]
		internal static unsafe extern NativeVar str_chr(NativeSTRING* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "str_stri")]
		internal static unsafe extern NativeVar str_stri(NativeSTRING* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "str_for_asc")]
		internal static unsafe extern NativeSTRING* str_for_asc(NativeSTRING* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "str_to_asc")]
		internal static unsafe extern NativeVar str_to_asc(char* param0);

		/// <summary>
		/// param1 is a CLR double, passed as a plain eight-byte floating value with no NativeVar
		/// involved, unlike str_for_num below.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_for_float")]
		internal static unsafe extern NativeSTRING* str_for_float(NativeSTRING* param0, double param1);

		/// <summary>
		/// param1 is a 32-bit CLR integer, so values outside -2147483648 to 2147483647 must be
		/// narrowed by the caller before the call.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_for_int")]
		internal static unsafe extern NativeSTRING* str_for_int(NativeSTRING* param0, Int32 param1);

		[DllImport("acknex.dll", EntryPoint = "str_for_num")]
		internal static unsafe extern NativeSTRING* str_for_num(NativeSTRING* param0, NativeVar param1);

		/// <summary>
		/// str_to_float, str_to_int and str_to_num all read a raw char pointer. They differ only in
		/// their EntryPoint strings and in returning double, Int32 and NativeVar respectively.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_to_float")]
		internal static unsafe extern double str_to_float(char* param0);

		[DllImport("acknex.dll", EntryPoint = "str_to_int")]
		internal static unsafe extern Int32 str_to_int(char* param0);

		[DllImport("acknex.dll", EntryPoint = "str_to_num")]
		internal static unsafe extern NativeVar str_to_num(char* param0);

		[DllImport("acknex.dll", EntryPoint = "str_cursor")]
		internal static unsafe extern NativeVar str_cursor(NativeSTRING* param0);

		/// <summary>
		/// Takes a raw char pointer and a NativeFONT address, such as one from font_create further
		/// down. Both are plain addresses, so the text does not need to live in a NativeSTRING.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_width")]
		internal static unsafe extern NativeVar str_width(char* param0, NativeFONT* param1);

		/// <summary>
		/// str_for_entname and str_for_entfile have identical signatures: a target NativeSTRING
		/// address followed by an entity address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "str_for_entname")]
		internal static unsafe extern NativeSTRING* str_for_entname(NativeSTRING* param0, NativeENTITY* param1);

		[DllImport("acknex.dll", EntryPoint = "str_for_entfile")]
		internal static unsafe extern NativeSTRING* str_for_entfile(NativeSTRING* param0, NativeENTITY* param1);

		[DllImport("acknex.dll", EntryPoint = "str_for_id")]
		internal static unsafe extern NativeSTRING* str_for_id(NativeSTRING* param0, NativeVar param1);
		#endregion

		#region Bitmap
		/// <summary>
		/// Returns a NativeBMAP address built from a raw char pointer. The runtime does not free
		/// it, and nothing else in this class does either.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_create")]
		internal static unsafe extern NativeBMAP* bmap_create(char* param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_createblack")]
		internal static unsafe extern NativeBMAP* bmap_createblack(NativeVar param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// Returns void, so the call reports nothing back. The caller's copy of the bitmap address
		/// keeps its old value afterwards.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_remove")]
		internal static unsafe extern void bmap_remove(NativeBMAP* param0);

		/// <summary>
		/// Takes an entity address and a copied NativeVar and hands back a NativeBMAP address as a
		/// separate pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_for_entity")]
		internal static unsafe extern NativeBMAP* bmap_for_entity(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "bmap_for_screen")]
		internal static unsafe extern NativeBMAP* bmap_for_screen(NativeBMAP* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "bmap_for_buffer")]
		internal static unsafe extern NativeBMAP* bmap_for_buffer(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_for_texture")]
		internal static unsafe extern NativeBMAP* bmap_for_texture(char* param0);

		/// <summary>
		/// bmap_preload and bmap_purge return an untyped void pointer. The declaration says nothing
		/// about what it points at, so a caller that casts it relies on knowledge from outside this
		/// class.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_preload")]
		internal static unsafe extern void* bmap_preload(NativeBMAP* param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_purge")]
		internal static unsafe extern void* bmap_purge(NativeBMAP* param0);

		/// <summary>
		/// Takes an existing bitmap address, a raw char pointer and a copied value. The bitmap
		/// pointer the caller holds is not replaced on the managed side, whatever address comes
		/// back.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_load")]
		internal static unsafe extern NativeBMAP* bmap_load(NativeBMAP* param0, char* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "bmap_save")]
		internal static unsafe extern NativeBMAP* bmap_save(NativeBMAP* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "bmap_to_alpha")]
		internal static unsafe extern NativeBMAP* bmap_to_alpha(NativeBMAP* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "bmap_to_cubemap")]
		internal static unsafe extern NativeBMAP* bmap_to_cubemap(NativeBMAP* param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_to_mipmap")]
		internal static unsafe extern NativeBMAP* bmap_to_mipmap(NativeBMAP* param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_to_normals")]
		internal static unsafe extern NativeBMAP* bmap_to_normals(NativeBMAP* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "bmap_to_uv")]
		internal static unsafe extern NativeBMAP* bmap_to_uv(NativeBMAP* param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_to_format")]
		internal static unsafe extern NativeBMAP* bmap_to_format(NativeBMAP* param0, NativeVar param1);

		/// <summary>
		/// bmap_height, bmap_width and bmap_format each return a NativeVar by value, so reading
		/// them exposes no engine memory to the caller.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_height")]
		internal static unsafe extern NativeVar bmap_height(NativeBMAP* param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_width")]
		internal static unsafe extern NativeVar bmap_width(NativeBMAP* param0);

		[DllImport("acknex.dll", EntryPoint = "bmap_format")]
		internal static unsafe extern NativeVar bmap_format(NativeBMAP* param0);

		/// <summary>
		/// Nothing in this class tracks calls to bmap_lock and bmap_unlock, so any pairing between
		/// them has to be kept by the caller.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_lock")]
		internal static unsafe extern NativeVar bmap_lock(NativeBMAP* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "bmap_unlock")]
		internal static unsafe extern NativeVar bmap_unlock(NativeBMAP* param0);

		/// <summary>
		/// Takes two bitmap addresses and two vector addresses. The vectors are passed by address,
		/// not copied, so they must stay in place for the whole call.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_blit")]
		internal static unsafe extern NativeVar bmap_blit(NativeBMAP* param0, NativeBMAP* param1, NativeVector* param2, NativeVector* param3);

		/// <summary>
		/// Takes six pointer arguments in a fixed order: two bitmaps, then four vectors. Because
		/// platform invoke goes by position, mixing up the four vector addresses still compiles and
		/// runs but hands each one to the wrong slot.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_blitpart")]
		internal static unsafe extern NativeVar bmap_blitpart(NativeBMAP* param0, NativeBMAP* param1, NativeVector* param2, NativeVector* param3, NativeVector* param4, NativeVector* param5);

		[DllImport("acknex.dll", EntryPoint = "bmap_fill")]
		internal static unsafe extern NativeBMAP* bmap_fill(NativeBMAP* param0, NativeVector* param1, NativeVar param2);

		/// <summary>
		/// Pairs two bitmap addresses with a NativeMATERIAL address, such as one from mtl_create in
		/// the Entity region.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "bmap_process")]
		internal static unsafe extern NativeBMAP* bmap_process(NativeBMAP* param0, NativeBMAP* param1, NativeMATERIAL* param2);

		[DllImport("acknex.dll", EntryPoint = "bmap_rendertarget")]
		internal static unsafe extern NativeVar bmap_rendertarget(NativeBMAP* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "bmap_zbuffer")]
		internal static unsafe extern NativeVar bmap_zbuffer(NativeBMAP* param0);
		#endregion

		#region Pixel
		[DllImport("acknex.dll", EntryPoint = "pixel_for_bmap")]
		internal static unsafe extern NativeVar pixel_for_bmap(NativeBMAP* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "pixel_to_bmap")]
		internal static unsafe extern NativeVar pixel_to_bmap(NativeBMAP* param0, NativeVar param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// pixel_for_vec reads from a vector address and returns a NativeVar. pixel_to_vec adds a
		/// NativeVar address as its second argument, through which the engine can reach one of the
		/// caller's variables.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pixel_for_vec")]
		internal static unsafe extern NativeVar pixel_for_vec(NativeVector* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "pixel_to_vec")]
		internal static unsafe extern NativeVar pixel_to_vec(NativeVector* param0, NativeVar* param1, NativeVar param2, NativeVar param3);
		#endregion

		#region Sound
		/// <summary>
		/// Plays a CD audio track.
		/// </summary>
		/// <param name="param0"></param>
		/// <param name="param1"></param>
		/// <returns>1 on success, or 0 if there are no CD tracks.</returns>
		[DllImport("acknex.dll", EntryPoint = "cd_play")]
		internal static extern NativeVar cd_play(NativeVar param0, NativeVar param1);

		/// <summary>
		/// The cd_ group from here to cd_track takes no arguments and returns a NativeVar, so none
		/// of these calls passes any state in from managed code.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "cd_pause")]
		internal static extern NativeVar cd_pause();

		[DllImport("acknex.dll", EntryPoint = "cd_start")]
		internal static extern NativeVar cd_start();

		[DllImport("acknex.dll", EntryPoint = "cd_track")]
		internal static extern NativeVar cd_track();

		/// <summary>
		/// media_play and media_loop take a raw char pointer, a bitmap address and a copied value.
		/// The bitmap pointer can come from bmap_create or another bitmap call above.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "media_play")]
		internal static unsafe extern NativeVar media_play(char* param0, NativeBMAP* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "media_loop")]
		internal static unsafe extern NativeVar media_loop(char* param0, NativeBMAP* param1, NativeVar param2);

		/// <summary>
		/// The calls from media_pause to media_tune take only copied NativeVar values and no
		/// pointers. They are declared without unsafe and can be called from ordinary code.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "media_pause")]
		internal static extern NativeVar media_pause(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "media_playing")]
		internal static extern NativeVar media_playing(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "media_start")]
		internal static extern NativeVar media_start(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "media_stop")]
		internal static extern NativeVar media_stop(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "media_tune")]
		internal static extern NativeVar media_tune(NativeVar param0, NativeVar param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// Returns a NativeSOUND address built from a raw char pointer. That type matches the sound
		/// parameter of snd_play, snd_loop, ent_playloop and ent_playsound.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "snd_create")]
		internal static unsafe extern NativeSOUND* snd_create(char* param0);

		[DllImport("acknex.dll", EntryPoint = "snd_remove")]
		internal static unsafe extern NativeVar snd_remove(NativeSOUND* param0);

		/// <summary>
		/// param1 and param2 are addresses of pointer slots. The caller passes the address of a
		/// void* local and of a void** local, through which the engine can store pointers, so both
		/// locals must stay in place for the call.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "snd_buffer")]
		internal static unsafe extern NativeVar snd_buffer(NativeSOUND* param0, void** param1, void*** param2);

		/// <summary>
		/// snd_play and snd_loop take the sound address and two copied values and return a
		/// NativeVar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "snd_play")]
		internal static unsafe extern NativeVar snd_play(NativeSOUND* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "snd_loop")]
		internal static unsafe extern NativeVar snd_loop(NativeSOUND* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// snd_playing through snd_stop take one copied NativeVar and no NativeSOUND address,
		/// unlike snd_play and snd_loop above. Whatever these calls act on therefore has to be
		/// passed as a NativeVar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "snd_playing")]
		internal static extern NativeVar snd_playing(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "snd_pause")]
		internal static extern NativeVar snd_pause(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "snd_start")]
		internal static extern NativeVar snd_start(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "snd_stop")]
		internal static extern NativeVar snd_stop(NativeVar param0);

		/// <summary>
		/// param2 is an IntPtr, so the caller can pass an address as a pointer-sized integer, and
		/// the method is declared without unsafe.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "snd_add")]
		internal static extern NativeVar snd_add(NativeVar param0, NativeVar param1, IntPtr param2, NativeVar param3);

		[DllImport("acknex.dll", EntryPoint = "snd_stopall")]
		internal static extern NativeVar snd_stopall(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "snd_tune")]
		internal static extern NativeVar snd_tune(NativeVar param0, NativeVar param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// ent_playloop and ent_playsound have identical signatures: an entity address, a sound
		/// address and a copied NativeVar. Only the EntryPoint string separates them.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_playloop")]
		internal static unsafe extern NativeVar ent_playloop(NativeENTITY* param0, NativeSOUND* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_playsound")]
		internal static unsafe extern NativeVar ent_playsound(NativeENTITY* param0, NativeSOUND* param1, NativeVar param2);
		#endregion

		#region 3D Level
		/// <summary>
		/// The vector address is passed through with no check on the managed side, so a null or
		/// stale pointer reaches the engine just like a live one.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "c_content")]
		internal static unsafe extern NativeVar c_content(NativeVector* param0, NativeVar param1);

		/// <summary>
		/// Takes three vector addresses and a copied value. The declaration does not mark which of
		/// the vectors are read and which are written.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "c_scan")]
		internal static unsafe extern NativeVar c_scan(NativeVector* param0, NativeVector* param1, NativeVector* param2, NativeVar param3);
		
		[DllImport("acknex.dll", EntryPoint = "c_trace")]
		internal static unsafe extern NativeVar c_trace(NativeVector* param0, NativeVector* param1, NativeVar param2);

		/// <summary>
		/// Takes the entity first, then two vector addresses, then a copied value. Because the
		/// vectors go by address, their storage must not move while the call runs, which for fields
		/// of managed objects means wrapping the call in fixed.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "c_move")]
		internal static unsafe extern NativeVar c_move(NativeENTITY* param0, NativeVector* param1, NativeVector* param2, NativeVar param3);

		/// <summary>
		/// c_rotate takes one vector address where c_move takes two.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "c_rotate")]
		internal static unsafe extern NativeVar c_rotate(NativeENTITY* param0, NativeVector* param1, NativeVar param2);
				
		/// <summary>
		/// c_setminmax takes only the entity address, and c_updatehull adds one copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "c_setminmax")]
		internal static unsafe extern NativeVar c_setminmax(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "c_updatehull")]
		internal static unsafe extern NativeVar c_updatehull(NativeENTITY* param0, NativeVar param1);

		/// <summary>
		/// content, trace and ent_move take only vector addresses, with no entity argument and no
		/// copied value, unlike the c_ functions above.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "content")]
		internal static unsafe extern NativeVar content(NativeVector* param0);
		
		[DllImport("acknex.dll", EntryPoint = "trace")]
		internal static unsafe extern NativeVar trace(NativeVector* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "ent_move")]
		internal static unsafe extern NativeVar ent_move(NativeVector* param0, NativeVector* param1);
		#endregion

		#region Physics
		/// <summary>
		/// The ph_ calls with no pointer argument, such as this one, are declared without unsafe
		/// and work from ordinary code.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ph_selectgroup")]
		internal static extern NativeVar ph_selectgroup(NativeVar param0);

		/// <summary>
		/// This is the one call in the global ph_ group here that takes a vector address, which is
		/// why it alone among them is marked unsafe.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ph_setgravity")]
		internal static unsafe extern NativeVar ph_setgravity(NativeVector* param0);

		[DllImport("acknex.dll", EntryPoint = "ph_setcorrections")]
		internal static extern NativeVar ph_setcorrections(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "ph_setcollisions")]
		internal static extern NativeVar ph_setcollisions(NativeVar param0, NativeVar param1);

		/// <summary>
		/// Takes four copied values in a fixed order. As with every value parameter here, the
		/// engine cannot write any of them back to the caller.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ph_setautodisable")]
		internal static extern NativeVar ph_setautodisable(NativeVar param0, NativeVar param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// From here on, each phent_ call takes the entity address first, and that address is
		/// passed straight through without any managed check.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_settype")]
		internal static unsafe extern NativeVar phent_settype(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// Takes one vector address after the entity; the global and local force calls below add a
		/// second vector address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_addcentralforce")]
		internal static unsafe extern NativeVar phent_addcentralforce(NativeENTITY* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "phent_addforceglobal")]
		internal static unsafe extern NativeVar phent_addforceglobal(NativeENTITY* param0, NativeVector* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "phent_addforcelocal")]
		internal static unsafe extern NativeVar phent_addforcelocal(NativeENTITY* param0, NativeVector* param1, NativeVector* param2);

		/// <summary>
		/// The three phent_addvel calls mirror the three force calls above in signature: one vector
		/// for the central form, two for the global and local forms.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_addvelcentral")]
		internal static unsafe extern NativeVar phent_addvelcentral(NativeENTITY* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "phent_addvelglobal")]
		internal static unsafe extern NativeVar phent_addvelglobal(NativeENTITY* param0, NativeVector* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "phent_addvellocal")]
		internal static unsafe extern NativeVar phent_addvellocal(NativeENTITY* param0, NativeVector* param1, NativeVector* param2);

		/// <summary>
		/// The torque calls take a single vector address after the entity.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_addtorqueglobal")]
		internal static unsafe extern NativeVar phent_addtorqueglobal(NativeENTITY* param0, NativeVector* param1);

		[DllImport("acknex.dll", EntryPoint = "phent_addtorquelocal")]
		internal static unsafe extern NativeVar phent_addtorquelocal(NativeENTITY* param0, NativeVector* param1);

		/// <summary>
		/// The vector is passed by address, so the engine can fill it in. The caller must supply
		/// writable storage, such as a stack local taken with &amp;.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_getangvelocity")]
		internal static unsafe extern NativeVar phent_getangvelocity(NativeENTITY* param0, NativeVector* param1);

		/// <summary>
		/// Takes two vector addresses, and the declaration does not say which one the engine reads
		/// and which it writes.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_getvelocity")]
		internal static unsafe extern NativeVar phent_getvelocity(NativeENTITY* param0, NativeVector* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "phent_clearvelocity")]
		internal static unsafe extern NativeVar phent_clearvelocity(NativeENTITY* param0);

		/// <summary>
		/// phent_setmass, phent_setmaxspeed, phent_setdamping and phent_setelasticity take the
		/// entity and two copied values. phent_setfriction, phent_enable and phent_setgroup take
		/// one.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_setmass")]
		internal static unsafe extern NativeVar phent_setmass(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "phent_setfriction")]
		internal static unsafe extern NativeVar phent_setfriction(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "phent_setmaxspeed")]
		internal static unsafe extern NativeVar phent_setmaxspeed(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "phent_setdamping")]
		internal static unsafe extern NativeVar phent_setdamping(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "phent_enable")]
		internal static unsafe extern NativeVar phent_enable(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "phent_setgroup")]
		internal static unsafe extern NativeVar phent_setgroup(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "phent_setelasticity")]
		internal static unsafe extern NativeVar phent_setelasticity(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// Mixes a copied value with a trailing vector address after the entity.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phent_getbounds")]
		internal static unsafe extern NativeVar phent_getbounds(NativeENTITY* param0, NativeVar param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "phent_makelocal")]
		internal static unsafe extern NativeVar phent_makelocal(NativeENTITY* param0, NativeVector* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "phent_addobstruction")]
		internal static unsafe extern NativeVar phent_addobstruction(NativeENTITY* param0, NativeVar param1, NativeVector* param2);

		/// <summary>
		/// Takes a copied NativeVar first and two entity addresses after it. The later phcon_ calls
		/// also lead with a copied NativeVar rather than an entity address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phcon_add")]
		internal static unsafe extern NativeVar phcon_add(NativeVar param0, NativeENTITY* param1, NativeENTITY* param2);

		[DllImport("acknex.dll", EntryPoint = "phcon_remove")]
		internal static extern NativeVar phcon_remove(NativeVar param0);

		/// <summary>
		/// phcon_setparams1, phcon_setparams2 and phcon_setmotor share one signature: a copied
		/// NativeVar, then three vector addresses, each of which must stay in place during the
		/// call.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "phcon_setparams1")]
		internal static unsafe extern NativeVar phcon_setparams1(NativeVar param0, NativeVector* param1, NativeVector* param2, NativeVector* param3);

		[DllImport("acknex.dll", EntryPoint = "phcon_setparams2")]
		internal static unsafe extern NativeVar phcon_setparams2(NativeVar param0, NativeVector* param1, NativeVector* param2, NativeVector* param3);

		[DllImport("acknex.dll", EntryPoint = "phcon_setmotor")]
		internal static unsafe extern NativeVar phcon_setmotor(NativeVar param0, NativeVector* param1, NativeVector* param2, NativeVector* param3);

		[DllImport("acknex.dll", EntryPoint = "phcon_getposition")]
		internal static unsafe extern NativeVar phcon_getposition(NativeVar param0, NativeVector* param1);

		/// <summary>
		/// Takes four vector addresses and nothing else.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ph_setcontacts")]
		internal static unsafe extern NativeVar ph_setcontacts(NativeVector* param0, NativeVector* param1, NativeVector* param2, NativeVector* param3);
		#endregion

		#region Entity
		/// <summary>
		/// Takes no argument and returns a NativeMATERIAL address whose memory the garbage
		/// collector does not track.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "mtl_create")]
		internal static unsafe extern NativeMATERIAL* mtl_create();

		[DllImport("acknex.dll", EntryPoint = "mtl_remove")]
		internal static unsafe extern void mtl_remove(NativeMATERIAL* param0);

		/// <summary>
		/// Takes two material addresses in a fixed order. Which one is read and which is written
		/// depends on the export, so the argument order must stay as declared.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "effect_cpy")]
		internal static unsafe extern NativeVar effect_cpy(NativeMATERIAL* param0, NativeMATERIAL* param1);

		[DllImport("acknex.dll", EntryPoint = "effect_load")]
		internal static unsafe extern NativeVar effect_load(NativeMATERIAL* param0, char* param1);
		
		/// <summary>
		/// Returns a NativePARTICLE address, as ent_getdecal below does.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_decal")]
		internal static unsafe extern NativePARTICLE* ent_decal(NativeENTITY* param0, NativeBMAP* param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// ent_createlayer and ent_createterrain return entity addresses that the runtime hands
		/// back untouched. ent_createterrain takes a bitmap address and two vector addresses.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_createlayer")]
		internal static unsafe extern NativeENTITY* ent_createlayer(char* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_createterrain")]
		internal static unsafe extern NativeENTITY* ent_createterrain(NativeBMAP* param0, NativeVector* param1, NativeVector* param2);

		/// <summary>
		/// Takes an entity address and returns another. This class keeps no state, so whatever
		/// position one call resumes from is carried by the pointer argument or held by the engine.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_next")]
		internal static unsafe extern NativeENTITY* ent_next(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_nextlight")]
		internal static unsafe extern NativeENTITY* ent_nextlight(NativeENTITY* param0, NativeVar param1);

		/// <summary>
		/// Takes a vector address after the entity and returns a NativeVar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_nextvertex")]
		internal static unsafe extern NativeVar ent_nextvertex(NativeENTITY* param0, NativeVector* param1);

		/// <summary>
		/// Returns an entity address from two copied values, with no pointer passed in.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_pvs")]
		internal static unsafe extern NativeENTITY* ent_pvs(NativeVar param0, NativeVar param1);
		
		/// <summary>
		/// ent_for_name and ent_for_file have identical signatures, each turning a raw char pointer
		/// into an entity address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_for_name")]
		internal static unsafe extern NativeENTITY* ent_for_name(char* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_for_file")]
		internal static unsafe extern NativeENTITY* ent_for_file(char* param0);

		/// <summary>
		/// ent_mesh and ent_getmesh return an untyped pointer. ent_setmesh accepts a void pointer
		/// in its second position, so a result from one can be passed to it without a cast.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_mesh")]
		internal static unsafe extern void* ent_mesh(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "ent_getmesh")]
		internal static unsafe extern void* ent_getmesh(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_setmesh")]
		internal static unsafe extern NativeVar ent_setmesh(NativeENTITY* param0, void* param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// Ends with three void** parameters. Each expects the address of one of the caller's void*
		/// variables, such as &amp;a, &amp;b and &amp;c for three locals, so the engine can store a
		/// pointer into each.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_buffers")]
		internal static unsafe extern NativeVar ent_buffers(NativeENTITY* param0, NativeVar param1, NativeVar param2, void** param3, void** param4, void** param5);

		/// <summary>
		/// ent_getvertex and ent_setvertex take a NativeCONTACT address and return one. The caller
		/// provides the struct storage, for example a stack local.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_getvertex")]
		internal static unsafe extern NativeCONTACT* ent_getvertex(NativeENTITY* param0, NativeCONTACT* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_setvertex")]
		internal static unsafe extern NativeCONTACT* ent_setvertex(NativeENTITY* param0, NativeCONTACT* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_getdecal")]
		internal static unsafe extern NativePARTICLE* ent_getdecal(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// ent_clone and ent_cloneskin take only the entity address and return a NativeVar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_clone")]
		internal static unsafe extern NativeVar ent_clone(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_cloneskin")]
		internal static unsafe extern NativeVar ent_cloneskin(NativeENTITY* param0);

		/// <summary>
		/// ent_morph and ent_morphskin take a raw char pointer after the entity.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_morph")]
		internal static unsafe extern NativeVar ent_morph(NativeENTITY* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "ent_morphskin")]
		internal static unsafe extern NativeVar ent_morphskin(NativeENTITY* param0, char* param1);

		/// <summary>
		/// Takes an entity address, a material address and a copied value, in that order.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_mtlset")]
		internal static unsafe extern NativeMATERIAL* ent_mtlset(NativeENTITY* param0, NativeMATERIAL* param1, NativeVar param2);

		/// <summary>
		/// ent_getskin returns a bitmap address for a copied value. ent_setskin takes a bitmap
		/// address and also returns one.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_getskin")]
		internal static unsafe extern NativeBMAP* ent_getskin(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "ent_setskin")]
		internal static unsafe extern NativeBMAP* ent_setskin(NativeENTITY* param0, NativeBMAP* param1, NativeVar param2);

		/// <summary>
		/// ent_preload, ent_purge, ent_reload and ent_remove share one signature: the entity
		/// address alone, with a NativeVar result.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_preload")]
		internal static unsafe extern NativeVar ent_preload(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_purge")]
		internal static unsafe extern NativeVar ent_purge(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_reload")]
		internal static unsafe extern NativeVar ent_reload(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_remove")]
		internal static unsafe extern NativeVar ent_remove(NativeENTITY* param0);

		/// <summary>
		/// Takes a raw char pointer and then two copied values. ent_animatefrom inserts a second
		/// entity address before the char pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_animate")]
		internal static unsafe extern NativeVar ent_animate(NativeENTITY* param0, char* param1, NativeVar param2, NativeVar param3);

		[DllImport("acknex.dll", EntryPoint = "ent_animatefrom")]
		internal static unsafe extern NativeVar ent_animatefrom(NativeENTITY* param0, NativeENTITY* param1, char* param2, NativeVar param3, NativeVar param4);

		/// <summary>
		/// Takes a NativeSTRING address first rather than an entity address, which sets it apart
		/// from the ent_ calls around it.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_blend")]
		internal static unsafe extern NativeVar ent_blend(NativeSTRING* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_blendpose")]
		internal static unsafe extern NativeVar ent_blendpose(NativeENTITY* param0, NativeVar param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// Returns a NativeSTRING address and takes one as param1, so the caller supplies a
		/// NativeSTRING, for example from str_create.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_bonename")]
		internal static unsafe extern NativeSTRING* ent_bonename(NativeENTITY* param0, NativeSTRING* param1, NativeVar param2);

		/// <summary>
		/// ent_bonereset_all takes only the entity; ent_bonereset and ent_bonereset_branch add a
		/// raw char pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_bonereset_all")]
		internal static unsafe extern NativeVar ent_bonereset_all(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_bonereset")]
		internal static unsafe extern NativeVar ent_bonereset(NativeENTITY* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "ent_bonereset_branch")]
		internal static unsafe extern NativeVar ent_bonereset_branch(NativeENTITY* param0, char* param1);

		/// <summary>
		/// The four calls from ent_bonerotate to ent_bonescale share one signature: an entity
		/// address, a raw char pointer and a vector address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_bonerotate")]
		internal static unsafe extern NativeVar ent_bonerotate(NativeENTITY* param0, char* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "ent_bonerotate_parent")]
		internal static unsafe extern NativeVar ent_bonerotate_parent(NativeENTITY* param0, char* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "ent_bonemove")]
		internal static unsafe extern NativeVar ent_bonemove(NativeENTITY* param0, char* param1, NativeVector* param2);

		[DllImport("acknex.dll", EntryPoint = "ent_bonescale")]
		internal static unsafe extern NativeVar ent_bonescale(NativeENTITY* param0, char* param1, NativeVector* param2);

		/// <summary>
		/// ent_bonehandle and ent_boneparent return a 32-bit CLR integer rather than a NativeVar,
		/// so the caller receives a plain Int32.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_bonehandle")]
		internal static unsafe extern Int32 ent_bonehandle(NativeENTITY* param0, char* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_boneparent")]
		internal static unsafe extern Int32 ent_boneparent(NativeENTITY* param0, char* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "ent_fixnormals")]
		internal static unsafe extern NativeVar ent_fixnormals(NativeENTITY* param0, NativeVar param1);

		/// <summary>
		/// From ent_type to ent_vertices, each query returns a NativeVar by value; ent_status alone
		/// takes an extra copied argument.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_type")]
		internal static unsafe extern NativeVar ent_type(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_status")]
		internal static unsafe extern NativeVar ent_status(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "ent_frames")]
		internal static unsafe extern NativeVar ent_frames(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_skins")]
		internal static unsafe extern NativeVar ent_skins(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_bones")]
		internal static unsafe extern NativeVar ent_bones(NativeENTITY* param0);

		[DllImport("acknex.dll", EntryPoint = "ent_vertices")]
		internal static unsafe extern NativeVar ent_vertices(NativeENTITY* param0);

		/// <summary>
		/// The path_ calls lead with an entity address, and path_set adds a raw char pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "path_set")]
		internal static unsafe extern NativeVar path_set(NativeENTITY* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "path_next")]
		internal static unsafe extern NativeVar path_next(NativeENTITY* param0);

		/// <summary>
		/// Takes two copied values after the entity.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "path_nextnode")]
		internal static unsafe extern NativeVar path_nextnode(NativeENTITY* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// path_scan and path_scanpath share one signature, the entity plus three vector addresses;
		/// only the EntryPoint string tells them apart.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "path_scan")]
		internal static unsafe extern NativeVar path_scan(NativeENTITY* param0, NativeVector* param1, NativeVector* param2, NativeVector* param3);

		[DllImport("acknex.dll", EntryPoint = "path_scanpath")]
		internal static unsafe extern NativeVar path_scanpath(NativeENTITY* param0, NativeVector* param1, NativeVector* param2, NativeVector* param3);

		[DllImport("acknex.dll", EntryPoint = "path_scannode")]
		internal static unsafe extern NativeVar path_scannode(NativeENTITY* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "path_length")]
		internal static unsafe extern NativeVar path_length(NativeENTITY* param0);

		/// <summary>
		/// Takes one vector address and a copied value after the entity.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "path_spline")]
		internal static unsafe extern NativeVar path_spline(NativeENTITY* param0, NativeVector* param1, NativeVar param2);
		#endregion

		#region File
		/// <summary>
		/// The returned char pointer is neither turned into a string nor freed by the runtime.
		/// Reading it means walking memory through C# char, which is two bytes wide.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_cpy")]
		internal static unsafe extern char* file_cpy(char* param0, char* param1);

		/// <summary>
		/// file_rename returns a raw char pointer too and takes two char pointers in a fixed order.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_rename")]
		internal static unsafe extern char* file_rename(char* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "file_for_screen")]
		internal static unsafe extern char* file_for_screen(char* param0, NativeVar param1);

		/// <summary>
		/// Returns a 32-bit CLR integer, not a NativeVar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_date")]
		internal static unsafe extern Int32 file_date(char* param0);

		[DllImport("acknex.dll", EntryPoint = "file_delete")]
		internal static unsafe extern char* file_delete(char* param0);

		/// <summary>
		/// Takes a raw char pointer, an untyped buffer and a 32-bit CLR integer, and returns an
		/// untyped pointer. The managed side checks none of these against the others.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_save")]
		internal static unsafe extern void* file_save(char* param0, void* param1, Int32 param2);

		/// <summary>
		/// The file_open_ calls return a NativeVar. file_close, file_length, file_seek and the read
		/// and write calls below each take a NativeVar as their first argument rather than a
		/// pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_open_append")]
		internal static unsafe extern NativeVar file_open_append(char* param0);

		[DllImport("acknex.dll", EntryPoint = "file_open_game")]
		internal static unsafe extern NativeVar file_open_game(char* param0);

		[DllImport("acknex.dll", EntryPoint = "file_open_read")]
		internal static unsafe extern NativeVar file_open_read(char* param0);

		[DllImport("acknex.dll", EntryPoint = "file_open_write")]
		internal static unsafe extern NativeVar file_open_write(char* param0);

		/// <summary>
		/// The file calls whose arguments are all NativeVar values are declared without unsafe and
		/// can be called from ordinary code.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_close")]
		internal static extern NativeVar file_close(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "file_length")]
		internal static extern NativeVar file_length(NativeVar param0);

		/// <summary>
		/// Takes a copied value and a raw char pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_find")]
		internal static unsafe extern NativeVar file_find(NativeVar param0, char* param1);

		/// <summary>
		/// Passes three copied values in a fixed order.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_seek")]
		internal static extern NativeVar file_seek(NativeVar param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "file_asc_read")]
		internal static extern NativeVar file_asc_read(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "file_asc_write")]
		internal static extern NativeVar file_asc_write(NativeVar param0, NativeVar param1);

		/// <summary>
		/// file_chr_read and file_str_read take a NativeSTRING address as their second argument.
		/// The caller provides that string, for example from str_create.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_chr_read")]
		internal static unsafe extern NativeVar file_chr_read(NativeVar param0, NativeSTRING* param1);

		[DllImport("acknex.dll", EntryPoint = "file_str_read")]
		internal static unsafe extern NativeVar file_str_read(NativeVar param0, NativeSTRING* param1);

		/// <summary>
		/// Adds a raw char pointer and a copied value after the string address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_str_readto")]
		internal static unsafe extern NativeVar file_str_readto(NativeVar param0, NativeSTRING* param1, char* param2, NativeVar param3);

		/// <summary>
		/// file_str_write and file_str_writeto take raw char pointers rather than NativeSTRING
		/// addresses.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_str_write")]
		internal static unsafe extern NativeVar file_str_write(NativeVar param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "file_str_writeto")]
		internal static unsafe extern NativeVar file_str_writeto(NativeVar param0, char* param1, NativeVar param2);

		/// <summary>
		/// file_var_read and file_var_write pass NativeVar values only.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_var_read")]
		internal static extern NativeVar file_var_read(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "file_var_write")]
		internal static extern NativeVar file_var_write(NativeVar param0, NativeVar param1);
		#endregion

		#region System
		/// <summary>
		/// Returns a NativeVar from a raw char pointer. str_for_key below has the reverse shape,
		/// taking a NativeSTRING address and a copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "key_for_str")]
		internal static unsafe extern NativeVar key_for_str(char* param0);

		[DllImport("acknex.dll", EntryPoint = "str_for_key")]
		internal static unsafe extern NativeSTRING* str_for_key(NativeSTRING* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "key_pressed")]
		internal static extern NativeVar key_pressed(NativeVar param0);

		/// <summary>
		/// param1 is a NativeEVENT passed by value. If that type is a delegate, the runtime turns
		/// it into a function pointer that stays valid only while the delegate is reachable, so the
		/// caller must hold a reference to it for as long as the engine may call it.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "key_set")]
		internal static extern NativeVar key_set(NativeVar param0, NativeEVENT param1);

		/// <summary>
		/// Takes a raw char pointer. level_mark and level_free below take nothing and return void,
		/// so they report nothing back.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "level_load")]
		internal static unsafe extern NativeVar level_load(char* param0);

		[DllImport("acknex.dll", EntryPoint = "level_mark")]
		internal static extern void level_mark();

		[DllImport("acknex.dll", EntryPoint = "level_free")]
		internal static extern void level_free();

		/// <summary>
		/// Takes a raw char pointer and one copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "update")]
		internal static unsafe extern NativeVar update(char* param0, NativeVar param1);

		/// <summary>
		/// game_save and game_load take a raw char pointer first, and game_save has one more copied
		/// value than game_load.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "game_save")]
		internal static unsafe extern NativeVar game_save(char* param0, NativeVar param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "game_load")]
		internal static unsafe extern NativeVar game_load(char* param0, NativeVar param1);

		/// <summary>
		/// Returns an IntPtr rather than a typed pointer, so the result can be compared with
		/// IntPtr.Zero without unsafe code. The call itself still needs an unsafe context because
		/// of the char pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "sys_active")]
		internal static unsafe extern IntPtr sys_active(char* title);

		[DllImport("acknex.dll", EntryPoint = "sys_record")]
		internal static unsafe extern NativeVar sys_record(char* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "sys_replay")]
		internal static unsafe extern NativeVar sys_replay(char* param0);

		/// <summary>
		/// sys_exit and sys_message each take a single raw char pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "sys_exit")]
		internal static unsafe extern NativeVar sys_exit(char* param0);

		[DllImport("acknex.dll", EntryPoint = "sys_message")]
		internal static unsafe extern NativeVar sys_message(char* param0);

		/// <summary>
		/// Takes and returns one NativeVar, with no pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "sys_metrics")]
		internal static extern NativeVar sys_metrics(NativeVar param0);

		/// <summary>
		/// Takes two raw char pointers, then a copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "sys_trial")]
		internal static unsafe extern NativeVar sys_trial(char* param0, char* param1, NativeVar param2);
		#endregion

		#region Video
		/// <summary>
		/// Passes four copied values in a fixed order; video_switch passes three.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "video_set")]
		internal static extern NativeVar video_set(NativeVar param0, NativeVar param1, NativeVar param2, NativeVar param3);

		[DllImport("acknex.dll", EntryPoint = "video_switch")]
		internal static extern NativeVar video_switch(NativeVar param0, NativeVar param1, NativeVar param2);
		
		/// <summary>
		/// Takes two vector addresses, a copied value and a raw char pointer. It is the only video
		/// call here that needs an unsafe context.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "video_window")]
		internal static unsafe extern NativeVar video_window(NativeVector* param0, NativeVector* param1, NativeVar param2, char* param3); 
		#endregion

		#region Panel UI
		/// <summary>
		/// Returns a NativePANEL address from a raw char pointer and a copied value. Each pan_ call
		/// below takes such an address first.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_create")]
		internal static unsafe extern NativePANEL* pan_create(char* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "pan_remove")]
		internal static unsafe extern NativeVar pan_remove(NativePANEL* param0);

		/// <summary>
		/// pan_setbmap ends with a bitmap address after two copied values; pan_setpos ends with a
		/// vector address in the same place.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setbmap")]
		internal static unsafe extern NativeVar pan_setbmap(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeBMAP* param3);

		[DllImport("acknex.dll", EntryPoint = "pan_setpos")]
		internal static unsafe extern NativeVar pan_setpos(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeVector* param3);

		/// <summary>
		/// Ends with the address of a NativeVar, and the engine receives the address itself. The
		/// variable must stay where it is for as long as the engine may read through it, so a field
		/// of a managed object would need pinning or allocation outside the garbage-collected heap.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setvar")]
		internal static unsafe extern NativeVar pan_setvar(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeVar* param3);

		/// <summary>
		/// Takes twelve arguments in a fixed order: the panel, four NativeVar values, four bitmap
		/// addresses and three NativeEVENT values. Because platform invoke matches by position,
		/// reordering here or at the export shifts every later argument.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setbutton")]
		internal static unsafe extern NativeVar pan_setbutton(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeVar param3, NativeVar param4, NativeBMAP* param5, NativeBMAP* param6, NativeBMAP* param7, NativeBMAP* param8, NativeEVENT param9, NativeEVENT param10, NativeEVENT param11);

		/// <summary>
		/// Takes eight arguments: the panel, three copied values, a raw char pointer, a font
		/// address, a copied value and a trailing NativeVar address. The trailing address follows
		/// the same lifetime rule as pan_setvar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setdigits")]
		internal static unsafe extern NativeVar pan_setdigits(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeVar param3, char* param4, NativeFONT* param5, NativeVar param6, NativeVar* param7);

		/// <summary>
		/// Takes eleven arguments: the panel, three copied values, a bitmap address, five more
		/// copied values and a final NativeVar address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setneedle")]
		internal static unsafe extern NativeVar pan_setneedle(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeVar param3, NativeBMAP* param4, NativeVar param5, NativeVar param6, NativeVar param7, NativeVar param8, NativeVar param9, NativeVar* param10);

		/// <summary>
		/// Takes the panel, three copied values, two bitmap addresses, two copied values and a
		/// final NativeVar address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setslider")]
		internal static unsafe extern NativeVar pan_setslider(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeVar param3, NativeBMAP* param4, NativeBMAP* param5, NativeVar param6, NativeVar param7, NativeVar* param8);

		/// <summary>
		/// Ends with two NativeVar addresses after five copied values and a bitmap address. Both
		/// variables must stay in place for as long as the engine may read through them.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setwindow")]
		internal static unsafe extern NativeVar pan_setwindow(NativePANEL* param0, NativeVar param1, NativeVar param2, NativeVar param3, NativeVar param4, NativeVar param5, NativeBMAP* param6, NativeVar* param7, NativeVar* param8);

		/// <summary>
		/// Takes a panel, a copied value and a NativeVar address, with the same trailing-pointer
		/// rule as pan_setvar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "digits_set")]
		internal static unsafe extern NativeVar digits_set(NativePANEL* param0, NativeVar param1, NativeVar* param2);

		[DllImport("acknex.dll", EntryPoint = "button_state")]
		internal static unsafe extern NativeVar button_state(NativePANEL* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// Takes an untyped pointer, so any object address can be passed without a cast, and the
		/// declaration checks nothing about its type.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "layer_sort")]
		internal static unsafe extern NativeVar layer_sort(void* param0, NativeVar param1);
		#endregion

		#region Text
		/// <summary>
		/// Returns a NativeTEXT address from two copied values, and the txt_ calls below take that
		/// address first.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "txt_create")]
		internal static unsafe extern NativeTEXT* txt_create(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "txt_remove")]
		internal static unsafe extern void txt_remove(NativeTEXT* param0);

		/// <summary>
		/// txt_for_dir, txt_load and txt_addstring each pair the text address with a raw char
		/// pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "txt_for_dir")]
		internal static unsafe extern NativeVar txt_for_dir(NativeTEXT* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "txt_sort")]
		internal static unsafe extern NativeVar txt_sort(NativeTEXT* param0);

		[DllImport("acknex.dll", EntryPoint = "txt_load")]
		internal static unsafe extern NativeVar txt_load(NativeTEXT* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "txt_addstring")]
		internal static unsafe extern NativeVar txt_addstring(NativeTEXT* param0, char* param1);

		/// <summary>
		/// txt_setinvisible and txt_setvisible share one signature with a single copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "txt_setinvisible")]
		internal static unsafe extern NativeVar txt_setinvisible(NativeTEXT* param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "txt_setvisible")]
		internal static unsafe extern NativeVar txt_setvisible(NativeTEXT* param0, NativeVar param1);

		/// <summary>
		/// Takes a 32-bit CLR integer rather than a NativeVar, and returns a NativeSTRING address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "txt_str")]
		internal static unsafe extern NativeSTRING* txt_str(NativeTEXT* param0, Int32 param1);
		#endregion

		#region View
		/// <summary>
		/// Returns a NativeVIEW address from one copied value; that type matches the screen
		/// conversions in the Algebra region.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "view_create")]
		internal static unsafe extern NativeVIEW* view_create(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "view_to_light")]
		internal static unsafe extern NativeVar view_to_light(NativeVIEW* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// Takes two float pointers with no lengths, like the matrix calls further down. The caller
		/// must provide buffers as long as the engine uses, since no size crosses the boundary.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "view_to_matrix")]
		internal static unsafe extern float* view_to_matrix(NativeVIEW* param0, float* matrix1, float* matrix2);
		#endregion

		#region Font
		/// <summary>
		/// Returns a NativeFONT address from a raw char pointer, and that type fits the font
		/// parameters of str_width and pan_setdigits.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "font_create")]
		internal static unsafe extern NativeFONT* font_create(char* param0);

		[DllImport("acknex.dll", EntryPoint = "font_remove")]
		internal static unsafe extern void font_remove(NativeFONT* param0);
		#endregion

		#region Drawing
		/// <summary>
		/// Takes nothing and returns an untyped pointer that the runtime passes back unchanged.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "draw_begin")]
		internal static unsafe extern void* draw_begin();

		/// <summary>
		/// draw_line and draw_line3d take two vector addresses and a copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "draw_line")]
		internal static unsafe extern NativeVar draw_line(NativeVector* param0, NativeVector* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "draw_line3d")]
		internal static unsafe extern NativeVar draw_line3d(NativeVector* param0, NativeVector* param1, NativeVar param2);

		/// <summary>
		/// Takes three vector addresses and a copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "draw_box3d")]
		internal static unsafe extern NativeVar draw_box3d(NativeVector* param0, NativeVector* param1, NativeVector* param2, NativeVar param3);

		//DANGEROUS
		[DllImport("acknex.dll", EntryPoint = "draw_obj")]
		internal static extern NativeVar draw_obj(IntPtr param0);//OBJECT*

		/// <summary>
		/// Takes two vector addresses and two copied values.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "draw_point3d")]
		internal static unsafe extern NativeVar draw_point3d(NativeVector* param0, NativeVector* param1, NativeVar param2, NativeVar param3);

		/// <summary>
		/// Takes eight arguments in all: a bitmap address, five vector addresses and two copied
		/// values, matched to the export by position only.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "draw_quad")]
		internal static unsafe extern NativeVar draw_quad(NativeBMAP* param0, NativeVector* param1, NativeVector* param2, NativeVector* param3, NativeVector* param4, NativeVector* param5, NativeVar param6, NativeVar param7);

		/// <summary>
		/// Passes a raw char pointer, two copied values and a vector address. draw_textmode
		/// replaces that vector with a third copied value.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "draw_text")]
		internal static unsafe extern NativeVar draw_text(char* param0, NativeVar param1, NativeVar param2, NativeVector* param3);

		[DllImport("acknex.dll", EntryPoint = "draw_textmode")]
		internal static unsafe extern NativeVar draw_textmode(char* param0, NativeVar param1, NativeVar param2, NativeVar param3);
		#endregion

		#region Network
		/// <summary>
		/// param1 is an untyped buffer address. Nothing in the declaration ties it to any length,
		/// so the caller keeps the buffer and the other arguments consistent.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "send_data_to")]
		internal static unsafe extern NativeVar send_data_to(NativeENTITY* param0, void* param1, NativeVar param2);

		/// <summary>
		/// Takes the same buffer and value arguments as send_data_to, but leads with a copied value
		/// instead of an entity address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "send_data_id")]
		internal static unsafe extern NativeVar send_data_id(NativeVar param0, void* param1, NativeVar param2);

		/// <summary>
		/// Takes a NativeVar address, and nothing in the declaration limits how far past that
		/// address the engine reads.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "send_skill")]
		internal static unsafe extern NativeVar send_skill(NativeVar* param0, NativeVar param1);

		/// <summary>
		/// send_skill_to and send_skill_id add an entity address or a copied value in front,
		/// following the same _to and _id pattern as the data calls.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "send_skill_to")]
		internal static unsafe extern NativeVar send_skill_to(NativeENTITY* param0, NativeVar* param1, NativeVar param2);

		[DllImport("acknex.dll", EntryPoint = "send_skill_id")]
		internal static unsafe extern NativeVar send_skill_id(NativeVar param0, NativeVar* param1, NativeVar param2);

		/// <summary>
		/// send_string and its _to and _id forms take a NativeSTRING address, not a raw char
		/// pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "send_string")]
		internal static unsafe extern NativeVar send_string(NativeSTRING* param0);

		[DllImport("acknex.dll", EntryPoint = "send_string_to")]
		internal static unsafe extern NativeVar send_string_to(NativeENTITY* param0, NativeSTRING* param1);

		[DllImport("acknex.dll", EntryPoint = "send_string_id")]
		internal static unsafe extern NativeVar send_string_id(NativeVar param0, NativeSTRING* param1);

		/// <summary>
		/// send_var and its _to and _id forms take an untyped pointer, so any address compiles. The
		/// caller must make sure it points at what the engine expects.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "send_var")]
		internal static unsafe extern NativeVar send_var(void* param0);

		[DllImport("acknex.dll", EntryPoint = "send_var_to")]
		internal static unsafe extern NativeVar send_var_to(NativeENTITY* param0, void* param1);

		[DllImport("acknex.dll", EntryPoint = "send_var_id")]
		internal static unsafe extern NativeVar send_var_id(NativeVar param0, void* param1);

		[DllImport("acknex.dll", EntryPoint = "session_close")]
		internal static extern void session_close();

		/// <summary>
		/// Takes two raw char pointers in a fixed order; session_open takes one.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "session_connect")]
		internal static unsafe extern NativeVar session_connect(char* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "session_open")]
		internal static unsafe extern NativeVar session_open(char* param0);

		/// <summary>
		/// client_drop takes a raw char pointer and client_drop_id a copied value, so the second
		/// needs no unsafe context.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "client_drop")]
		internal static unsafe extern NativeVar client_drop(char* param0);

		[DllImport("acknex.dll", EntryPoint = "client_drop_id")]
		internal static extern NativeVar client_drop_id(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "ent_sendnow")]
		internal static unsafe extern NativeVar ent_sendnow(NativeENTITY* param0);

		/// <summary>
		/// Takes a raw char pointer and two copied values.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "socket_connect")]
		internal static unsafe extern NativeVar socket_connect(char* param0, NativeVar param1, NativeVar param2);

		/// <summary>
		/// socket_receive and socket_send take the buffer as an IntPtr plus a copied value. They
		/// are declared without unsafe and can be given an address from Marshal.AllocHGlobal or a
		/// pinned GCHandle.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "socket_receive")]
		internal static extern NativeVar socket_receive(IntPtr param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "socket_send")]
		internal static extern NativeVar socket_send(IntPtr param0, NativeVar param1);
		#endregion

		#region Engine
		/// <summary>
		/// beep, diag_status, timer and breaks take no arguments and return a NativeVar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "beep")]
		internal static extern NativeVar beep();

		/// <summary>
		/// Takes a raw char pointer; diag_var adds a copied value after it.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "diag")]
		internal static unsafe extern NativeVar diag(char* param0);

		[DllImport("acknex.dll", EntryPoint = "diag_var")]
		internal static unsafe extern NativeVar diag_var(char* param0, NativeVar param1);

		/// <summary>
		/// Takes the address of a NativeVar, so that variable must stay in place during the call.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "diag_frame")]
		internal static unsafe extern NativeVar diag_frame(NativeVar* param0);

		[DllImport("acknex.dll", EntryPoint = "diag_status")]
		internal static extern NativeVar diag_status();

		[DllImport("acknex.dll", EntryPoint = "error")]
		internal static unsafe extern NativeVar error(char* param0);

		[DllImport("acknex.dll", EntryPoint = "timer")]
		internal static extern NativeVar timer();

		[DllImport("acknex.dll", EntryPoint = "breaks")]
		internal static extern NativeVar breaks();

		/// <summary>
		/// port_in takes one copied value and port_out takes two.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "port_in")]
		internal static extern NativeVar port_in(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "port_out")]
		internal static extern NativeVar port_out(NativeVar param0, NativeVar param1);

		[DllImport("acknex.dll", EntryPoint = "wiimote_handle")]
		internal static extern NativeVar wiimote_handle(NativeVar param0);

		/// <summary>
		/// exec and exec_wait share one signature of two raw char pointers; execute takes one.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "exec")]
		internal static unsafe extern NativeVar exec(char* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "exec_wait")]
		internal static unsafe extern NativeVar exec_wait(char* param0, char* param1);

		[DllImport("acknex.dll", EntryPoint = "execute")]
		internal static unsafe extern NativeVar execute(char* param0);

		/// <summary>
		/// Returns an untyped pointer found from a raw char pointer, and the declaration does not
		/// say what type sits at that address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "var_for_name")]
		internal static unsafe extern void* var_for_name(char* param0);

		/// <summary>
		/// ptr_first and ptr_remove take an untyped pointer, so any object address can be passed
		/// without a cast.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ptr_first")]
		internal static unsafe extern void* ptr_first(void* param0);

		[DllImport("acknex.dll", EntryPoint = "ptr_remove")]
		internal static unsafe extern NativeVar ptr_remove(void* param0);

		/// <summary>
		/// ptr_for_handle and handle have opposite signatures, NativeVar to void pointer and void
		/// pointer to NativeVar. A result from one fits the other's argument without conversion.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ptr_for_handle")]
		internal static unsafe extern void* ptr_for_handle(NativeVar param0);

		[DllImport("acknex.dll", EntryPoint = "handle")]
		internal static unsafe extern NativeVar handle(void* param0);

		/// <summary>
		/// sys_malloc and sys_nxalloc take a 64-bit integer and return an untyped pointer that the
		/// runtime does not track or free.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "sys_malloc")]
		internal static unsafe extern void* sys_malloc(Int64 param0);

		[DllImport("acknex.dll", EntryPoint = "sys_nxalloc")]
		internal static unsafe extern void* sys_nxalloc(Int64 param0);

		/// <summary>
		/// Returns void, so it reports nothing. The caller's copy of the pointer keeps its old
		/// value afterwards.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "sys_free")]
		internal static unsafe extern void sys_free(void* param0);

		/// <summary>
		/// Turns a NativeSTRING address into a raw char pointer, the type that str_len and the
		/// other char-pointer calls accept; _str has the opposite signature.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "_chr")]
		internal static unsafe extern char* _chr(NativeSTRING* param0);

		[DllImport("acknex.dll", EntryPoint = "_str")]
		internal static unsafe extern NativeSTRING* _str(char* param0);

		/// <summary>
		/// Takes three CLR float values rather than NativeVar, and returns a vector address.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "_vec")]
		internal static unsafe extern NativeVector* _vec(float param0, float param1, float param2);

		/// <summary>
		/// Takes a raw char pointer, an untyped buffer and a 32-bit integer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "add_buffer")]
		internal static unsafe extern NativeVar add_buffer(char* param0, void* param1, Int32 param2);

		/// <summary>
		/// add_folder and add_resource take one raw char pointer each; add_new takes nothing.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "add_folder")]
		internal static unsafe extern NativeVar add_folder(char* param0);

		[DllImport("acknex.dll", EntryPoint = "add_resource")]
		internal static unsafe extern NativeVar add_resource(char* param0);

		[DllImport("acknex.dll", EntryPoint = "add_new")]
		internal static extern NativeVar add_new();

		/// <summary>
		/// Takes an untyped pointer and a 32-bit integer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "add_struct")]
		internal static unsafe extern NativeVar add_struct(void* param0, Int32 param1);

		/// <summary>
		/// engine_getobj and engine_getfunc return a 32-bit CLR integer from a raw char pointer,
		/// not a NativeVar.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "engine_getobj")]
		internal static unsafe extern Int32 engine_getobj(char* param0);

		[DllImport("acknex.dll", EntryPoint = "engine_getfunc")]
		internal static unsafe extern Int32 engine_getfunc(char* param0);

		/// <summary>
		/// Takes a raw char pointer and two 32-bit integers. engine_debugstep takes one integer and
		/// returns one.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "engine_debugbreakpoint")]
		internal static unsafe extern NativeVar engine_debugbreakpoint(char* param0, Int32 param1, Int32 param2);

		[DllImport("acknex.dll", EntryPoint = "engine_debugstep")]
		internal static extern Int32 engine_debugstep(Int32 param0);

		/// <summary>
		/// Takes nothing and returns a 32-bit integer; engine_close returns void.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "engine_frame")]
		internal static extern Int32 engine_frame();

		[DllImport("acknex.dll", EntryPoint = "engine_close")]
		internal static extern void engine_close();
		#endregion

		#region Matrix

		/// <summary>
		/// Takes one float pointer and returns a float pointer. As with every matrix call here, no
		/// length is passed, so the caller supplies buffers long enough for what the engine reads
		/// or writes.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "mat_identity")]
		internal static unsafe extern float* mat_identity(float *matrix);

		/// <summary>
		/// mat_inverse, mat_multiply, mat_set and mat_transpose take two float pointers in a fixed
		/// order, so swapping them at a call site swaps them in the engine.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "mat_inverse")]
		internal static unsafe extern float* mat_inverse(float *matrix1, float *matrix2);

		[DllImport("acknex.dll", EntryPoint = "mat_multiply")]
		internal static unsafe extern float* mat_multiply(float *matrix1, float *matrix2);

		/// <summary>
		/// Takes one float pointer and three copied NativeVar values named x, y and z, which
		/// platform invoke still matches by position, not by name.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "mat_scale")]
		internal static unsafe extern float* mat_scale(float *matrix1, NativeVar x, NativeVar y, NativeVar z);

		[DllImport("acknex.dll", EntryPoint = "mat_set")]
		internal static unsafe extern float* mat_set(float *matrix1, float *matrix2);

		[DllImport("acknex.dll", EntryPoint = "mat_transpose")]
		internal static unsafe extern float* mat_transpose(float *matrix1, float *matrix2);

		/// <summary>
		/// Takes a float pointer and returns a NativeVar instead of a pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "mat_effect")]
		internal static unsafe extern NativeVar mat_effect(float* matrix);

		#endregion

		#region Misc (Different Signature)

		/// <summary>
		/// path_setnode and path_getnode take the entity, a copied node value, a vector address and
		/// a NativeVar address named skills. Both pointers must stay in place during the call.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "path_setnode")]
		internal static unsafe extern NativeVar path_setnode(NativeENTITY* entity, NativeVar node, NativeVector* pos, NativeVar* skills);

		[DllImport("acknex.dll", EntryPoint = "path_getnode")]
		internal static unsafe extern NativeVar path_getnode(NativeENTITY* entity, NativeVar node, NativeVector* pos, NativeVar *skills);

		/// <summary>
		/// Passes its skills parameter as a vector address, not as a NativeVar address as
		/// path_setnode does.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "path_setedge")]
		internal static unsafe extern NativeVar path_setedge(NativeENTITY* entity, NativeVar node, NativeVar edge, NativeVector *skills);

		[DllImport("acknex.dll", EntryPoint = "path_getedge")]
		internal static unsafe extern Var path_getedge(NativeENTITY* entity, NativeVar node, NativeVar edge, NativeVector *skills);

		/// <summary>
		/// Passes a NativeEVENT by value as the last argument, under the same lifetime rule as
		/// key_set.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "pan_setevent")]
		internal static unsafe extern NativeVar pan_setevent(NativePANEL* panel, NativeVar type, NativeVar number, NativeEVENT function);

		/// <summary>
		/// effect and effect_local share one signature: a NativeEVENT first, then a copied value
		/// and two vector addresses.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "effect")]
		internal static unsafe extern NativeVar effect(NativeEVENT fun, NativeVar num, NativeVector* pos, NativeVector* vel);

		[DllImport("acknex.dll", EntryPoint = "effect_local")]
		internal static unsafe extern NativeVar effect_local(NativeEVENT fun, NativeVar num, NativeVector* pos, NativeVector* vel);

		/// <summary>
		/// size is the address of a 64-bit integer, so the caller passes the address of an Int64
		/// local. name and buffer are raw pointers, and the runtime does not track the returned
		/// untyped pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "file_load")]
		internal static unsafe extern void* file_load(char* name, void* buffer, Int64* size);
		#endregion

		#region UNSORTED
		/// <summary>
		/// ent_create and ent_createlocal share one signature: a raw char pointer, a vector address
		/// and a NativeEVENT. They return an entity address that the garbage collector does not
		/// track.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "ent_create")]
		internal static unsafe extern NativeENTITY* ent_create(char* filename, NativeVector* position, NativeEVENT function);

		[DllImport("acknex.dll", EntryPoint = "ent_createlocal")]
		internal static unsafe extern NativeENTITY* ent_createlocal(char* filename, NativeVector* position, NativeEVENT function);

		/// <summary>
		/// callback is a plain 32-bit integer, not a delegate, so no delegate marshalling takes
		/// place for it. The result is an IntPtr rather than a typed pointer.
		/// </summary>
		[DllImport("acknex.dll", EntryPoint = "engine_open")]
		internal static unsafe extern IntPtr engine_open(char* commandline, Int32 callback);
		#endregion
	}
}
