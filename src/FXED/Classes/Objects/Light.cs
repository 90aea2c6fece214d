/*
 * A dynamic light for the preview. It registers Range and Color in the inherited PublicProperties
 * list under "Light Settings" and takes a generated name. Every Range or Color change is pushed to
 * Variables.preview, keyed by that name, before the project is flagged as changed. Position is
 * held as three integers, which UpdatePosition or the X, Y and Z setters write without notifying
 * the preview or the project.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Xml.Serialization;
using FXED.Classes.Helper;
using FXED.Classes.PropertySupport;

namespace FXED.Classes.Objects
{
    [Serializable]
    public class Light : DynamicParent
    {
        public Light()
        {
            // Only Range and Color are registered here; Name, X, Y and Z are not added to the
            // dynamic list.
            PublicProperties.Add(new DynamicProperty("Range", "Light Settings"));
            PublicProperties.Add(new DynamicProperty("Color", "Light Settings"));
            name = Functions.GetNewName("Light");
        }

        private string name = string.Empty;
        
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Only the field changes; the later preview calls pass whatever name is current
                // when they run.
                name = value;
            }
        }

        private int range = 200;
        
        [Description("The range of the dynamic light.")]
        public int Range
        {
            get
            {
                return range;
            }
            set
            {
                range = value;
                Variables.preview.SetLightRange(name, range);
                Functions.ProjectChanged();
            }
        }

        private System.Drawing.Color color = System.Drawing.Color.Yellow;
        
        [Description("The color of the dynamic light.")]
        public System.Drawing.Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                // The preview receives the color as separate red, green and blue bytes, so the
                // alpha channel is not passed on.
                Variables.preview.SetLightColor(name, color.R, color.G, color.B);
                Functions.ProjectChanged();
            }
        }

        private int x = 0;

        private int y = 0;

        private int z = 0;

        /// <summary>
        /// Sets all three coordinates at once, with no preview update and no project-changed flag.
        /// </summary>
        public void UpdatePosition(int x, int y, int z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public int X
        {
            get
            {
                return x;
            }
            set
            {
                x = value;
            }
        }

        public int Y
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
            }
        }

        public int Z
        {
            get
            {
                return z;
            }
            set
            {
                z = value;
            }
        }
    }
}
