/*
 * Represents a named shader variable with a basic data type and an initial value kept as text, and
 * emits it as a single declaration line. The Value setter checks new text against the current
 * type. The DataType setter resets a value that no longer parses for the new type. Renaming keeps
 * the form, the shared object-name list and the highlighting in step, and edits mark the project
 * as changed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;

using FXED;
using FXED.Classes;
using FXED.Classes.PropertySupport;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    [Serializable]
    public class Variable : ParentComponent
    {
        /// <summary>
        /// Defaults to float with "0.0", a pair that the float case of DataType treats as valid.
        /// </summary>
        BasicDataTypes datatype = BasicDataTypes.@float;
        string initial_value = "0.0";

        /// <summary>
        /// Registers DataType and Value as grid properties under "Variable Settings".
        /// </summary>
        public Variable(string name, bool predefined) : base(name, predefined)
        {
            this.PublicProperties.Add(new DynamicProperty("DataType", "Variable Settings"));
            this.PublicProperties.Add(new DynamicProperty("Value", "Variable Settings"));
        }

        /// <summary>
        /// A predefined variable gives `const float Name;` with no initializer; otherwise it gives
        /// `float Name = value;`. For float, text that parses as an integer gets no suffix and
        /// anything else gets "f", so "2" stays "2" and "1.5" becomes "1.5f".
        /// </summary>
        public override string GenerateCode()
        {
            // make the code float-safe
            string temp_string = initial_value;
            int temp = 0;
            if (this.datatype.ToString() == "float")
            {
                temp_string = string.Format("{0:0.0################}", initial_value);
                if (!int.TryParse(initial_value, out temp))
                {
                    temp_string += "f";
                }
            }

            // create the declaration
            if (PreDefined)
            {
                return "const " + this.datatype.ToString() + " " + this.Name + ";";
            }
            else
            {
                return this.datatype.ToString() + " " + this.Name + " = " + temp_string + ";";
            }  
        }

        [Description("The name of the shader variable.")]
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                if (Functions.CheckNameIsUnique(value, "component"))
                {
                    string old_name = base.Name;
                    base.Name = value;
                    // Replaces the old name's entry in the shared object-name list, so the list
                    // keeps its position and length.
                    Variables.objects[Variables.objects.IndexOf(old_name)] = value;
                    Variables.main_form.RenameComponent(old_name, value);
                    Functions.ProjectChanged();
                    Functions.UpdateHighlighting();
                }
            }
        }

        /// <summary>
        /// RefreshProperties.All makes the grid re-read Value, which the switch below may reset.
        /// </summary>
        [RefreshProperties(RefreshProperties.All)]
        [Description("The data type of the variable.")]
        public BasicDataTypes DataType
        {
            get { return datatype; }
            set 
            {
                // The value is reset only when it no longer parses for the new type: "1.5" under
                // int or uint becomes "0", bad float text becomes "0.0", and bad double text
                // becomes "0.00". For bool, "true" or "false" in any case is kept, numeric 0
                // becomes "false" and any other number, e.g. "2.5", becomes "true". Other types
                // keep the text.
                datatype = value;
                switch (this.datatype.ToString())
                {
                    case "int":
                        int temp;
                        if (!int.TryParse(this.Value, out temp))
                        {
                            initial_value = "0";
                        }
                        break;
                    case "uint":
                        uint temp_u;
                        if (!uint.TryParse(this.Value, out temp_u))
                        {
                            initial_value = "0";
                        }
                        break;
                    case "float":
                        float temp_f;
                        if (!float.TryParse(this.Value, out temp_f))
                        {
                            initial_value = "0.0";
                        }
                        break;
                    case "double":
                        double temp_d;
                        if (!double.TryParse(this.Value, out temp_d))
                        {
                            initial_value = "0.00";
                        }
                        break;
                    case "bool":
                        if (this.Value.ToLower() != "true" && this.Value.ToLower() != "false")
                        {
                            if (Convert.ToDouble(this.Value.ToLower()) == 0)
                            {
                                initial_value = "false";
                            }
                            else
                            {
                                initial_value = "true";
                            }
                        }
                        break;
                }
                Functions.ProjectChanged();
            }
        }

        [Description("The default value of the variable.")]
        public string Value
        {
            get { return initial_value; }
            set
            {
                // Empty text is ignored and the old value stays. Commas are stripped before
                // validation, so "1,000" becomes "1000". A value rejected for the current type
                // shows an error box and is not stored, while an accepted one also triggers a
                // recompile.
                if (value != string.Empty)
                {
                    // get rid of commas
                    value = value.Replace(",", "");

                    if (Functions.CheckCastIsValid(this.datatype.ToString(), value))
                    {
                        initial_value = value;
                        Functions.ProjectChanged();
                        Functions.Recompile();
                    }
                    else
                    {
                        MessageBox.Show("The selected datatype does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
    }
}
