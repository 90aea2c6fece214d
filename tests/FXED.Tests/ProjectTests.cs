using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.CustomControls;
using FXED.Forms;
using Xunit;

namespace FXED.Tests
{
    /// <summary>
    /// The jobs the Functions helper and the property grid carry for the editor: the default
    /// effect, saving and opening a project, renames and deletions that other parts follow, and
    /// the grid's property lists. They share the static editor state with the other editor tests.
    /// </summary>
    [Collection("Editor state")]
    public class ProjectTests
    {
        static Effect NewEffect(string type)
        {
            Variables.shader_type = type;
            Variables.my_effect = new Effect();
            Variables.my_effect.CreateDefaultEffect(type);
            return Variables.my_effect;
        }

        [Fact]
        public void DefaultEntityEffectGeneratesItsEffectCode()
        {
            Assert.Equal(string.Join("\r\n",
                "// matrices",
                "const float4x4 matWorldViewProj;",
                "",
                "// shader functions",
                "void AmbientPass_VS(in float4 inPos : POSITION0,out float4 outPos : POSITION0)",
                "{",
                "outPos = mul(inPos, matWorldViewProj);",
                "}",
                "",
                "void AmbientPass_PS(out float4 outColor : COLOR0)",
                "{",
                "outColor = float4(1,0,0,1);",
                "}",
                "",
                "// techniques",
                "technique ShaderTechnique",
                "{",
                "pass AmbientPass",
                "{",
                "VertexShader = compile vs_2_0 AmbientPass_VS();",
                "PixelShader = compile ps_2_0 AmbientPass_PS();",
                "}",
                "}",
                "",
                "// fallback",
                "technique fallback { pass one { } }"), NewEffect("entity").GenerateEffect());
        }

        [Fact]
        public void SavedProjectOpensAgainWithTheSameEffect()
        {
            Effect effect = NewEffect("pp");
            Vector vec = new Vector(Functions.GetNewName("Vector"), false);
            vec.Elements = "2";
            effect.Vectors.Add(vec);

            // frm_main's SerializeData and DeserializeData: the shader type, then the effect
            MemoryStream stream = new MemoryStream();
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Serialize(stream, Variables.shader_type);
            formatter.Serialize(stream, Variables.my_effect);
            stream.Position = 0;
            Variables.shader_type = "entity";
            Assert.Equal("pp", (string)formatter.Deserialize(stream));
            Variables.my_effect = (Effect)formatter.Deserialize(stream);

            Assert.Equal(effect.GenerateEffect(), Variables.my_effect.GenerateEffect());
            Assert.Contains("float2 Vector1 = {0.0f,0.0f};", Variables.my_effect.GenerateEffect());
            Assert.Equal(new[] { "Name", "Comment", "DataType", "Elements", "X", "Y" }, Variables.my_effect.Vectors[0].PublicProperties.Select(p => p.Name));
        }

        [Fact]
        public void DuplicatedComponentIsADeepCopyUnderANewName()
        {
            Effect effect = NewEffect("entity");
            Vector vec = new Vector("Vector1", false);
            effect.Vectors.Add(vec);

            // as frm_main's DuplicateComponent
            Vector copy = (Vector)Functions.Clone(vec);
            copy.SetName(Functions.GetNewName("Vector"));
            copy.Elements = "3";

            Assert.Equal("Vector2", copy.Name);
            Assert.Equal("4", vec.Elements);
            Assert.Contains(vec.PublicProperties, p => p.Name == "W");
        }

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

            str.Name = "Surface";

            Assert.Equal("Surface", param.DataType);
            Assert.Equal("Surface", fun.ReturnType[0]);
            Assert.Equal("( Surface )", fun.Signatures[0]);
            Assert.Contains("void AmbientPass_PS(in Surface input,out float4 outColor : COLOR0)", effect.GenerateEffect());
            Assert.Contains("Surface Shade(Surface s)", effect.GenerateEffect());

            // shows the parameters' Semantic, Index and Uniform again, which are hidden for the type
            param.DataType = "float4";
        }

        [Fact]
        public void LinksFollowARenamedPassAndLetGoOfADeletedOne()
        {
            frm_main main = new frm_main();
            try
            {
                Effect effect = NewEffect("entity");
                Pass pass = new Pass("Second");
                effect.Passes.Add(pass);
                pass.VertexLink = "AmbientPass";
                pass.VertexLinkModel = "3.0";

                effect.Passes[0].SetName("Base");
                Functions.UpdateReferences("Pass", "AmbientPass", "Base");
                Assert.Equal("Base", pass.VertexLink);
                Assert.Contains("VertexShader = compile vs_3_0 Base_VS();", pass.GenerateCode());

                effect.Passes.RemoveAt(0);
                Functions.UpdateReferences("Pass", "Base", "(none)");
                Assert.Equal("(none)", pass.VertexLink);
                Assert.DoesNotContain(pass.PublicProperties, p => p.Name == "VertexLinkModel");
            }
            finally
            {
                Variables.main_form = null;
                main.Dispose();
            }
        }

        [Fact]
        public void SamplersLetGoOfADeletedTexture()
        {
            Effect effect = NewEffect("pp");

            effect.Textures.Clear();
            Functions.UpdateReferences("Texture", "TargetMap", "(none)");

            Assert.Equal("sampler screen_sampler;", effect.Samplers[0].GenerateCode());
        }

        [Fact]
        public void GridShowsThePropertyListUnderItsCategories()
        {
            NewEffect("entity");
            Vector vec = new Vector("Vector1", false);
            Form form = new Form();
            DynamicPropertyGrid grid = new DynamicPropertyGrid();
            form.Controls.Add(grid);
            form.Show();
            try
            {
                grid.SelectedObject = vec;
                Assert.Equal(new[] { "General Settings: Comment, Name", "Vector Settings: DataType, Elements, W, X, Y, Z" }, Rows(grid));
                GridItem elements = Root(grid).GridItems["Vector Settings"].GridItems["Elements"];
                Assert.Equal("The number of elements used in the vector.", elements.PropertyDescriptor.Description);
                Assert.Equal(new[] { "2", "3", "4" }, elements.PropertyDescriptor.Converter.GetStandardValues().Cast<string>());

                // the list changes at run time and the grid reads it again
                vec.Elements = "2";
                grid.Refresh();
                Assert.Equal(new[] { "General Settings: Comment, Name", "Vector Settings: DataType, Elements, X, Y" }, Rows(grid));
            }
            finally
            {
                form.Close();
            }
        }

        static GridItem Root(PropertyGrid grid)
        {
            GridItem item = grid.SelectedGridItem;
            while (item.Parent != null)
            {
                item = item.Parent;
            }
            return item;
        }

        static string[] Rows(PropertyGrid grid)
        {
            return Root(grid).GridItems.Cast<GridItem>()
                .Select(c => c.Label + ": " + string.Join(", ", c.GridItems.Cast<GridItem>().Select(p => p.Label))).ToArray();
        }
    }
}
