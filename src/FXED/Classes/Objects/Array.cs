/*
 * Models shader arrays for an editor. Array is a component whose settings appear as rows in a
 * property grid, and its GenerateCode turns those settings into one declaration. ArrayItem holds a
 * single entry as text. Array's mode is set at construction and chooses between plain entries
 * ("Variable") and vector entries ("Vector"); its Type decides whether only a size is written or
 * the entries in Values are listed. DataType and Elements push their changes into every ArrayItem,
 * so each item validates against the array's current settings.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.Collections.Generic;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// The ArrayItem is used to store and manipulate items that have been defined with the Array object in shaders.
    /// </summary>
    [Serializable]
    public class ArrayItem
    {
        /// <summary>
        /// Contains the type of array item.
        /// </summary>
        private String mode = string.Empty;

        /// <summary>
        /// Contains the datatype of the array item.
        /// </summary>
        private String datatype = string.Empty;

        /// <summary>
        /// Contains the number of elements if the datatype is a vector.
        /// </summary>
        private String elements = string.Empty;

        /// <summary>
        /// Contains the value of the array entry for Variable type.
        /// </summary>
        private String value = string.Empty;

        /// <summary>
        /// Contains the x value of the array entry for Vector type.
        /// </summary>
        private String x = string.Empty;

        /// <summary>
        /// Contains the y value of the array entry for Vector type.
        /// </summary>
        private String y = string.Empty;

        /// <summary>
        /// Contains the z value of the array entry for Vector type.
        /// </summary>
        private String z = string.Empty;

        /// <summary>
        /// Contains the w value of the array entry for Vector type.
        /// </summary>
        private String w = string.Empty;

        /// <summary>
        /// Defines a new array item of predefined type.
        /// </summary>
        /// <param name="datatype">The datatype of the items it stores.</param>
        /// <param name="mode">The type of array item, either "Variable" or "Vector".</param>
        /// <param name="elements">The number of elements stored in a vector.</param>
        public ArrayItem(String datatype, String mode, String elements)
        {
            // All three arguments are kept as given, because ToString and the value setters read
            // them later. They are compared against exact strings, so a mode other than "Variable"
            // is treated as a vector and an elements text outside "2" to "4" shows no components.
            this.datatype = datatype;
            this.mode = mode;
            this.elements = elements;

            // Any mode other than exactly "Variable" takes the vector branch. For plain entries
            // only Value is made visible and X to W are hidden.
            if (mode == "Variable")
            {
                Functions.SetBrowsable(this, "Value", true);

                Functions.SetBrowsable(this, "X", false);
                Functions.SetBrowsable(this, "Y", false);
                Functions.SetBrowsable(this, "Z", false);
                Functions.SetBrowsable(this, "W", false);

                // Sets default text per datatype, e.g. "float" gives "0.0". A datatype outside
                // these four names leaves value as the empty string.
                switch (datatype)
                {
                    case "bool":
                        value = "false"; break;
                    case "int":
                        value = "0"; break;
                    case "float":
                        value = "0.0"; break;
                    case "double":
                        value = "0.00"; break;
                }
            }
            else
            {
                // All four components get defaults even when elements is "2" or "3". Hidden Z and
                // W therefore still hold text, and Array.DataType later checks all four.
                switch (datatype)
                {
                    case "bool":
                        x = "false"; y = "false"; z = "false"; w = "false"; break;
                    case "int":
                        x = "0"; y = "0"; z = "0"; w = "0"; break;
                    case "float":
                        x = "0.0"; y = "0.0"; z = "0.0"; w = "0.0"; break;
                    case "double":
                        x = "0.00"; y = "0.00"; z = "0.00"; w = "0.00"; break;
                }
                Functions.SetBrowsable(this, "Value", false);

                // Shows the first n components for n of 2, 3 or 4, e.g. "3" shows X, Y and Z and
                // hides W. Any other elements text makes no SetBrowsable call for X to W.
                switch (elements)
                {
                    case "2":
                        Functions.SetBrowsable(this, "X", true);
                        Functions.SetBrowsable(this, "Y", true);
                        Functions.SetBrowsable(this, "Z", false);
                        Functions.SetBrowsable(this, "W", false);
                        break;
                    case "3":
                        Functions.SetBrowsable(this, "X", true);
                        Functions.SetBrowsable(this, "Y", true);
                        Functions.SetBrowsable(this, "Z", true);
                        Functions.SetBrowsable(this, "W", false);
                        break;
                    case "4":
                        Functions.SetBrowsable(this, "X", true);
                        Functions.SetBrowsable(this, "Y", true);
                        Functions.SetBrowsable(this, "Z", true);
                        Functions.SetBrowsable(this, "W", true);
                        break;
                }
            }
        }

        /// <summary>
        /// Hidden from the grid. Array writes Type and Elements to keep each item in step with its
        /// own DataType and Elements settings.
        /// </summary>
        [Browsable(false)]
        public String Type { get { return datatype; } set { datatype = value; } }

        [Browsable(false)]
        public String Elements { get { return elements; } set { elements = value; } }

        /// <summary>
        /// Hidden by attribute. The constructor turns Value on for "Variable" items through
        /// Functions.SetBrowsable.
        /// </summary>
        [Description("The value of the item in the defined array.")]
        [Browsable(false)]
        public String Value { get { return value; }
            set {
                // Empty input is ignored and the current text is kept. Commas are stripped before
                // the check, so "1,000" is tested and stored as "1000".
                if (value != string.Empty)
                {
                    value = value.Replace(",","");

                    // Checked against this item's datatype, which Array.DataType updates before
                    // writing defaults. On failure the old text stays and only a message box is
                    // shown; unlike Vector's setters, no project change is reported here.
                    if (Functions.CheckCastIsValid(datatype, value))
                    { this.value = value; }
                    else
                    { MessageBox.Show("The selected datatype of the array does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        [Browsable(false)]
        [Description("The x component of the vector entry.")]
        public String X { get { return x; }
            set {
                // Same rules as Value: empty input is ignored, commas are removed, and the text is
                // kept only if it passes the check for datatype.
                if (value != string.Empty)
                {
                    value = value.Replace(",","");

                    if (Functions.CheckCastIsValid(datatype, value))
                    { x = value; }
                    else
                    { MessageBox.Show("The selected datatype of the array does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        [Browsable(false)]
        [Description("The y component of the vector entry.")]
        public String Y { get { return y; }
            // Y, and likewise Z and W below, repeat X's steps for their own field.
            set {
                if (value != string.Empty)
                {
                    value = value.Replace(",","");

                    if (Functions.CheckCastIsValid(datatype, value))
                    { y = value; }
                    else
                    { MessageBox.Show("The selected datatype of the array does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        [Description("The z component of the vector entry.")]
        [Browsable(false)]
        public String Z
        { get { return z; }
            set {
                if (value != string.Empty)
                {
                    value = value.Replace(",","");

                    if (Functions.CheckCastIsValid(datatype, value))
                    { z = value; }
                    else
                    { MessageBox.Show("The selected datatype of the array does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        [Description("The w component of the vector entry.")]
        [Browsable(false)]
        public String W { get { return w; }
            set {
                if (value != string.Empty)
                {
                    value = value.Replace(",","");

                    if (Functions.CheckCastIsValid(datatype, value))
                    { w = value; }
                    else
                    { MessageBox.Show("The selected datatype of the array does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }

        /// <summary>
        /// Converts the current object into a string.
        /// </summary>
        /// <returns>The string value of the object.</returns>
        public override String ToString()
        {
            // Variable items return their text as is. Vector items are wrapped in braces with only
            // as many components as elements, e.g. elements "2" with x "1" and y "2" gives
            // "{1,2}".
            if (mode == "Variable")
            { return value; }
            else
            {
                switch (elements)
                {
                    case "2":
                        return "{" + x + "," + y + "}";
                    case "3":
                        return "{" + x + "," + y + "," + z + "}";
                    case "4":
                        return "{" + x + "," + y + "," + z + "," + w + "}";
                }
                // Reached only when elements is not "2", "3" or "4".
                return string.Empty;
            }
        }
    }

    /// <summary>
    /// Stores array components used in shaders.
    /// </summary>
    [Serializable]
    public class Array : ParentComponent
    {
        /// <summary>
        /// The type of array.
        /// </summary>
        private String mode = string.Empty;

        /// <summary>
        /// Defines the type of array.
        /// </summary>
        public enum ArrayType
        { empty, defined }

        /// <summary>
        /// Stores the type of array.
        /// </summary>
        private ArrayType type = ArrayType.empty;

        /// <summary>
        /// Holds the datatype of the array.
        /// </summary>
        private BasicDataTypes datatype = BasicDataTypes.@float;

        /// <summary>
        /// Holds the dimension of the array.
        /// </summary>
        private Int32 dimension = 5;

        /// <summary>
        /// Holds the number of vector elements if a vector type is used.
        /// </summary>
        private String elements = "4";

        /// <summary>
        /// List of the array values, usd only if the type is "defined".
        /// </summary>
        private List<ArrayItem> values = new List<ArrayItem>();

        /// <summary>
        /// Creates a new Array object instance.
        /// </summary>
        /// <param name="name">The name of this array.</param>
        /// <param name="mode">The type of array, either "Variable" or "Vector".</param>
        public Array(String name, String mode)
            : base(name)
        {
            // mode is fixed here and decides whether an Elements row is added. Dimension is listed
            // because type starts as empty; a Values row appears only once Type is set to defined.
            this.mode = mode;
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Type", "Array Settings"));
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("DataType", "Array Settings"));
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Dimension", "Array Settings"));
            if (mode == "Vector")
            { PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Elements", "Array Settings")); }
        }

        /// <summary>
        /// Generates the code declaration of this array.
        /// </summary>
        /// <returns>The declaration of this array.</returns>
        public override string GenerateCode()
        {
            String arraystring = string.Empty;

            // For an empty array only the size is declared. With datatype float, Name "a" and
            // dimension 5 this gives "float a[5];", or "float4 a[5];" for a vector array with
            // elements "4".
            if (type == ArrayType.empty)
            {
                if (mode == "Variable")
                { return datatype.ToString() + " " + Name + "[" + dimension + "];"; }
                else
                { return datatype.ToString() + elements + " " + Name + "[" + dimension + "];"; }
            }
            else
            {
                // A defined array takes its size from values.Count, not dimension, so Dimension
                // has no effect here. Entries "1" and "2" give "float a[2] = {1,2};", and an empty
                // list gives "float a[0] = {};".
                if (mode == "Variable")
                {
                    arraystring += datatype.ToString() + " " + Name + "[" + values.Count + "] = {";
                    for (int i = 0; i < values.Count; i++)
                    {
                        arraystring += values[i].Value;
                        // A comma goes between entries but not after the last one.
                        if (i + 1 < values.Count)
                        { arraystring += ","; }
                    }
                    arraystring += "};";
                    return arraystring;
                }
                else
                {
                    // Each vector entry is written as a constructor call of the vector type. For
                    // example, elements "2" with entries (1,2) and (3,4) gives "float2 a[2] =
                    // {float2(1,2),float2(3,4)};".
                    arraystring += datatype.ToString() + elements + " " + Name + "[" + values.Count + "] = {";

                    for (int i = 0; i < values.Count; i++)
                    {
                        // An elements text outside "2" to "4" adds nothing for the entry, but the
                        // comma between entries is still written.
                        switch (elements)
                        {
                            case "2":
                                arraystring += datatype.ToString() + elements + "(" + values[i].X + "," + values[i].Y + ")";
                                break;
                            case "3":
                                arraystring += datatype.ToString() + elements + "(" + values[i].X + "," + values[i].Y + "," + values[i].Z + ")";
                                break;
                            case "4":
                                arraystring += datatype.ToString() + elements + "(" + values[i].X + "," + values[i].Y + "," + values[i].Z + "," + values[i].W + ")";
                                break;
                        }

                        if (i + 1 < values.Count)
                        { arraystring += ","; }
                    }
                    arraystring += "};";
                    return arraystring;
                }
            }
        }

        /// <summary>
        /// Retrieves or sets the name of this array.
        /// </summary>
        [Description("The name of the shader array.")]
        public override String Name
        {
            get { return base.Name; }
            set
            {
                // When Functions.CheckNameIsUnique returns false, none of the renaming steps below
                // run.
                if (Functions.CheckNameIsUnique(value, "component"))
                {
                    // The old name is captured before base.Name changes. It is needed to find the
                    // entry in Variables.objects and to tell the main form which component to
                    // rename.
                    string old_name = base.Name;
                    base.Name = value;

                    Variables.objects[Variables.objects.IndexOf(old_name)] = value;
                    Variables.main_form.RenameComponent(old_name, value);

                    Functions.ProjectChanged();
                    Functions.UpdateHighlighting();
                }
            }
        }

        /// <summary>
        /// Only stores the text; rows already in PublicProperties are not rebuilt. An Elements row
        /// therefore appears or disappears only the next time Type is set.
        /// </summary>
        public String Mode
        {
            get { return mode; }
            set
            {
                mode = value;
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Retrieves or sets the type of data this array can hold.
        /// </summary>
        [Description("Determines if the array is empty or has values defined.")]
        [RefreshProperties(RefreshProperties.All)]
        public ArrayType Type
        {
            get { return type; }
            set
            {
                type = value;
                // All optional rows are removed first so that switching type never leaves a row
                // listed twice; the grid then reads the new list.
                PublicProperties.Remove("Dimension");
                PublicProperties.Remove("Values");
                PublicProperties.Remove("Elements");

                // Empty arrays show Dimension and defined arrays show Values, so the two rows
                // never appear together.
                if (type == ArrayType.empty)
                { PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Dimension", "Array Settings")); }
                else
                { PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Values", "Array Settings")); }

                // For vector arrays Elements is re-added last, so it follows the Dimension or
                // Values row.
                if (mode == "Vector")
                { PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Elements", "Array Settings")); }

                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Retrieves or sets the datatype of values this array can hold.
        /// </summary>
        [Description("The data type of the array.")]
        public BasicDataTypes DataType
        {
            get { return datatype; }
            set {
                // Entries need checking only for a defined array that has items. Otherwise the new
                // datatype is stored straight away.
                if (values.Count != 0 && type == ArrayType.defined)
                {
                    if (mode == "Variable")
                    {
                        // Counts entries whose current text fails the check for the new datatype.
                        // A single failure is enough to prompt the user.
                        int invalid_count = 0;
                        for (int i = 0; i < values.Count; i++)
                        { if (!Functions.CheckCastIsValid(value.ToString(), values[i].Value)) { invalid_count++; } }

                        if (invalid_count != 0)
                        {
                            switch (MessageBox.Show("This array contains items that do not support the selected datatype.\r\nThey will be replaced with default values.\r\n\r\nWould you like to continue?", "Datatype mis-match", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            {
                                // Choosing No leaves datatype and every entry untouched, and
                                // returns before Functions.ProjectChanged runs.
                                case DialogResult.No:
                                    return;
                                case DialogResult.Yes:
                                    for (int i = 0; i < values.Count; i++)
                                    {
                                        // The item's type is changed before its default is
                                        // written, because the item's Value setter validates
                                        // against that type. Otherwise the default would be
                                        // checked against the old datatype.
                                        values[i].Type = value.ToString();
                                        // Every entry is reset, including entries that would have
                                        // passed the check. A type name outside these four keeps
                                        // the entry's old text.
                                        switch (value.ToString())
                                        {
                                            case "bool":
                                                values[i].Value = "false"; break;
                                            case "int":
                                                values[i].Value = "0"; break;
                                            case "float":
                                                values[i].Value = "0.0"; break;
                                            case "double":
                                                values[i].Value = "0.00"; break;
                                        }
                                    }
                                    datatype = value;
                                    break;
                            }
                        }
                        else
                        { foreach (ArrayItem item in values) { item.Type = value.ToString(); } datatype = value; }
                    }
                    else
                    {
                        // A vector entry counts as failing if any of X, Y, Z or W fails. This
                        // includes components beyond elements, which are hidden and never written
                        // out.
                        int invalid_count = 0;
                        for (int i = 0; i < values.Count; i++)
                        { if (!Functions.CheckCastIsValid(value.ToString(), values[i].X) || !Functions.CheckCastIsValid(value.ToString(), values[i].Y)
                            || !Functions.CheckCastIsValid(value.ToString(), values[i].Z) || !Functions.CheckCastIsValid(value.ToString(), values[i].W)) { invalid_count++; } }

                        if (invalid_count != 0)
                        {
                            switch (MessageBox.Show("This array contains items that do not support the selected datatype.\r\nThey will be replaced with default values.\r\n\r\nWould you like to continue?", "Datatype mis-match", MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                            {
                                case DialogResult.No:
                                    return;
                                case DialogResult.Yes:
                                    for (int i = 0; i < values.Count; i++)
                                    {
                                        // As in the Variable branch, Type is set first so each
                                        // default passes the component setter's check against the
                                        // new type.
                                        values[i].Type = value.ToString();
                                        switch (value.ToString())
                                        {
                                            case "bool":
                                                values[i].X = "false";
                                                values[i].Y = "false";
                                                values[i].Z = "false";
                                                values[i].W = "false";
                                                break;
                                            case "int":
                                                values[i].X = "0";
                                                values[i].Y = "0";
                                                values[i].Z = "0";
                                                values[i].W = "0";
                                                break;
                                            case "float":
                                                values[i].X = "0.0";
                                                values[i].Y = "0.0";
                                                values[i].Z = "0.0";
                                                values[i].W = "0.0";
                                                break;
                                            case "double":
                                                values[i].X = "0.00";
                                                values[i].Y = "0.00";
                                                values[i].Z = "0.00";
                                                values[i].W = "0.00";
                                                break;
                                        }
                                    }
                                    datatype = value;
                                    break;
                            }
                        }
                        else
                        { foreach (ArrayItem item in values) { item.Type = value.ToString(); } datatype = value; }
                    }
                }
                else
                { datatype = value; }
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Retrieves or sets the dimension of this array.
        /// </summary>
        [Description("The size of the array.")]
        public Int32 Dimension
        {
            get { return dimension; }
            set
            {
                // Values below 2 become 2, e.g. 0 or -3 gives 2. dimension affects generated code
                // only for empty arrays.
                dimension = Functions.Clamp<Int32>(value, 2, int.MaxValue);
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Retrieves or sets the number of elements in vectors used.
        /// </summary>
        [Description("The number of elements in the vector.")]
        [TypeConverter(typeof(VectorElements))]
        public String Elements
        {
            get { return elements; }
            set {
                elements = value;

                // Grid visibility of X to W is set on values[0] only, and only when a defined
                // array has at least one item. The count itself still reaches every item through
                // the loop below.
                if (type == ArrayType.defined && values.Count != 0)
                    {
                        switch (elements)
                        {
                            case "2":
                                Functions.SetBrowsable(values[0], "X", true);
                                Functions.SetBrowsable(values[0], "Y", true);
                                Functions.SetBrowsable(values[0], "Z", false);
                                Functions.SetBrowsable(values[0], "W", false);
                                break;
                            case "3":
                                Functions.SetBrowsable(values[0], "X", true);
                                Functions.SetBrowsable(values[0], "Y", true);
                                Functions.SetBrowsable(values[0], "Z", true);
                                Functions.SetBrowsable(values[0], "W", false);
                                break;
                            case "4":
                                Functions.SetBrowsable(values[0], "X", true);
                                Functions.SetBrowsable(values[0], "Y", true);
                                Functions.SetBrowsable(values[0], "Z", true);
                                Functions.SetBrowsable(values[0], "W", true);
                                break;
                        }
                    }

                // Each item's Elements is updated so ArrayItem.ToString wraps the right number of
                // components. GenerateCode reads the array's own elements instead.
                foreach (ArrayItem item in values)
                { item.Elements = value; }
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Retrieves or sets the values of this array.
        /// </summary>
        [Editor(typeof(ArrayValueCollectionEditor), typeof(System.Drawing.Design.UITypeEditor))]
        [Description("The values of the array.")]
        public List<ArrayItem> Values
        {
            // Returns the list itself, so edits made through it change this array directly. The
            // setter replaces the reference without checking item types or counts.
            get { return values; }
            set { values = value; }
        }
    }
}
