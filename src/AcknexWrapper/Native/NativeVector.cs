/*
 * Mirrors a native three-component vector and converts implicitly to and from the managed Vector,
 * field by field.
 */
using System.Runtime.InteropServices;

namespace AcknexWrapper.Native
{
	/// <summary>
	/// Sequential layout keeps x, y, z in declared order for native interop.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	internal struct NativeVector
	{
		public NativeVar x, y, z;
		public static implicit operator NativeVector(Vector d)
		{
			return new NativeVector { x = (NativeVar)d.x, y = (NativeVar)d.y, z = (NativeVar)d.z };
		}
		public static implicit operator Vector(NativeVector d)
		{
			return new Vector((Var)d.x, (Var)d.y, (Var)d.z);
		}
	}
}
