/*
 * Exposes engine math, angle and vector functions as static methods over managed Var, Angle and
 * Vector objects, each forwarding to the NativeEngFun method of the same name. A typical wrapper
 * rejects null arguments with ArgumentNullException, converts each argument to its native form,
 * makes one native call, then hands each native value back to the managed argument through
 * getValueFrom before returning the converted result. Var arguments travel as NativeVar values,
 * while Vector and Angle arguments are copied into stack NativeVector locals whose addresses are
 * passed, and those copies are read back afterwards. accelerate and smooth instead pass a pointer
 * made from their first Var itself, and vec_diff alone accepts a null argument and explicitly
 * returns null.
 */
using System;

namespace AcknexWrapper
{
    public static partial class EngFun
    {
        /// <summary>
        /// Sets the pattern for the one-argument Var wrappers that follow: null check, conversion
        /// to NativeVar, native call, getValueFrom on param0, and return of the converted native
        /// result. From one such wrapper to the next, only the NativeEngFun method named in the
        /// call changes.
        /// </summary>
        public static Var ang(Var param0)
        {
            // Casting to object makes this a plain reference comparison, so no == operator that
            // Var may define takes part in the null test.
            if (((object)param0) == null)
            {
                // The reported parameter name is the literal "parameter", not the argument's real
                // name, here and in every wrapper below, so the same name appears whichever
                // argument was null.
                throw new ArgumentNullException("parameter");
            }
            // The native call takes the NativeVar produced by Var's explicit conversion, kept in a
            // local so the same value can be handed back after the call.
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            // The native return value is converted back into a managed Var before anything else
            // happens, so the caller receives a Var and never a NativeVar.
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.ang(nativeParam0);
            // This runs only after the native call returns; if that call throws, getValueFrom is
            // never reached and param0 gets nothing back.
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.sign, following the same check, convert,
        /// call and write-back order as ang.
        /// </summary>
        public static Var sign(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.sign(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.fraction; param0 is converted once, passed
        /// once and handed back once.
        /// </summary>
        public static Var fraction(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.fraction(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.integer, with the same null rule and
        /// write-back as ang.
        /// </summary>
        public static Var integer(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.integer(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.random; the argument is checked and
        /// converted before the call and handed back after it.
        /// </summary>
        public static Var random(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.random(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// The only wrapper here with no arguments, so there is nothing to check, convert or hand
        /// back; it returns the native result converted to Var.
        /// </summary>
        public static Var randomize()
        {
            Var ret = (Var)AcknexWrapper.Native.NativeEngFun.randomize();
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.random_seed, using the same sequence as
        /// ang.
        /// </summary>
        public static Var random_seed(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.random_seed(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.absv; a null param0 throws before any
        /// native call is made.
        /// </summary>
        public static Var absv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.absv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.sinv, with the result converted to Var and
        /// param0 handed its native value after the call.
        /// </summary>
        public static Var sinv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.sinv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.cosv, same sequence as sinv.
        /// </summary>
        public static Var cosv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.cosv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.tanv, same sequence as sinv.
        /// </summary>
        public static Var tanv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.tanv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.asinv; the input reaches the native side
        /// unchanged, and the wrapper performs no range check of its own.
        /// </summary>
        public static Var asinv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.asinv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.acosv; as with asinv, the wrapper applies
        /// no range check before the call.
        /// </summary>
        public static Var acosv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.acosv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.atanv, same sequence as sinv.
        /// </summary>
        public static Var atanv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.atanv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// Template for the two-argument Var wrappers. Each argument is null-checked and converted
        /// in turn, then one native call takes both NativeVar values, then each argument is handed
        /// back in order. Example: with a non-null param0 and a null param1, param0 has already
        /// been converted when the second check throws, but no native call or write-back happens.
        /// </summary>
        public static Var atan2v(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            // This check comes after param0's conversion, not before it, so converting param0 must
            // not depend on param1 being valid.
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            // The argument order passed to the native function matches the managed parameter order
            // exactly; swapping the locals here would silently swap the operands.
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.atan2v(nativeParam0, nativeParam1);
            // Write-back order is param0 then param1, both after the single native call.
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.expv, same sequence as ang.
        /// </summary>
        public static Var expv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.expv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.logv; the wrapper itself applies no check
        /// for zero or negative input.
        /// </summary>
        public static Var logv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.logv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.log10v; as with logv, the wrapper does not
        /// restrict the input value.
        /// </summary>
        public static Var log10v(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.log10v(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.sqrtv; the wrapper does not check for
        /// negative input.
        /// </summary>
        public static Var sqrtv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.sqrtv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.powv, checking, converting and handing back
        /// param0 and then param1, as in atan2v.
        /// </summary>
        public static Var powv(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.powv(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.maxv; both arguments are handed back after
        /// the call, and the result is a separate converted Var.
        /// </summary>
        public static Var maxv(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.maxv(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.minv, same sequence as maxv.
        /// </summary>
        public static Var minv(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.minv(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.fsin, following the atan2v pattern.
        /// </summary>
        public static Var fsin(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.fsin(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.fcos, following the atan2v pattern.
        /// </summary>
        public static Var fcos(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.fcos(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.ftan, following the atan2v pattern.
        /// </summary>
        public static Var ftan(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.ftan(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.fasin, following the atan2v pattern.
        /// </summary>
        public static Var fasin(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.fasin(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.facos, following the atan2v pattern.
        /// </summary>
        public static Var facos(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.facos(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.fatan, following the atan2v pattern.
        /// </summary>
        public static Var fatan(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.fatan(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Unlike the value wrappers, this passes param0 to the native function as a NativeVar
        /// pointer built from param0 itself, not from a NativeVar copy. Only param1 and param2 go
        /// through getValueFrom afterwards, because param0 has no separate local copy to read back.
        /// The method is marked unsafe because it declares and passes a pointer.
        /// </summary>
        public static unsafe Var accelerate(Var param0, Var param1, Var param2)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            // The chain runs Var to IntPtr to void* to NativeVar*. The address the native function
            // receives is whatever Var's explicit IntPtr conversion yields for param0.
            AcknexWrapper.Native.NativeVar* nativeParam0 = (AcknexWrapper.Native.NativeVar*)(void*)(System.IntPtr)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            // param1 and param2 are passed by value as NativeVar, as in the other Var wrappers.
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            // The native function receives the pointer for the first argument and plain values for
            // the other two.
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.accelerate(nativeParam0, nativeParam1, nativeParam2);
            // param0 is deliberately absent from the write-back, since it was reached through its
            // pointer and not through a local.
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        /// <summary>
        /// Template for the three-argument Var wrappers. All three arguments are checked and
        /// converted in order, passed to one native call, and then handed back param0, param1,
        /// param2. A null in any position throws before the native call.
        /// </summary>
        public static Var clamp(Var param0, Var param1, Var param2)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            // The three locals go to the native function in the same order as the managed
            // parameters.
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.clamp(nativeParam0, nativeParam1, nativeParam2);
            // Write-back happens only after the call has returned, in parameter order.
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        /// <summary>
        /// Three-argument Var wrapper around NativeEngFun.cycle, with the same checks, order and
        /// write-back as clamp.
        /// </summary>
        public static Var cycle(Var param0, Var param1, Var param2)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.cycle(nativeParam0, nativeParam1, nativeParam2);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        /// <summary>
        /// Follows accelerate's scheme for its first argument: param0 is passed as a pointer made
        /// from its IntPtr conversion, and only param1 is written back afterwards. Marked unsafe
        /// for the pointer.
        /// </summary>
        public static unsafe Var smooth(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            // Same Var to IntPtr to NativeVar* chain as in accelerate, so the native function
            // works on whatever address that conversion produces.
            AcknexWrapper.Native.NativeVar* nativeParam0 = (AcknexWrapper.Native.NativeVar*)(void*)(System.IntPtr)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            // One call receives the pointer for param0 and the NativeVar value for param1.
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.smooth(nativeParam0, nativeParam1);
            // No getValueFrom for param0, because there is no local copy of it to read back from.
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.floatv, same sequence as ang.
        /// </summary>
        public static Var floatv(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.floatv(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// Two-argument Var wrapper around NativeEngFun.floatd, following the atan2v pattern.
        /// </summary>
        public static Var floatd(Var param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.floatd(nativeParam0, nativeParam1);
            param0.getValueFrom((Var)nativeParam0);
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// One-argument Var wrapper around NativeEngFun.floatr, same sequence as ang.
        /// </summary>
        public static Var floatr(Var param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam0 = (AcknexWrapper.Native.NativeVar)param0;
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.floatr(nativeParam0);
            param0.getValueFrom((Var)nativeParam0);
            return ret;
        }
        /// <summary>
        /// Template for the Angle wrappers. Each Angle is converted to Vector and then to
        /// NativeVector, copied into a stack local, and its address is passed, so the native
        /// function works on copies of the caller's data. The native result comes back as a
        /// NativeVector pointer; it is dereferenced into a Vector whose values are loaded into a
        /// fresh Angle, and that new Angle is what the caller gets.
        /// </summary>
        public static unsafe Angle ang_add(Angle param0, Angle param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            // Holds the address of a stack NativeVector made from param0, since the native
            // function takes pointers rather than values.
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)(Vector)param0;nativeParam0 = &param0Copy;}
            // This null check runs after param0's copy has been made, so the copy already exists
            // if param1 turns out to be null.
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)(Vector)param1;nativeParam1 = &param1Copy;}
            // Dereferencing the returned pointer copies the struct at once, because NativeVector
            // is a pointer-compatible struct type. Later changes at that native address therefore
            // do not reach resultVector or ret.
            Vector resultVector = (Vector)(*AcknexWrapper.Native.NativeEngFun.ang_add(nativeParam0, nativeParam1));
            // Starts from an Angle built from three zero Vars; getValueFrom then loads the native
            // result into it. The returned object is therefore never param0 or param1.
            var ret = new Angle((Var)0, (Var)0, (Var)0);
            ret.getValueFrom(resultVector);
            // The native call may have changed the stack copies, so each copy is read back into
            // its Angle, param0 first and then param1.
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            return ret;
        }
        /// <summary>
        /// Angle wrapper around NativeEngFun.ang_rotate, using the same copy, call, fresh-result
        /// and read-back steps as ang_add.
        /// </summary>
        public static unsafe Angle ang_rotate(Angle param0, Angle param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)(Vector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)(Vector)param1;nativeParam1 = &param1Copy;}
            // Like ang_add, the pointer result is dereferenced immediately and copied into a
            // Vector before any other work.
            Vector resultVector = (Vector)(*AcknexWrapper.Native.NativeEngFun.ang_rotate(nativeParam0, nativeParam1));
            var ret = new Angle((Var)0, (Var)0, (Var)0);
            ret.getValueFrom(resultVector);
            // Both caller Angles are refreshed from their stack copies after the call, in
            // parameter order.
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            return ret;
        }
        /// <summary>
        /// Three-Angle wrapper around NativeEngFun.ang_diff. All three Angles are copied into stack
        /// NativeVectors and passed by address, and all three copies are read back after the call.
        /// The result is again a new Angle filled from the dereferenced native pointer.
        /// </summary>
        public static unsafe Angle ang_diff(Angle param0, Angle param1, Angle param2)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)(Vector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)(Vector)param1;nativeParam1 = &param1Copy;}
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam2;
            {AcknexWrapper.Native.NativeVector param2Copy = (AcknexWrapper.Native.NativeVector)(Vector)param2;nativeParam2 = &param2Copy;}
            // The argument order to the native function matches the managed parameters; param0,
            // param1 and param2 each map to their own stack copy.
            Vector resultVector = (Vector)(*AcknexWrapper.Native.NativeEngFun.ang_diff(nativeParam0, nativeParam1, nativeParam2));
            var ret = new Angle((Var)0, (Var)0, (Var)0);
            ret.getValueFrom(resultVector);
            // Each of the three stack copies is read back into the Angle it came from.
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            param2.getValueFrom((Vector)(*nativeParam2));
            return ret;
        }
        /// <summary>
        /// Mixes the three argument kinds. param0 is an Angle that goes through Vector into a
        /// NativeVector copy, param1 is a Vector copied directly, and param2 is a Var passed by
        /// value. Each argument is then read back using the type it was passed as.
        /// </summary>
        public static unsafe Angle ang_for_axis(Angle param0, Vector param1, Var param2)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)(Vector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            // param1 is already a Vector, so it is converted straight to NativeVector without the
            // extra (Vector) step used for the Angle.
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam2 = (AcknexWrapper.Native.NativeVar)param2;
            // The Angle result is built the same way as in ang_add: dereference, convert to
            // Vector, then load into a zeroed Angle.
            Vector resultVector = (Vector)(*AcknexWrapper.Native.NativeEngFun.ang_for_axis(nativeParam0, nativeParam1, nativeParam2));
            var ret = new Angle((Var)0, (Var)0, (Var)0);
            ret.getValueFrom(resultVector);
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            // The Var argument is handed back from its NativeVar local, not from a pointer copy.
            param2.getValueFrom((Var)nativeParam2);
            return ret;
        }
        /// <summary>
        /// Vector-in, Var-out wrapper. The Vector is copied into a stack NativeVector and passed by
        /// address, the copy is read back into param0 afterwards, and the native return value is
        /// converted directly to Var with no pointer to dereference.
        /// </summary>
        public static unsafe Var vec_length(Vector param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            // Unlike the Vector-returning wrappers, the native result here is a value, so no null
            // pointer can reach the dereference path.
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.vec_length(nativeParam0);
            param0.getValueFrom((Vector)(*nativeParam0));
            return ret;
        }
        /// <summary>
        /// Two-Vector wrapper returning a Var. Both Vectors go as stack copies by address, both are
        /// read back after the call, and the result is converted to Var.
        /// </summary>
        public static unsafe Var vec_dist(Vector param0, Vector param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.vec_dist(nativeParam0, nativeParam1);
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            return ret;
        }
        /// <summary>
        /// Three-Vector wrapper around NativeEngFun.vec_cross whose result is converted to Var, not
        /// to Vector. All three stack copies are read back afterwards, so any values the native
        /// call writes into one of the copies reach the matching caller Vector.
        /// </summary>
        public static unsafe Var vec_cross(Vector param0, Vector param1, Vector param2)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam2;
            {AcknexWrapper.Native.NativeVector param2Copy = (AcknexWrapper.Native.NativeVector)param2;nativeParam2 = &param2Copy;}
            // The native result is converted to Var, as the method's return type requires.
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.vec_cross(nativeParam0, nativeParam1, nativeParam2);
            // param2 is read back as well, so anything the native call writes into any of the
            // three copies reaches the caller's Vectors.
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            param2.getValueFrom((Vector)(*nativeParam2));
            return ret;
        }
        /// <summary>
        /// Two-Vector wrapper around NativeEngFun.vec_dot, with the same copy, call and read-back
        /// steps as vec_dist, returning a Var.
        /// </summary>
        public static unsafe Var vec_dot(Vector param0, Vector param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            var ret = (Var)AcknexWrapper.Native.NativeEngFun.vec_dot(nativeParam0, nativeParam1);
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            return ret;
        }
        /// <summary>
        /// Template for the Vector-returning wrappers. Arguments are copied into stack
        /// NativeVectors and passed by address; the returned NativeVector pointer is dereferenced
        /// and converted to Vector; then each caller Vector is refreshed from its copy.
        /// </summary>
        public static unsafe Vector vec_mul(Vector param0, Vector param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            // The returned pointer is dereferenced with no zero check; only vec_diff inspects the
            // pointer before using it.
            var ret = (Vector)(*AcknexWrapper.Native.NativeEngFun.vec_mul(nativeParam0, nativeParam1));
            // Read-back comes after the result has been copied out, so the result does not depend
            // on what getValueFrom does to param0.
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            return ret;
        }
        /// <summary>
        /// Vector plus Var wrapper. The Vector goes as a stack copy by address and the Var as a
        /// NativeVar value. Both are handed back after the call, and the result is converted from
        /// the dereferenced returned pointer.
        /// </summary>
        public static unsafe Vector vec_normalize(Vector param0, Var param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam1 = (AcknexWrapper.Native.NativeVar)param1;
            // The result is a Vector converted from the pointed-to struct; whether that pointer
            // aims at param0's stack copy or elsewhere, ret is a separate Vector built from the
            // values at that moment.
            var ret = (Vector)(*AcknexWrapper.Native.NativeEngFun.vec_normalize(nativeParam0, nativeParam1));
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Var)nativeParam1);
            return ret;
        }
        /// <summary>
        /// Four-argument wrapper: three Vectors as stack copies passed by address, plus one Var
        /// passed by value. After the call, all four arguments are handed back in parameter order,
        /// and the dereferenced pointer result is returned as a Vector.
        /// </summary>
        public static unsafe Vector vec_accelerate(Vector param0, Vector param1, Vector param2, Var param3)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam2;
            {AcknexWrapper.Native.NativeVector param2Copy = (AcknexWrapper.Native.NativeVector)param2;nativeParam2 = &param2Copy;}
            if (((object)param3) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVar nativeParam3 = (AcknexWrapper.Native.NativeVar)param3;
            // The result is copied out of the native pointer before any write-back, so the order
            // of the following lines cannot affect it.
            var ret = (Vector)(*AcknexWrapper.Native.NativeEngFun.vec_accelerate(nativeParam0, nativeParam1, nativeParam2, nativeParam3));
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            param2.getValueFrom((Vector)(*nativeParam2));
            // The Var argument is handed back last, from its NativeVar local.
            param3.getValueFrom((Var)nativeParam3);
            return ret;
        }
        /// <summary>
        /// Two-Vector wrapper around NativeEngFun.vec_bounce, following the vec_mul pattern.
        /// </summary>
        public static unsafe Vector vec_bounce(Vector param0, Vector param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            var ret = (Vector)(*AcknexWrapper.Native.NativeEngFun.vec_bounce(nativeParam0, nativeParam1));
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            return ret;
        }
        /// <summary>
        /// Two-Vector wrapper around NativeEngFun.vec_add, following the vec_mul pattern.
        /// </summary>
        public static unsafe Vector vec_add(Vector param0, Vector param1)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            var ret = (Vector)(*AcknexWrapper.Native.NativeEngFun.vec_add(nativeParam0, nativeParam1));
            param0.getValueFrom((Vector)(*nativeParam0));
            param1.getValueFrom((Vector)(*nativeParam1));
            return ret;
        }
        /// <summary>
        /// The one wrapper that allows a null argument and checks the native pointer it gets back.
        /// A null param0 is passed as a zero pointer, param1 and param2 must be non-null, and the
        /// returned pointer is kept as an IntPtr so a zero result can become null. Example:
        /// vec_diff(null, a, b) passes a zero pointer first, reads back only a and b, and returns
        /// null if the native function returns zero.
        /// </summary>
        public static unsafe Vector vec_diff(Vector param0, Vector param1, Vector param2)
        {
            AcknexWrapper.Native.NativeVector* nativeParam0;
            // A non-null param0 gets a stack copy passed by address, like any other Vector
            // argument; a null param0 becomes IntPtr.Zero cast to a NativeVector pointer.
            if (((object)param0) != null)
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            else
            {nativeParam0 = (AcknexWrapper.Native.NativeVector*)(void*)System.IntPtr.Zero;}
            // Only param0 may be null; a null param1 or param2 still throws before the native
            // call.
            if (((object)param1) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam1;
            {AcknexWrapper.Native.NativeVector param1Copy = (AcknexWrapper.Native.NativeVector)param1;nativeParam1 = &param1Copy;}
            if (((object)param2) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam2;
            {AcknexWrapper.Native.NativeVector param2Copy = (AcknexWrapper.Native.NativeVector)param2;nativeParam2 = &param2Copy;}
            // The result is kept as an IntPtr, not dereferenced, so it can be compared against
            // zero before any conversion.
            var ret = (System.IntPtr)(void*)AcknexWrapper.Native.NativeEngFun.vec_diff(nativeParam0, nativeParam1, nativeParam2);
            // Read-back for param0 only happens when it was supplied, because dereferencing the
            // zero pointer used for a null param0 would fail.
            if (((object)param0) != null)
            {
                param0.getValueFrom((Vector)(*nativeParam0));
            }
            param1.getValueFrom((Vector)(*nativeParam1));
            param2.getValueFrom((Vector)(*nativeParam2));
            // A zero pointer from the native call is mapped to a null Vector instead of being
            // converted.
            if (ret == System.IntPtr.Zero)
            {
                return null;
            }
            // A non-zero result goes through Vector's explicit conversion from IntPtr, not through
            // a dereference as in the other Vector wrappers.
            return (Vector)ret;
        }
        /// <summary>
        /// One-Vector wrapper around NativeEngFun.vec_inverse. param0 is passed as a stack copy by
        /// address and read back after the call, and the dereferenced native pointer is returned as
        /// a Vector.
        /// </summary>
        public static unsafe Vector vec_inverse(Vector param0)
        {
            if (((object)param0) == null)
            {
                throw new ArgumentNullException("parameter");
            }
            AcknexWrapper.Native.NativeVector* nativeParam0;
            {AcknexWrapper.Native.NativeVector param0Copy = (AcknexWrapper.Native.NativeVector)param0;nativeParam0 = &param0Copy;}
            // As in vec_mul, the returned pointer is dereferenced without a zero check.
            var ret = (Vector)(*AcknexWrapper.Native.NativeEngFun.vec_inverse(nativeParam0));
            param0.getValueFrom((Vector)(*nativeParam0));
            return ret;
        }
    }
}
