/*
 * Turns a System.Drawing.Color and a mode string into one shader variable declaration named after
 * the component. GenerateCode reads both fields on each call and picks the component order and
 * float3 or float4 from the mode. For the two YUV modes it derives luma and two color differences
 * from RGB. The Mode and Value setters store the new value, then call Functions.ProjectChanged and
 * Functions.Recompile in that order. The Name setter acts only when Functions.CheckNameIsUnique
 * accepts the new name; it then renames the entry in Variables.objects and on the main form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;

using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// A color component.
    /// </summary>
    [Serializable()]
    public class Color : ParentComponent
    {
        /// <summary>
        /// Starts as opaque black (A=255, R=G=B=0), so a fresh component in RGBA mode emits
        /// {0,0,0,1}.
        /// </summary>
        private System.Drawing.Color value = System.Drawing.Color.Black;
        /// <summary>
        /// The switch in GenerateCode compares this case-sensitively, and only "ARGB", "RGBA",
        /// "RGB", "AYUV" and "YUV" produce output.
        /// </summary>
        private string mode = "RGBA";

        /// <summary>
        /// Registers Mode and Value, in that order, as dynamic properties under "Color Settings".
        /// </summary>
        public Color(string name)
            : base(name)
        {
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Mode", "Color Settings"));
            this.PublicProperties.Add(new Classes.PropertySupport.DynamicProperty("Value", "Color Settings"));
        }

        /// <summary>
        /// Each channel is divided by 255f, so 0-255 becomes 0.0-1.0; for example R=128 gives about
        /// 0.502. Numbers are written with a decimal point, whatever the current culture. An
        /// unrecognised mode returns an empty string.
        /// </summary>
        public override string GenerateCode()
        {
            string code = String.Empty;
            // Only the two YUV cases read luma; other modes leave it at 0.0.
            double luma = 0.0;

            switch (this.mode)
            {
                case "ARGB":
                    code = "float4 " + this.Name + " = {" + (this.value.A/255f).ToString(CultureInfo.InvariantCulture)
                        + "," + (this.value.R/255f).ToString(CultureInfo.InvariantCulture) + "," + (this.value.G/255f).ToString(CultureInfo.InvariantCulture) + "," + (this.value.B/255f).ToString(CultureInfo.InvariantCulture) + "};";
                    break;

                case "RGBA":
                    code = "float4 " + this.Name + " = {" + (this.value.R/255f).ToString(CultureInfo.InvariantCulture)
                        + "," + (this.value.G/255f).ToString(CultureInfo.InvariantCulture) + "," + (this.value.B/255f).ToString(CultureInfo.InvariantCulture) + "," + (this.value.A/255f).ToString(CultureInfo.InvariantCulture) + "};";
                    break;

                case "RGB":
                    code = "float3 " + this.Name + " = {" + (this.value.R/255f).ToString(CultureInfo.InvariantCulture)
                        + "," + (this.value.G/255f).ToString(CultureInfo.InvariantCulture) + "," + (this.value.B/255f).ToString(CultureInfo.InvariantCulture) + "};";
                    break;

                case "AYUV":
                    // Luma is a weighted sum in double arithmetic. Pure red (255,0,0) gives Y =
                    // 0.299, B−Y = −0.299 and R−Y = 0.701, and they are emitted after alpha in
                    // that order.
                    luma = 0.299*(this.value.R/255f) + 0.587*(this.value.G/255f) + 0.114*(this.value.B/255f);
                    code = "float4 " + this.Name + " = {" + (this.value.A/255f).ToString(CultureInfo.InvariantCulture)
                            + "," + ((float)(luma)).ToString(CultureInfo.InvariantCulture) + "," + ((float)(this.value.B/255f - luma)).ToString(CultureInfo.InvariantCulture) + "," + ((float)(this.value.R/255f - luma)).ToString(CultureInfo.InvariantCulture) + "};";
                    break;

                case "YUV":
                    luma = 0.299*(this.value.R/255f) + 0.587*(this.value.G/255f) + 0.114*(this.value.B/255f);
                    // YUV has no alpha, so like RGB it declares a float3.
                    code = "float3 " + this.Name + " = {" + ((float)(luma)).ToString(CultureInfo.InvariantCulture)
                            + "," + ((float)(this.value.B/255f - luma)).ToString(CultureInfo.InvariantCulture) + "," + ((float)(this.value.R/255f - luma)).ToString(CultureInfo.InvariantCulture) + "};";
                    break;
            }

            return code;
        }

        /// <summary>
        /// Name of the shader color.
        /// </summary>
        [Description("Name of the shader color.")]
        public override string Name
        {
            set
            {
                // A name that CheckNameIsUnique rejects is dropped without any message, and the
                // old name stays.
                if (Functions.CheckNameIsUnique(value, "component"))
                {
                    // The old name is read before base.Name changes because the entry in
                    // Variables.objects and the form's component are both looked up by it.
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
        /// The mode that determines how the color is used.
        /// </summary>
        [Description("The mode that determines how the color is used.")]
        [TypeConverter(typeof(Classes.Helper.ColorModes))]
        public string Mode
        {
            set
            {
                // Stored without checking against the mode list; a value outside the five cases
                // makes GenerateCode return an empty string.
                this.mode = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.mode; }
        }

        /// <summary>
        /// The value of the shader color.
        /// </summary>
        [Description("The value of the shader color.")]
        public System.Drawing.Color Value
        {
            set
            {
                this.value = value;
                Functions.ProjectChanged();
                Functions.Recompile();
            }
            get { return this.value; }
        }
    }
}
