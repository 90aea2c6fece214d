/*
 * Supplies the fixed choices a property editor offers for render-state properties by overriding
 * GetStandardValues. The overriding method reads the name of the property being edited from the
 * descriptor context and matches it against a hard-coded set of names. It then returns a
 * collection built on one of the shared static string lists declared above it. Many property names
 * map to the same list, so each list is the single source of the text choices for every property
 * of its kind. Names that are not matched yield null.
 */
using System.Collections.Generic;
using System.ComponentModel;

namespace FXED.Classes.Helper
{
    /// <summary>
    /// Relies on ListConverter for the rest of the converter behaviour; only the choice of values
    /// for each property is defined here.
    /// </summary>
    public class RenderStates : ListConverter
    {
        /// <summary>
        /// Public, static and mutable: the same list instances are handed out for every matching
        /// property, so any code that adds or removes an entry changes the choices for all of them
        /// at once. "False" comes before "True" in this list.
        /// </summary>
        public static List<string> true_false_values = new List<string> { "False", "True" };
        /// <summary>
        /// Used only for ZEnable, where it adds a third choice, "UseW", to the two boolean strings.
        /// </summary>
        public static List<string> zenable_values = new List<string> { "False", "True", "UseW" };
        public static List<string> fillmode_values = new List<string> { "Point", "WireFrame", "Solid" };
        public static List<string> shademode_values = new List<string> { "Flat", "Gouraud", "Phong" };
        /// <summary>
        /// Shared by four blend-factor properties, for colour and alpha alike: SrcBlend, DestBlend,
        /// SrcBlendAlpha and DestBlendAlpha each offer these 17 entries.
        /// </summary>
        public static List<string> blend_values = new List<string> { "Zero", "One", "SrcColor", "InvSrcColor", "SrcAlpha", "InvSrcAlpha", "DestColor", "InvDestColor",
        "DestAlpha", "InvDestAlpha", "SrcAlphaSat", "BothSrcAlpha", "BothInvSrcAlpha", "BlendFactor", "InvBlendFactor", "SrcColor2", "InvSrcColor2" };
        public static List<string> cullmode_values = new List<string> { "None", "CW", "CCW" };
        /// <summary>
        /// Eight comparison functions, reused for ZFunc, AlphaFunc, StencilFunc and
        /// CCW_StencilFunc.
        /// </summary>
        public static List<string> func_values = new List<string> { "Never", "Less", "Equal", "LessEqual", "Greater", "NotEqual", "GreaterEqual", "Always" };
        public static List<string> fogmode_values = new List<string> { "None", "Exp", "Exp2", "Linear" };
        public static List<string> stencil_operation_values = new List<string> { "Keep", "Zero", "Replace", "IncrSat", "DecrSat", "Invert", "Incr", "Decr" };
        public static List<string> material_source_values = new List<string> { "Material", "Color1", "Color2" };
        public static List<string> vertex_blend_values = new List<string> { "Disable", "1Weights", "2Weights", "3Weights", "Tweening", "0Weights" };
        public static List<string> patch_edge_values = new List<string> { "Discrete", "Continuous" };
        public static List<string> blendop_values = new List<string> { "Add", "Subtract", "RevSubtract", "Min", "Max" };
        public static List<string> degree_values = new List<string> { "Linear", "Quadratic", "Cubic", "Quintic" };

