using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;

namespace FXED.Tests
{
    /// <summary>
    /// The editor windows and dialogs, each driven through its own controls. The forms share the
    /// static editor state, so these tests run one at a time with the code editor's.
    /// </summary>
    [Collection("Editor state")]
    public class EditorFormsTests
    {
        internal static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        /// <summary>
        /// Once the collection editor is open, adds one item and closes it with OK. The caller
        /// disposes the timer after its click, so it never reaches another test's dialog.
        /// </summary>
        static Timer AddOneItemWhenTheEditorOpens()
        {
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Add").PerformClick();
                ((Button)dialog.AcceptButton).PerformClick();
            };
            timer.Start();
            return timer;
        }

        [Fact]
        public void ShaderWindowWritesItsCodeAndParametersIntoTheEffect()
        {
            Variables.shader_type = "entity";
            Variables.my_effect = new Effect();
            Variables.my_effect.CreateDefaultEffect("entity");
            Pass pass = Variables.my_effect.Passes[0];
            // The pass refreshes the main window's grid after its parameters change.
            new frm_main();

            frm_shader form = new frm_shader(pass.PixelShader);
            form.Tag = pass.Name;
            form.Show();
            Assert.Equal("Pixel Shader (" + pass.Name + ")", form.Text);
            Assert.Same(pass.PixelShader, Variables.current_shader);
            Assert.Equal("outColor = float4(1,0,0,1);", form.Editor.Text);

            form.Editor.Text = "outColor = float4(0,1,0,1);";
            using (AddOneItemWhenTheEditorOpens())
                Find<ToolStrip>(form, "tstrip_shader").Items["tsbtn_inputs"].PerformClick();
            Assert.Contains("void " + pass.Name + "_PS(in float4 Parameter1 : COLOR0,out float4 outColor : COLOR0)\r\n{\r\noutColor = float4(0,1,0,1);", Variables.my_effect.GenerateEffect());

            form.Close();
            Assert.False(pass.PixelShader.Visible);
        }

        [Fact]
        public void FunctionWindowAddsAndEditsOverloads()
        {
            Variables.my_effect = new Effect();
            Function fun = new Function("Shade");
            Variables.my_effect.Functions.Add(fun);

            frm_function form = new frm_function(fun);
            form.Tag = fun.Name;
            form.Show();
            ToolStrip strip = Find<ToolStrip>(form, "tstrip_overloads");
            ToolStripComboBox overloads = (ToolStripComboBox)strip.Items["cmb_overloads"];
            ToolStripComboBox return_type = (ToolStripComboBox)Find<ToolStrip>(form, "tstrip_function").Items["cmb_return_type"];

            // A new overload is asked for its parameters at once.
            using (AddOneItemWhenTheEditorOpens())
                strip.Items["tsbtn_add_overload"].PerformClick();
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

        [Fact]
        public void MaterialDefinitionShowsTheMaterialScript()
        {
            Variables.my_effect = new Effect();
            Variables.current_name = "Red Glow.lcfx";
            frm_material_definition form = new frm_material_definition();
            string text = Find<TextBox>(form, "txt_material").Text;
            Assert.Equal(Variables.my_effect.GenerateMaterial(), text);
            Assert.StartsWith("MATERIAL* mtlRedGlow =", text);
            form.Dispose();
        }
    }
}
