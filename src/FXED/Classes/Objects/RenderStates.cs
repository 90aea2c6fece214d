/*
 * Holds one set of Direct3D-style render states for a project and turns the states that differ
 * from their defaults into effect-file assignment text. Each state is a private field with an
 * initial value and a public property. Every setter stores the new value and then calls
 * Functions.ProjectChanged, so any edit marks the project as changed, even one that writes back
 * the same value. Most enumerated and on/off states are kept as strings, colors as
 * System.Drawing.Color, and a few as int or float, with some numeric setters clamping their input.
 * GenerateCode builds a fresh instance as its baseline, walks the public properties by reflection,
 * and emits a "NAME = VALUE;" line for each state whose text differs from that baseline.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Globalization;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// Marked serializable so a whole set of states can be stored with a project. Visible, Size and
    /// Location are hidden from the property grid and are never exported. Every other public
    /// property is one render state, and GenerateCode finds it by reflection, so a new public
    /// property is exported without any change to that method.
    /// </summary>
    [System.Serializable()]
    public class RenderStates
    {
        //Our renderstates
        private bool visible = false;
        /// <summary>
        /// These initial values are the defaults in two senses: a new object starts with them, and
        /// GenerateCode compares against them, because it builds its baseline with new
        /// RenderStates(). Changing an initializer here changes which states count as edited and
        /// are therefore written out.
        /// </summary>
        private Size size = new Size(350,300);
        private Point location = new Point(0,0);
        /// <summary>
        /// On/off and enumerated states are held as text such as "True" or "LessEqual", not as bool
        /// or enum. Their setters do no checking, so whatever string arrives is stored and later
        /// exported in upper case.
        /// </summary>
        private string zenable = "True";
        private string fillmode = "Solid";
        private string shademode = "Gouraud";
        private string zwriteenable = "True";
        private string alphatestenable = "False";
        private string lastpixel = "True";
        private string srcblend = "One";
        private string destblend = "Zero";
        private string cullmode = "CCW";
        private string zfunc = "LessEqual";
        /// <summary>
        /// Integer state whose setter clamps it. Unlike the string states, it is exported through
        /// the invariant-culture branch of GenerateCode.
        /// </summary>
        private int alpharef = 0;
        private string alphafunc = "Always";
        private string ditherenable = "False";
        private string alphablendenable = "False";
        private string fogenable = "False";
        private string specularenable = "False";
        /// <summary>
        /// Color states are exported in the hex branch of GenerateCode, not by name. Their default
        /// comparison goes by Color.ToString text, so an unnamed color built from the same ARGB as
        /// the named Black gives a different string, and that color would still be written out.
        /// </summary>
        private System.Drawing.Color fogcolor = System.Drawing.Color.Black;
        private string fogtablemode = "None";
        private float fogstart = 0.0f;
        private float fogend = 1.0f;
        private float fogdensity = 1.0f;
        private string rangefogenable = "False";
        private string stencilenable = "False";
        private string stencilfail = "Keep";
        private string stencilzfail = "Keep";
        private string stencilpass = "Keep";
        private string stencilfunc = "Always";
        private int stencilref = 0;
        /// <summary>
        /// Masks are held as hexadecimal text and exported exactly as typed, with no parsing or
        /// case change.
        /// </summary>
        private string stencilmask = "0xFFFFFFFF";
        private string stencilwritemask = "0xFFFFFFFF";
        private System.Drawing.Color texturefactor = System.Drawing.Color.White;
        private string clipping = "True";
        private string lighting = "True";
        private System.Drawing.Color ambient = System.Drawing.Color.Black;
        private string fogvertexmode = "None";
        private string colorvertex = "True";
        private string localviewer = "True";
        private string normalizenormals = "False";
        private string diffusematerialsource = "Color1";
        private string specularmaterialsource = "Color2";
        private string ambientmaterialsource = "Material";
        private string emissivematerialsource = "Material";
        private string vertexblend = "Disable";
        /// <summary>
        /// Plain int with no clamping in its setter; any int value is stored and exported.
        /// </summary>
        private int clipplaneenable = 0;
        private float pointsize = 0.0f;
        private float pointsizemin = 1.0f;
        private string pointspriteenable = "False";
        private string pointscaleenable = "False";
        private float pointscale_a = 1.0f;
        private float pointscale_b = 1.0f;
        private float pointscale_c = 1.0f;
        private string multisampleantialias = "True";
        private string multisamplemask = "0xFFFFFFFF";
        private string patchedgestyle = "Discrete";
        /// <summary>
        /// The default of 64 sits above pointsizemin's default of 1, which PointSizeMax's setter
        /// passes to Clamp as the lower bound.
        /// </summary>
        private float pointsizemax = 64f;
        private string indexedvertexblendenable = "False";
        private string colorwriteenable = "0x0000000F";
        private float tweenfactor = 0.0f;
        private string blendop = "Add";
        private string positiondegree = "Cubic";
        private string normaldegree = "Linear";
        private string scissortestenable = "False";
        private int slopescaledepthbias = 0;
        private string antialiasedlineenable = "False";
        private float mintessellationlevel = 1.0f;
        private float maxtessellationlevel = 1.0f;
        private float adaptivetess_x = 0.0f;
        private float adaptivetess_y = 0.0f;
        private float adaptivetess_z = 0.0f;
        private float adaptivetess_w = 0.0f;
        private string enableadaptivetessellation = "False";
        private string twosidedstencilmode = "False";
        private string ccw_stencilfail = "Keep";
        private string ccw_stencilzfail = "Keep";
        private string ccw_stencilpass = "Keep";
        private string ccw_stencilfunc = "Always";
        private string colorwriteenable1 = "0x0000000F";
        private string colorwriteenable2 = "0x0000000F";
        private string colorwriteenable3 = "0x0000000F";
        private System.Drawing.Color blendfactor = System.Drawing.Color.White;
        /// <summary>
        /// Held as a float rather than a string like the other enable flags, so it is exported as a
        /// number. For example, setting it to 1 writes "SRGBWRITEENABLE = 1;".
        /// </summary>
        private float srgbwriteenable = 0.0f;
        private float depthbias = 0.0f;
        private string seperatealphablendenable = "False";
        private string srcblendalpha = "One";
        private string destblendalpha = "Zero";
        private string blendopalpha = "Add";

        /// <summary>
        /// Sets nothing itself, so all state comes from the field initializers. Because those
        /// initializers bypass the setters, constructing an object, including GenerateCode's
        /// baseline, does not call ProjectChanged.
        /// </summary>
        public RenderStates()
        {
        }
        //
        //Some of ur internal things
        //
        [Browsable(false)]
        public bool Visible
        {
            // Editor-only flag: hidden from the property grid and skipped by GenerateCode, yet
            // setting it still calls ProjectChanged like every other setter.
            get { return visible; }
            set
            {
                visible = value;
                // The value is stored before the notification. Anything ProjectChanged does that
                // reads this object therefore already sees the new value.
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Editor-only size, 350 by 300 at first. It is kept out of the grid and out of exported
        /// code, but changing it still marks the project as changed.
        /// </summary>
        [Browsable(false)]
        public Size Size
        {
            get { return size; }
            set
            {
                size = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Editor-only position, starting at (0,0); excluded from the grid and from GenerateCode
        /// like Size.
        /// </summary>
        [Browsable(false)]
        public Point Location
        {
            get { return location; }
            set
            {
                location = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// The converter type named here shares this class's name but lives in the Helper
        /// namespace; each string state that has this attribute uses that same converter type. The
        /// stored value is whatever string the setter receives.
        /// </summary>
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The depth buffering used.")]
        public string ZEnable
        {
            // The getter returns the stored text as is. GenerateCode calls ToString on it both for
            // comparison and for output.
            get { return zenable; }
            set
            {
                zenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Default "Solid". Any other text makes GenerateCode write a FILLMODE line.
        /// </summary>
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The fill mode of the geometry.")]
        public string FillMode
        {
            get { return fillmode; }
            set
            {
                fillmode = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The shading applied to the geometry.")]
        public string ShadeMode
        {
            get { return shademode; }
            set
            {
                shademode = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if the depth buffer can be written to.")]
        public string ZWriteEnable
        {
            get { return zwriteenable; }
            set
            {
                zwriteenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if an per-pixel alpha test is used.")]
        public string AlphaTestEnable
        {
            get { return alphatestenable; }
            set
            {
                alphatestenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if the last pixel in a line is drawn.")]
        public string LastPixel
        {
            get { return lastpixel; }
            set
            {
                lastpixel = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// SrcBlend and DestBlend default to "One" and "Zero". These are the only two stored values
        /// that leave them out of the exported code.
        /// </summary>
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The source blending mode used.")]
        public string SrcBlend
        {
            get { return srcblend; }
            set
            {
                srcblend = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The destination blending mode used.")]
        public string DestBlend
        {
            get { return destblend; }
            set
            {
                destblend = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if and how back-facing triangles are culled.")]
        public string CullMode
        {
            get { return cullmode; }
            set
            {
                cullmode = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The comparison mode to accept or reject pixels based on the depth value.")]
        public string ZFunc
        {
            get { return zfunc; }
            set
            {
                zfunc = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Has no TypeConverter, so it is edited as a plain int. Its setter is one of the few that
        /// limit the value.
        /// </summary>
        [Description("The alpha value used when alpha testing is enabled.")]
        public int AlphaRef
        {
            get { return alpharef; }
            set
            {
                // Keeps the alpha reference within one byte, 0 to 255. For example, 300 becomes
                // 255 and -5 becomes 0.
                alpharef = Functions.Clamp(value, 0, 255);
                // Clamp runs before the notification, so only the limited value is ever stored,
                // read back or exported.
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The comparison mode to accept or reject pixels based on the alpha value.")]
        public string AlphaFunc
        {
            get { return alphafunc; }
            set
            {
                alphafunc = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if dithering is used.")]
        public string DitherEnable
        {
            get { return ditherenable; }
            set
            {
                ditherenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if alpha-blended transparency is used.")]
        public string AlphaBlendEnable
        {
            get { return alphablendenable; }
            set
            {
                alphablendenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if fog blending is used.")]
        public string FogEnable
        {
            get { return fogenable; }
            set
            {
                fogenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if specular highlights are used.")]
        public string SpecularEnable
        {
            get { return specularenable; }
            set
            {
                specularenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Default Black. When changed it is exported as hex: Color.Red has ToArgb 0xFFFF0000,
        /// which gives "FOGCOLOR = 0xFFFF0000;".
        /// </summary>
        [Description("The color used for fog.")]
        public System.Drawing.Color FogColor
        {
            get { return fogcolor; }
            set
            {
                fogcolor = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The formula used to calculate pixel fog.")]
        public string FogTableMode
        {
            get { return fogtablemode; }
            set
            {
                fogtablemode = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Not clamped. FogStart and FogEnd are not checked against each other, so a start beyond
        /// the end is stored and exported as given.
        /// </summary>
        [Description("The depth at which pixel or vertex fog effects begin.")]
        public float FogStart
        {
            get { return fogstart; }
            set
            {
                fogstart = value;
                Functions.ProjectChanged();
            }
        }
        [Description("The depth at which pixel or vertex fog effects end.")]
        public float FogEnd
        {
            get { return fogend; }
            set
            {
                fogend = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// No TypeConverter; edited as a float.
        /// </summary>
        [Description("The Fog density used in the exponential fog modes.")]
        public float FogDensity
        {
            get { return fogdensity; }
            set
            {
                // Density is held within 0 to 1, so 2.5 is stored as 1.
                fogdensity = Functions.Clamp(value, 0f, 1f);
                // Notifies after clamping, so observers see only the limited density.
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if range-based vertex fog is used.")]
        public string RangeFogEnable
        {
            get { return rangefogenable; }
            set
            {
                rangefogenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if stenciling is used.")]
        public string StencilEnable
        {
            get { return stencilenable; }
            set
            {
                stencilenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The stencil operation used when the stencil test fails.")]
        public string StencilFail
        {
            get { return stencilfail; }
            set
            {
                stencilfail = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The stencil operation used when both the stencil test and depth test fail.")]
        public string StencilZFail
        {
            get { return stencilzfail; }
            set
            {
                stencilzfail = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The stencil operation used when both the stencil test and depth test pass.")]
        public string StencilPass
        {
            get { return stencilpass; }
            set
            {
                stencilpass = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The comparison mode to accept or reject pixels based on the stencil value.")]
        public string StencilFunc
        {
            get { return stencilfunc; }
            set
            {
                stencilfunc = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Unclamped int. Its default of 0 means only a nonzero reference is exported.
        /// </summary>
        [Description("A reference value used for the stencil test.")]
        public int StencilRef
        {
            get { return stencilref; }
            set
            {
                stencilref = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// The default "0xFFFFFFFF" matches the write mask's default. Each mask is compared and
        /// exported as text, so "0xffffffff" differs from the default and would be written out.
        /// </summary>
        [Description("The mask applied to the reference value and stencil buffer entries.")]
        public string StencilMask
        {
            get { return stencilmask; }
            set
            {
                stencilmask = value;
                Functions.ProjectChanged();
            }
        }
        [Description("The mask applied to values written into the stencil buffer.")]
        public string StencilWriteMask
        {
            get { return stencilwritemask; }
            set
            {
                stencilwritemask = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Default White, which is ARGB 0xFFFFFFFF; exported in the hex color branch only when
        /// changed.
        /// </summary>
        [Description("The color used for multiple-texture blending.")]
        public System.Drawing.Color TextureFactor
        {
            get { return texturefactor; }
            set
            {
                texturefactor = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if Direct3D primitive clipping is used.")]
        public string Clipping
        {
            get { return clipping; }
            set
            {
                clipping = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if Direct3D lighting is used.")]
        public string Lighting
        {
            get { return lighting; }
            set
            {
                lighting = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Default Black; exported as an ARGB hex number like the other color states.
        /// </summary>
        [Description("The ambient light color.")]
        public System.Drawing.Color Ambient
        {
            get { return ambient; }
            set
            {
                ambient = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The formula used to calculate vertex fog.")]
        public string FogVertexMode
        {
            get { return fogvertexmode; }
            set
            {
                fogvertexmode = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if per-vertex coloring is used.")]
        public string ColorVertex
        {
            get { return colorvertex; }
            set
            {
                colorvertex = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if specular highlights are camera-relative or orthagonal.")]
        public string LocalViewer
        {
            get { return localviewer; }
            set
            {
                localviewer = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if vertex normals are automatically normalized.")]
        public string NormalizeNormals
        {
            get { return normalizenormals; }
            set
            {
                normalizenormals = value;
                Functions.ProjectChanged();
            }
        }

        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The diffuse color source for lighting calculations.")]
        public string DiffuseMaterialSource
        {
            get { return diffusematerialsource; }
            set
            {
                diffusematerialsource = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The specular color source for lighting calculations.")]
        public string SpecularMaterialSource
        {
            get { return specularmaterialsource; }
            set
            {
                specularmaterialsource = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The ambient color source for lighting calculations.")]
        public string AmbientMaterialSource
        {
            get { return ambientmaterialsource; }
            set
            {
                ambientmaterialsource = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The emissive color source for lighting calculations.")]
        public string EmissiveMaterialSource
        {
            get { return emissivematerialsource; }
            set
            {
                emissivematerialsource = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The number of matrices used to perform geometry blending, if any.")]
        public string VertexBlend
        {
            get { return vertexblend; }
            set
            {
                vertexblend = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Unclamped int, exported as a decimal number even though the description calls it an
        /// enable.
        /// </summary>
        [Description("Enables or disables user-defined clipping planes.")]
        public int ClipPlaneEnable
        {
            get { return clipplaneenable; }
            set
            {
                clipplaneenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Not clamped, unlike PointSizeMin, PointSizeMax and the three scale factors.
        /// </summary>
        [Description("The value that specifies the size to use for point size computation.")]
        public float PointSize
        {
            get { return pointsize; }
            set
            {
                pointsize = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Changing the minimum does not touch pointsizemax. If the minimum is raised above the
        /// current maximum afterwards, both values stay as set.
        /// </summary>
        [Description("The value that specifies the minimum size of point primitives.")]
        public float PointSizeMin
        {
            get { return pointsizemin; }
            set
            {
                // Negative values are clamped to 0.
                pointsizemin = Functions.Clamp(value, 0f, float.MaxValue);
                // Notification follows the clamp, as in the other clamped setters.
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if full textures are mapped on each point.")]
        public string PointSpriteEnable
        {
            get { return pointspriteenable; }
            set
            {
                pointspriteenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if point sizes are treated as camera space or screen space values.")]
        public string PointScaleEnable
        {
            get { return pointscaleenable; }
            set
            {
                pointscaleenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// The three attenuation factors share one clamping rule, but each is set and notified on
        /// its own.
        /// </summary>
        [Description("The value that controls distance-based size attenuation for point primitives.")]
        public float PointScale_A
        {
            get { return pointscale_a; }
            set
            {
                // The attenuation factors A, B and C are each kept at zero or above.
                pointscale_a = Functions.Clamp(value, 0f, float.MaxValue);
                Functions.ProjectChanged();
            }
        }
        [Description("The value that controls distance-based size attenuation for point primitives.")]
        public float PointScale_B
        {
            get { return pointscale_b; }
            set
            {
                // Same lower bound of zero as PointScale_A.
                pointscale_b = Functions.Clamp(value, 0f, float.MaxValue);
                Functions.ProjectChanged();
            }
        }
        [Description("The value that controls distance-based size attenuation for point primitives.")]
        public float PointScale_C
        {
            get { return pointscale_c; }
            set
            {
                // Same lower bound of zero as PointScale_A and PointScale_B.
                pointscale_c = Functions.Clamp(value, 0f, float.MaxValue);
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines how individual samples are computed when using a multisample render-target buffer.")]
        public string MultiSampleAntiAlias
        {
            get { return multisampleantialias; }
            set
            {
                multisampleantialias = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Held as hex text like the stencil masks, and exported verbatim by the same branch of
        /// GenerateCode.
        /// </summary>
        [Description("Controls modification of one of the samples in a multisample render target.")]
        public string MultiSampleMask
        {
            get { return multisamplemask; }
            set
            {
                multisamplemask = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Sets whether patch edges will use float style tessellation.")]
        public string PatchEdgeStyle
        {
            get { return patchedgestyle; }
            set
            {
                patchedgestyle = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// The maximum's lower bound is whatever pointsizemin holds at the moment of the call, so
        /// the result depends on call order. For example, with a minimum of 1, a maximum is clamped
        /// against 1. If the minimum is raised to 100 later, the stored maximum is left as it was.
        /// </summary>
        [Description("The value that specifies the maximum size of point primitives.")]
        public float PointSizeMax
        {
            get { return pointsizemax; }
            set
            {
                // pointsizemin is read here directly, not through its property, so its current
                // stored value is the bound.
                pointsizemax = Functions.Clamp(value, pointsizemin, float.MaxValue);
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if indexed vertex blending is enabled.")]
        public string IndexedVertexBlendEnable
        {
            get { return indexedvertexblendenable; }
            set
            {
                indexedvertexblendenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// A hex string with default "0x0000000F". It is exported without upper-casing, so the
        /// lower-case "x" survives.
        /// </summary>
        [Description("A value that enables a per-channel write for the render-target color buffer.")]
        public string ColorWriteEnable
        {
            get { return colorwriteenable; }
            set
            {
                colorwriteenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Unclamped float, exported through the invariant-culture branch.
        /// </summary>
        [Description("A value that controls the tween factor.")]
        public float TweenFactor
        {
            get { return tweenfactor; }
            set
            {
                tweenfactor = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The arithmetic operation applied when alpha blending is enabled.")]
        public string BlendOP
        {
            get { return blendop; }
            set
            {
                blendop = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The N-patch position interpolation degree.")]
        public string PositionDegree
        {
            get { return positiondegree; }
            set
            {
                positiondegree = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The N-patch normal interpolation degree.")]
        public string NormalDegree
        {
            get { return normaldegree; }
            set
            {
                normaldegree = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if scissor testing is performed.")]
        public string ScissorTestEnable
        {
            get { return scissortestenable; }
            set
            {
                scissortestenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// An int here while DepthBias is a float; both are stored unclamped.
        /// </summary>
        [Description("Determine how much bias can be applied to co-planar primitives to reduce z-fighting.")]
        public int SlopeScaleDepthBias
        {
            get { return slopescaledepthbias; }
            set
            {
                slopescaledepthbias = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Determines if line antialiasing is enabled.")]
        public string AntiAliasedLineEnable
        {
            get { return antialiasedlineenable; }
            set
            {
                antialiasedlineenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Min and max tessellation levels are not checked against each other, unlike PointSizeMin
        /// and PointSizeMax, so any pair of floats is accepted.
        /// </summary>
        [Description("The minimum tessellation level used.")]
        public float MinTessellationLevel
        {
            get { return mintessellationlevel; }
            set
            {
                mintessellationlevel = value;
                Functions.ProjectChanged();
            }
        }
        [Description("The maximum tessellation level used.")]
        public float MaxTessellationLevel
        {
            get { return maxtessellationlevel; }
            set
            {
                maxtessellationlevel = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// The four adaptive tessellation components are independent floats, each defaulting to 0
        /// and stored unclamped.
        /// </summary>
        [Description("The amount to adaptively tessellate, in the x direction.")]
        public float AdaptiveTess_X
        {
            get { return adaptivetess_x; }
            set
            {
                adaptivetess_x = value;
                Functions.ProjectChanged();
            }
        }
        [Description("The amount to adaptively tessellate, in the y direction.")]
        public float AdaptiveTess_Y
        {
            get { return adaptivetess_y; }
            set
            {
                adaptivetess_y = value;
                Functions.ProjectChanged();
            }
        }
        [Description("The amount to adaptively tessellate, in the z direction.")]
        public float AdaptiveTess_Z
        {
            get { return adaptivetess_z; }
            set
            {
                adaptivetess_z = value;
                Functions.ProjectChanged();
            }
        }
        [Description("The amount to adaptively tessellate, in the w direction.")]
        public float AdaptiveTess_W
        {
            get { return adaptivetess_w; }
            set
            {
                adaptivetess_w = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Detemines if adaptive tessellation is used.")]
        public string EnableAdaptiveTessellation
        {
            get { return enableadaptivetessellation; }
            set
            {
                enableadaptivetessellation = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Stored independently of the CCW_ stencil states below. Setting those does not require or
        /// change this flag.
        /// </summary>
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Detemines if two-sided stenciling is used.")]
        public string TwoSidedStencilMode
        {
            get { return twosidedstencilmode; }
            set
            {
                twosidedstencilmode = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// The CCW_ operations mirror StencilFail, StencilZFail, StencilPass and StencilFunc, with
        /// the same defaults.
        /// </summary>
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The stencil operation used when the CCW stencil test fails.")]
        public string CCW_StencilFail
        {
            get { return ccw_stencilfail; }
            set
            {
                ccw_stencilfail = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The stencil operation used when both the CCW stencil test and depth test fail.")]
        public string CCW_StencilZFail
        {
            get { return ccw_stencilzfail; }
            set
            {
                ccw_stencilzfail = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The stencil operation used when both the CCW stencil test and depth test pass.")]
        public string CCW_StencilPass
        {
            get { return ccw_stencilpass; }
            set
            {
                ccw_stencilpass = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The comparison mode to accept or reject pixels based on the CCW stencil value.")]
        public string CCW_StencilFunc
        {
            get { return ccw_stencilfunc; }
            set
            {
                ccw_stencilfunc = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// ColorWriteEnable1 to 3 default to the same hex text as ColorWriteEnable and go through
        /// the same verbatim export branch.
        /// </summary>
        [Description("Additional ColorWriteEnable values for the device.")]
        public string ColorWriteEnable1
        {
            get { return colorwriteenable1; }
            set
            {
                colorwriteenable1 = value;
                Functions.ProjectChanged();
            }
        }
        [Description("Additional ColorWriteEnable values for the device.")]
        public string ColorWriteEnable2
        {
            get { return colorwriteenable2; }
            set
            {
                colorwriteenable2 = value;
                Functions.ProjectChanged();
            }
        }
        [Description("Additional ColorWriteEnable values for the device.")]
        public string ColorWriteEnable3
        {
            get { return colorwriteenable3; }
            set
            {
                colorwriteenable3 = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Default White; exported through the same hex color branch as FogColor, TextureFactor and
        /// Ambient.
        /// </summary>
        [Description("The color used for a constant blend-factor during alpha blending.")]
        public System.Drawing.Color BlendFactor
        {
            get { return blendfactor; }
            set
            {
                blendfactor = value;
                Functions.ProjectChanged();
            }
        }
        [Description("Enables render-target writes to be gamma corrected to sRGB.")]
        public float SRGBWriteEnable
        {
            get { return srgbwriteenable; }
            set
            {
                srgbwriteenable = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// Unclamped float; a value such as 0.5 is written as "DEPTHBIAS = 0.5;" in any culture.
        /// </summary>
        [Description("A value used for comparison of depth values.")]
        public float DepthBias
        {
            get { return depthbias; }
            set
            {
                depthbias = value;
                Functions.ProjectChanged();
            }
        }
        /// <summary>
        /// The property name is matched only by reflection in GenerateCode, and its upper-cased
        /// form becomes the exported keyword.
        /// </summary>
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("Enables a separate blend mode for the alpha channel.")]
        public string SeperateAlphaBlendEnable
        {
            get { return seperatealphablendenable; }
            set
            {
                seperatealphablendenable = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The source blending mode used for the alpha channel.")]
        public string SrcBlendAlpha
        {
            get { return srcblendalpha; }
            set
            {
                srcblendalpha = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The destination blending mode used for the alpha channel.")]
        public string DestBlendAlpha
        {
            get { return destblendalpha; }
            set
            {
                destblendalpha = value;
                Functions.ProjectChanged();
            }
        }
        [TypeConverter(typeof(FXED.Classes.Helper.RenderStates)), Description("The arithmetic operation applied when seperate alpha blending is enabled.")]
        public string BlendOPAlpha
        {
            get { return blendopalpha; }
            set
            {
                blendopalpha = value;
                Functions.ProjectChanged();
            }
        }

        /// <summary>
        /// Returns the text for every exportable state whose value differs from a freshly built
        /// default instance, one line each, ending in "\r\n"; an unchanged object gives an empty
        /// string. Both values are compared as ToString text, so floats are compared in the current
        /// culture on both sides. The order of the lines is whatever reflection returns; the code
        /// does not sort them. For example, ZEnable set to "False" and AlphaRef to 128 give
        /// "ZENABLE = FALSE;" and "ALPHAREF = 128;".
        /// </summary>
        public string GenerateCode()
        {
            //Create a default renderstates class
            RenderStates default_states = new RenderStates();
            //Used for exporting code
            string code = string.Empty;
            //Loop through the properties of our class
            foreach (System.Reflection.PropertyInfo prop in this.GetType().GetProperties())
            {
                //Dont write out these properties
                if (prop.Name == "Visible" || prop.Name == "Size" || prop.Name == "Location"){continue;}

                //Get the default value of the property for comparison
                if (default_states.GetType().GetProperty(prop.Name).GetValue(default_states, null).ToString() != prop.GetValue(this, null).ToString())
                {
                    //Some statemanager calls take in a DWORD instead of how the property value actually is
                    //So handle those specific cases with a different string
                    if (prop.Name == "FogColor" || prop.Name == "TextureFactor" || prop.Name == "Ambient" || prop.Name == "BlendFactor")
                    {
                        // ToArgb gives a signed int and "X" formats its bits as hex with no
                        // padding. Opaque colors give eight digits: Color.Red gives 0xFFFF0000. A
                        // color with alpha 0 loses its leading zeros: ARGB 0x00FF0000 is written
                        // as "0xFF0000".
                        code += prop.Name.ToUpper() + " = 0x" + ((System.Drawing.Color)prop.GetValue(this, null)).ToArgb().ToString("X") + ";\r\n";
                    }
                    else if (prop.Name == "StencilMask" || prop.Name == "StencilWriteMask" || prop.Name == "MultiSampleMask" || prop.Name == "ColorWriteEnable" || prop.Name == "ColorWriteEnable1" || prop.Name == "ColorWriteEnable2" || prop.Name == "ColorWriteEnable3")
                    {
                        // Masks are copied as typed because the general branch would upper-case
                        // the whole value and turn "0x0000000F" into "0X0000000F". A value entered
                        // in decimal is also written unchanged.
                        code += prop.Name.ToUpper() + " = " + prop.GetValue(this, null).ToString() + ";\r\n";
                    }
                    else
                    {
                        // Every other value is upper-cased to match the effect-file keyword style.
                        // For example, CullMode "CCW" stays "CCW", and FillMode "Wireframe"
                        // becomes "WIREFRAME". Numbers are written with a decimal point, whatever
                        // the current culture.
                        code += prop.Name.ToUpper() + " = " + System.Convert.ToString(prop.GetValue(this, null), CultureInfo.InvariantCulture).ToUpper() + ";\r\n";
                    }
                }
            }
            //Return what we generated
            return code;
        }
    }
}
