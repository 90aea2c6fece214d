using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;

namespace FXED.Tests
{
    /// <summary>
    /// The main window's rules for opening, creating, saving and leaving an effect, each driven
    /// through its menu items; the dialogs they open are answered from a timer.
    /// </summary>
    [Collection("Editor state")]
    public class MainWindowRulesTests
    {
        /// <summary>
        /// Answers each modal dialog as it opens: the startup options with a new entity effect,
        /// a file dialog with the given file, any other with Cancel. Lists the dialogs seen.
        /// </summary>
        sealed class Answers : IDisposable
        {
            public readonly List<Form> Seen = new List<Form>();
            readonly Timer timer = new Timer() { Interval = 100 };
            Form shown;

            public Answers(string file = null)
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !Seen.Contains(f));
                    // a dialog is answered on the tick after it shows, once a file dialog has read its folder
                    if (dialog == null || dialog != shown)
                    {
                        shown = dialog;
                        return;
                    }
                    Seen.Add(dialog);
                    if (dialog is frm_startup_options)
                        ((Button)dialog.Controls.Find("btn_create_entity", true)[0]).PerformClick();
                    else if (file != null && dialog.GetType().DeclaringType == typeof(CommonDialog))
                    {
                        All(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        ((Button)dialog.AcceptButton).PerformClick();
                    }
                    else
                        dialog.DialogResult = DialogResult.Cancel;
                };
                timer.Start();
            }

            public void Dispose()
            {
                timer.Dispose();
            }
        }

        static IEnumerable<Control> All(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control child in All(c))
                    yield return child;
            }
        }

        static ToolStripItem Item(ToolStripItemCollection items, string name)
        {
            return items.Cast<ToolStripItem>().Select(i => i.Name == name ? i : i is ToolStripMenuItem m ? Item(m.DropDownItems, name) : null).FirstOrDefault(i => i != null);
        }

        static void Click(frm_main main, string item)
        {
            Item(main.MainMenuStrip.Items, item).PerformClick();
        }

        // a new entity effect, as the startup dialog creates it
        static frm_main NewEntityEffect()
        {
            frm_main main = new frm_main();
            Variables.shader_type = "entity";
            Variables.my_effect = new Effect();
            Variables.my_effect.CreateDefaultEffect("entity");
            main.LoadComponents();
            return main;
        }

        // a project file as frm_main writes it
        static string Save(string file, Effect effect)
        {
            effect.Thumbnail = new System.Drawing.Bitmap(100, 100);
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, "entity");
                formatter.Serialize(stream, effect);
            }
            return file;
        }

        static void Close(frm_main main)
        {
            Variables.project_changed = false;
            main.ResetObjects();
            main.Dispose();
            Variables.main_form = null;
        }

        [Fact]
        public void LibraryOpensFromTheStartupDialog()
        {
            string library = Path.Combine(Application.StartupPath, "Library");
            Directory.CreateDirectory(library);
            Save(Path.Combine(library, "Red.lcfx"), new Effect());
            frm_main main = new frm_main();
            frm_startup_options options = new frm_startup_options();
            try
            {
                options.Show();
                using (Answers answers = new Answers())
                {
                    ((Button)options.Controls.Find("btn_open_library", true)[0]).PerformClick();
                    Assert.IsType<frm_shader_library>(answers.Seen.Single());
                }
            }
            finally
            {
                options.Dispose();
                Close(main);
                Directory.Delete(library, true);
            }
        }

        [Fact]
        public void CancelAtOpenKeepsTheChangedMark()
        {
            string file = Save(Path.Combine(Path.GetTempPath(), "fxed_rules.lcfx"), new Effect());
            frm_main main = NewEntityEffect();
            Functions.ProjectChanged();
            // the file chosen, then Cancel at "save changes?"
            using (new Answers(file))
                Click(main, "openToolStripMenuItem");
            Assert.True(Variables.project_changed);
            Close(main);
        }

        [Fact]
        public void SaveAfterNewAsksForAFileName()
        {
            string file = Save(Path.Combine(Path.GetTempPath(), "fxed_rules.lcfx"), new Effect());
            byte[] saved = File.ReadAllBytes(file);
            frm_main main = new frm_main();
            main.LoadShader(file);
            using (new Answers())
            {
                Click(main, "newToolStripMenuItem");
                Click(main, "tstrip_save");
            }
            Assert.Equal(saved, File.ReadAllBytes(file));
            Close(main);
        }

        [Fact]
        public void DefinesAreEnabledForANewEffectAfterAnFxFile()
        {
            string fx = Path.GetTempFileName();
            frm_main main = new frm_main();
            using (new Answers())
            {
                main.LoadFXShader(fx);
                Click(main, "newToolStripMenuItem");
            }
            Assert.True(Item(main.MainMenuStrip.Items, "tstrip_defines").Enabled);
            Close(main);
            File.Delete(fx);
        }

        [Fact]
        public void MaterialDefinitionSetsTheMaterialsSkills()
        {
            frm_main main = NewEntityEffect();
            Variables.current_name = "New Effect.lcfx";
            Variables.my_effect.Skills.Skill1.Value = 42.5f;
            frm_material_definition form = new frm_material_definition();
            Assert.Contains("mtlNewEffect.skill1 = floatv(42.5);", form.Controls.Find("txt_material", true)[0].Text);
            form.Dispose();
            Close(main);
        }

        [Fact]
        public void PassRenamedInTheGridKeepsItsLinks()
        {
            frm_main main = NewEntityEffect();
            Click(main, "addPassToolStripMenuItem");
            Pass linked = Variables.my_effect.Passes[1];
            linked.VertexLink = "AmbientPass";
            // the grid's Name row
            Pass pass = Variables.my_effect.Passes[0];
            System.ComponentModel.TypeDescriptor.GetProperties(pass)["Name"].SetValue(pass, "ambP");
            Assert.Equal("ambP", linked.VertexLink);
            Close(main);
        }

        [Fact]
        public void ExitOfAnUnchangedEffectAsksNothing()
        {
            // the editor as it starts, with a new entity effect from its startup dialog
            frm_main main = new frm_main();
            using (new Answers())
            {
                main.Show();
                Application.DoEvents();
            }
            using (Answers answers = new Answers())
            {
                Click(main, "exitToolStripMenuItem");
                // takes the quit message that Application.Exit leaves, which would end the next dialog
                Application.DoEvents();
                Assert.Empty(answers.Seen);
            }
            Close(main);
        }
    }
}
