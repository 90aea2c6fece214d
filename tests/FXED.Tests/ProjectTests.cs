/*
 * Tests that the effect's objects stay in step with one another. Renaming a struct retypes the
 * parameters and functions that use it, and changing an array's data type checks and retypes its
 * items. Values generated as text keep a decimal point whatever the thread culture is. Each test
 * starts from NewEffect and asserts on the code the objects generate.
 */
using System.Globalization;
using System.Threading;
using FXED.Classes.Objects;
using Xunit;
using static FXED.Tests.Editor;
using Array = FXED.Classes.Objects.Array;
using Color = FXED.Classes.Objects.Color;

namespace FXED.Tests
{
    /// <summary>
    /// Rules the effect keeps: a renamed struct followed by the types that use it. They share the
    /// static editor state with the other editor tests.
    /// </summary>
    [Collection("Editor state")]
    public class ProjectTests
    {
        [Fact]
        public void RenamedStructIsFollowedByTheTypesThatUseIt()
        {
            Effect effect = NewEffect("entity");
            Struct str = new Struct();
            effect.Structs.Add(str);
            Parameter param = new Parameter("in", str.Name, "input", "POSITION");
            effect.Passes[0].PixelShader.Inputs.Add(param);
            Function fun = new Function("Shade");
            fun.ReturnType[0] = str.Name;
            fun.Parameters[0].Add(new FunctionParameter("", str.Name, "s", ""));
            effect.Functions.Add(fun);

            // Only the struct's Name is set here, and the asserts below show that the parameter,
            // the return type, the function parameter and the signature all follow it.
            str.Name = "Surface";

            Assert.Equal("Surface", param.DataType);
            Assert.Equal("Surface", fun.ReturnType[0]);
            Assert.Equal("( Surface )", fun.Signatures[0]);
            // The pixel shader's input parameter is written into the generated entry point under
            // the new struct name.
            Assert.Contains("void AmbientPass_PS(in Surface input,out float4 outColor : COLOR0)", effect.GenerateEffect());
            Assert.Contains("Surface Shade(Surface s)", effect.GenerateEffect());

            // shows the parameters' Semantic, Index and Uniform again, which are hidden for the type
            param.DataType = "float4";
        }

        [Fact]
        public void ArrayDataTypeChecksEveryComponentAndRetypesItsItems()
        {
            NewEffect();
            // a vector item whose Y does not fit int: the change asks, and Yes resets every component
            Array vectors = new Array("Vectors", "Vector") { Type = Array.ArrayType.defined };
            vectors.Values.Add(new ArrayItem("float", "Vector", "4") { X = "1", Y = "0.5" });
            // Answering runs the change and replies Yes. Its result is 1 here and 0 below, where
            // the items fit and no question is expected.
            Assert.Equal(1, Answering(() => vectors.DataType = BasicDataTypes.@int, Yes));
            // Yes reset both X and Y, so the single item is written as an int4 with all four
            // components zero.
            Assert.Equal("int4 Vectors[1] = {int4(0,0,0,0)};", vectors.GenerateCode());

            // items that all fit take the new type, so they take its values at once
            Array numbers = new Array("Numbers", "Variable") { DataType = BasicDataTypes.@int, Type = Array.ArrayType.defined };
            numbers.Values.Add(new ArrayItem("int", "Variable", "4") { Value = "1" });
            numbers.DataType = BasicDataTypes.@float;
            // The item already took float from the type change, so 0.5 is accepted without a
            // question and is written unchanged.
            Assert.Equal(0, Answering(() => numbers.Values[0].Value = "0.5"));
            Assert.Equal("float Numbers[1] = {0.5};", numbers.GenerateCode());
        }

        [Fact]
        public void GeneratedCodeWritesDecimalPointsUnderACommaCulture()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // de-DE formats 0.2 as "0,2". The finally block restores the saved culture so the
            // other tests sharing this collection keep theirs.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Effect effect = NewEffect();
                Color color = new Color("Tint") { Value = System.Drawing.Color.FromArgb(255, 51, 0, 0) };
                // Red 51/255 gives 0.2 and alpha 255/255 gives 1, both written with a point.
                Assert.Equal("float4 Tint = {0.2,0,0,1};", color.GenerateCode());
                color.Value = System.Drawing.Color.FromArgb(0, 0, 255);
                color.Mode = "YUV";
                // For pure blue the YUV mode gives three components with Y equal to 0.114, so the
                // type becomes float3.
                Assert.Equal("float3 Tint = {0.114,0.886,-0.114};", color.GenerateCode());

                Sampler sampler = new Sampler("Sampler1") { Texture = "Tex", BorderColor = System.Drawing.Color.FromArgb(255, 0, 0, 51), MipMapLODBias = 0.5f };
                Assert.Contains("BORDERCOLOR = float4(0,0,0.2,1);", sampler.GenerateCode());
                Assert.Contains("MIPMAPLODBIAS = 0.5;", sampler.GenerateCode());

                effect.Passes[0].States.FogDensity = 0.25f;
                Assert.Contains("FOGDENSITY = 0.25;", effect.Passes[0].States.GenerateCode());

                effect.Skills.Skill1.Value = 2.5f;
                // A skill value goes into the material wrapped in floatv, with its decimal point
                // kept.
                Assert.Contains(".skill1 = floatv(2.5);", effect.GenerateMaterial());
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
