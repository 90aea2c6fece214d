/*
 * Gives managed access to a native 4x4 float matrix, either by wrapping an address from elsewhere
 * or by allocating and zeroing its own block. Rows and columns are 1-based. getValue and setValue
 * turn (row, column) into a struct field number from 1 to 16 in row-major order. The other value
 * accessors, the sixteen matrixRC properties, getMatrix and setMatrix, all go through those two. A
 * write copies the whole struct out, changes one field and copies it all back. The finalizer frees
 * only a block that the parameterless constructor allocated.
 */
using System;
using System.Runtime.InteropServices;
using AcknexWrapper.Native;

namespace AcknexWrapper
{
    public class MATRIX
    {
        /// <summary>
        /// Address of the native matrix. It is read afresh on every getValue and setValue call.
        /// </summary>
        private IntPtr nativeMATRIXPointer;
        /// <summary>
        /// True only when this instance allocated the block itself. The finalizer uses it to decide
        /// whether to free the block.
        /// </summary>
        private bool ownsMemory;

        /// <summary>
        /// Wraps memory owned elsewhere. The pointer is not checked and never freed here, so that
        /// memory must outlive this wrapper.
        /// </summary>
        public MATRIX(IntPtr nativeMATRIXPointer)
        {
            this.nativeMATRIXPointer = nativeMATRIXPointer;
            this.ownsMemory = false;
        }
        public MATRIX()
        {
            // AllocHGlobal returns uninitialised memory sized to one NativeMATRIX, so the next
            // step is needed to start from a known state.
            this.nativeMATRIXPointer = Marshal.AllocHGlobal(Marshal.SizeOf(new NativeMATRIX()));
            // Writes sixteen zeros through setValue, which gives an all-zero matrix, not an
            // identity matrix.
            this.setMatrix(new float[][] { new float[4],
                new float[4],
                new float[4],
                new float[4] });
            // Marks the block as owned, so that the finalizer releases it.
            this.ownsMemory = true;

        }
        /// <summary>
        /// Frees the owned block when the garbage collector finalizes the object. Any raw pointer
        /// taken from getMatrixPointer or the IntPtr conversion is invalid after that.
        /// </summary>
        ~MATRIX()
        {
            if (this.ownsMemory)
            {
                Marshal.FreeHGlobal(this.nativeMATRIXPointer);
            }
        }
        /// <summary>
        /// Returns the live address, not a copy, so writes made through it are seen by later
        /// getValue calls.
        /// </summary>
        public IntPtr getMatrixPointer()
        {
            return this.nativeMATRIXPointer;
        }
        /// <summary>
        /// Returns a new 4-by-4 jagged array in row-major order; for example, result[1][2] holds
        /// getValue(2, 3). Editing the array does not touch the native matrix.
        /// </summary>
        public float[][] getMatrix()
        {
            float[][] matrix = new float[4][];
            for (int row = 0; row < 4; row++)
            {
                matrix[row] = new float[4];
                for (int column = 0; column < 4; column++)
                {
                    matrix[row][column] = this.getValue(row+1, column+1);
                }
            }
            return matrix;
        }
        /// <summary>
        /// Expects at least four rows, each with at least four entries, and ignores any extras. A
        /// short or null row throws partway through, leaving the earlier cells already written.
        /// </summary>
        public void setMatrix(float[][] matrix)
        {
            for (int row = 0; row < 4; row++)
            {
                for (int column = 0; column < 4; column++)
                {
                    this.setValue(row+1, column+1, matrix[row][column]);
                }
            }
        }
        /// <summary>
        /// Row and column must each be 1 to 4. Anything else throws an Exception with the message
        /// Wrong index.
        /// </summary>
        public float getValue(int row, int column)
        {
            if (row < 1 || row > 4 || column < 1 || column > 4)
            {
                throw new Exception("Wrong index");
            }
            // Computes a row-major, 1-based field number. For row 2, column 3: (2 - 1) * 4 + 3 =
            // 7, which is struct field matrix7. So property matrix23 is field matrix7, and
            // property matrix11 is field matrix1, not the struct's own matrix11.
            int index = (row - 1) * 4 + column;
            unsafe
            {
               // Copies the whole struct before picking a field, so the returned float is a
               // snapshot taken at this call.
               NativeMATRIX temp= *(NativeMATRIX*)this.nativeMATRIXPointer;
               switch (index)
               {
                   case 1:
                       return temp.matrix1;
                   case 2:
                       return temp.matrix2;
                   case 3:
                       return temp.matrix3;
                   case 4:
                       return temp.matrix4;
                   case 5:
                       return temp.matrix5;
                   case 6:
                       return temp.matrix6;
                   case 7:
                       return temp.matrix7;
                   case 8:
                       return temp.matrix8;
                   case 9:
                       return temp.matrix9;
                   case 10:
                       return temp.matrix10;
                   case 11:
                       return temp.matrix11;
                   case 12:
                       return temp.matrix12;
                   case 13:
                       return temp.matrix13;
                   case 14:
                       return temp.matrix14;
                   case 15:
                       return temp.matrix15;
                   case 16:
                       return temp.matrix16;
                   default:
                       return 0.0f;
               }
            }
        }
        /// <summary>
        /// Uses the same 1-to-4 range rule and the same field numbering as getValue.
        /// </summary>
        public void setValue(int row, int column, float value)
        {
            if (row < 1 || row > 4 || column < 1 || column > 4)
            {
                throw new Exception("Wrong index");
            }
            int index = (row - 1) * 4 + column;
            unsafe
            {
                // The change is made on this local copy, which would not reach native memory
                // without the write-back below.
                NativeMATRIX temp = *(NativeMATRIX*)this.nativeMATRIXPointer;

                switch (index)
                {
                    case 1:
                        temp.matrix1 = value;
                        break;
                    case 2:
                        temp.matrix2 = value;
                        break;
                    case 3:
                        temp.matrix3 = value;
                        break;
                    case 4:
                        temp.matrix4 = value;
                        break;
                    case 5:
                        temp.matrix5 = value;
                        break;
                    case 6:
                        temp.matrix6 = value;
                        break;
                    case 7:
                        temp.matrix7 = value;
                        break;
                    case 8:
                        temp.matrix8 = value;
                        break;
                    case 9:
                        temp.matrix9 = value;
                        break;
                    case 10:
                        temp.matrix10 = value;
                        break;
                    case 11:
                        temp.matrix11 = value;
                        break;
                    case 12:
                        temp.matrix12 = value;
                        break;
                    case 13:
                        temp.matrix13 = value;
                        break;
                    case 14:
                        temp.matrix14 = value;
                        break;
                    case 15:
                        temp.matrix15 = value;
                        break;
                    case 16:
                        temp.matrix16 = value;
                        break;
                }
                // Writes the whole copy back over the native block; passing false means nothing in
                // the old contents is released first. Setting one cell therefore rewrites the
                // entire struct, and setMatrix does this sixteen times.
                Marshal.StructureToPtr(temp, this.nativeMATRIXPointer, false);
            }
        }
        /// <summary>
        /// In each of the sixteen matrixRC properties, R is the row and C the column, passed on to
        /// getValue or setValue.
        /// </summary>
        public float matrix11
        {
            get
            {
                return this.getValue(1, 1);
            }
            set
            {
                this.setValue(1, 1, value);
            }
        }
        public float matrix12
        {
            get
            {
                return this.getValue(1, 2);
            }
            set
            {
                this.setValue(1, 2, value);
            }
        }
        public float matrix13
        {
            get
            {
                return this.getValue(1, 3);
            }
            set
            {
                this.setValue(1, 3, value);
            }
        }
        public float matrix14
        {
            get
            {
                return this.getValue(1, 4);
            }
            set
            {
                this.setValue(1, 4, value);
            }
        }
        /// <summary>
        /// Maps to struct field matrix5, since (2 - 1) * 4 + 1 = 5.
        /// </summary>
        public float matrix21
        {
            get
            {
                return this.getValue(2, 1);
            }
            set
            {
                this.setValue(2, 1, value);
            }
        }
        public float matrix22
        {
            get
            {
                return this.getValue(2, 2);
            }
            set
            {
                this.setValue(2, 2, value);
            }
        }
        public float matrix23
        {
            get
            {
                return this.getValue(2, 3);
            }
            set
            {
                this.setValue(2, 3, value);
            }
        }
        public float matrix24
        {
            get
            {
                return this.getValue(2, 4);
            }
            set
            {
                this.setValue(2, 4, value);
            }
        }
        public float matrix31
        {
            get
            {
                return this.getValue(3, 1);
            }
            set
            {
                this.setValue(3, 1, value);
            }
        }
        public float matrix32
        {
            get
            {
                return this.getValue(3, 2);
            }
            set
            {
                this.setValue(3, 2, value);
            }
        }
        public float matrix33
        {
            get
            {
                return this.getValue(3, 3);
            }
            set
            {
                this.setValue(3, 3, value);
            }
        }
        public float matrix34
        {
            get
            {
                return this.getValue(3, 4);
            }
            set
            {
                this.setValue(3, 4, value);
            }
        }
        public float matrix41
        {
            get
            {
                return this.getValue(4, 1);
            }
            set
            {
                this.setValue(4, 1, value);
            }
        }
        public float matrix42
        {
            get
            {
                return this.getValue(4, 2);
            }
            set
            {
                this.setValue(4, 2, value);
            }
        }
        public float matrix43
        {
            get
            {
                return this.getValue(4, 3);
            }
            set
            {
                this.setValue(4, 3, value);
            }
        }
        /// <summary>
        /// Maps to struct field matrix16, since (4 - 1) * 4 + 4 = 16, the highest index the switch
        /// handles.
        /// </summary>
        public float matrix44
        {
            get
            {
                return this.getValue(4, 4);
            }
            set
            {
                this.setValue(4, 4, value);
            }
        }


        /// <summary>
        /// Null gives IntPtr.Zero; otherwise it returns the live address. For an owned matrix, that
        /// address is good only while this MATRIX stays reachable.
        /// </summary>
        public static explicit operator IntPtr(MATRIX d)
        {
            if (d == null)
            {
                return IntPtr.Zero;
            }
            else
            {
                return (d.getMatrixPointer());
            }
        }
        /// <summary>
        /// Zero gives null, and any other address gets a new non-owning wrapper, so freeing the
        /// memory stays with whoever allocated it.
        /// </summary>
        public static explicit operator MATRIX(IntPtr d)
        {
            if (d == IntPtr.Zero)
                return null;
            else
                return new MATRIX(d);

        }
    }
}
