/*
 * Runs each editor job end to end through frm_main: the program's entry point, menu items, the
 * component list and the dialogs their handlers open, answered by callbacks. The constructor
 * resets the effect and the project name before each test, and Dispose closes whichever window the
 * test kept in the main field, so each test must store its window there. Results gathered inside a
 * dialog callback are copied to locals and asserted after the call returns. Some tests write back
 * settings or delete their files in finally blocks.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using static FXED.Tests.Editor;
using Color = System.Drawing.Color;

namespace FXED.Tests
{
    /// <summary>
    /// One test a job, each through frm_main as the program shows it: its menu items, its list and
    /// the dialogs its handlers open, answered from a timer.
    /// </summary>
    [Collection("Editor state")]
    public class JobsTests : IDisposable
    {
        /// <summary>
        /// The window Dispose closes; every test here assigns it.
        /// </summary>
        frm_main main;

        // the editor's state as the program starts
        public JobsTests()
        {
            // xUnit builds a new instance per test, so each test starts from a fresh effect and
            // the start name.
            Variables.my_effect = new Effect();
            Variables.current_name = "New Effect.lcfx";
        }

        static frm_shader PixelShader(frm_main main)
        {
            // Single throws unless exactly one pixel shader window is open.
            return main.MdiChildren.OfType<frm_shader>().Single(f => f.Text.StartsWith("Pixel"));
        }

        public void Dispose()
        {
            Close(main);
        }

        [Fact]
        public void ProgramShowsTheMainWindowAndTheStartupDialogCreatesTheEffect()
        {
            string components = null, effect = null;
            // Invokes the program's entry point; its startup dialog is answered here, and the list
            // and effect are read while the program still runs inside this call.
            Answering(() => typeof(frm_main).Assembly.EntryPoint.Invoke(null, null), dialog =>
            {
                Click(dialog, "btn_create_entity");
                components = string.Join(", ", Find<ListView>(Variables.main_form, "lstview_components").Items.Cast<ListViewItem>().Select(i => i.Text));
                effect = Variables.my_effect.GenerateEffect();
                // File > Exit closes the preview's engine and ends the program
                Variables.main_form.BeginInvoke(new Action(Item(Variables.main_form, "exitToolStripMenuItem").PerformClick));
            });
            // takes the quit message that Application.Exit leaves, which would end the next dialog
            Application.DoEvents();
            // The main window the program made is kept so Dispose closes it too.
            main = Variables.main_form;
            Assert.Equal("matWorldViewProj, AmbientPass", components);
            Assert.Contains("PixelShader = compile ps_2_0 AmbientPass_PS();", effect);
        }

        [Fact]
        public void NewEffectIsCreatedByTheStartupDialogsButton()
        {
            main = Start();
            Variables.my_effect.Skills.Skill3.Caption = "Speed";
            // File > New answered with the post-processing button; the caption set before must not
            // carry over, so Skill3 shows its own name again.
            Menu(main, "newToolStripMenuItem", dialog => Click(dialog, "btn_create_pp"));
            Assert.Equal("Skill3", TypeDescriptor.GetProperties(Variables.my_effect.Skills)["Skill3"].DisplayName);
            Assert.Equal("pp", Variables.shader_type);
            // A post-processing effect's pass has no vertex shader.
            Assert.Null(Variables.my_effect.Passes[0].VertexShader);
            Assert.Contains("void MonochromePass_PS(in float2 inTex : TEXCOORD0,out float4 outColor : COLOR0)", Variables.my_effect.GenerateEffect());
            // The title has no "*", so the new effect counts as unchanged.
            Assert.Equal("Effect Editor - New Effect.lcfx", main.Text);
        }

        [Fact]
        public void SavedEffectOpensAgainFromTheLibrary()
        {
            // beside the running program: under the test host, a folder other test runs may share
            string library = Path.Combine(Application.StartupPath, "Library"), name = "fxed_test_" + Guid.NewGuid().ToString("N");
            // The GUID in the name keeps one run from picking another run's file out of the shared
            // folder.
            string file = Path.Combine(Directory.CreateDirectory(library).FullName, name + ".lcfx");
            // With EmbedModel on, the saved project holds the model's bytes, compared with
            // Data/sphere.mdl below.
            Settings["EmbedModel"] = true;
            try
            {
                main = Start();
                Menu(main, "newToolStripMenuItem2");
                Variables.my_effect.Skills.Skill3.Caption = "Speed";
                string effect = Variables.my_effect.GenerateEffect();
                // The empty file is made the current file, so SaveProject writes to it; its dialog
                // is answered with an author and OK.
                File.WriteAllText(Variables.current_file = file, "");
                Answering(() => main.SaveProject(null, EventArgs.Empty), dialog =>
                {
                    Find<TextBox>(dialog, "txt_author").Text = "Me";
                    Click(dialog, "btn_ok");
                });

                // File > New, then the startup dialog's library button
                string author = null;
                // Two callbacks in order: the startup dialog opens the library, then the library
                // dialog selects the saved entity by name and reads its author.
                Menu(main, "newToolStripMenuItem", startup => Click(startup, "btn_open_library"), dialog =>
                {
                    Find<ListView>(dialog, "lst_entity").Items.Cast<ListViewItem>().Single(i => i.Text == name).Selected = true;
                    author = Find<TextBox>(dialog, "txt_author").Text;
                    Click(dialog, "btn_ok");
                });
                Assert.Equal("Me", author);
                // The reopened effect must generate the same text as before the save.
                Assert.Equal(effect, Variables.my_effect.GenerateEffect());
                Assert.Equal(File.ReadAllBytes(@"Data/sphere.mdl"), Variables.my_effect.Settings.EmbeddedModel);
                Assert.Equal("Effect Editor - " + name + ".lcfx", main.Text);
                Assert.Equal("Speed", TypeDescriptor.GetProperties(Variables.my_effect.Skills)["Skill3"].DisplayName);
            }
            finally
            {
                Settings["EmbedModel"] = false;
                File.Delete(file);
                // The library folder is removed only when nothing is left in it, since other runs
                // may share it.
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
            // Loading a .fx file asks for its shader type; choosing post-processing sets
            // shader_type to "pp".
            Answering(() => main.LoadFXShader(file), dialog =>
            {
                Find<RadioButton>(dialog, "rdb_pp").Checked = true;
                Click(dialog, "btn_ok");
            });
            Assert.Equal("pp", Variables.shader_type);
            Assert.Equal("Effect Editor - fxed_test.fx", main.Text);

            // The edit shows up unchanged in GenerateEffect, whose output for a loaded .fx file
            // equals the editor's text.
            main.MdiChildren.OfType<frm_fx_editor>().Single().Editor.Text += " // edited";
            Assert.Equal("technique T { pass P { } } // edited", Variables.my_effect.GenerateEffect());
        }

        [Fact]
        public void ExportWritesTheEffectToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), "fxed_export_" + Guid.NewGuid() + ".fx");
            main = Start();
            // FileName(file) answers the export's file dialog with this path.
            Menu(main, "tstrip_export", FileName(file));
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
            // The two new names end the objects list, in the order the components were added.
            Assert.Equal(new[] { "Vector1", "vecLightPos" }, Variables.objects.Skip(Variables.objects.Count - 2));
            // The array is listed under a key with its size, vecLightPos[8], while the objects
            // list holds the bare name.
            Assert.NotNull(Find<ListView>(main, "lstview_components").Items["vecLightPos[8]"]);
        }

        [Fact]
        public void DuplicateRenameAndDeleteFollowTheComponentList()
        {
            main = Start();
            Menu(main, "newToolStripMenuItem2");
            Menu(main, "addPassToolStripMenuItem");
            Pass second = Variables.my_effect.Passes[1];
            // The second pass links to the first's vertex shader, so the rename and delete below
            // must update this link.
            second.VertexLink = "AmbientPass";

            Select(main, "Vector1");
            Menu(main, "tsitem_duplicate_component");
            Vector copy = (Vector)Variables.my_effect.Vectors.Single(v => v.Name == "Vector2");
            // The copy's change leaves the original at 4 elements: the duplicate does not share
            // its values.
            copy.Elements = "2";
            Assert.Equal("4", ((Vector)Variables.my_effect.Vectors[0]).Elements);

            ListView list = Select(main, "AmbientPass");
            // Invokes the ListView's protected OnAfterLabelEdit as if the user had finished
            // editing the label to "Base".
            typeof(ListView).GetMethod("OnAfterLabelEdit", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { new LabelEditEventArgs(list.SelectedIndices[0], "Base") });
            Assert.Equal("Base", second.VertexLink);

            Select(main, "Base");
            // The confirmation is answered Yes; the link to the deleted pass falls back to
            // "(none)" and Pass1 is the only pass left.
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
            // Set through the descriptor as the grid does; the pass text then holds the state in
            // upper case.
            TypeDescriptor.GetProperties(grid.SelectedObject)["CullMode"].SetValue(grid.SelectedObject, "None");
            Assert.Contains("CULLMODE = NONE;", Variables.my_effect.Passes[0].GenerateCode());
            // the settings kept within bounds mark the project changed too
            foreach (string state in new[] { "AlphaRef", "FogDensity", "PointSizeMin", "PointScale_A", "PointScale_B", "PointScale_C", "PointSizeMax" })
            {
                Variables.project_changed = false;
                PropertyDescriptor property = TypeDescriptor.GetProperties(grid.SelectedObject)[state];
                // Convert.ChangeType gives 0 in each property's own type, so SetValue accepts it.
                property.SetValue(grid.SelectedObject, Convert.ChangeType(0, property.PropertyType));
                Assert.True(Variables.project_changed, state);
            }
        }

        [Fact]
        public void DefinesAndIncludesReachTheEffect()
        {
            main = Start();
            Menu(main, "toolStripMenuItem17");
            Menu(main, "tstrip_defines", AddOne);
            // The effect starts with the includes, then the defines, each under its own comment
            // line.
            Assert.StartsWith("// included scripts\r\n#include <fog>\r\n\r\n// defines\r\n#define Define1\r\n", Variables.my_effect.GenerateEffect());
        }

        [Fact]
        public void OptionsAreSavedAndRecolourTheOpenEditors()
        {
            main = Start();
            // The colour from before the test, written back and saved in finally.
            object keyword = Settings["KeywordColor"];
            try
            {
                Menu(main, "optionsToolStripMenuItem", dialog =>
                {
                    Find<Button>(dialog, "btn_keyword_color").BackColor = Color.Olive;
                    Click(dialog, "btn_ok");
                });
                // Reload re-reads the stored settings, so the check proves OK saved the colour,
                // not just set it in memory.
                Settings.Reload();
                Assert.Equal(Color.Olive, Settings["KeywordColor"]);
                RichTextBox editor = PixelShader(main).Editor;
                // The pixel shader editor that was already open shows float4 in the new keyword
                // colour.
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
                // Setting DialogResult closes the dialog that reports the missing help file.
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
        public void PreviewShowsTheModelAndCompileLoadsTheEditedEffect()
        {
            main = Start();
            frm_preview preview = Preview();
            Assert.Equal(@"Data\sphere.mdl", preview.Entity.type);
            Assert.Equal(-100, AcknexWrapper.EngVar.camera.x.IntValue);
            Assert.Equal(30, AcknexWrapper.EngVar.sun_angle.tilt.IntValue);
            PixelShader(main).Editor.Text = "outColor = float4(0,0,1,1);";

            // Compile is answered with OK; the entity's effect does not change at once, so the
            // check polls for up to 5000 ms.
            Menu(main, "entityShadersToolStripMenuItem", dialog => dialog.DialogResult = DialogResult.OK);
            Assert.True(SpinWait.SpinUntil(() => preview.Entity.material.effect.Contains("outColor = float4(0,0,1,1);"), 5000));
        }

        [Fact]
        public void SamplersLetGoOfADeletedTexture()
        {
            // A post-processing effect, whose sampler uses the TargetMap texture.
            main = Start("btn_create_pp");
            Select(main, "TargetMap");
            Menu(main, "tsitem_delete_component", Yes);
            // Once the texture is deleted, the sampler's code names no texture.
            Assert.Equal("sampler screen_sampler;", Variables.my_effect.Samplers[0].GenerateCode());
        }
    }
}
