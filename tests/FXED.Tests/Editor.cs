using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace FXED.Tests
{
    /// <summary>
    /// The steps the editor tests share: the editor's forms as the program shows them, their
    /// controls, and the modal dialogs they open, answered from a timer.
    /// </summary>
    internal static class Editor
    {
        // the editor's options; the settings class is internal to the editor
        internal static readonly ApplicationSettingsBase Settings = (ApplicationSettingsBase)typeof(frm_main).Assembly.GetType("FXED.Properties.Settings").GetProperty("Default").GetValue(null);

        // Mono's file dialogs open in the folder they were last used in, kept in its MWFConfig; once
        // that folder is gone (a removed checkout) they refuse a typed path, so the tests start it
        // in the temp folder
        static Editor()
        {
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig")?.GetMethod("SetValue").Invoke(null, new object[] { "FileDialog", "LastFolder", Path.GetTempPath() });
        }

        internal static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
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
        /// Runs the action; each modal form it opens gets the next answer, and once they are used
        /// up a form is closed with No (the "save changes?" question). Returns how many were seen.
        /// </summary>
        internal static int Answering(Action action, params Action<Form>[] answers)
        {
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            List<Form> seen = new List<Form>();
            int ticks = 0;
            Exception error = null;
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
                    dialog.BeginInvoke(new Action(() =>
                    {
                        try { answer(dialog); }
                        // a failed answer (another dialog than the one meant): every dialog left open is closed with No
                        catch (Exception e) { error = e; queue.Clear(); seen.Clear(); }
                    }));
                };
                timer.Start();
                action();
            }
            Assert.Null(error);
            Assert.Empty(queue);
            return seen.Count;
        }

        internal static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        internal static void Yes(Form dialog)
        {
            dialog.DialogResult = DialogResult.Yes;
        }

        internal static void Cancel(Form dialog)
        {
            dialog.DialogResult = DialogResult.Cancel;
        }

        // Mono's file dialog: the file name is its editable combo box
        internal static Action<Form> FileName(string file)
        {
            return dialog =>
            {
                All(dialog).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                ((Button)dialog.AcceptButton).PerformClick();
            };
        }

        // the collection editor: one item added, then OK
        internal static void AddOne(Form dialog)
        {
            All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Add").PerformClick();
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>
        /// Shows frm_main, whose startup dialog is answered with the given button.
        /// </summary>
        internal static frm_main Start(string button = "btn_create_entity")
        {
            frm_main main = new frm_main();
            Answering(main.Show, dialog => Click(dialog, button));
            return main;
        }

        internal static ToolStripItem Item(frm_main main, string item)
        {
            return (ToolStripItem)typeof(frm_main).GetField(item, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(main);
        }

        internal static int Menu(frm_main main, string item, params Action<Form>[] answers)
        {
            return Answering(Item(main, item).PerformClick, answers);
        }

        // picks a component in the list, as a click on it does
        internal static ListView Select(frm_main main, string name)
        {
            ListView list = Find<ListView>(main, "lstview_components");
            list.SelectedItems.Clear();
            list.Items[name].Selected = true;
            return list;
        }

        // the preview, once its engine thread has set up the scene
        internal static frm_preview Preview()
        {
            frm_preview preview = Variables.preview;
            Assert.True(SpinWait.SpinUntil(() => preview.Entity != null && preview.Entity.material != null && preview.Entity.material.effect != null, 5000));
            return preview;
        }

        internal static GridItem Root(PropertyGrid grid)
        {
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            return root;
        }

        internal static Effect NewEffect(string type = "entity")
        {
            Variables.shader_type = type;
            Variables.my_effect = new Effect();
            Variables.my_effect.CreateDefaultEffect(type);
            return Variables.my_effect;
        }

        // a project file as frm_main writes it
        internal static string Project(string file, Effect effect)
        {
            using (FileStream stream = new FileStream(file, FileMode.Create))
            {
                BinaryFormatter formatter = new BinaryFormatter();
                formatter.Serialize(stream, "entity");
                formatter.Serialize(stream, effect);
            }
            return file;
        }

        // the shader window of the new entity effect's pass, as frm_main opens it
        internal static frm_shader ShaderWindow(Func<Pass, Shader> shader)
        {
            Pass pass = NewEffect().Passes[0];
            // the pass refreshes the main window's grid after its parameters change
            new frm_main();
            frm_shader form = new frm_shader(shader(pass)) { Tag = pass.Name };
            form.Show();
            return form;
        }

        // the function's window, in a new effect
        internal static frm_function FunctionWindow(Function fun)
        {
            Variables.my_effect = new Effect();
            Variables.my_effect.Functions.Add(fun);
            frm_function form = new frm_function(fun) { Tag = fun.Name };
            form.Show();
            return form;
        }

        // closes the editor and leaves its state as the program starts
        internal static void Close(frm_main main)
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
    }
}
