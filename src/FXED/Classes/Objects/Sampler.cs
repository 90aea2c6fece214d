/*
 * Describes an effect sampler variable and emits it as shader code. While the texture is "(none)",
 * GenerateCode writes a bare declaration. Otherwise it writes a sampler_state block with the
 * texture, the three address modes and the three filters uppercased. It adds the border color and
 * each numeric state only when that value differs from its field default. Every property setter
 * except Name's stores its value, then calls Functions.ProjectChanged and Functions.Recompile in
 * that order. The Name setter renames only when Functions.CheckNameIsUnique accepts the new name.
 * The constructor registers fifteen dynamic properties under "Sampler Settings" and "Sampler
 * States".
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// A Sampler component.
    /// </summary>
    [Serializable()]
    public class Sampler : ParentComponent
    {
        /// <summary>
        /// Member names go through ToString straight into the declaration, so renaming a member
        /// changes the generated code.
        /// </summary>
        public enum SamplerType
        {
            sampler,
            sampler1D,
            sampler2D,
            sampler3D,
            samplerCUBE
        }

        private SamplerType type = SamplerType.sampler;
        
        /// <summary>
        /// "(none)" is the exact string GenerateCode tests to choose between a bare declaration and
        /// a sampler_state block.
        /// </summary>
        private string texture = "(none)";
        /// <summary>
        /// Address and filter strings go through ToUpper on output, so "Wrap" becomes "WRAP".
        /// </summary>
        private string addressu = "Wrap";
        private string addressv = "Wrap";
        private string addressw = "Wrap";

        /// <summary>
        /// Black is the value that leaves BORDERCOLOR out of the block, so a black border is never
        /// written explicitly.
        /// </summary>
        private System.Drawing.Color border_color = System.Drawing.Color.Black;
        private string magfilter = "Point";
        private string minfilter = "Point";
        private string mipfilter = "None";

        /// <summary>
        /// These numeric defaults match the tests in GenerateCode, and a state still at its default
        /// is left out. Changing a default here without changing its matching test would make it
        /// appear in every generated block.
        /// </summary>
        private float mipmap_lodbias = 0.0f;
        private int maxmiplevel = 0;
        private uint maxanisotropy = 1;

        private float srgb_texture = 0.0f;

        private int element_index = 0;
        /// <summary>
        /// 256 is the value that suppresses DMAPOFFSET.
        /// </summary>
        private int dmap_offset = 256;

        public Sampler(string name)
            : base(name)
        {
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Type", "Sampler Settings"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Texture", "Sampler Settings"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("AddressU", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("AddressV", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("AddressW", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("BorderColor", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("MagFilter", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("MinFilter", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("MipFilter", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("MipMapLODBias", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("MaxMipLevel", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("MaxAnisotropy", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("SRGBTexture", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("ElementIndex", "Sampler States"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("DmapOffset", "Sampler States"));
        }

        public override string GenerateCode()
        {
            if (this.texture == "(none)")
            {
                // A sampler2D named S with no texture gives "sampler2D S;", and all state fields
                // are ignored.
                return this.type.ToString() + " " + this.Name + ";";
            }
            else
            {                
                // Each state becomes one "NAME = VALUE;" line, and lines end with CR LF.
                string code = this.type.ToString() + " " + this.Name + " = sampler_state\r\n{\r\n";
                // The texture name is placed between angle brackets unchanged, so texture diffuse
                // gives "Texture = <diffuse>;".
                code += "Texture = <" + this.texture + ">;\r\n";
                code += "ADDRESSU = " + this.addressu.ToUpper() + ";\r\n";
                code += "ADDRESSV = " + this.addressv.ToUpper() + ";\r\n";
                code += "ADDRESSW = " + this.addressw.ToUpper() + ";\r\n";

                // Channels are divided by 255f in R, G, B, A order. Opaque white gives
                // float4(1,1,1,1), and R=G=B=128 with A=255 gives about 0.502 for each color
                // channel.
                if (this.border_color != System.Drawing.Color.Black)
                {
                    code += "BORDERCOLOR = float4(" + (this.border_color.R / 255f).ToString(CultureInfo.InvariantCulture) + "," + (this.border_color.G / 255f).ToString(CultureInfo.InvariantCulture)
                        + "," + (this.border_color.B / 255f).ToString(CultureInfo.InvariantCulture) + "," + (this.border_color.A / 255f).ToString(CultureInfo.InvariantCulture) + ");\r\n";
                }

                code += "MAGFILTER = " + this.magfilter.ToUpper() + ";\r\n";
                code += "MINFILTER = " + this.minfilter.ToUpper() + ";\r\n";
                code += "MIPFILTER = " + this.mipfilter.ToUpper() + ";\r\n";

                // Float states use the invariant culture so the decimal separator is always a
                // period; a bias of -0.5 gives "MIPMAPLODBIAS = -0.5;".
                if (this.mipmap_lodbias != 0.0)
                    code += "MIPMAPLODBIAS = " + this.mipmap_lodbias.ToString(CultureInfo.InvariantCulture) + ";\r\n";
                
                // Integer states are appended directly. MaxMipLevel 0, MaxAnisotropy 1,
                // ElementIndex 0 and DmapOffset 256 are each left out.
                if (this.maxmiplevel != 0)
                    code += "MAXMIPLEVEL = " + this.maxmiplevel + ";\r\n";

                if (this.maxanisotropy != 1)
                    code += "MAXANISOTROPY = " + this.maxanisotropy + ";\r\n";

                if (this.srgb_texture != 0.0)
                    code += "SRGBTEXTURE = " + this.srgb_texture.ToString(CultureInfo.InvariantCulture) + ";\r\n";

                if (this.element_index != 0)
                    code += "ELEMENTINDEX = " + this.element_index + ";\r\n";
                
                if (this.dmap_offset != 256)
                    code += "DMAPOFFSET = " + this.dmap_offset + ";\r\n";
                
                // The brace and semicolon close the block; the last state line already ends with
                // CR LF.
                code += "};";
                return code;
            }
        }

        /// <summary>
        /// Name of the shader sampler.
        /// </summary>
        [Description("Name of the shader sampler.")]
        public override string Name
        {
            set
            {
                // A name rejected here is ignored silently, and the component keeps its old name.
                if (Functions.CheckNameIsUnique(value, "component"))
                {
                    // The old name is captured before base.Name changes, since Variables.objects
                    // and the main form are looked up by it.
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

        /// <summary>
        /// The type used for the shader sampler.
        /// </summary>
        [Description("The type used for the shader sampler.")]
        [RefreshProperties(RefreshProperties.All)]
        public SamplerType Type
        {
            // Changing the type marks the project as modified and recompiles, like the other
            // sampler settings.
            set
            {
                this.type = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.type; }
        }

        /// <summary>
        /// The texture used in the sampler.
        /// </summary>
        [Description("The texture used in the sampler.")]
        [TypeConverter(typeof(Classes.Helper.CurrentTextures))]
        public string Texture
        {
            set
            {
                // Any name is stored as given. Only the exact string "(none)" switches
                // GenerateCode back to a bare declaration.
                this.texture = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.texture; }
        }

        /// <summary>
        /// The texture address mode for the u coordinate.
        /// </summary>
        [Description("The texture address mode for the u coordinate.")]
        [TypeConverter(typeof(Classes.Helper.SamplerStates))]
        public string AddressU
        {
            set
            {
                // Stored as given and uppercased only when emitted.
                this.addressu = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.addressu; }
        }

        /// <summary>
        /// The texture address mode for the v coordinate.
        /// </summary>
        [Description("The texture address mode for the v coordinate.")]
        [TypeConverter(typeof(Classes.Helper.SamplerStates))]
        public string AddressV
        {
            set
            {
                this.addressv = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.addressv; }
        }

        /// <summary>
        /// The texture address mode for the w coordinate.
        /// </summary>
        [Description("The texture address mode for the w coordinate.")]
        [TypeConverter(typeof(Classes.Helper.SamplerStates))]
        public string AddressW
        {
            set
            {
                this.addressw = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.addressw; }
        }

        /// <summary>
        /// The color used for texture coordinates outside the 0.0 to 1.0 range.
        /// </summary>
        [Description("The color used for texture coordinates outside the 0.0 to 1.0 range.")]
        public System.Drawing.Color BorderColor
        {
            set
            {
                // Assigning Black removes BORDERCOLOR from the generated block.
                this.border_color = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.border_color; }
        }

        /// <summary>
        /// The filtering used when the texture is rendered larger.
        /// </summary>
        [Description("The filtering used when the texture is rendered larger.")]
        [TypeConverter(typeof(Classes.Helper.SamplerStates))]
        public string MagFilter
        {
            set
            {
                this.magfilter = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.magfilter; }
        }

        /// <summary>
        /// The filtering used when the texture is rendered smaller.
        /// </summary>
        [Description("The filtering used when the texture is rendered smaller.")]
        [TypeConverter(typeof(Classes.Helper.SamplerStates))]
        public string MinFilter
        {
            set
            {
                this.minfilter = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.minfilter; }
        }

        /// <summary>
        /// The filtering used between 2 mipmaps of the texture.
        /// </summary>
        [Description("The filtering used between 2 mipmaps of the texture.")]
        [TypeConverter(typeof(Classes.Helper.SamplerStates))]
        public string MipFilter
        {
            set
            {
                this.mipfilter = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.mipfilter; }
        }

        /// <summary>
        /// The mipmap level-of-detail bias.
        /// </summary>
        [Description("The mipmap level-of-detail bias.")]
        public float MipMapLODBias
        {
            set
            {
                // Zero removes MIPMAPLODBIAS from the output; any other value is written with a
                // period as decimal separator.
                this.mipmap_lodbias = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.mipmap_lodbias; }
        }

        /// <summary>
        /// The level-of-detail index of the largest map to use.
        /// </summary>
        [Description("The level-of-detail index of the largest map to use.")]
        public int MaxMipLevel
        {
            set
            {
                this.maxmiplevel = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.maxmiplevel; }
        }

        /// <summary>
        /// The maximum anisotrophy used.
        /// </summary>
        [Description("The maximum anisotrophy used.")]
        public uint MaxAnisotropy
        {
            set
            {
                // The field is a uint, so it holds no negative value; anything other than 1 emits
                // MAXANISOTROPY.
                this.maxanisotropy = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.maxanisotropy; }
        }

        /// <summary>
        /// The gamma correction value.
        /// </summary>
        [Description("The gamma correction value.")]
        public float SRGBTexture
        {
            set
            {
                // Written with a period as decimal separator; zero leaves SRGBTEXTURE out.
                this.srgb_texture = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.srgb_texture; }
        }

        /// <summary>
        /// Indicates which element index to use from a multielement texture.
        /// </summary>
        [Description("Indicates which element index to use from a multielement texture.")]
        public int ElementIndex
        {
            set
            {
                // Any value other than 0 emits ELEMENTINDEX.
                this.element_index = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.element_index; }
        }

        /// <summary>
        /// The vertex offset in a presampled displacement map.
        /// </summary>
        [Description("The vertex offset in a presampled displacement map.")]
        public int DmapOffset
        {
            set
            {
                // Assigning 256 removes DMAPOFFSET from the output.
                this.dmap_offset = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.dmap_offset; }
        }
    }
}
