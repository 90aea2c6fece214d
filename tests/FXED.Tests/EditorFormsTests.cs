using System.Linq;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using static FXED.Tests.Editor;

namespace FXED.Tests
{
    /// <summary>
    /// The editor windows and dialogs, each driven through its own controls. The forms share the
    /// static editor state, so these tests run one at a time with the code editor's.
    /// </summary>
    [Collection("Editor state")]
    public class EditorFormsTests
    {
        [Fact]
        public void ShaderWindowWritesItsCodeAndParametersIntoTheEffect()
        {
            frm_shader form = ShaderWindow(p => p.PixelShader);
            Pass pass = Variables.my_effect.Passes[0];
            Assert.Equal("Pixel Shader (" + pass.Name + ")", form.Text);
            Assert.Same(pass.PixelShader, Variables.current_shader);
            Assert.Equal("outColor = float4(1,0,0,1);", form.Editor.Text);

            form.Editor.Text = "outColor = float4(0,1,0,1);";
            Answering(Find<ToolStrip>(form, "tstrip_shader").Items["tsbtn_inputs"].PerformClick, AddOne);
            Assert.Contains("void " + pass.Name + "_PS(in float4 Parameter1 : COLOR0,out float4 outColor : COLOR0)\r\n{\r\noutColor = float4(0,1,0,1);", Variables.my_effect.GenerateEffect());

            form.Close();
            Assert.False(pass.PixelShader.Visible);
        }

        [Fact]
        public void FunctionWindowAddsAndEditsOverloads()
        {
            Function fun = new Function("Shade");
            frm_function form = FunctionWindow(fun);
            ToolStrip strip = Find<ToolStrip>(form, "tstrip_overloads");
            ToolStripComboBox overloads = (ToolStripComboBox)strip.Items["cmb_overloads"];
            ToolStripComboBox return_type = (ToolStripComboBox)Find<ToolStrip>(form, "tstrip_function").Items["cmb_return_type"];

            // A new overload is asked for its parameters at once.
            Answering(strip.Items["tsbtn_add_overload"].PerformClick, AddOne);
            Assert.Equal("( float4 )", overloads.SelectedItem);

            return_type.SelectedItem = "float2";
            form.Editor.Text = "return Parameter1.xy;";
            Assert.Equal("void Shade()\r\n{\r\n\r\n}\r\n\r\nfloat2 Shade(float4 Parameter1)\r\n{\r\nreturn Parameter1.xy;\r\n}", fun.GenerateCode());

            overloads.SelectedIndex = 0;
            Assert.Equal("void", return_type.SelectedItem);
            Assert.Equal("", form.Editor.Text);

            // The effect's structs join the return types when they change.
            Struct s = new Struct();
            Variables.my_effect.Structs.Add(s);
            form.ReloadReturnTypes();
            Assert.Contains(s.Name, return_type.Items.Cast<string>());
            Assert.Equal("void", return_type.SelectedItem);
            form.Close();
        }
    }
}