        /// <summary>
        /// Builds a new StandardValuesCollection on each call, wrapping the list chosen for the
        /// property that context describes. Neither the context nor its PropertyDescriptor is
        /// checked before being dereferenced.
        /// </summary>
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            // The string switch compares names exactly and case-sensitively. A property that is
            // renamed or spelled differently on the edited type no longer matches and falls
            // through to the default branch.
            switch (context.PropertyDescriptor.Name)
            {
                case "ZEnable": return new StandardValuesCollection(zenable_values);
                case "FillMode": return new StandardValuesCollection(fillmode_values);
                case "ShadeMode": return new StandardValuesCollection(shademode_values);
                // Every on/off state goes through true_false_values; for example, "Lighting"
                // yields the two entries "False" and "True".
                case "ZWriteEnable": return new StandardValuesCollection(true_false_values);
                case "AlphaTestEnable": return new StandardValuesCollection(true_false_values);
                case "LastPixel": return new StandardValuesCollection(true_false_values);
                case "SrcBlend": return new StandardValuesCollection(blend_values);
                case "DestBlend": return new StandardValuesCollection(blend_values);
                case "CullMode": return new StandardValuesCollection(cullmode_values);
                case "ZFunc": return new StandardValuesCollection(func_values);
                case "AlphaFunc": return new StandardValuesCollection(func_values);
                case "DitherEnable": return new StandardValuesCollection(true_false_values);
                case "AlphaBlendEnable": return new StandardValuesCollection(true_false_values);
                case "FogEnable": return new StandardValuesCollection(true_false_values);
                case "SpecularEnable": return new StandardValuesCollection(true_false_values);
                case "FogTableMode": return new StandardValuesCollection(fogmode_values);
                case "RangeFogEnable": return new StandardValuesCollection(true_false_values);
                case "StencilEnable": return new StandardValuesCollection(true_false_values);
                // All the stencil-operation properties share stencil_operation_values, both the
                // plain ones here and the CCW_ ones further down. For example, "StencilZFail"
                // gives 8 choices, starting at "Keep".
                case "StencilFail": return new StandardValuesCollection(stencil_operation_values);
                case "StencilZFail": return new StandardValuesCollection(stencil_operation_values);
                case "StencilPass": return new StandardValuesCollection(stencil_operation_values);
                case "StencilFunc": return new StandardValuesCollection(func_values);
                case "Clipping": return new StandardValuesCollection(true_false_values);
                case "Lighting": return new StandardValuesCollection(true_false_values);
                case "FogVertexMode": return new StandardValuesCollection(fogmode_values);
                case "ColorVertex": return new StandardValuesCollection(true_false_values);
                case "LocalViewer": return new StandardValuesCollection(true_false_values);
                case "NormalizeNormals": return new StandardValuesCollection(true_false_values);
                case "DiffuseMaterialSource": return new StandardValuesCollection(material_source_values);
                case "SpecularMaterialSource": return new StandardValuesCollection(material_source_values);
                case "AmbientMaterialSource": return new StandardValuesCollection(material_source_values);
                case "EmissiveMaterialSource": return new StandardValuesCollection(material_source_values);
                case "VertexBlend": return new StandardValuesCollection(vertex_blend_values);
                case "PointSpriteEnable": return new StandardValuesCollection(true_false_values);
                case "PointScaleEnable": return new StandardValuesCollection(true_false_values);
                case "MultiSampleAntiAlias": return new StandardValuesCollection(true_false_values);
                case "PatchEdgeStyle": return new StandardValuesCollection(patch_edge_values);
                // BlendOP and BlendOPAlpha share blendop_values and its 5 operations.
                case "BlendOP": return new StandardValuesCollection(blendop_values);
                case "PositionDegree": return new StandardValuesCollection(degree_values);
                case "NormalDegree": return new StandardValuesCollection(degree_values);
                case "ScissorTestEnable": return new StandardValuesCollection(true_false_values);
                case "AntiAliasedLineEnable": return new StandardValuesCollection(true_false_values);
                case "EnableAdaptiveTessellation": return new StandardValuesCollection(true_false_values);
                case "TwoSidedStencilMode": return new StandardValuesCollection(true_false_values);
                // The CCW_ stencil properties are offered exactly the same lists as their plain
                // counterparts above, so the two stencil sides cannot be given different choices
                // here.
                case "CCW_StencilFail": return new StandardValuesCollection(stencil_operation_values);
                case "CCW_StencilZFail": return new StandardValuesCollection(stencil_operation_values);
                case "CCW_StencilPass": return new StandardValuesCollection(stencil_operation_values);
                case "CCW_StencilFunc": return new StandardValuesCollection(func_values);
                // Matched with the spelling "Seperate" as written, so the edited property must
                // carry that exact name to get a list.
                case "SeperateAlphaBlendEnable": return new StandardValuesCollection(true_false_values);
                case "SrcBlendAlpha": return new StandardValuesCollection(blend_values);
                case "DestBlendAlpha": return new StandardValuesCollection(blend_values);
                case "BlendOPAlpha": return new StandardValuesCollection(blendop_values);
                // Any other property name gets null rather than an empty collection, so a caller
                // receives no collection at all for it.
                default: return null;
            }
        }
    }
}
