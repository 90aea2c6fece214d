/*
 * Drives frm_main's open, new, save, material and exit handlers through their menu items and
 * checks the rules they keep. A cancelled open keeps the changed mark, a project holding a type
 * from outside the editor is refused before that type is built, Save after New does not write over
 * the project opened before, and renaming a pass updates the links to it. Dialogs are answered by
 * callbacks, and Dispose closes the window each test keeps in main.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using static FXED.Tests.Editor;

namespace FXED.Tests
{
    /// <summary>
    /// The main window's rules for opening, creating, saving and leaving an effect, each driven
    /// through its menu items; the dialogs they open are answered from a timer.
    /// </summary>
    [Collection("Editor state")]
    public class MainWindowRulesTests : IDisposable
    {
        /// <summary>
        /// Closed by Dispose; each test assigns the window it uses.
        /// </summary>
        frm_main main;

        public void Dispose()
        {
            Close(main);
        }

        [Fact]
        public void CancelAtOpenKeepsTheChangedMark()
        {
            // Project writes an empty effect as a project file and returns its path.
            string file = Project(Path.Combine(Path.GetTempPath(), "fxed_rules.lcfx"), new Effect());
            main = Start();
            // The project is marked changed, so opening another file asks whether to save first.
            Functions.ProjectChanged();
            // the file chosen, then Cancel at "save changes?"
            Menu(main, "openToolStripMenuItem", FileName(file), Cancel);
            Assert.True(Variables.project_changed);
        }

        // a type from outside the editor; building it from a file would run its code
        [Serializable]
        class Foreign : ISerializable
        {
            /// <summary>
            /// Set only by the deserialization constructor, so false after the test means no
            /// instance was rebuilt from the file.
            /// </summary>
            internal static bool Built;
            public Foreign() { }
            /// <summary>
            /// BinaryFormatter calls this constructor when it rebuilds an ISerializable object.
            /// </summary>
            Foreign(SerializationInfo info, StreamingContext context) { Built = true; }
            public void GetObjectData(SerializationInfo info, StreamingContext context) { }
        }

        [Fact]
        public void OpenRefusesAProjectFileHoldingAForeignType()
        {
            string file = Path.Combine(Path.GetTempPath(), "fxed_rules_foreign.lcfx");
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                // A string first, then the foreign object, each serialized separately into one
                // stream.
                new BinaryFormatter().Serialize(stream, "entity");
                new BinaryFormatter().Serialize(stream, new Foreign());
            }
            main = new frm_main();
            // LoadShader must throw SerializationException, and the assert after it shows this
            // happens before the foreign object is built.
            Assert.Throws<SerializationException>(() => main.LoadShader(file));
            Assert.False(Foreign.Built);
        }

        [Fact]
        public void SaveAfterNewAsksForAFileName()
        {
            string file = Project(Path.Combine(Path.GetTempPath(), "fxed_rules.lcfx"), new Effect());
            byte[] saved = File.ReadAllBytes(file);
            main = new frm_main();
            main.LoadShader(file);
            // File > New after a project was loaded; Save must then ask for a file name, cancelled
            // here, so the loaded file stays byte for byte as it was.
            Menu(main, "newToolStripMenuItem", dialog => Click(dialog, "btn_create_entity"));
            Menu(main, "tstrip_save", Cancel);
            Assert.Equal(saved, File.ReadAllBytes(file));
        }

        [Fact]
        public void DefinesAreEnabledForANewEffectAfterAnFxFile()
        {
            string fx = Path.GetTempFileName();
            main = new frm_main();
            // The .fx load's dialog is cancelled; the new effect afterwards must enable the
            // Defines button again.
            Answering(() => main.LoadFXShader(fx), Cancel);
            Menu(main, "newToolStripMenuItem", dialog => Click(dialog, "btn_create_entity"));
            Assert.True(Item(main, "tstrip_defines").Enabled);
            File.Delete(fx);
        }

        [Fact]
        public void MaterialDefinitionSetsTheMaterialsSkills()
        {
            main = Start();
            Variables.current_name = "Red Glow.lcfx";
            Variables.my_effect.Skills.Skill1.Value = 42.5f;
            // a flag set twice is written once, and cleared once it is gone
            Variables.my_effect.Tangent = true;
            Variables.my_effect.Tangent = true;
            Variables.my_effect.Tangent = false;
            string text = null;
            Menu(main, "generateMaterialToolStripMenuItem", dialog =>
            {
                text = Find<TextBox>(dialog, "txt_material").Text;
                dialog.Close();
            });
            Assert.Equal(Variables.my_effect.GenerateMaterial(), text);
            // The material takes the project name without its space or extension: "Red Glow.lcfx"
            // gives mtlRedGlow.
            Assert.StartsWith("MATERIAL* mtlRedGlow =", text);
            Assert.Contains("mtlRedGlow.skill1 = floatv(42.5);", text);
            Assert.DoesNotContain("TANGENT", text);
        }

        [Fact]
        public void PassRenamedInTheGridKeepsItsLinks()
        {
            main = Start();
            Menu(main, "addPassToolStripMenuItem");
            Pass linked = Variables.my_effect.Passes[1];
            linked.VertexLink = "AmbientPass";
            // the grid's Name row
            Pass pass = Variables.my_effect.Passes[0];
            // Setting Name through its descriptor, as the grid row does, renames the link held by
            // the other pass too.
            TypeDescriptor.GetProperties(pass)["Name"].SetValue(pass, "ambP");
            Assert.Equal("ambP", linked.VertexLink);
        }

        [Fact]
        public void ExitOfAnUnchangedEffectAsksNothing()
        {
            main = Start();
            // For an unchanged effect, Exit must open no dialog; the test asserts Menu returns 0.
            Assert.Equal(0, Menu(main, "exitToolStripMenuItem"));
            // takes the quit message that Application.Exit leaves, which would end the next dialog
            Application.DoEvents();
        }
    }
}
