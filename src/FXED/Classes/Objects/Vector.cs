/*
 * Models a single shader vector component whose settings appear as rows in a property grid and
 * whose GenerateCode writes its declaration. A predefined vector is declared without an
 * initializer; otherwise the X to W texts form an initializer list sized by Elements. DataType,
 * Elements and the component setters keep the stored texts valid for the datatype and the listed
 * rows in step with the element count. Each of them reports edits through
 * Functions.ProjectChanged, and the component setters also call Functions.Recompile.
 */
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System;
using System.Windows.Forms;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// Represents a vector data type.
    /// </summary>
    [Serializable]
    public class Vector : ParentComponent
    {
        /// <summary>
        /// Holds the vector type.
        /// </summary>
        private BasicDataTypes type = BasicDataTypes.@float;

        /// <summary>
        /// Holds the number of elements of this vector.
        /// </summary>
        private String elements = "4";

        /// <summary>
        /// Holds the default value of the x element.
        /// </summary>
        private String x = "0.0";

        /// <summary>
        /// Holds the default value of the y element.
        /// </summary>
        private String y = "0.0";

        /// <summary>
        /// Holds the default value of the z element.
        /// </summary>
        private String z = "0.0";

        /// <summary>
        /// Holds the default value of the w element.
        /// </summary>
        private String w = "0.0";

        /// <summary>
        /// Creates a new Vector object instance.
        /// </summary>
        /// <param name="name">The name of this vector.</param>
        /// <param name="predefined">Determines if this vector is predefined.</param>
        public Vector(String name, Boolean predefined) : base(name, predefined)
        {
            // All four component rows are listed because elements starts at "4". The Elements
            // setter later trims them to match.
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("DataType", "Vector Settings"));
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Elements", "Vector Settings"));
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("X", "Vector Settings"));
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Y", "Vector Settings"));
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Z", "Vector Settings"));
            PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("W", "Vector Settings"));
        }

        /// <summary>
        /// Generates and returns the shader code declaration of this vector.
        /// </summary>
        /// <returns>The shader code declaration of this vector.</returns>
        public override String GenerateCode()
        {
            // Predefined vectors get only a declaration, e.g. "float4 n;" with the default
            // settings.
            if (PreDefined)
            { return type.ToString() + elements + " " + Name + ";"; }
            else
            {
                String x_value = x;
                String y_value = y;
                String z_value = z;
                String w_value = w;
                Int32 result;

                // Only float vectors get the f suffix; components of other types are written as
                // stored.
                if (type.ToString() == "float")
                {
                    x_value = string.Format("{0:0.0################}", x);
                    // A component that does not parse as an Int32 gets an "f" appended. For
                    // example, "1.5" becomes "1.5f" while "2" stays "2".
                    if (!Int32.TryParse(x, out result)) { x_value += "f"; }

                    y_value = string.Format("{0:0.0################}", y);
                    if (!Int32.TryParse(y, out result)) { y_value += "f"; }

                    z_value = string.Format("{0:0.0################}", z);
                    if (!Int32.TryParse(z, out result)) { z_value += "f"; }

                    w_value = string.Format("{0:0.0################}", w);
                    if (!Int32.TryParse(w, out result)) { w_value += "f"; }
                }

                // Only the first elements components are written, e.g. elements "2" with x "1.5"
                // and y "2" gives "float2 n = {1.5f,2};". Z and W keep their text but are left
                // out.
                switch (elements)
                {
                    case "2":
                        return type.ToString() + "2 " + Name + " = {" + x_value + "," + y_value + "};";
                    case "3":
                        return type.ToString() + "3 " + Name + " = {" + x_value + "," + y_value + "," + z_value + "};";
                    case "4":
                        return type.ToString() + "4 " + Name + " = {" + x_value + "," + y_value + "," + z_value + "," + w_value + "};";
                }
                // Returned when elements is not "2", "3" or "4".
                return null;
            }
        }

        /// <summary>
        /// Retrieves or sets the name of this vector component.
        /// </summary>
        [Description("The name of the shader vector.")]
        public override String Name
        {
            get { return base.Name; }
            set
            {
                // Same renaming steps as Array.Name. The old name is read first to locate the
                // entry in Variables.objects and the main form's copy.
                if (Functions.CheckNameIsUnique(value, "component"))
                {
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
        /// Retrieves or sets the type of this vector.
        /// </summary>
        [Description("The data type of the vector.")]
        [RefreshProperties(RefreshProperties.All)]
        public BasicDataTypes DataType
        {
            get { return type; }
            set { 
                // The new type is stored first so each component is checked against it. Components
                // that fail are replaced with Functions.GetDefaultValue for the type.
                type = value;
                // Fields are written directly, bypassing the X to W setters, so no message box or
                // recompile runs here. Components hidden beyond elements are checked too.
                if (!Functions.CheckCastIsValid(type.ToString(), X)) { x = Functions.GetDefaultValue(type.ToString()); }
                if (!Functions.CheckCastIsValid(type.ToString(), Y)) { y = Functions.GetDefaultValue(type.ToString()); }
                if (!Functions.CheckCastIsValid(type.ToString(), Z)) { z = Functions.GetDefaultValue(type.ToString()); }
                if (!Functions.CheckCastIsValid(type.ToString(), W)) { w = Functions.GetDefaultValue(type.ToString()); }
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Retrieves or sets the number of elements for this vector.
        /// </summary>
        [TypeConverter(typeof(VectorElements))]
        [RefreshProperties(RefreshProperties.All)]
        [Description("The number of elements used in the vector.")]
        public String Elements
        {
            get { return elements; }
            set { 
                elements = value;
                // All four rows are removed before the first n are re-added, so repeated changes
                // never duplicate a row. An elements text outside "2" to "4" leaves no component
                // rows, and the fields keep their text either way.
                PublicProperties.Remove("X");
                PublicProperties.Remove("Y");
                PublicProperties.Remove("Z");
                PublicProperties.Remove("W");

                switch (elements)
                {
                    case "2":
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("X", "Vector Settings"));
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Y", "Vector Settings"));
                        break;
                    case "3":
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("X", "Vector Settings"));
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Y", "Vector Settings"));
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Z", "Vector Settings"));
                        break;
                    case "4":
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("X", "Vector Settings"));
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Y", "Vector Settings"));
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Z", "Vector Settings"));
                        PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("W", "Vector Settings"));
                        break;
                }
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Retrieves or sets the default x value of this vector.
        /// </summary>
        [Description("The x element of the vector.")]
        public String X
        {
            get { return x; }
            // Empty input is ignored. Commas are removed, so "1,000" is checked and stored as
            // "1000".
            set { if (value != string.Empty) {
                value = value.Replace(",","");

                // On success the project is marked changed and recompiled. On failure x keeps its
                // old text and only a message box appears.
                if (Functions.CheckCastIsValid(type.ToString(), value))
                {
                    x = value;
                    Functions.ProjectChanged();
                    Functions.Recompile();
                }
                else
                { MessageBox.Show("The selected datatype does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
            }
        }

        /// <summary>
        /// Retrieves or sets the default y value of this vector.
        /// </summary>
        [Description("The y element of the vector.")]
        public String Y
        {
            get { return y; }
            // Y, Z and W follow the same steps as X for their own field.
            set { if (value != string.Empty) {
                value = value.Replace(",","");

                if (Functions.CheckCastIsValid(type.ToString(), value))
                {
                    y = value;
                    Functions.ProjectChanged();
                    Functions.Recompile();
                }
                else
                { MessageBox.Show("The selected datatype does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }
            }
        }

        /// <summary>
        /// Retrieves or sets the default z value of this vector.
        /// </summary>
        [Description("The z element of the vector.")]
        public String Z
        {
            get { return z; }
            set { if (value != string.Empty) {
                value = value.Replace(",","");

                if (Functions.CheckCastIsValid(type.ToString(), value))
                {
                    z = value;
                    Functions.ProjectChanged();
                    Functions.Recompile();
                }
                else
                { MessageBox.Show("The selected datatype does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
            }}
        }

        /// <summary>
        /// Retrieves or sets the default w value of this vector.
        /// </summary>
        [Description("The w element of the vector.")]
        public String W
        {
            get { return w; }
            set {
                if (value != string.Empty) {
                    value = value.Replace(",","");

                    if (Functions.CheckCastIsValid(type.ToString(), value))
                    {
                        w = value;
                        Functions.ProjectChanged();
                        Functions.Recompile();
                    }
                    else
                    { MessageBox.Show("The selected datatype does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error); }
                }
            }
        }
    }
}
