/*
 * Models a shader function with one or more overloads, each kept at the same index across parallel
 * lists of return types, signature strings, bodies and parameter lists, and turns them into shader
 * source text. Each parameter renders as a "type name" pair, and the function joins these per
 * overload, wraps each body in braces and separates overloads with blank lines. The setters for
 * name, visibility, size and location report each change through Functions.ProjectChanged, and a
 * rename also updates Variables.objects and the main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects 
{
    /// <summary>
    /// A parameter for the shader function.
    /// </summary>
    [Serializable()]
    public class FunctionParameter
    {
        private string data_type = "float4";          
        private string name = string.Empty;        
        
        public FunctionParameter()
        {            
        }  
        
        public FunctionParameter(string mode, string type, string name, string semantic)
        {
            this.data_type = type;            
            this.name = name;
        }         

        public string GenerateCode()
        {
            return data_type + " " + name;
        }

        [Description("The data type of the function parameter."),
        TypeConverter(typeof(DataTypes))]
        public string DataType {
            get { return this.data_type;}
            set { this.data_type = value; }
        }
        
        [Description("The name of the function parameter.")]
        public string Name {
            get { return this.name; }
            set
            {
                // A new name is taken only if Functions.CheckNameIsUnique accepts it and no entry
                // in Variables.temp_params already has it; otherwise the current name stays.
                if (Functions.CheckNameIsUnique(value, "parameter"))
                {
                    if (Variables.temp_params.Find(param => param.Name == value) != null)
                    {
                        MessageBox.Show("A parameter with this name already exits.\r\nPlease rename the current parameter.", "Duplicate parameter name", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {                    
                        this.name = value;
                        Functions.ProjectChanged();
                    }
                }
            }
        }
    }

    /// <summary>
    /// A shader function authored through the tool.
    /// </summary>
    [Serializable()]
    public class Function : ParentComponent
    {
        private int current_overload = 0;
        /// <summary>
        /// Index j of each of these four lists describes overload j, so they start with one default
        /// overload and must grow and shrink together.
        /// </summary>
        private List<string> return_type = new List<string>() { "void" };
        private List<string> signatures = new List<string>() { "(  )" };
        private List<string> code = new List<string>() { string.Empty };
        private List<List<FunctionParameter>> parameters = new List<List<FunctionParameter>>() { new List<FunctionParameter>() };

        private bool visible = true;
        private Size size = new Size(360,260);
        private Point location = new Point(0,0);


        public Function(string name) : base(name)
        {            
        }

        public List<string> ReturnType
        {
            get { return this.return_type; }
            set { this.return_type = value; }
        }

        public List<string> Signatures
        {
            get { return this.signatures; }
            set { this.signatures = value; }
        }

        [Description("Name of the shader function.")]
        public override string Name
        {
            get { return base.Name; }
            set
            {               
                // base.Name is set before the object list and the form are updated.
                if (Functions.CheckNameIsUnique(value, "component"))
                {
                    string old_name = base.Name;
                    base.Name = value;
                    // The old name must be in Variables.objects: IndexOf returns -1 for a missing
                    // name, and the indexer then throws.
                    Variables.objects[Variables.objects.IndexOf(old_name)] = value;
                    Variables.main_form.RenameComponent(old_name, value);
                    Variables.main_form.RenameFunctionChildren(old_name, value);

                    Functions.ProjectChanged();
                    Functions.UpdateHighlighting();
                }
            }
        }
        
        public List<string> Code
        {
            get { return this.code; }
            set { this.code = value; }
        }
        
        public List<List<FunctionParameter>> Parameters
        {
            get { return this.parameters; }
            set { this.parameters = value;}
        }

        /// <summary>
        /// Loops over code.Count, so return_type and parameters need at least that many entries.
        /// Example: return type "float4", parameters float4 a and float b, and body "return a;"
        /// give "float4 Name(float4 a,float b)", a newline, "{", a newline, "return a;", a newline
        /// and "}".
        /// </summary>
        public override string GenerateCode()
        {
            string local_code = string.Empty;
            int code_counter = 1, param_counter = 1;
            for (int j = 0; j < code.Count; j++)
            {
                local_code += return_type[j] + " " + Name + "(";
                param_counter = 1;
                foreach(FunctionParameter parameter in parameters[j])
                {
                    local_code += parameter.GenerateCode();
                    // A comma goes only between parameters, with no trailing comma and no space.
                    if (param_counter < parameters[j].Count)
                    {
                        local_code += ",";
                    }
                    param_counter++;
                }

                local_code += ")\r\n{\r\n";
                
                local_code = local_code + code[j] + "\r\n}";
                // A blank line separates overloads, and none follows the last one.
                if (code_counter < code.Count)
                {
                    local_code += "\r\n\r\n";
                }
                code_counter++;
            }
            
            return local_code;
        }       

        public int CurrentOverload
        {
            get { return this.current_overload; }
            set { this.current_overload = value; }
        }

        /// <summary>
        /// Lists only the data types, not the names: float4 and float give "( float4,float )", and
        /// an empty list gives "(  )", the same as the default Signatures entry.
        /// </summary>
        public string GenerateParameterSignature(List<FunctionParameter> p)
        {            
            string s = "( ";
            int param_counter = 1;
            foreach (FunctionParameter param in p)
            {
                s +=  param.DataType.ToString() ;
                if (param_counter < p.Count) {
                    s += ",";
                }
                param_counter++;                
            }
            return s + " )";
        }
        
        public bool Visible
        {
            get { return visible; }
            // Reports a project change on every assignment, even when the value is the same.
            set 
            { 
                this.visible = value;
                Functions.ProjectChanged();
            }
        }

        public Size Size
        {
            get { return this.size; }
            set
            {
                this.size = value;
                Functions.ProjectChanged();
            }
        }

        public Point Location
        {
            get { return this.location; }
            set
            {
                this.location = value;
                Functions.ProjectChanged();
            }
        }
    }    
}
