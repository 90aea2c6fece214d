using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.CustomControls;
using FXED.Forms;
using Xunit;

namespace FXED.Tests
{
    /// <summary>
    /// Rules the effect and the property grid keep: a renamed struct followed by the types that use
    /// it, and the grid's property lists. They share the static editor state with the other editor
    /// tests.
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
