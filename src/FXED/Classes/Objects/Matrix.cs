/*
 * Describes a matrix shader variable: a fixed 16-cell grid of string values, row and column counts
 * held as strings, an element type and an optional modifier. For predefined matrices GenerateCode
 * returns a bare declaration. Otherwise it returns an initialised declaration built from the
 * top-left Rows × Columns cells of the grid. The DataType setter replaces every cell that does not
 * suit the new type with that type's default. The Rows, Columns, Modifier, DataType and GridValues
 * setters call Functions.ProjectChanged, and no setter here calls Functions.Recompile.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;

using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// A Matrix component.
    /// </summary>
    [Serializable()]
    public class Matrix : ParentComponent
    {
        /// <summary>
        /// The enum name is written as the type prefix. When it is "float" or "half", it also
        /// decides whether non-integer cells get an "f" suffix.
        /// </summary>
        private BasicDataTypes type = BasicDataTypes.@float;
        /// <summary>
        /// Row-major with four cells per row: the cell at row r, column c is index r*4 + c, so row
        /// 2, column 1 is index 9.
        /// </summary>
        private string[] grid_values = new string[16];
        private string values = String.Empty;
        private string holder = String.Empty;

        /// <summary>
        /// Kept as strings and parsed with Convert.ToInt32 in GenerateCode. Both must be 1 to 4 to
        /// stay inside the four four-cell row arrays.
        /// </summary>
        private string rows = "4";
        private string columns = "4";
        /// <summary>
        /// "None" means no modifier word is written before the type.
        /// </summary>
        private string modifier = "None";

        public Matrix(string name, bool predefined)
            : base(name, predefined)
        {
            // Every one of the 16 cells starts as "0.0", whatever the size, so cells revealed
            // later by a larger Rows or Columns already hold a value.
            for (int i = 0; i < grid_values.Length; i++)
            {
                grid_values[i] = "0.0";
            }

            // Registers five dynamic properties under "Matrix Settings", in the order shown.
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("DataType", "Matrix Settings"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Holder", "Matrix Settings"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Rows", "Matrix Settings"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Columns", "Matrix Settings"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Modifier", "Matrix Settings"));
        }

        public override string GenerateCode()
        {
            // Predefined matrices ignore the grid, type, size and modifier entirely.
            if (this.PreDefined)
            {
                // matTangent is the one predefined name declared as a non-const float3x3; every
                // other predefined name becomes a const float4x4.
                if (this.Name == "matTangent")
                {
                    return "float3x3 matTangent;";
                }
                else
                {
                    return "const float4x4 " + this.Name + ";";
                }
            }
            else
            {
                string[] row1, row2, row3, row4;

                // Copies the flat grid into four row arrays so the loop below can pick a row by
                // its index.
                row1 = new string[] { grid_values[0], grid_values[1], grid_values[2], grid_values[3] };
                row2 = new string[] { grid_values[4], grid_values[5], grid_values[6], grid_values[7] };
                row3 = new string[] { grid_values[8], grid_values[9], grid_values[10], grid_values[11] };
                row4 = new string[] { grid_values[12], grid_values[13], grid_values[14], grid_values[15] };

                int result = 0;
                int row = Convert.ToInt32(this.rows);
                int column = Convert.ToInt32(this.columns);

                string[] target_array = null;

                // Header example: modifier "None", type float, 2 rows, 3 columns and name M give
                // "float2x3 M =", then a line break and a line holding the opening brace.
                StringBuilder builder = new StringBuilder(((this.modifier == "None") ? String.Empty : (this.modifier + " "))
                    + this.type.ToString() + this.rows + "x" + this.columns + " " + this.Name + " =\r\n{\r\n");
                // Only the requested rows, and within each row only the requested columns, are
                // emitted; the remaining cells are kept but left out of the output.
                for (int i = 0; i < row; i++)
                {
                    switch (i)
                    {
                        case 0: target_array = row1; break;
                        case 1: target_array = row2; break;
                        case 2: target_array = row3; break;
                        case 3: target_array = row4; break;
                    }

                    for (int j = 0; j < column; j++)
                    {
                        builder.Append(target_array[j]);
                        // Cells that parse as a whole Int32 stay bare and all others get "f" for
                        // float and half, so "1" stays "1" and "0.5" becomes "0.5f". Other types
                        // never get a suffix.
                        if ((this.type.ToString() == "float" || this.type.ToString() == "half") && !Int32.TryParse(target_array[j], out result))
                                builder.Append("f");
                        builder.Append(",");
                    }

                    builder.Append("\r\n");
                }

                // After the last row the builder ends with ",\r\n", so the character three from
                // the end is the trailing comma. Removing it leaves "...0.0f\r\n" before "};" is
                // appended.
                builder.Remove(builder.Length - 3, 1);
                builder.Append("};");
                return builder.ToString();
            }
        }

        /// <summary>
        /// The name of the shader matrix.
        /// </summary>
        [Description("The name of the shader matrix.")]
        public override string Name
        {
            set
            {
                if (Functions.CheckNameIsUnique(value, "component"))
                {
                    string old_name = this.Name;
                    base.Name = value;
                    Variables.objects[Variables.objects.IndexOf(old_name)] = value;
                    Variables.main_form.RenameComponent(old_name, value);
                    Functions.ProjectChanged();
                    Functions.UpdateHighlighting();
                }
            }
            get { return base.Name; }
        }

        public BasicDataTypes DataType
        {
            set
            {
                this.type = value;

                // All 16 cells are tested against the new type, including those outside the
                // current Rows × Columns. A later size increase therefore also finds valid values.
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[0]))
                    this.grid_values[0] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[1]))
                    this.grid_values[1] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[2]))
                    this.grid_values[2] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[3]))
                    this.grid_values[3] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[4]))
                    this.grid_values[4] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[5]))
                    this.grid_values[5] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[6]))
                    this.grid_values[6] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[7]))
                    this.grid_values[7] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[8]))
                    this.grid_values[8] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[9]))
                    this.grid_values[9] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[10]))
                    this.grid_values[10] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[11]))
                    this.grid_values[11] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[12]))
                    this.grid_values[12] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[13]))
                    this.grid_values[13] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[14]))
                    this.grid_values[14] = Functions.GetDefaultValue(this.type.ToString());
                if (!Functions.CheckCastIsValid(this.type.ToString(), this.grid_values[15]))
                    this.grid_values[15] = Functions.GetDefaultValue(this.type.ToString());

                // Calls ProjectChanged but not Recompile.
                Functions.ProjectChanged();
            }
            get { return this.type; }
        }

        /// <summary>
        /// Holds the values of the grid shown when inspecting a matrix component.
        /// </summary>
        [Editor(typeof(Classes.Helper.MatrixEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [DisplayName("Values")]
        [Browsable(true)]
        public string Holder
        {
            set
            {
                // Whatever is assigned is discarded and the field reset to empty, so Holder never
                // carries data; the cell values are read from GridValues.
                this.holder = String.Empty;
            }
            get { return this.holder; }
        }

        /// <summary>
        /// The number of rows in the matrix.
        /// </summary>
        [Description("The number of rows in the matrix.")]
        [TypeConverter(typeof(Classes.Helper.VectorElements))]
        public string Rows
        {
            set
            {
                // Stored as given. A string that is not a number makes Convert.ToInt32 throw when
                // GenerateCode runs.
                this.rows = value;
                Functions.ProjectChanged();
            }
            get { return this.rows; }
        }

        /// <summary>
        /// The number of columns in the matrix.
        /// </summary>
        [Description("The number of columns in the matrix.")]
        [TypeConverter(typeof(Classes.Helper.VectorElements))]
        public string Columns
        {
            set
            {
                this.columns = value;
                Functions.ProjectChanged();
            }
            get { return this.columns; }
        }

        /// <summary>
        /// The type modifier attached to the matrix.
        /// </summary>
        [Description("The type modifier attached to the matrix.")]
        [TypeConverter(typeof(Classes.Helper.MatrixModifiers))]
        public string Modifier
        {
            set
            {
                // Written verbatim, followed by a space, before the type whenever it is not
                // "None".
                this.modifier = value;
                Functions.ProjectChanged();
            }
            get { return this.modifier; }
        }

        public string Values
        {
            set
            {
                values = value;
            }
            get { return this.values; }
        }

        public string[] GridValues
        {
            set
            {
                // Replaces the array reference rather than copying its contents. GenerateCode
                // reads indexes 0 through 15, so the new array needs at least 16 entries.
                this.grid_values = value;
                Functions.ProjectChanged();
            }
            get { return this.grid_values; }
        }
    }
}
