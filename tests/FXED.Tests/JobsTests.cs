using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using static FXED.Tests.EditorFormsTests;
using Color = System.Drawing.Color;
using Timer = System.Windows.Forms.Timer;

namespace FXED.Tests
{
    /// <summary>
    /// One test a job, each through frm_main as the program shows it: its menu items, its list and
    /// the dialogs its handlers open, answered from a timer.
    /// </summary>
    [Collection("Editor state")]
    public class JobsTests : IDisposable
    {
        frm_main main;

        // the editor's state as the program starts
        public JobsTests()
        {
            Variables.my_effect = new Effect();
            Variables.current_name = "New Effect.lcfx";
        }

        static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(frm_main).Assembly.GetType("FXED.Properties.Settings").GetProperty("Default").GetValue(null);

        /// <summary>
        /// Runs the action; each modal form it opens gets the next answer, and once they are used
        /// up a form is closed with No (the "save changes?" question).
        /// </summary>
        static void Answering(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<Form> seen = new List<Form>();
            int ticks = 0;
            using (Timer timer = new Timer() { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                    if (dialog == null || seen.Contains(dialog))
                    {
                        // a dialog that never comes: end the message loop that waits for it
                        if (queue.Count > 0 && ++ticks == 200)
                            Application.ExitThread();
                        return;
                    }
                    seen.Add(dialog);
                    // after the tick, so that a dialog the answer opens is answered too
                    Action<Form> answer = queue.Count > 0 ? queue.Dequeue() : d => d.DialogResult = DialogResult.No;
                    dialog.BeginInvoke(answer, dialog);
                };
                timer.Start();
                action();
            }
            Assert.Empty(queue);
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Shows frm_main, whose startup dialog is answered with the given button.
        /// </summary>
        static frm_main Start(string button = "btn_create_entity")
        {
            frm_main main = new frm_main();
            Answering(main.Show, dialog => Click(dialog, button));
            return main;
        }

        static void Menu(frm_main main, string item, params Action<Form>[] answers)
        {
            ToolStripItem menu_item = (ToolStripItem)typeof(frm_main).GetField(item, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(main);
            Answering(menu_item.PerformClick, answers);
        }

        // picks a component in the list, as a click on it does
        static ListView Select(frm_main main, string name)
        {
            ListView list = Find<ListView>(main, "lstview_components");
            list.SelectedItems.Clear();
            list.Items[name].Selected = true;
            return list;
        }

        static frm_shader PixelShader(frm_main main)
        {
            return main.MdiChildren.OfType<frm_shader>().Single(f => f.Text.StartsWith("Pixel"));
        }

        static void Yes(Form dialog)
        {
            dialog.DialogResult = DialogResult.Yes;
        }

        public void Dispose()
        {
            if (main != null)
            {
                main.ResetObjects();
                main.Dispose();
            }
            Variables.main_form = null;
            Variables.current_file = string.Empty;
            Variables.project_changed = false;
        }

        [Fact]
        public void ProgramShowsTheMainWindowAndTheStartupDialogCreatesTheEffect()
        {
            string components = null, effect = null;
            Answering(() => typeof(frm_main).Assembly.EntryPoint.Invoke(null, null), dialog =>
            {
                Click(dialog, "btn_create_entity");
                components = string.Join(", ", Find<ListView>(Variables.main_form, "lstview_components").Items.Cast<ListViewItem>().Select(i => i.Text));
                effect = Variables.my_effect.GenerateEffect();
                // not Close: under Mono, Application.Exit in frm_main's Closing handler raises Closing again, endlessly
                Variables.main_form.BeginInvoke(new Action(() => { Variables.main_form.ResetObjects(); Application.ExitThread(); }));
            });
            main = Variables.main_form;
            Assert.Equal("matWorldViewProj, AmbientPass", components);
            Assert.Contains("PixelShader = compile ps_2_0 AmbientPass_PS();", effect);
        }

        [Fact]
        public void NewEffectIsCreatedByTheStartupDialogsButton()
        {
            main = Start();
            Variables.my_effect.Skills.Skill3.Caption = "Speed";
            Menu(main, "newToolStripMenuItem", dialog => Click(dialog, "btn_create_pp"));
            Assert.Equal("Skill3", TypeDescriptor.GetProperties(Variables.my_effect.Skills)["Skill3"].DisplayName);
            Assert.Equal("pp", Variables.shader_type);
            Assert.Null(Variables.my_effect.Passes[0].VertexShader);
            Assert.Contains("void MonochromePass_PS(in float2 inTex : TEXCOORD0,out float4 outColor : COLOR0)", Variables.my_effect.GenerateEffect());
            Assert.Equal("Effect Editor - New Effect.lcfx", main.Text);
        }

        [Fact]
        public void SavedEffectOpensAgainFromTheLibrary()
        {
            // beside the running program: under the test host, a folder other test runs may share
            string library = Path.Combine(Application.StartupPath, "Library"), name = "fxed_test_" + Guid.NewGuid().ToString("N");
            string file = Path.Combine(Directory.CreateDirectory(library).FullName, name + ".lcfx");
            Settings["EmbedModel"] = true;
            try
            {
                main = Start();
                Menu(main, "newToolStripMenuItem2");
                Variables.my_effect.Skills.Skill3.Caption = "Speed";
                string effect = Variables.my_effect.GenerateEffect();
                File.WriteAllText(Variables.current_file = file, "");
                Answering(() => main.SaveProject(null, EventArgs.Empty), dialog =>
                {
                    Find<TextBox>(dialog, "txt_author").Text = "Me";
                    Click(dialog, "btn_ok");
                });

                // File > New, then the startup dialog's library button as frm_startup_options.ShowLibrary
                // does it (the button itself looks for "library" in lower case); under Mono, windows
                // closed while a dialog is open stay open, so the library is not opened on its own
                string author = null;
                Menu(main, "newToolStripMenuItem", startup =>
                {
                    using (frm_shader_library library_form = new frm_shader_library())
                        if (library_form.ShowDialog() == DialogResult.OK)
                            startup.Close();
                }, dialog =>
                {
                    Find<ListView>(dialog, "lst_entity").Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
                    author = Find<TextBox>(dialog, "txt_author").Text;
                    Click(dialog, "btn_ok");
                });
                Assert.Equal("Me", author);
                Assert.Equal(effect, Variables.my_effect.GenerateEffect());
                Assert.Equal(File.ReadAllBytes(@"Data/sphere.mdl"), Variables.my_effect.Settings.EmbeddedModel);
                Assert.Equal("Effect Editor - " + name + ".lcfx", main.Text);
                Assert.Equal("Speed", TypeDescriptor.GetProperties(Variables.my_effect.Skills)["Skill3"].DisplayName);
            }
            finally
            {
                Settings["EmbedModel"] = false;
                File.Delete(file);
                if (!Directory.EnumerateFileSystemEntries(library).Any())
                    Directory.Delete(library);
            }
        }

        [Fact]
        public void FxFileOpensInItsEditorAndItsEditsReachTheEffect()
        {
            string file = Path.Combine(Path.GetTempPath(), "fxed_test.fx");
            File.WriteAllText(file, "technique T { pass P { } }");
            main = Start();
            Answering(() => main.LoadFXShader(file), dialog =>
            {
                Find<RadioButton>(dialog, "rdb_pp").Checked = true;
                Click(dialog, "btn_ok");
            });
            Assert.Equal("pp", Variables.shader_type);
            Assert.Equal("Effect Editor - fxed_test.fx", main.Text);

            main.MdiChildren.OfType<frm_fx_editor>().Single().Editor.Text += " // edited";
            Assert.Equal("technique T { pass P { } } // edited", Variables.my_effect.GenerateEffect());
        }

        [Fact]
        public void ExportWritesTheEffectToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "fxed_export_" + Guid.NewGuid() + ".fx");
            main = Start();
            Menu(main, "tstrip_export", dialog =>
            {
                // Mono's file dialog: the file name is its editable combo box
                All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Assert.Equal(Variables.my_effect.GenerateEffect(), File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void AddedComponentsJoinTheEffectTheListAndTheHighlighting()
        {
            main = Start();
            Menu(main, "newToolStripMenuItem2");
            Menu(main, "vecLightPos8ToolStripMenuItem");

            Assert.Contains("float4 Vector1 = {0.0f,0.0f,0.0f,0.0f};", Variables.my_effect.GenerateEffect());
            Assert.Contains("float4 vecLightPos[8];", Variables.my_effect.GenerateEffect());
            Assert.Equal(new[] { "Vector1", "vecLightPos" }, Variables.objects.Skip(Variables.objects.Count - 2));
            Assert.NotNull(Find<ListView>(main, "lstview_components").Items["vecLightPos[8]"]);
        }

        [Fact]
        public void DuplicateRenameAndDeleteFollowTheComponentList()
        {
            main = Start();
            Menu(main, "newToolStripMenuItem2");
            Menu(main, "addPassToolStripMenuItem");
            Pass second = Variables.my_effect.Passes[1];
            second.VertexLink = "AmbientPass";

            Select(main, "Vector1");
            Menu(main, "tsitem_duplicate_component");
            Vector copy = (Vector)Variables.my_effect.Vectors.Single(v => v.Name == "Vector2");
            copy.Elements = "2";
            Assert.Equal("4", ((Vector)Variables.my_effect.Vectors[0]).Elements);

            ListView list = Select(main, "AmbientPass");
            typeof(ListView).GetMethod("OnAfterLabelEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new LabelEditEventArgs(list.SelectedIndices[0], "Base") });
            Assert.Equal("Base", second.VertexLink);

            Select(main, "Base");
            Menu(main, "tsitem_delete_pass", Yes);
            Assert.Equal("(none)", second.VertexLink);
            Assert.Equal(new[] { "Pass1" }, Variables.my_effect.Passes.Select(p => p.Name));
        }

        [Fact]
        public void RenderStatesOfAPassReachThePassText()
        {
            main = Start();
            Select(main, "AmbientPass");
            Menu(main, "tsitem_render_states");
            PropertyGrid grid = Find<PropertyGrid>(main.MdiChildren.OfType<frm_renderstates>().Single(), "pgr_states");
            TypeDescriptor.GetProperties(grid.SelectedObject)["CullMode"].SetValue(grid.SelectedObject, "None");
            Assert.Contains("CULLMODE = NONE;", Variables.my_effect.Passes[0].GenerateCode());
        }

        [Fact]
        public void DefinesAndIncludesReachTheEffect()
        {
            main = Start();
            Menu(main, "toolStripMenuItem17");
            Menu(main, "tstrip_defines", dialog =>
            {
                All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Add").PerformClick();
                ((Button)dialog.AcceptButton).PerformClick();
            });
            Assert.StartsWith("// included scripts\r\n#include <fog>\r\n\r\n// defines\r\n#define Define1\r\n", Variables.my_effect.GenerateEffect());
        }

        [Fact]
        public void OptionsAreSavedAndRecolourTheOpenEditors()
        {
            main = Start();
            object keyword = Settings["KeywordColor"];
            try
            {
                Menu(main, "optionsToolStripMenuItem", dialog =>
                {
                    Find<Button>(dialog, "btn_keyword_color").BackColor = Color.Olive;
                    Click(dialog, "btn_ok");
                });
                Settings.Reload();
                Assert.Equal(Color.Olive, Settings["KeywordColor"]);
                RichTextBox editor = PixelShader(main).Editor;
                editor.Select(editor.Text.IndexOf("float4"), 6);
                Assert.Equal(Color.Olive.ToArgb(), editor.SelectionColor.ToArgb());
            }
            finally
            {
                Settings["KeywordColor"] = keyword;
                Settings.Save();
            }
        }

        [Fact]
        public void HelpSaysItsFileIsMissingAndAboutNamesTheProgram()
        {
            main = Start();
            string caption = null, name = null;
            Menu(main, "indexToolStripMenuItem", dialog =>
            {
                caption = dialog.Text;
                dialog.DialogResult = DialogResult.OK;
            });
            Menu(main, "aboutToolStripMenuItem", dialog =>
            {
                name = Find<Label>(dialog, "lbl_name").Text;
                Click(dialog, "btn_ok");
            });
            Assert.Equal("Missing help file", caption);
            Assert.Equal("FXED", name);
        }

        [Fact]
        public void CompileLoadsTheEditedEffectIntoThePreview()
        {
            main = Start();
            frm_preview preview = Variables.preview;
            Assert.True(SpinWait.SpinUntil(() => preview.Entity != null && preview.Entity.material != null && preview.Entity.material.effect != null, 5000));
            PixelShader(main).Editor.Text = "outColor = float4(0,0,1,1);";

            Menu(main, "entityShadersToolStripMenuItem", dialog => dialog.DialogResult = DialogResult.OK);
            Assert.True(SpinWait.SpinUntil(() => preview.Entity.material.effect.Contains("outColor = float4(0,0,1,1);"), 5000));
        }

        [Fact]
        public void SamplersLetGoOfADeletedTexture()
        {
            main = Start("btn_create_pp");
            Select(main, "TargetMap");
            Menu(main, "tsitem_delete_component", Yes);
            Assert.Equal("sampler screen_sampler;", Variables.my_effect.Samplers[0].GenerateCode());
        }
    }
}
