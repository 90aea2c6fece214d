using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace FXED.Classes.Helper
{
    /// <summary>
    /// Base of the property-grid converters that offer a drop-down list of strings. Subclasses
    /// override GetStandardValues; only the listed values can be chosen unless a subclass says
    /// otherwise.
    /// </summary>
    public class ListConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
    }

    /// <summary>
    /// The element counts of vectors, and the rows and columns of matrices.
    /// </summary>
    public class VectorElements : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new string[] { "2", "3", "4" });
        }
    }

    /// <summary>
    /// The component orders Color.GenerateCode knows.
    /// </summary>
    public class ColorModes : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new string[] { "RGBA", "ARGB", "RGB", "AYUV", "YUV" });
        }
    }

    /// <summary>
    /// "None", or a modifier written before the matrix declaration.
    /// </summary>
    public class MatrixModifiers : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(new string[] { "None", "const", "static", "shared", "uniform", "row_major", "column_major" });
        }
    }

    /// <summary>
    /// "(none)" and the textures of the effect.
    /// </summary>
    public class CurrentTextures : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> textures = new List<string> { "(none)" };
            textures.AddRange(Variables.my_effect.Textures.Select(t => t.Name));
            return new StandardValuesCollection(textures);
        }
    }

    /// <summary>
    /// The scalar, vector, matrix and sampler types, then the structs of the effect.
    /// </summary>
    public class DataTypes : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            string[] scalars = { "bool", "int", "half", "float", "double" };
            List<string> types = Variables.reserved_words.Where(w => scalars.Any(s => w.StartsWith(s))).ToList();
            types.AddRange(new string[] { "sampler", "sampler1D", "sampler2D", "sampler3D", "samplerCUBE" });
            types.AddRange(Variables.my_effect.Structs.Select(s => s.Name));
            return new StandardValuesCollection(types);
        }
    }

    /// <summary>
    /// The semantics without their index, e.g. TEXCOORD but not TEXCOORD1: the Index property
    /// is appended to the chosen semantic.
    /// </summary>
    public class ParameterSemantics : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Variables.predefined_semantics.Where(s => !char.IsDigit(s[s.Length - 1])).ToList());
        }
    }

    /// <summary>
    /// Struct members take the same semantics as shader parameters.
    /// </summary>
    public class StructSemantics : ParameterSemantics
    {
    }

    /// <summary>
    /// The semantic indices 0 to 15.
    /// </summary>
    public class ParameterIndices : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Enumerable.Range(0, 16).Select(i => i.ToString()).ToList());
        }
    }

    /// <summary>
    /// "(default)" and the technique names the passes use; a new name can be typed in.
    /// </summary>
    public class CurrentTechniqueNames : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> names = new List<string> { "(default)" };
            names.AddRange(Variables.my_effect.Passes.Select(p => p.TechniqueName).Where(n => n != "(default)").Distinct());
            return new StandardValuesCollection(names);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }
    }

    /// <summary>
    /// "(none)" and the other passes a link can point to. A vertex link needs a pass that has a
    /// vertex shader.
    /// </summary>
    public class CurrentPasses : ListConverter
    {
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            bool vertex = context.PropertyDescriptor.Name == "VertexLink";
            List<string> passes = new List<string> { "(none)" };
            passes.AddRange(Variables.my_effect.Passes.Where(p => p != context.Instance && (!vertex || p.VertexShader != null)).Select(p => p.Name));
            return new StandardValuesCollection(passes);
        }
    }

    /// <summary>
    /// The vertex shader models, written as GetShaderModel expects them.
    /// </summary>
    public class VertexModels : ListConverter
    {
        public static List<string> models = new List<string> { "1.1", "2.0", "2.a", "3.0" };

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(models);
        }
    }

    /// <summary>
    /// The pixel shader models, written as GetShaderModel expects them.
    /// </summary>
    public class PixelModels : ListConverter
    {
        public static List<string> models = new List<string> { "1.1", "1.2", "1.3", "1.4", "2.0", "2.a", "2.b", "3.0" };

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(models);
        }
    }
}
