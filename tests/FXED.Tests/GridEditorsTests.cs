using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using FXED.Classes;
using FXED.Classes.Objects;
using FXED.CustomControls;
using FXED.Forms;
using Xunit;

namespace FXED.Tests
{
    /// <summary>
    /// The grids and drop-downs of the editor and its collection dialogs, where Mono's Windows
    /// Forms work differently from .NET's.
    /// </summary>
    [Collection("Editor state")]
    public class GridEditorsTests
    {
        /// <summary>
        /// Runs each step on the next modal dialog that opens; the caller disposes the timer.
        /// </summary>
        static Timer OnDialogs(params Action<Form>[] steps)
        {
            int next = 0;
            Form last = null;
            Timer timer = new Timer() { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null || dialog == last || next == steps.Length)
                    return;
                last = dialog;
                Action<Form> step = steps[next++];
                // run after the tick, so that a message box the step opens gets its own tick
                dialog.BeginInvoke((MethodInvoker)(() => step(dialog)));
            };
            timer.Start();
            return timer;
        }

        static T Find<T>(Control parent, Func<T, bool> match = null) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T found = c as T;
                if (found == null || (match != null && !match(found)))
                    found = Find<T>(c, match);
                if (found != null)
                    return found;
            }
            return null;
        }

        static GridItem Root(PropertyGrid grid)
        {
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            return root;
        }

        static string[] Labels(PropertyGrid grid)
        {
            return Root(grid).GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Select(p => p.Label).ToArray();
        }

        static frm_shader VertexShaderWindow()
        {
            Variables.shader_type = "entity";
            Variables.my_effect = new Effect();
            Variables.my_effect.CreateDefaultEffect("entity");
            new frm_main();
            frm_shader form = new frm_shader(Variables.my_effect.Passes[0].VertexShader);
            form.Tag = Variables.my_effect.Passes[0].Name;
            form.Show();
            return form;
        }

        [Fact]
        public void CancelledInputsLeaveTheExportWorking()
        {
            frm_shader form = VertexShaderWindow();
            using (OnDialogs(dialog =>
            {
                ((Parameter)Find<PropertyGrid>(dialog).SelectedObject).Uniform = true;
                ((Button)dialog.CancelButton).PerformClick();
            }))
                ((ToolStrip)form.Controls.Find("tstrip_shader", true)[0]).Items["tsbtn_inputs"].PerformClick();
            form.Close();

            Assert.Contains("compile vs_2_0 AmbientPass_VS(", Variables.my_effect.GenerateEffect());
        }

        [Fact]
        public void SemanticRowsStayForParametersThatAreNotUniform()
        {
            frm_shader form = VertexShaderWindow();
            string[] rows = null;
            using (OnDialogs(dialog =>
            {
                PropertyGrid grid = Find<PropertyGrid>(dialog);
                ((Parameter)grid.SelectedObject).Uniform = true;
                Find<Button>(dialog, b => b.Text.Replace("&", "") == "Add").PerformClick();
                rows = Labels(grid);
                ((Button)dialog.CancelButton).PerformClick();
            }))
                ((ToolStrip)form.Controls.Find("tstrip_shader", true)[0]).Items["tsbtn_inputs"].PerformClick();
            form.Close();

            Assert.Contains("Semantic", rows);
            Assert.Contains("Index", rows);
        }

        [Fact]
        public void DuplicateOverloadIsRefusedAndNotKept()
        {
            Variables.my_effect = new Effect();
            Function fun = new Function("Shade");
            Variables.my_effect.Functions.Add(fun);
            frm_function form = new frm_function(fun);
            form.Tag = fun.Name;
            form.Show();

            // The new overload's empty parameter set is the first overload's; the refusal's
            // message is closed, then the dialog if it stays open.
            using (OnDialogs(dialog => ((Button)dialog.AcceptButton).PerformClick(), dialog => dialog.Close(), dialog => ((Button)dialog.CancelButton).PerformClick()))
                ((ToolStrip)form.Controls.Find("tstrip_overloads", true)[0]).Items["tsbtn_add_overload"].PerformClick();
            form.Close();

            Assert.Single(fun.Signatures);
        }

        [Fact]
        public void TextTypedAtTheEndIsColouredByItsKind()
        {
            Variables.objects = new List<string>();
            CodeEditor editor = new CodeEditor();
            editor.Text = "x = 1;\n";
            foreach (char c in "float4 h4x = 1;")
            {
                editor.Select(editor.TextLength, 0);
                editor.SelectedText = c.ToString();
            }

            editor.Select(editor.Text.IndexOf("float4"), 6);
            Assert.NotEqual(editor.ForeColor.ToArgb(), editor.SelectionColor.ToArgb());
            editor.Select(editor.Text.IndexOf(" h4x"), 9);
            Assert.Equal(editor.ForeColor.ToArgb(), editor.SelectionColor.ToArgb());
        }

        /// <summary>
        /// The grid's side of a drop-down: the user types into one cell and closes it.
        /// </summary>
        class DropDown : IWindowsFormsEditorService, ITypeDescriptorContext
        {
            public object Instance { get; set; }
            public object GetService(Type type) { return this; }
            public void DropDownControl(Control control) { control.Controls["txt_11"].Text = "zzz"; }
            public void CloseDropDown() { }
            public DialogResult ShowDialog(Form dialog) { return DialogResult.None; }
            public IContainer Container { get { return null; } }
            public PropertyDescriptor PropertyDescriptor { get { return null; } }
            public void OnComponentChanged() { }
            public bool OnComponentChanging() { return true; }
        }

        [Fact]
        public void MatrixCellRefusedByItsCheckKeepsItsOldValue()
        {
            Matrix mat = new Matrix("Matrix1", false);
            DropDown grid = new DropDown() { Instance = mat };
            UITypeEditor editor = (UITypeEditor)TypeDescriptor.GetProperties(mat)["Holder"].GetEditor(typeof(UITypeEditor));
            editor.EditValue(grid, grid, mat.Holder);

            Assert.Equal("0.0", mat.GridValues[0]);
        }

        [Fact]
        public void GridRowsFollowAChangedValueAtOnce()
        {
            Variables.my_effect = new Effect();
            frm_main main = new frm_main();
            Vector vec = new Vector("Vector1", false);
            main.pgr_main.SelectedObject = vec;
            GridItem elements = Root(main.pgr_main).GridItems["Vector Settings"].GridItems["Elements"];

            // what the grid does when the user picks 3
            elements.PropertyDescriptor.SetValue(vec, "3");
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.pgr_main, new object[] { new PropertyValueChangedEventArgs(elements, "4") });
            string[] rows = Labels(main.pgr_main);
            Variables.main_form = null;
            main.Dispose();

            Assert.Contains("Z", rows);
            Assert.DoesNotContain("W", rows);
        }
    }
}
