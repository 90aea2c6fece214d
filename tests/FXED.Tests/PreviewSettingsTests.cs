using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using AcknexWrapper;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using Color = System.Drawing.Color;

namespace FXED.Tests
{
    /// <summary>
    /// The preview's own settings picked from its context menu (model, sky, lights), in a project
    /// that frm_main opens and saves, on the engine stand-in.
    /// </summary>
    [Collection("Editor state")]
    public class PreviewSettingsTests
    {
        /// <summary>
        /// Opens the project as File > Open does, in the main window shown as at start (its
        /// startup dialog answered with a new entity effect), and waits until the preview's engine
        /// thread has set up the scene.
        /// </summary>
        static frm_preview Open(frm_main main, string file)
        {
            if (!main.Visible)
            {
                using (Answer("btn_create_entity"))
                    main.Show();
            }
            main.LoadShader(file);
            frm_preview preview = Variables.preview;
            Assert.True(SpinWait.SpinUntil(() => preview.Entity != null && preview.Entity.material != null && preview.Entity.material.effect != null, 5000));
            return preview;
        }

        /// <summary>
        /// Clicks the named button of the next modal dialog once it is open; the caller disposes
        /// the timer after the call that opens the dialog.
        /// </summary>
        static System.Windows.Forms.Timer Answer(string button)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null)
                    return;
                timer.Stop();
                ((Button)dialog.Controls.Find(button, true)[0]).PerformClick();
            };
            timer.Start();
            return timer;
        }

        // a new entity effect written as frm_main writes a project
        static string NewProject()
        {
            string file = Path.Combine(Path.GetTempPath(), "fxed_test_preview_settings.lcfx");
            Variables.my_effect = new Effect();
            Variables.my_effect.CreateDefaultEffect("entity");
            Variables.project_changed = false;
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, "entity");
                formatter.Serialize(stream, Variables.my_effect);
            }
            return file;
        }

        // File > Save, answering its save options dialog with OK
        static void Save(frm_main main)
        {
            using (Answer("btn_ok"))
                main.SaveProject(null, EventArgs.Empty);
        }

        static void Close(frm_main main)
        {
            main.ResetObjects();
            Variables.project_changed = false;
            main.Dispose();
            Variables.main_form = null;
        }

        // the engine's light entities, by light name
        static Dictionary<string, ENTITY> EngineLights(frm_preview preview)
        {
            return (Dictionary<string, ENTITY>)typeof(frm_preview).GetField("lights", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview);
        }

        // the editor's options (Options > Embed sky), kept in memory only
        static ApplicationSettingsBase Options()
        {
            return (ApplicationSettingsBase)typeof(frm_main).Assembly.GetType("FXED.Properties.Settings").GetProperty("Default").GetValue(null, null);
        }

        [Fact]
        public void ChosenModelReachesThePreviewEntity()
        {
            string model = Path.Combine(Path.GetTempPath(), "fxed_test_cube.mdl");
            frm_main main = new frm_main();
            try
            {
                frm_preview preview = Open(main, NewProject());
                preview.LoadModel(model);

                Assert.True(SpinWait.SpinUntil(() => preview.Entity.type == model, 5000));
                Assert.Equal(model, Variables.my_effect.Settings.ModelFile);
                Assert.Equal(Variables.my_effect.GenerateEffect(), preview.Entity.material.effect);
            }
            finally
            {
                Close(main);
            }
        }

        [Fact]
        public void SkyImageIsSavedIntoTheProjectWithEmbedSkyOn()
        {
            string image = Path.Combine(Path.GetTempPath(), "fxed_test_sky.png");
            using (Bitmap bitmap = new Bitmap(1, 1))
            {
                bitmap.SetPixel(0, 0, Color.Red);
                bitmap.Save(image, System.Drawing.Imaging.ImageFormat.Png);
            }
            frm_main main = new frm_main();
            Options()["EmbedSky"] = true;
            try
            {
                string file = NewProject();
                Open(main, file).LoadSky(image);
                Save(main);
                File.Delete(image);

                // opened again, the preview writes the embedded sky back to a file of its name
                Open(main, file);
                Assert.True(Variables.my_effect.Settings.UseSkyBox);
                using (Bitmap sky = new Bitmap(new MemoryStream(File.ReadAllBytes(image))))
                {
                    Assert.Equal(Color.Red.ToArgb(), sky.GetPixel(0, 0).ToArgb());
                }
            }
            finally
            {
                Options()["EmbedSky"] = false;
                Close(main);
            }
        }

        [Fact]
        public void AddedLightIsEditedInTheGridAndKeptInTheProject()
        {
            frm_main main = new frm_main();
            try
            {
                string file = NewProject();
                frm_preview preview = Open(main, file);
                ((Panel)preview.Controls.Find("pnl_engine", true)[0]).ContextMenuStrip.Items["tsitem_add_light"].PerformClick();
                Light light = Assert.Single(Variables.my_effect.Settings.Lights);
                Assert.Same(light, main.pgr_main.SelectedObject);

                GridItem item = main.pgr_main.SelectedGridItem;
                while (item.Parent != null)
                    item = item.Parent;
                item.GridItems["Light Settings"].GridItems["Range"].PropertyDescriptor.SetValue(light, 300);
                item.GridItems["Light Settings"].GridItems["Color"].PropertyDescriptor.SetValue(light, Color.FromArgb(10, 20, 30));
                Assert.True(SpinWait.SpinUntil(() => EngineLights(preview).ContainsKey(light.Name) && EngineLights(preview)[light.Name].blue.IntValue == 30, 5000));
                Assert.Equal(300, EngineLights(preview)[light.Name].lightrange.IntValue);
                Assert.Equal(10, EngineLights(preview)[light.Name].red.IntValue);

                Save(main);
                preview = Open(main, file);
                light = Assert.Single(Variables.my_effect.Settings.Lights);
                Assert.Equal(300, EngineLights(preview)[light.Name].lightrange.IntValue);
                Assert.Equal(20, EngineLights(preview)[light.Name].green.IntValue);
                // listed in the menu: choosing it shows it in the grid
                main.pgr_main.SelectedObject = null;
                ((Panel)preview.Controls.Find("pnl_engine", true)[0]).ContextMenuStrip.Items.Cast<ToolStripItem>().Last(i => i.Text == light.Name).PerformClick();
                Assert.Same(light, main.pgr_main.SelectedObject);
            }
            finally
            {
                Close(main);
            }
        }
    }
}
