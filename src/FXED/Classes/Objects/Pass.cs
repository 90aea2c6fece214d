/*
 * Turns one render pass into the text of a `pass` block: render states, then a `VertexShader` and
 * a `PixelShader` line. Each stage either compiles this pass's own shader or, through a link,
 * another pass's shader using this pass's uniform values and a model chosen here. The uniform
 * lists are kept in step with the shader parameters flagged as uniform by UpdateVertexUniforms and
 * UpdatePixelUniforms. When a pass's own shader is re-synced, every pass linking to it is
 * re-synced too. All lookups go through the shared pass list `Variables.my_effect.Passes`, and the
 * update methods refresh the main property grid. The uniform lists must be synced before
 * GenerateCode runs, because argument values are looked up by parameter name.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;

using FXED;
using FXED.Classes;
using FXED.Classes.PropertySupport;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// Holds a vertex shader and a pixel shader, one list of uniform values for each, an optional
    /// link per stage to another pass's shader, and render states, all of which GenerateCode emits.
    /// </summary>
    [Serializable]
    public class Pass : ParentComponent
    {
        // A pass contains two shader types, and render states
        string technique_name = "(default)";
        /// <summary>
        /// Position of the pass in its technique; the constructor sets it from the current pass
        /// count, and the Order setter never lets it drop below 1.
        /// </summary>
        int order = 0;
        Shader vertex_shader = new Shader("Vertex", "2.0", string.Empty);
        List<Uniform> vertex_uniforms = new List<Uniform>();
        /// <summary>
        /// Read-only wrapper over vertex_uniforms; because it wraps rather than copies, later adds
        /// and removes on the list show through it.
        /// </summary>
        ReadOnlyCollection<Uniform> readonly_vertex_uniforms;
        /// <summary>
        /// "(none)" is the sentinel for an unlinked stage; GenerateCode and the link setter compare
        /// against this exact text.
        /// </summary>
        string vertex_link = "(none)";
        /// <summary>
        /// Shader model used to compile a linked vertex shader; the link setter copies it from the
        /// linked pass, and the user may then change it without affecting that pass.
        /// </summary>
        string vertex_link_model = string.Empty;
        Shader pixel_shader = new Shader("Pixel", "2.0", string.Empty);
        List<Uniform> pixel_uniforms = new List<Uniform>();
        ReadOnlyCollection<Uniform> readonly_pixel_uniforms;
        string pixel_link = "(none)";
        string pixel_link_model = string.Empty;
        RenderStates states = new RenderStates();

        /// <summary>
        /// A new pass is numbered one past the passes already in the effect, so with two existing
        /// passes the new one gets order 3.
        /// </summary>
        public Pass(string name) : base(name, false)
        {
            // get the order
            order = Variables.my_effect.Passes.Count + 1;

            // make technique and order properties
            this.PublicProperties.Add(new DynamicProperty("TechniqueName", "Pass Settings"));
            this.PublicProperties.Add(new DynamicProperty("Order", "Pass Settings"));

            // vertex shader link is not required for pixel shaders only
            if (Variables.shader_type == "entity")
            {
                // The vertex link is exposed only when `Variables.shader_type` is "entity"; for
                // other types the field stays at "(none)" unless set elsewhere.
                this.PublicProperties.Add(new DynamicProperty("VertexLink", "Vertex Shader"));
            }
            
            // add link settings
            this.PublicProperties.Add(new DynamicProperty("PixelLink", "Pixel Shader"));

            // create readonly collection
            readonly_vertex_uniforms = new ReadOnlyCollection<Uniform>(vertex_uniforms);
            // The wrappers are created once here; since they track the underlying lists, uniform
            // updates need no rewrapping.
            readonly_pixel_uniforms = new ReadOnlyCollection<Uniform>(pixel_uniforms);
        }

        /// <summary>
        /// Produces text such as `pass P1 { &lt;states&gt; VertexShader = compile &lt;model&gt;
        /// P1_VS(1.0,2.0); PixelShader = null; }`, with each statement on its own CRLF-ended line.
        /// </summary>
        public override string GenerateCode()
        {
            StringBuilder temp_code = new StringBuilder();
            Pass linked_pass;
            temp_code.Append("pass " + this.Name + "\r\n{\r\n");
            temp_code.Append(this.states.GenerateCode());

            // Unlinked: a missing shader or one with empty code emits a null vertex shader instead
            // of a compile statement.
            if (this.vertex_link == "(none)")
            {
                if (this.vertex_shader == null || this.vertex_shader.Code == string.Empty)
                {
                    temp_code.Append("VertexShader = null;\r\n");
                }
                else
                {
                    // The function name is the pass name plus "_VS", and the argument list holds
                    // this pass's uniform values in parameter order.
                    temp_code.Append("VertexShader = compile " + Functions.GetShaderModel(this.vertex_shader.Type, this.vertex_shader.Model) + " " + this.Name + "_VS(" + this.GenerateUniforms(this, "Vertex") + ");\r\n");
                }
            }
            else
            {
                // Renaming or deleting a pass updates the links that name it (UpdateReferences), so
                // Find always returns the linked pass.
                linked_pass = Variables.my_effect.Passes.Find(p => p.Name == this.vertex_link);
                // Linked: the shader code and the `_VS` function name come from the linked pass.
                // The model is this pass's vertex_link_model, and GenerateUniforms reads argument
                // values from this pass's own list.
                if (linked_pass.VertexShader == null || linked_pass.VertexShader.Code == string.Empty)
                {
                    temp_code.Append("VertexShader = null;\r\n");
                }
                else
                {
                    temp_code.Append("VertexShader = compile " + Functions.GetShaderModel(linked_pass.VertexShader.Type, vertex_link_model) + " " + linked_pass.Name + "_VS(" + GenerateUniforms(linked_pass, "Vertex") + ");\r\n");
                }
            }

            if (this.pixel_link == "(none)")
            {
                // Same scheme as the vertex stage, with a "_PS" suffix and the pixel shader's own
                // model.
                if (this.pixel_shader.Code == string.Empty)
                {
                    temp_code.Append("PixelShader = null;\r\n");
                }
                else
                {
                    temp_code.Append("PixelShader = compile " + Functions.GetShaderModel(this.pixel_shader.Type, pixel_shader.Model) + " " + this.Name + "_PS(" + this.GenerateUniforms(this, "Pixel") + ");\r\n");
                }
            }
            else
            {
                linked_pass = Variables.my_effect.Passes.Find(p => p.Name == this.pixel_link);
                if (linked_pass.PixelShader.Code == string.Empty)
                {
                    temp_code.Append("PixelShader = null;\r\n");
                }
                else
                {
                    // A linked pixel shader is compiled with pixel_link_model and this pass's
                    // pixel uniform values.
                    temp_code.Append("PixelShader = compile " + Functions.GetShaderModel(linked_pass.PixelShader.Type, this.pixel_link_model) + " " + linked_pass.Name + "_PS(" + GenerateUniforms(linked_pass, "Pixel") + ");\r\n");
                }
            }
            
            // The closing brace has no trailing line break.
            temp_code.Append("}");

            return temp_code.ToString();
        }

        /// <summary>
        /// Rebuilds vertex_uniforms from the uniform-flagged parameters (inputs, then outputs) of
        /// `update`'s vertex shader. An entry with a matching name keeps its value and only has its
        /// type corrected. Missing names get a new Uniform, and entries no longer in the shader are
        /// dropped. Example: shader uniforms a:float and b:float4, list a:float3 and c; the result
        /// is a:float with its old value, plus b; c is removed.
        /// </summary>
        public void UpdateVertexUniforms(Pass update)
        {
            List<Parameter> aggregated_params = new List<Parameter>();
            List<string> param_names = new List<string>();
            Uniform temp_uniform = null;
            // With `update == this`, the pass re-syncs from its own shader and then re-syncs each
            // pass whose VertexLink names it. Those calls take the else branch, so propagation
            // goes only one level deep.
            if (update == this)
            {
                // this is where the shader is an update
                if (this.vertex_shader != null)
                {
                    aggregated_params.AddRange(vertex_shader.Inputs);
                    aggregated_params.AddRange(vertex_shader.Outputs);
                    foreach (Parameter param in aggregated_params)
                    {
                        if (param.Uniform)
                        {
                            param_names.Add(param.Name);
                            temp_uniform = this.vertex_uniforms.Find(u => u.Name == param.Name);
                            if (temp_uniform != null)
                            {
                                if (temp_uniform.Type != param.DataType.ToString())
                                {
                                    temp_uniform.Type = param.DataType.ToString();
                                }
                            }
                            else
                            {
                                this.vertex_uniforms.Add(new Uniform(param.DataType.ToString(), param.Name));
                            }
                        }
                    }
                    // Removal comes after the loop so that param_names is complete before anything
                    // is dropped.
                    this.vertex_uniforms.RemoveAll(u => !param_names.Contains(u.Name));
                }

                // update all passes linked to this
                List<Pass> update_passes = Variables.my_effect.Passes.FindAll(p => p.VertexLink == this.Name);
                foreach (Pass p in update_passes)
                {
                    // Each linking pass syncs against this pass's shader while keeping the values
                    // it already holds for names that still exist.
                    p.UpdateVertexUniforms(this);
                }
            }
            else
            {
                if (update.VertexShader != null)
                {
                    aggregated_params.AddRange(update.VertexShader.Inputs);
                    aggregated_params.AddRange(update.VertexShader.Outputs);
                    foreach (Parameter param in aggregated_params)
                    {
                        if (param.Uniform)
                        {
                            param_names.Add(param.Name);
                            temp_uniform = this.vertex_uniforms.Find(u => u.Name == param.Name);
                            if (temp_uniform != null)
                            {
                                if (temp_uniform.Type != param.DataType.ToString())
                                {
                                    temp_uniform.Type = param.DataType.ToString();
                                }
                            }
                            else
                            {
                                this.vertex_uniforms.Add(new Uniform(param.DataType.ToString(), param.Name));
                            }
                        }
                    }
                    this.vertex_uniforms.RemoveAll(u => !param_names.Contains(u.Name));
                }
            }

            // The property is removed and re-added so the grid shows the Uniforms entry only while
            // the list is non-empty.
            this.PublicProperties.Remove("VertexUniforms");
            if (this.vertex_uniforms.Count != 0)
            {
                this.PublicProperties.Add(new DynamicProperty("VertexUniforms", "Vertex Shader"));
            }
            Variables.main_form.pgr_main.Refresh();
        }

        /// <summary>
        /// Pixel counterpart of UpdateVertexUniforms with the same keep, retype, add and remove
        /// rules. Unlike the vertex version, it reads the shader's parameters without first testing
        /// the shader for null.
        /// </summary>
        public void UpdatePixelUniforms(Pass update)
        {
            List<Parameter> aggregated_params = new List<Parameter>();
            List<string> param_names = new List<string>();
            Uniform temp_uniform = null;
            if (update == this)
            {
                // this is where the shader is an update
                aggregated_params.AddRange(pixel_shader.Inputs);
                aggregated_params.AddRange(pixel_shader.Outputs);
                foreach (Parameter param in aggregated_params)
                {
                    if (param.Uniform)
                    {
                        param_names.Add(param.Name);
                        temp_uniform = this.pixel_uniforms.Find(u => u.Name == param.Name);
                        if (temp_uniform != null)
                        {
                            if (temp_uniform.Type != param.DataType.ToString())
                            {
                                temp_uniform.Type = param.DataType.ToString();
                            }
                        }
                        else
                        {
                            this.pixel_uniforms.Add(new Uniform(param.DataType.ToString(), param.Name));
                        }
                    }
                }
                this.pixel_uniforms.RemoveAll(u => !param_names.Contains(u.Name));

                // update all passes linked to this
                List<Pass> update_passes = Variables.my_effect.Passes.FindAll(p => p.PixelLink == this.Name);
                foreach(Pass p in update_passes)
                {
                    p.UpdatePixelUniforms(this);
                }
            }
            else
            {
                aggregated_params.AddRange(update.PixelShader.Inputs);
                aggregated_params.AddRange(update.PixelShader.Outputs);
                foreach (Parameter param in aggregated_params)
                {
                    if (param.Uniform)
                    {
                        param_names.Add(param.Name);
                        temp_uniform = this.pixel_uniforms.Find(u => u.Name == param.Name);
                        if (temp_uniform != null)
                        {
                            if (temp_uniform.Type != param.DataType.ToString())
                            {
                                temp_uniform.Type = param.DataType.ToString();
                            }
                        }
                        else
                        {
                            this.pixel_uniforms.Add(new Uniform(param.DataType.ToString(), param.Name));
                        }
                    }
                }
                this.pixel_uniforms.RemoveAll(u => !param_names.Contains(u.Name));
            }

            // The grid entry is rebuilt the same way as on the vertex side, then the main property
            // grid is redrawn.
            this.PublicProperties.Remove("PixelUniforms");
            if (this.pixel_uniforms.Count != 0)
            {
                this.PublicProperties.Add(new DynamicProperty("PixelUniforms", "Pixel Shader"));
            }
            Variables.main_form.pgr_main.Refresh();
        }

        /// <summary>
        /// Returns this pass's uniform values as a comma-separated list ordered by `pass`'s uniform
        /// parameters (inputs, then outputs). Only the parameter order comes from `pass`; every
        /// value comes from this pass's own list. Each uniform parameter needs a same-named entry
        /// there, which the matching Update method provides. Example: parameters a and b with
        /// values 1.0 and 2.0 give "1.0,2.0".
        /// </summary>
        public string GenerateUniforms(Pass pass, string type)
        {
            StringBuilder builder = new StringBuilder();
            List<Parameter> aggregated_params = new List<Parameter>();
            // Any type other than "Vertex" is handled as a pixel shader.
            if (type == "Vertex")
            {
                aggregated_params.AddRange(pass.VertexShader.Inputs);
                aggregated_params.AddRange(pass.VertexShader.Outputs);
                aggregated_params = aggregated_params.FindAll(p => p.Uniform);
                for (int i = 0; i < aggregated_params.Count; i++)
                {
                    builder.Append(this.vertex_uniforms.Find(u => u.Name == aggregated_params[i].Name).Value);
                    // A comma is added only between items, so there is no trailing comma and no
                    // parameters gives an empty string.
                    if (i + 1 < aggregated_params.Count)
                    {
                        builder.Append(",");
                    }
                }
            }
            else
            {
                aggregated_params.AddRange(pass.PixelShader.Inputs);
                aggregated_params.AddRange(pass.PixelShader.Outputs);
                aggregated_params = aggregated_params.FindAll(p => p.Uniform);
                for (int i = 0; i < aggregated_params.Count; i++)
                {
                    builder.Append(this.pixel_uniforms.Find(u => u.Name == aggregated_params[i].Name).Value);
                    if (i + 1 < aggregated_params.Count)
                    {
                        builder.Append(",");
                    }
                }
            }

            return builder.ToString();
        }

        [Description("The name of the technique that contains the pass.")]
        [TypeConverter(typeof(CurrentTechniqueNames))]
        public string TechniqueName
        {
            get { return technique_name; }
            // "(default)" is accepted without a name check; any other name is stored only if
            // CheckNameIsAppropriate approves it, otherwise the old name stays silently.
            set 
            {
                if (value == "(default)")
                {
                    technique_name = value;
                    Functions.ProjectChanged();
                    return;
                }

                if (Functions.CheckNameIsAppropriate(value, "technique"))
                {
                    technique_name = value;
                    Functions.ProjectChanged();
                }
            }
        }

        [Description("The name of the shader pass.")]
        public override string Name
        {
            get
            {
                return base.Name;
            }
            // The old name is captured first so the form's component node, the pass's child
            // windows and references held by other objects can be renamed from it. A name that
            // fails the uniqueness check leaves everything unchanged.
            set
            {
                if (Functions.CheckNameIsUnique(value, "component"))
                {
                    string old_name = base.Name;
                    base.Name = value;
                    Variables.main_form.RenameComponent(old_name, value);
                    Variables.main_form.RenamePassChildren(old_name, value);
                    Functions.UpdateReferences("Pass", old_name, value);
                    Functions.ProjectChanged();
                }
            }
        }

        [Description("The order of the pass appears in the shader technique.")]
        public int Order
        {
            get { return order; }
            set
            {
                // Values below 1 are raised to 1, so 0 or -5 both store 1.
                order = Functions.Clamp(value, 1, int.MaxValue);
                Functions.ProjectChanged();
            }
        }

        public Shader VertexShader
        {
            get { return vertex_shader; }
            // Assigning a shader leaves vertex_uniforms untouched; they follow the shader only
            // through UpdateVertexUniforms.
            set { vertex_shader = value; }
        }

        /// <summary>
        /// The setter swaps only the exposed view; vertex_uniforms, which the update and generate
        /// methods use, is not replaced.
        /// </summary>
        [DisplayName("Uniforms")]
        public ReadOnlyCollection<Uniform> VertexUniforms
        {
            get { return readonly_vertex_uniforms; }
            set { readonly_vertex_uniforms = value; }
        }

        [DisplayName("Link")]
        [TypeConverter(typeof(CurrentPasses))]
        [Description("The pass to link the vertex shader to.")]
        public string VertexLink
        {
            get { return vertex_link; }
            // Setting a link hides this pass's own vertex shader and closes its editor children.
            // With "(none)", the model property is removed and uniforms re-sync from the pass's
            // own shader. Otherwise the linked pass's current model is copied, for example "3.0",
            // and uniforms re-sync against the linked shader.
            set
            {
                vertex_link = value;
                this.vertex_shader.Visible = false;
                Variables.main_form.ClosePassChildren(this.Name, "Vertex");

                if (value == "(none)")
                {
                    this.PublicProperties.Remove("VertexLinkModel");
                    this.UpdateVertexUniforms(this);
                }
                else
                {
                    Pass link = Variables.my_effect.Passes.Find(p => p.Name == value);
                    this.PublicProperties.Add(new DynamicProperty("VertexLinkModel", "Vertex Shader"));
                    this.vertex_link_model = link.VertexShader.Model;
                    this.UpdateVertexUniforms(link);
                }
                Functions.ProjectChanged();
            }
        }

        [TypeConverter(typeof(VertexModels))]
        [DisplayName("Model")]
        [Description("The shader model to compile the linked pass.")]
        public string VertexLinkModel
        {
            get { return vertex_link_model; }
            set 
            {
                // Stored as given; the choices come from the VertexModels converter, and only
                // GenerateCode's linked branch reads it.
                vertex_link_model = value;
                Functions.ProjectChanged();
            }
        }

        public Shader PixelShader
        {
            get { return pixel_shader; }
            set { pixel_shader = value; }
        }

        /// <summary>
        /// Unlike the vertex side, this exposes the list itself rather than a read-only view.
        /// </summary>
        [DisplayName("Uniforms")]
        public List<Uniform> PixelUniforms
        {
            get { return pixel_uniforms; }
            set { pixel_uniforms = value; }
        }

        [TypeConverter(typeof(CurrentPasses))]
        [DisplayName("Link")]
        [Description("The pass to link the pixel shader to.")]
        public string PixelLink
        {
            get { return pixel_link; }
            set
            {
                // Same steps as VertexLink for the pixel stage: hide and close the own shader,
                // then either drop the model property or copy the linked model and re-sync
                // uniforms from the linked pixel shader.
                pixel_link = value;
                this.pixel_shader.Visible = false;
                Variables.main_form.ClosePassChildren(this.Name, "Pixel");

                if (value == "(none)")
                {
                    this.PublicProperties.Remove("PixelLinkModel");
                    this.UpdatePixelUniforms(this);
                }
                else
                {
                    Pass link = Variables.my_effect.Passes.Find(p => p.Name == value);
                    this.PublicProperties.Add(new DynamicProperty("PixelLinkModel", "Pixel Shader"));
                    this.pixel_link_model = link.PixelShader.Model;
                    this.UpdatePixelUniforms(link);
                }
                Functions.ProjectChanged();
            }
        }

        [TypeConverter(typeof(PixelModels))]
        [DisplayName("Model")]
        [Description("The shader model to compile the linked pass.")]
        public string PixelLinkModel
        {
            get { return pixel_link_model; }
            set
            {
                // Used only when pixel_link names another pass.
                pixel_link_model = value;
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// These states are emitted first inside the pass block, before both shader lines.
        /// </summary>
        public RenderStates States
        {
            get { return states; }
            set { states = value; }
        }
    }
}
