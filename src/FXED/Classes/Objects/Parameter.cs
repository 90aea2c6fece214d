/*
 * A shader input or output parameter, edited in a property grid and turned into one line of shader
 * signature code. The default constructor picks the first unused ParameterN name across the
 * current shader's inputs and outputs, and chooses a semantic to suit the shader type. The
 * DataType and Uniform setters toggle which other properties the grid shows, and GenerateCode
 * follows the same rules when it builds the text. Several members read Variables.current_shader
 * and Variables.my_effect, so both must be set before a parameter is created or edited.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Xml.Serialization;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    [Serializable]
    public class Parameter
    {
        public Parameter()
        {
            // Inputs and outputs are searched together, so a default name is unused across both
            // lists.
            List<Parameter> param_list = new List<Parameter>();
            param_list.AddRange(Variables.current_shader.Inputs);
            param_list.AddRange(Variables.current_shader.Outputs);
            
            // Tries Parameter1, Parameter2 and so on up to copy_check_count minus one; if every
            // candidate is taken, the name stays empty. Example: with Parameter1 and Parameter3
            // present, i=1 is found and skipped, i=2 is not found, so the name becomes Parameter2.
            for (int i = 1; i < Variables.copy_check_count; i++)
            {
                if (param_list.Find(delegate(Parameter param)
                    {
                        return param.Name == "Parameter" + i;
                    }) == null)
                {
                    name = "Parameter" + i;
                    break;
                }
            }
            // Only an exact "Vertex" type gets POSITION; any other shader type gets COLOR.
            if (Variables.current_shader.Type == "Vertex")
            {
                semantic = "POSITION";
            }
            else
            {
                semantic = "COLOR";
            }
        }

        /// <summary>
        /// Assigns the fields directly, bypassing the Name setter's duplicate checks and the
        /// browsability updates in the DataType and Uniform setters.
        /// </summary>
        public Parameter(string mode, string type, string name, string semantic)
        {
            this.mode = mode;
            this.data_type = type;
            this.name = name;
            this.semantic = semantic;
        }

        private string mode = string.Empty;

        [Browsable(false)]
        public string Mode
        {
            get
            {
                return mode;
            }
            set
            {
                mode = value;
            }
        }

        private string data_type = "float4";
        
        [Description("The data type of the shader parameter.")]
        [TypeConverter(typeof(DataTypes))]
        public string DataType
        {
            get
            {
                return data_type;
            }
            set
            {
                data_type = value;
                // A data type that exactly matches a struct name in the effect is treated as a
                // struct.
                if (Variables.my_effect.Structs.Find(delegate(Struct str)
                        {
                            return str.Name == value;
                        }) != null)
                {
                    // this is a struct, and so cannot have a semantic assigned to it
                    Functions.SetBrowsable(this, "Semantic", false);
                    Functions.SetBrowsable(this, "Index", false);
                    
                    // cannot have a uniform defined, as the struct itself is used as uniform
                    Functions.SetBrowsable(this, "Uniform", false);
                    uniform = false;
                }
                else
                {
                    // A non-struct type shows Uniform again, and Semantic and Index unless the
                    // parameter is uniform.
                    Functions.SetBrowsable(this, "Semantic", !uniform);
                    Functions.SetBrowsable(this, "Index", !uniform);
                    Functions.SetBrowsable(this, "Uniform", true);
                }
            }
        }

        private string name = string.Empty;
        
        [Description("The name of the shader parameter.")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // If the global uniqueness check fails, this setter shows nothing and keeps the
                // old name.
                if (Functions.CheckNameIsUnique(value, "parameter"))
                {
                    bool bError = false;
                    // The search includes this parameter once it is in a list, so re-entering its
                    // current name also shows the duplicate message.
                    if (Variables.current_shader.Inputs.Find(delegate(Parameter param)
                            {
                                return param.Name == value;
                            }) != null)
                    {
                        bError = true;
                    }
                    else if (Variables.current_shader.Outputs.Find(delegate(Parameter param)
                        {
                            return param.Name == value;
                        }) != null)
                    {
                        bError = true;
                    }
                    if (bError)
                    {
                        MessageBox.Show("A parameter with this name already exists.\r\n" +
                            "Please rename the current parameter.", "Duplicate parameter name", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        name = value;
                        Functions.ProjectChanged();
                    }
                }
            }
        }

        private string semantic = string.Empty;
        
        [Browsable(true)]
        [Description("The intended usage of the shader parameter.")]
        [TypeConverter(typeof(ParameterSemantics))]
        public string Semantic
        {
            get
            {
                return semantic;
            }
            set
            {
                semantic = value;
            }
        }

        private string index = "0";
        
        [Browsable(true)]
        [Description("The channel of the parameter semantic.")]
        [TypeConverter(typeof(ParameterIndices))]
        public string Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }

        private bool uniform = false;
        
        [Browsable(true)]
        [Description("Sets the current parameter as a uniform variable.")]
        public bool Uniform
        {
            get
            {
                return uniform;
            }
            set
            {
                uniform = value;
                // Unlike the DataType setter, this shows Semantic and Index whenever uniform is
                // false, whatever the data type.
                if (uniform)
                {
                    Functions.SetBrowsable(this, "Semantic", false);
                    Functions.SetBrowsable(this, "Index", false);
                }
                else
                {
                    Functions.SetBrowsable(this, "Semantic", true);
                    Functions.SetBrowsable(this, "Index", true);
                }
            }
        }

        /// <summary>
        /// A struct type takes precedence over the uniform flag and gives "mode type name" with no
        /// semantic. Example: mode "in", type "float4", name "pos", semantic "POSITION" and index
        /// "0" give "in float4 pos : POSITION0"; with Uniform set the result is "uniform float4
        /// pos".
        /// </summary>
        public string GenerateCode()
        {
            Struct str;

            str = Variables.my_effect.Structs.Find(delegate(Struct str1)
                {
                    return str1.Name == data_type;
                });
            if (str != null)
            {
                return mode + " " + data_type + " " + name;
            }

            if (uniform)
            {
                return "uniform " + data_type + " " + name;
            }
            else
            {
                return mode + " " + data_type + " " + name + " : " + semantic + index;
            }
        }
    }
}
