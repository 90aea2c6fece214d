using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using AcknexWrapper;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using static FXED.Tests.Editor;
using Color = System.Drawing.Color;

namespace FXED.Tests
{
    /// <summary>
    /// The preview's own settings picked from its context menu (model, sky, lights), in a project
    /// that frm_main opens and saves, on the engine stand-in.
    /// </summary>
    [Collection("Editor state")]
    public class PreviewSettingsTests : IDisposable
    {
        // the main window shown as at start, its startup dialog answered with a new entity effect
        readonly frm_main main = Start();
        // that effect written as frm_main writes a project
        readonly string file = Project(Path.Combine(Path.GetTempPath(), "fxed_test_preview_settings.lcfx"), Variables.my_effect);

        public void Dispose()
        {
            Close(main);
        }

        // opens the project as File > Open does
        frm_preview Open()
        {
            main.LoadShader(file);
            return Preview();
        }

        // File > Save, answering its save options dialog with OK
        void Save()
        {
            Menu(main, "tstrip_save", dialog => Click(dialog, "btn_ok"));
        }

        // the engine's light entities, by light name
        static Dictionary<string, ENTITY> EngineLights(frm_preview preview)
        {
            return (Dictionary<string, ENTITY>)typeof(frm_preview).GetField("lights", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(preview);
        }

        [Fact]
        public void ChosenModelReachesThePreviewEntity()
        {
            string model = Path.Combine(Path.GetTempPath(), "fxed_test_cube.mdl");
            frm_preview preview = Open();
            preview.LoadModel(model);

            Assert.True(SpinWait.SpinUntil(() => preview.Entity.type == model, 5000));
            Assert.Equal(model, Variables.my_effect.Settings.ModelFile);
            Assert.Equal(Variables.my_effect.GenerateEffect(), preview.Entity.material.effect);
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
            Settings["EmbedSky"] = true;
            try
            {
                Open().LoadSky(image);
                Save();
                File.Delete(image);

                // opened again, the preview writes the embedded sky back to a file of its name
                Open();
                Assert.True(Variables.my_effect.Settings.UseSkyBox);
                using (Bitmap sky = new Bitmap(new MemoryStream(File.ReadAllBytes(image))))
                {
                    Assert.Equal(Color.Red.ToArgb(), sky.GetPixel(0, 0).ToArgb());
                }
            }
            finally
            {
                Settings["EmbedSky"] = false;
            }
        }

        [Fact]
        public void TargaSkyWithAnUpperCaseExtensionIsEmbedded()
        {
            // 1x1 pixel, 24 bits: red
            string image = Path.Combine(Path.GetTempPath(), "fxed_test_sky.TGA");
            File.WriteAllBytes(image, new byte[] { 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0, 1, 0, 24, 0, 0, 0, 255 });
            Settings["EmbedSky"] = true;
            try
            {
                Variables.my_effect.Settings.UseSkyBox = true;
                Variables.my_effect.Settings.SkyImage = image;
                Variables.my_effect.Settings.EmbedSky();
                Assert.Equal(Color.Red.ToArgb(), Variables.my_effect.Settings.EmbeddedSky.GetPixel(0, 0).ToArgb());
            }
            finally
            {
                Settings["EmbedSky"] = false;
                File.Delete(image);
            }
        }

        [Fact]
        public void AddedLightIsEditedInTheGridAndKeptInTheProject()
        {
            frm_preview preview = Open();
            Find<Panel>(preview, "pnl_engine").ContextMenuStrip.Items["tsitem_add_light"].PerformClick();
            Light light = Assert.Single(Variables.my_effect.Settings.Lights);
            Assert.Same(light, main.pgr_main.SelectedObject);
            Assert.True(Variables.project_changed);

            GridItem item = Root(main.pgr_main);
            item.GridItems["Light Settings"].GridItems["Range"].PropertyDescriptor.SetValue(light, 300);
            item.GridItems["Light Settings"].GridItems["Color"].PropertyDescriptor.SetValue(light, Color.FromArgb(10, 20, 30));
            // the engine thread adds the light to its dictionary: read it once that thread has run what was queued
            bool written = false;
            Scheduler.AddEventVoidThreadSafe(() => { written = true; return new object[0]; });
            Assert.True(SpinWait.SpinUntil(() => written, 5000));
            Assert.Equal(30, EngineLights(preview)[light.Name].blue.IntValue);
            Assert.Equal(300, EngineLights(preview)[light.Name].lightrange.IntValue);
            Assert.Equal(10, EngineLights(preview)[light.Name].red.IntValue);

            Save();
            preview = Open();
            light = Assert.Single(Variables.my_effect.Settings.Lights);
            Assert.Equal(300, EngineLights(preview)[light.Name].lightrange.IntValue);
            Assert.Equal(20, EngineLights(preview)[light.Name].green.IntValue);
            // listed in the menu: choosing it shows it in the grid
            main.pgr_main.SelectedObject = null;
            Find<Panel>(preview, "pnl_engine").ContextMenuStrip.Items.Cast<ToolStripItem>().Last(i => i.Text == light.Name).PerformClick();
            Assert.Same(light, main.pgr_main.SelectedObject);
        }
    }
}
