using System;
using System.IO;
using System.Threading;
using AcknexWrapper;
using FXED.Classes;
using FXED.Forms;
using Xunit;
using static FXED.Tests.Editor;

namespace FXED.Tests
{
    /// <summary>
    /// The preview, skins and skills windows on the engine stand-in. The engine and its scheduler
    /// are process-wide, like the editor's state, so these tests run one at a time with the other
    /// editor tests.
    /// </summary>
    [Collection("Editor state")]
    public class PreviewTests
    {
        /// <summary>
        /// Opens the preview on a new entity effect and waits until the engine thread has set up
        /// the scene.
        /// </summary>
        static frm_preview OpenPreview()
        {
            NewEffect();
            Variables.skills = new frm_skills();
            Variables.preview = new frm_preview();
            Variables.preview.Show();
            return Preview();
        }

        static void WaitFor(Func<bool> condition)
        {
            Assert.True(SpinWait.SpinUntil(condition, 5000));
        }

        // a skill holds the float bits of its value (floatv)
        static float FloatOf(Var skill)
        {
            return BitConverter.ToSingle(BitConverter.GetBytes(skill.getRealInt()), 0);
        }

        [Fact]
        public void MaterialColourAndSkillsReachTheMaterialAndTheModel()
        {
            frm_preview preview = OpenPreview();
            try
            {
                Variables.my_effect.DiffuseColor = System.Drawing.Color.FromArgb(10, 20, 30);
                Variables.my_effect.Skills.Skill2.Value = 0.5f;
                // above Max (100): the clamped value reaches the model
                Variables.my_effect.Skills.Skill41.Value = 150;

                MATERIAL material = preview.Entity.material;
                WaitFor(() => FloatOf(preview.Entity.skill41) == 100);
                Assert.Equal(10, material.diffuse_blueGreenRed.red.IntValue);
                Assert.Equal(20, material.diffuse_blueGreenRed.green.IntValue);
                Assert.Equal(30, material.diffuse_blueGreenRed.blue.IntValue);
                Assert.Equal(0.5f, FloatOf(material.skill2));
            }
            finally
            {
                preview.Close();
            }
        }

        [Fact]
        public void SkinLoadedFromATargaFileReachesTheMaterial()
        {
            // 2x2 pixels, 24 bits, stored bottom row first: blue, lime below, red, white on top
            string file = Path.Combine(Path.GetTempPath(), "fxed_test_skin.tga");
            File.WriteAllBytes(file, new byte[] { 0, 0, 2, 0, 0, 0, 0, 0, 0, 0, 0, 0, 2, 0, 2, 0, 24, 0,
                255, 0, 0,   0, 255, 0,   0, 0, 255,   255, 255, 255 });
            frm_preview preview = OpenPreview();
            frm_skins skins = new frm_skins();
            try
            {
                skins.LoadSkin(0, file);

                Assert.Equal("tga", Variables.my_effect.MtlSkin1Format);
                Assert.Equal(System.Drawing.Color.Red.ToArgb(), Variables.my_effect.MtlSkin1.GetPixel(0, 0).ToArgb());
                Assert.Equal(System.Drawing.Color.White.ToArgb(), Variables.my_effect.MtlSkin1.GetPixel(1, 0).ToArgb());
                Assert.Equal(System.Drawing.Color.Blue.ToArgb(), Variables.my_effect.MtlSkin1.GetPixel(0, 1).ToArgb());
                Assert.Equal(System.Drawing.Color.Lime.ToArgb(), Variables.my_effect.MtlSkin1.GetPixel(1, 1).ToArgb());
                WaitFor(() => preview.Entity.material.skin1 != null);
            }
            finally
            {
                skins.Dispose();
                preview.Close();
            }
        }
    }
}
