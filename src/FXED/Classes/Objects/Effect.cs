/*
 * Holds the whole state of one shader effect project and turns it into two text outputs.
 * GenerateEffect builds effect source from the include, define, component, struct and pass lists
 * in a fixed section order, or returns fx_code unchanged when UseFxFile is set. GenerateMaterial
 * writes a MATERIAL declaration and an action that applies it, both named from
 * Variables.current_name. The numeric material setters clamp their input, every material setter
 * queues a call on Variables.preview through AcknexWrapper.Scheduler and calls
 * Functions.ProjectChanged, and the flag setters keep the flags list matching their bool fields.
 * CreateDefaultEffect appends a starter model or post-processing effect to the lists.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;

using FXED.Classes.Objects;
using FXED.Classes.PropertySupport;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// Every field of this class and its base is part of the serialized form, so each field type,
    /// Bitmaps and list element types included, must itself be serializable.
    /// </summary>
    [Serializable()]
    public class Effect : DynamicParent
    {
        /// <summary>
        /// When true, GenerateEffect returns fx_code as it stands and reads none of the component
        /// lists or passes.
        /// </summary>
        private bool use_fx_file = false;
        /// <summary>
        /// Hand-written effect text; GenerateEffect reads it only while use_fx_file is true.
        /// </summary>
        private string fx_code = string.Empty;
        private string author = string.Empty;
        private string description = string.Empty;
        private string shader_model = "2.0";
        private Bitmap thumbnail = null;
        /// <summary>
        /// The initial values of ambient through cycle also serve as the unchanged markers in
        /// GenerateMaterial, which writes a value only when it differs from them. Changing an
        /// initializer without the matching comparison puts the two out of step, so a default value
        /// would be written or a changed one dropped.
        /// </summary>
        private System.Drawing.Color ambient = System.Drawing.Color.FromArgb(200, 200, 200);
        private System.Drawing.Color diffuse = System.Drawing.Color.FromArgb(200, 200, 200);
        private System.Drawing.Color specular = System.Drawing.Color.FromArgb(0, 0, 0);
        private System.Drawing.Color emissive = System.Drawing.Color.FromArgb(0, 0, 0);
        private int power = 0;
        private int alpha = 100;
        private int albedo = 100;
        private int cycle = 480;
        /// <summary>
        /// Unlike the other material values, a non-zero lod is written inside the action body
        /// rather than the MATERIAL block.
        /// </summary>
        private int lod = 0;
        /// <summary>
        /// Each of these eight bools has its flag string in flags while it is true. The property
        /// setters keep both in step, so assigning a field directly would leave the list unchanged.
        /// </summary>
        private bool tangent = false;
        private bool translucent = false;
        private bool pass_solid = false;
        private bool auto_reload = false;
        private bool _override = false;
        private bool enable_render = false;
        private bool enable_tree = false;
        private bool enable_view = false;
        /// <summary>
        /// Each skin is a bitmap stored next to a format string; the two are set separately and
        /// nothing here checks that they match.
        /// </summary>
        private Bitmap mtlskin1 = null;
        private string mtlskin1_format = string.Empty;
        private Bitmap mtlskin2 = null;
        private string mtlskin2_format = string.Empty;
        private Bitmap mtlskin3 = null;
        private string mtlskin3_format = string.Empty;
        private Bitmap mtlskin4 = null;
        private string mtlskin4_format = string.Empty;
        /// <summary>
        /// Flag strings in the order they were switched on. GenerateMaterial joins them with
        /// commas, so turning on Translucent and then Tangent gives "flags = TRANSLUCENT,TANGENT;".
        /// </summary>
        private List<string> flags = new List<string>();
        /// <summary>
        /// Each pass carries a TechniqueName and an Order; GenerateEffect groups passes by the
        /// first and sorts them within a technique by the second.
        /// </summary>
        private List<Pass> passes = new List<Pass>();
        /// <summary>
        /// Each of these lists becomes one section of the generated effect, written through each
        /// item's GenerateCode and skipped entirely while the list is empty.
        /// </summary>
        private List<ParentComponent> variables = new List<ParentComponent>();
        private List<ParentComponent> arrays = new List<ParentComponent>();
        private List<ParentComponent> vectors = new List<ParentComponent>();
        private List<ParentComponent> colors = new List<ParentComponent>();
        private List<ParentComponent> matrices = new List<ParentComponent>();
        private List<ParentComponent> textures = new List<ParentComponent>();
        private List<ParentComponent> samplers = new List<ParentComponent>();
        private List<ParentComponent> functions = new List<ParentComponent>();
        /// <summary>
        /// Bare include names; GenerateEffect adds the angle brackets and the #include keyword.
        /// </summary>
        private List<string> includes = new List<string>();
        private List<Define> defines = new List<Define>();
        private List<Struct> structs = new List<Struct>();
        /// <summary>
        /// Skill code produced from this set is placed inside the generated action.
        /// </summary>
        private SkillsSet skills = new SkillsSet();
        /// <summary>
        /// Window sizes, positions and visibility saved with the project; each setter calls
        /// ProjectChanged.
        /// </summary>
        private Size preview_size = new Size(350, 350);
        private Point preview_location = new Point(656, 195);
        private Size skins_size = new Size(430, 130);
        private Point skins_location = new Point(0, 0);
        private bool skins_visible = false;
        private Size skills_size = new Size(230, 280);
        private Point skills_location = new Point(0, 0);
        private bool skills_visible = false;
        /// <summary>
        /// Replaced only through the Settings setter, which does not call ProjectChanged.
        /// </summary>
        private PreviewSettings preview_settings = new PreviewSettings();

        /// <summary>
        /// Registers each material value and flag by name in PublicProperties, 9 under "Material
        /// Settings" and 8 under "Flags". Skins, shader lists and window layout are not registered.
        /// </summary>
        public Effect()
        {
            // Each name string matches a public property of this class and the second argument is
            // its category; renaming a property without its string here leaves the two out of
            // step.
            PublicProperties.Add(new DynamicProperty("AmbientColor", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("DiffuseColor", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("SpecularColor", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("EmissiveColor", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("Power", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("Alpha", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("Albedo", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("Cycle", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("LOD", "Material Settings"));
            PublicProperties.Add(new DynamicProperty("Tangent", "Flags"));
            PublicProperties.Add(new DynamicProperty("Translucent", "Flags"));
            PublicProperties.Add(new DynamicProperty("PassSolid", "Flags"));
            PublicProperties.Add(new DynamicProperty("AutoReload", "Flags"));
            PublicProperties.Add(new DynamicProperty("Override", "Flags"));
            PublicProperties.Add(new DynamicProperty("EnableRender", "Flags"));
            PublicProperties.Add(new DynamicProperty("EnableTree", "Flags"));
            PublicProperties.Add(new DynamicProperty("EnableView", "Flags"));
            // New effects take the operating system login name of the current user as their
            // author.
            author = Environment.UserName;
        }

        // default effect code
        public void CreateDefaultEffect(string type)
        {
            // Only the exact string "entity" picks the model path; any other value, including
            // "Entity" or null, builds the post-processing effect. Items are appended to the
            // existing lists, so calling this twice duplicates them.
            if (type == "entity")
            {
                // The matrix name must match the identifier used in the vertex shader code below,
                // since that code is plain text and only the effect compiler links them.
                Matrix matWorldViewProj = new Matrix("matWorldViewProj", true);
                matWorldViewProj.SetComment("The product of the world, view, and projection matrix.");
                matrices.Add(matWorldViewProj);

                Pass ambient_pass = new Pass("AmbientPass");
                ambient_pass.SetComment("Renders the object in a single color.");
                // Position comes in and goes out with the POSITION semantic; the vertex code
                // writes outPos from inPos.
                ambient_pass.VertexShader.Inputs.Add(new Parameter("in", "float4", "inPos", "POSITION"));
                ambient_pass.VertexShader.Outputs.Add(new Parameter("out", "float4", "outPos", "POSITION"));
                ambient_pass.VertexShader.SetCode("outPos = mul(inPos, matWorldViewProj);");
                ambient_pass.PixelShader.Outputs.Add(new Parameter("out", "float4", "outColor", "COLOR"));
                // Every pixel is written as opaque red, a visible placeholder until the pass is
                // edited.
                ambient_pass.PixelShader.SetCode("outColor = float4(1,0,0,1);");
                passes.Add(ambient_pass);
            }
            else
            {
                // 2d post-processing
                Texture texTarget = new Texture("TargetMap", true);
                // "TargetMap" is the name the sampler below refers to; the texture, sampler and
                // pixel code are tied together only by these strings.
                texTarget.SetComment("The render target of the current view.");
                textures.Add(texTarget);

                Sampler MapSampler = new Sampler("screen_sampler");
                // The sampler takes its texture by name, and the pixel code samples
                // "screen_sampler", so renaming any of the three without the others leaves the
                // effect text inconsistent.
                MapSampler.Texture = "TargetMap";
                samplers.Add(MapSampler);

                Pass monochrome_pass = new Pass("MonochromePass");
                // GenerateEffect skips a null shader, so this pass emits only a pixel shader
                // function.
                monochrome_pass.VertexShader = null;
                // The pixel shader takes the screen texture coordinate as its only input.
                monochrome_pass.PixelShader.Inputs.Add(new Parameter("in", "float2", "inTex", "TEXCOORD"));
                monochrome_pass.PixelShader.Outputs.Add(new Parameter("out", "float4", "outColor", "COLOR"));
                StringBuilder monochrome_code = new StringBuilder();
                monochrome_code.Append("float4 Color = tex2D(screen_sampler, inTex);\r\n");
                // The red, green and blue channels are replaced by their average: (0.3, 0.6, 0.9)
                // becomes 0.6 in each channel.
                monochrome_code.Append("Color.rgb = (Color.r+Color.g+Color.b)/3.0f;\r\n");
                // The grey is doubled while alpha passes through, so the 0.6 above becomes 1.2.
                monochrome_code.Append("outColor = float4(2*Color.xyz,Color.w);");
                monochrome_pass.PixelShader.SetCode(monochrome_code.ToString());
                passes.Add(monochrome_pass);
            }
        }

        // generates the effect file
        public string GenerateEffect()
        {
            // With a hand-written file nothing below runs, so the lists and passes may hold
            // anything and the fallback technique is not added.
            if (use_fx_file)
            {
                return fx_code;
            }
            else
            {
                // Sections go out in a fixed order: includes, defines, variables, arrays, vectors,
                // colors, matrices, textures, samplers, structs, functions, then shader functions,
                // techniques and the fallback. Effect code is compiled top to bottom, so this
                // order lets each later section use names declared in the earlier ones. Each list
                // section ends with a blank line.
                StringBuilder sb = new StringBuilder();

                // includes
                if (includes.Count != 0)
                {
                    sb.Append("// included scripts\r\n");

                    foreach (string include in includes)
                    {
                        // An include "common.fx" is written as "#include <common.fx>".
                        sb.Append("#include <" + include + ">\r\n");
                    }
                    sb.Append("\r\n");
                }

                // defines
                if (defines.Count != 0)
                {
                    sb.Append("// defines\r\n");

                    foreach (Define define in defines)
                    {
                        // A define whose Value is empty is written as the bare name; Name "COUNT"
                        // with Value "3" gives "#define COUNT 3".
                        sb.Append("#define " + define.Name + ((define.Value != String.Empty) ? " " + define.Value : String.Empty) + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // variables
                if (variables.Count != 0)
                {
                    sb.Append("// variables\r\n");

                    foreach (ParentComponent comp in variables)
                    {
                        // Each component contributes its own GenerateCode text followed by one
                        // line break.
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // arrays
                if (this.Arrays.Count != 0)
                {
                    sb.Append("// arrays\r\n");

                    foreach (ParentComponent comp in this.Arrays)
                    {
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // vectors
                if (vectors.Count != 0)
                {
                    sb.Append("// vectors\r\n");

                    foreach (ParentComponent comp in vectors)
                    {
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // colors
                if (colors.Count != 0)
                {
                    sb.Append("// colors\r\n");

                    foreach (ParentComponent comp in colors)
                    {
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // matrices
                if (matrices.Count != 0)
                {
                    sb.Append("// matrices\r\n");

                    foreach (ParentComponent comp in matrices)
                    {
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // textures
                if (textures.Count != 0)
                {
                    sb.Append("// textures\r\n");

                    foreach (ParentComponent comp in textures)
                    {
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // samplers
                if (samplers.Count != 0)
                {
                    sb.Append("// samplers\r\n");

                    foreach (ParentComponent comp in samplers)
                    {
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // structs
                if (structs.Count != 0)
                {
                    sb.Append("// custom structs\r\n");

                    foreach (Struct comp in structs)
                    {
                        // Structs hold their own Struct type instead of ParentComponent but are
                        // written the same way.
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // functions
                if (functions.Count != 0)
                {
                    sb.Append("// custom functions\r\n");

                    foreach (ParentComponent comp in functions)
                    {
                        sb.Append(comp.GenerateCode() + "\r\n");
                    }
                    sb.Append("\r\n");
                }

                // shader functions
                sb.Append("// shader functions\r\n");

                // Unlike the list sections, this header is written even when there are no passes.
                // Per pass the vertex shader comes before the pixel shader, and no separator is
                // added between them, so any line breaks come from the shaders' own GenerateCode.
                foreach (Pass p1 in passes)
                {
                    if (p1.VertexShader != null)
                    {
                        // The pass name is handed to the shader's GenerateCode along with it.
                        sb.Append(p1.VertexShader.GenerateCode(p1.Name));
                    }

                    if (p1.PixelShader != null)
                    {
                        sb.Append(p1.PixelShader.GenerateCode(p1.Name));
                    }
                }

                // techniques
                sb.Append("// techniques\r\n");

                // tech_list gathers distinct technique names in order of first appearance; passes
                // in techniques A, B, A give [A, B], so techniques are written in that order.
                List<string> tech_list = new List<string>();
                List<int> order_list = new List<int>();

                foreach (Pass p1 in passes)
                {
                    if (!tech_list.Contains(p1.TechniqueName))
                    {
                        tech_list.Add(p1.TechniqueName);
                    }
                }

                foreach (string tech in tech_list)
                {
                    // The "(default)" technique is written as "technique ShaderTechnique"; any
                    // other name is written as it stands.
                    if (tech == "(default)")
                    {
                        sb.Append("technique ShaderTechnique\r\n{\r\n");
                    }
                    else
                    {
                        sb.Append("technique " + tech + "\r\n{\r\n");
                    }

                    // The distinct Order values of this technique's passes are gathered and sorted
                    // ascending. Orders 2, 0, 2 give [0, 2]: the order-0 pass is written first,
                    // then both order-2 passes in their list order.
                    List<Pass> found_list = passes.FindAll(p => p.TechniqueName == tech);

                    foreach (Pass p1 in found_list)
                    {
                        if (!order_list.Contains(p1.Order))
                        {
                            order_list.Add(p1.Order);
                        }
                    }

                    order_list.Sort();

                    foreach (int i in order_list)
                    {
                        // Passes sharing both technique and Order are written in their order
                        // within passes.
                        List<Pass> pass_list = passes.FindAll(pass => pass.TechniqueName == tech && pass.Order == i);

                        foreach (Pass p1 in pass_list)
                        {
                            sb.Append(p1.GenerateCode());
                            sb.Append("\r\n");
                        }
                    }

                    sb.Append("}\r\n\r\n");

                    // Cleared so the next technique starts with only its own Order values.
                    order_list.Clear();
                }

                // fallback
                sb.Append("// fallback\r\n");
                // A technique named fallback holding one empty pass closes every generated effect,
                // even one with no passes.
                sb.Append("technique fallback { pass one { } }");

                return sb.ToString();
            }
        }

        // generates the material file
        public string GenerateMaterial()
        {
            StringBuilder sb = new StringBuilder();
            // The material name is current_name cut at its first '.' with all spaces removed: "My
            // Water.a.b" becomes "MyWater". current_name must contain a '.', because IndexOf
            // returns -1 without one and Remove then throws.
            string name = FXED.Classes.Variables.current_name.Remove(FXED.Classes.Variables.current_name.IndexOf('.'), FXED.Classes.Variables.current_name.Length - FXED.Classes.Variables.current_name.IndexOf('.')).Replace(" ", "");

            // The same name builds the material "mtlMyWater", its effect file "MyWater.fx" and the
            // action "actMyWater".
            sb.Append("MATERIAL* mtl" + name + " =\r\n{\r\n");
            sb.Append("effect = \"" + name + ".fx\";\r\n");

            // Each colour is written only when it differs from its initial value, as three byte
            // channels: a diffuse of (255, 128, 0) gives diffuse_red = 255, diffuse_green = 128
            // and diffuse_blue = 0.
            if (ambient != System.Drawing.Color.FromArgb(200, 200, 200))
            {
                sb.Append("ambient_red = " + ambient.R + ";\r\n");
                sb.Append("ambient_green = " + ambient.G + ";\r\n");
                sb.Append("ambient_blue = " + ambient.B + ";\r\n");
            }

            if (diffuse != System.Drawing.Color.FromArgb(200, 200, 200))
            {
                sb.Append("diffuse_red = " + diffuse.R + ";\r\n");
                sb.Append("diffuse_green = " + diffuse.G + ";\r\n");
                sb.Append("diffuse_blue = " + diffuse.B + ";\r\n");
            }

            // Specular and emissive start as black, so either is written as soon as any channel is
            // changed.
            if (specular != System.Drawing.Color.FromArgb(0, 0, 0))
            {
                sb.Append("specular_red = " + specular.R + ";\r\n");
                sb.Append("specular_green = " + specular.G + ";\r\n");
                sb.Append("specular_blue = " + specular.B + ";\r\n");
            }

            if (emissive != System.Drawing.Color.FromArgb(0, 0, 0))
            {
                sb.Append("emissive_red = " + emissive.R + ";\r\n");
                sb.Append("emissive_green = " + emissive.G + ";\r\n");
                sb.Append("emissive_blue = " + emissive.B + ";\r\n");
            }

            // The numeric values are skipped at their initial values: power 0, alpha 100, albedo
            // 100 and cycle 480.
            if (power != 0)
            {
                sb.Append("power = " + power + ";\r\n");
            }

            if (alpha != 100)
            {
                sb.Append("alpha = " + alpha + ";\r\n");
            }

            if (albedo != 100)
            {
                sb.Append("albedo = " + albedo + ";\r\n");
            }

            if (cycle != 480)
            {
                sb.Append("cycle = " + cycle + ";\r\n");
            }

            // No flags line is written while no flag is set.
            if (flags.Count != 0)
            {
                sb.Append("flags = ");
                
                // A comma goes between entries and not after the last, so ["TANGENT", "OVERRIDE"]
                // gives "flags = TANGENT,OVERRIDE;".
                for (int i = 0; i < flags.Count; i++)
                {
                    sb.Append(flags[i]);
                    if (i + 1 < flags.Count)
                    {
                        sb.Append(",");
                    }
                }

                sb.Append(";\r\n");
            }

            sb.Append("}\r\n\r\n");
            // The MATERIAL block is closed before this, and the action assigns the material to
            // my.material.
            sb.Append("action act" + name + "()\r\n{\r\n");
            sb.Append("my.material = mtl" + name + ";\r\n");

            // A lod of 2 is written as "mtlMyWater.lod = 2;" inside the action.
            if (lod != 0)
            {
                sb.Append("mtl" + name + ".lod = " + lod + ";\r\n");
            }

            // Skill code goes inside the action body, before its closing brace; the skills are the
            // material's.
            sb.Append(skills.GenerateCode("mtl" + name));
            sb.Append("}\r\n");

            return sb.ToString();
        }

        #region General Settings

        /// <summary>
        /// None of the general settings setters call ProjectChanged or touch the preview.
        /// </summary>
        public bool UseFxFile
        {
            get
            {
                return use_fx_file;
            }
            set
            {
                use_fx_file = value;
            }
        }

        public string FxCode
        {
            get
            {
                return fx_code;
            }
            set
            {
                fx_code = value;
            }
        }

        public string Author
        {
            get
            {
                return author;
            }
            set
            {
                author = value;
            }
        }

        public string Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            }
        }

        public string ShaderModel
        {
            get
            {
                return shader_model;
            }
            set
            {
                shader_model = value;
            }
        }

        public Bitmap Thumbnail
        {
            get
            {
                return thumbnail;
            }
            set
            {
                thumbnail = value;
            }
        }

        #endregion

        #region Material Settings

        [DescriptionAttribute("The ambient colour of the material.")]
        public System.Drawing.Color AmbientColor
        {
            get
            {
                return ambient;
            }
            set
            {
                ambient = value;
                // The field is assigned before the preview call is queued, because the queued
                // method takes no arguments and so does not carry the new colour with it.
                // Variables.preview must already exist, since binding its method on a null
                // reference throws.
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetAmbientColor);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Works like AmbientColor, queueing the diffuse update instead.
        /// </summary>
        [DescriptionAttribute("The diffuse colour of the material.")]
        public System.Drawing.Color DiffuseColor
        {
            get
            {
                return diffuse;
            }
            set
            {
                diffuse = value;
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetDiffuseColor);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        [DescriptionAttribute("The specular colour of the material.")]
        public System.Drawing.Color SpecularColor
        {
            get
            {
                return specular;
            }
            set
            {
                specular = value;
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetSpecularColor);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        [DescriptionAttribute("The emissive colour of the material.")]
        public System.Drawing.Color EmissiveColor
        {
            get
            {
                return emissive;
            }
            set
            {
                emissive = value;
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetEmissiveColor);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        [DescriptionAttribute("The sharpness of specular highlights.")]
        public int Power
        {
            get
            {
                return power;
            }
            set
            {
                // Clamped to 0 through 10 before it is stored and previewed, so 15 becomes 10 and
                // the getter returns 10.
                power = FXED.Classes.Functions.Clamp<int>(value, 0, 10);
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetMaterialPower);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        [DescriptionAttribute("The opacity of the material.")]
        public int Alpha
        {
            get
            {
                return alpha;
            }
            set
            {
                // Clamped to 0 through 100; at 100 GenerateMaterial leaves alpha out.
                alpha = FXED.Classes.Functions.Clamp<int>(value, 0, 100);
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetMaterialAlpha);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        [DescriptionAttribute("The strength that sun light is reflected.")]
        public int Albedo
        {
            get
            {
                return albedo;
            }
            set
            {
                // Clamped to -100 through 200, so albedo may be negative.
                albedo = FXED.Classes.Functions.Clamp<int>(value, -100, 200);
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetMaterialAlbedo);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        [DescriptionAttribute("Determines the time value in ticks for the 'vecCycle' vector.")]
        public int Cycle
        {
            get
            {
                return cycle;
            }
            set
            {
                // Clamped to 1 through 999999, so 0 becomes 1.
                cycle = FXED.Classes.Functions.Clamp<int>(value, 1, 999999);
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetMaterialCycle);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        [DescriptionAttribute("The LOD offset of the material.")]
        public int LOD
        {
            get
            {
                return lod;
            }
            set
            {
                // Clamped to 0 through 3; any non-zero value is written into the generated action.
                lod = FXED.Classes.Functions.Clamp<int>(value, 0, 3);
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(FXED.Classes.Variables.preview.SetMaterialLOD);
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        #endregion

        #region Flags

        [DescriptionAttribute("Determines if tangents are calculated for the 3rd texture coordinate set.")]
        public bool Tangent
        {
            get
            {
                return tangent;
            }
            set
            {
                // The flag string is appended on a true assignment unless it is listed already, and
                // removed on a false one, so the list holds each flag once. All flag setters work
                // this way.
                tangent = value;
                if (tangent)
                {
                    if (!flags.Contains("TANGENT")) { flags.Add("TANGENT"); }
                }
                else
                {
                    flags.Remove("TANGENT");
                }
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Same flag bookkeeping as Tangent, plus a preview update.
        /// </summary>
        public bool Translucent
        {
            get
            {
                return translucent;
            }
            set
            {
                translucent = value;
                if (translucent)
                {
                    if (!flags.Contains("TRANSLUCENT")) { flags.Add("TRANSLUCENT"); }
                }
                else
                {
                    flags.Remove("TRANSLUCENT");
                }
                // Unlike the material setters, this preview call is made directly rather than
                // queued through the Scheduler, and it passes the flag name whether the flag was
                // set or cleared.
                FXED.Classes.Variables.preview.SetMaterialFlag("TRANSLUCENT");
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public bool PassSolid
        {
            get
            {
                return pass_solid;
            }
            set
            {
                pass_solid = value;
                if (pass_solid)
                {
                    if (!flags.Contains("PASS_SOLID")) { flags.Add("PASS_SOLID"); }
                }
                else
                {
                    flags.Remove("PASS_SOLID");
                }
                // PassSolid and Translucent are the only flags that update the preview.
                FXED.Classes.Variables.preview.SetMaterialFlag("PASS_SOLID");
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// AutoReload, Override and the three Enable flags only keep the flags list and call
        /// ProjectChanged.
        /// </summary>
        public bool AutoReload
        {
            get
            {
                return auto_reload;
            }
            set
            {
                auto_reload = value;
                if (auto_reload)
                {
                    if (!flags.Contains("AUTORELOAD")) { flags.Add("AUTORELOAD"); }
                }
                else
                {
                    flags.Remove("AUTORELOAD");
                }
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public bool Override
        {
            get
            {
                return _override;
            }
            set
            {
                _override = value;
                if (_override)
                {
                    if (!flags.Contains("OVERRIDE")) { flags.Add("OVERRIDE"); }
                }
                else
                {
                    flags.Remove("OVERRIDE");
                }
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public bool EnableRender
        {
            get
            {
                return enable_render;
            }
            set
            {
                enable_render = value;
                if (enable_render)
                {
                    if (!flags.Contains("ENABLE_RENDER")) { flags.Add("ENABLE_RENDER"); }
                }
                else
                {
                    flags.Remove("ENABLE_RENDER");
                }
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public bool EnableTree
        {
            get
            {
                return enable_tree;
            }
            set
            {
                enable_tree = value;
                if (enable_tree)
                {
                    if (!flags.Contains("ENABLE_TREE")) { flags.Add("ENABLE_TREE"); }
                }
                else
                {
                    flags.Remove("ENABLE_TREE");
                }
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public bool EnableView
        {
            get
            {
                return enable_view;
            }
            set
            {
                enable_view = value;
                if (enable_view)
                {
                    if (!flags.Contains("ENABLE_VIEW")) { flags.Add("ENABLE_VIEW"); }
                }
                else
                {
                    flags.Remove("ENABLE_VIEW");
                }
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        #endregion

        #region Skins

        /// <summary>
        /// Skin setters only store the value and call ProjectChanged; the preview is not updated.
        /// </summary>
        public Bitmap MtlSkin1
        {
            get
            {
                return mtlskin1;
            }
            set
            {
                mtlskin1 = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// The format string is stored apart from its bitmap, so setting one leaves the other
        /// unchanged.
        /// </summary>
        public string MtlSkin1Format
        {
            get
            {
                return mtlskin1_format;
            }
            set
            {
                mtlskin1_format = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Bitmap MtlSkin2
        {
            get
            {
                return mtlskin2;
            }
            set
            {
                mtlskin2 = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public string MtlSkin2Format
        {
            get
            {
                return mtlskin2_format;
            }
            set
            {
                mtlskin2_format = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Bitmap MtlSkin3
        {
            get
            {
                return mtlskin3;
            }
            set
            {
                mtlskin3 = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public string MtlSkin3Format
        {
            get
            {
                return mtlskin3_format;
            }
            set
            {
                mtlskin3_format = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Bitmap MtlSkin4
        {
            get
            {
                return mtlskin4;
            }
            set
            {
                mtlskin4 = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public string MtlSkin4Format
        {
            get
            {
                return mtlskin4_format;
            }
            set
            {
                mtlskin4_format = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        #endregion

        #region Shader Properties

        /// <summary>
        /// Getters return the live list, so callers change its contents directly, and
        /// GenerateEffect reads whatever list is current. The setters replace the list without
        /// calling ProjectChanged, and a null list makes GenerateEffect throw when it reads it.
        /// </summary>
        public List<Pass> Passes
        {
            get
            {
                return passes;
            }
            set
            {
                passes = value;
            }
        }

        public List<ParentComponent> Variables
        {
            get
            {
                return variables;
            }
            set
            {
                variables = value;
            }
        }

        public List<ParentComponent> Arrays
        {
            get
            {
                return arrays;
            }
            set
            {
                arrays = value;
            }
        }

        public List<ParentComponent> Vectors
        {
            get
            {
                return vectors;
            }
            set
            {
                vectors = value;
            }
        }

        public List<ParentComponent> Colors
        {
            get
            {
                return colors;
            }
            set
            {
                colors = value;
            }
        }

        public List<ParentComponent> Matrices
        {
            get
            {
                return matrices;
            }
            set
            {
                matrices = value;
            }
        }

        public List<ParentComponent> Textures
        {
            get
            {
                return textures;
            }
            set
            {
                textures = value;
            }
        }

        public List<ParentComponent> Samplers
        {
            get
            {
                return samplers;
            }
            set
            {
                samplers = value;
            }
        }

        public List<ParentComponent> Functions
        {
            get
            {
                return functions;
            }
            set
            {
                functions = value;
            }
        }

        public List<string> Includes
        {
            get
            {
                return includes;
            }
            set
            {
                includes = value;
            }
        }

        public List<Define> Defines
        {
            get
            {
                return defines;
            }
            set
            {
                defines = value;
            }
        }

        public List<Struct> Structs
        {
            get
            {
                return structs;
            }
            set
            {
                structs = value;
            }
        }

        #endregion

        #region Skills

        /// <summary>
        /// GenerateMaterial passes the material name, such as "mtlMyWater", to this set's
        /// GenerateCode.
        /// </summary>
        public SkillsSet Skills
        {
            get
            {
                return skills;
            }
            set
            {
                skills = value;
            }
        }

        #endregion

        #region Interface

        /// <summary>
        /// These layout setters call ProjectChanged on every assignment, even when the value is
        /// unchanged.
        /// </summary>
        public Size PreviewSize
        {
            get
            {
                return preview_size;
            }
            set
            {
                preview_size = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Point PreviewLocation
        {
            get
            {
                return preview_location;
            }
            set
            {
                preview_location = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Size SkinsSize
        {
            get
            {
                return skins_size;
            }
            set
            {
                skins_size = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Point SkinsLocation
        {
            get
            {
                return skins_location;
            }
            set
            {
                skins_location = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public bool SkinsVisible
        {
            get
            {
                return skins_visible;
            }
            set
            {
                skins_visible = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Size SkillsSize
        {
            get
            {
                return skills_size;
            }
            set
            {
                skills_size = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public Point SkillsLocation
        {
            get
            {
                return skills_location;
            }
            set
            {
                skills_location = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        public bool SkillsVisible
        {
            get
            {
                return skills_visible;
            }
            set
            {
                skills_visible = value;
                FXED.Classes.Functions.ProjectChanged();
            }
        }

        #endregion

        #region Preview

        /// <summary>
        /// Replacing the settings object neither calls ProjectChanged nor updates the preview.
        /// </summary>
        public PreviewSettings Settings
        {
            get
            {
                return preview_settings;
            }
            set
            {
                preview_settings = value;
            }
        }

        #endregion
    }
}
