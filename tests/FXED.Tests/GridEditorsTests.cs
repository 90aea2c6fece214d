/*
 * Drives property grids, collection dialogs, a custom drop-down editor and the code editor's
 * colouring, reaching past the public API where needed. Grid rows are read from the grid's root
 * item, a type editor is fed a hand-made editor service, and PropertyGrid.OnPropertyValueChanged
 * is invoked by reflection to stand for a user's pick. Shader and function windows come from the
 * shared helpers, and their dialogs are answered by callbacks. What a callback sees is copied into
 * a local and asserted only after the window is closed.
 */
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
using static FXED.Tests.Editor;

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
        /// Flattens the grid into the labels of every property row, dropping the category rows that
        /// hold them.
        /// </summary>
        static string[] Labels(PropertyGrid grid)
        {
            return Root(grid).GridItems.Cast<GridItem>().SelectMany(c => c.GridItems.Cast<GridItem>()).Select(p => p.Label).ToArray();
        }

        /// <summary>
        /// One string per category, such as "General Settings: Comment, Name", so a single
        /// comparison checks grouping and order together.
        /// </summary>
        static string[] Rows(PropertyGrid grid)
        {
            return Root(grid).GridItems.Cast<GridItem>().Select(c => c.Label + ": " + string.Join(", ", c.GridItems.Cast<GridItem>().Select(p => p.Label))).ToArray();
        }

        [Fact]
        public void CancelledInputsLeaveTheExportWorking()
        {
            frm_shader form = ShaderWindow(p => p.VertexShader);
            // Marks the parameter uniform, then cancels; the assert below checks that the export
            // still holds the vertex shader's compile line.
            Answering(Find<ToolStrip>(form, "tstrip_shader").Items["tsbtn_inputs"].PerformClick, dialog =>
            {
                ((Parameter)All(dialog).OfType<PropertyGrid>().First().SelectedObject).Uniform = true;
                ((Button)dialog.CancelButton).PerformClick();
            });
            form.Close();

            Assert.Contains("compile vs_2_0 AmbientPass_VS(", Variables.my_effect.GenerateEffect());
        }

        [Fact]
        public void SemanticRowsStayForParametersThatAreNotUniform()
        {
            frm_shader form = ShaderWindow(p => p.VertexShader);
            string[] rows = null;
            Answering(Find<ToolStrip>(form, "tstrip_shader").Items["tsbtn_inputs"].PerformClick, dialog =>
            {
                PropertyGrid grid = All(dialog).OfType<PropertyGrid>().First();
                ((Parameter)grid.SelectedObject).Uniform = true;
                // Buttons are matched with "&" removed, since a mnemonic may be part of their
                // text.
                All(dialog).OfType<Button>().First(b => b.Text.Replace("&", "") == "Add").PerformClick();
                // The labels are read while the dialog is still open, after a second parameter was
                // added beside the uniform one; Semantic and Index must still be among them.
                rows = Labels(grid);
                ((Button)dialog.CancelButton).PerformClick();
            });
            form.Close();

            Assert.Contains("Semantic", rows);
            Assert.Contains("Index", rows);
        }

        [Fact]
        public void DuplicateOverloadIsRefusedAndNotKept()
        {
            Function fun = new Function("Shade");
            frm_function form = FunctionWindow(fun);

            // The new overload's empty parameter set is the first overload's; the refusal's
            // message is closed (and the dialog, if it stays open, with No).
            Answering(Find<ToolStrip>(form, "tstrip_overloads").Items["tsbtn_add_overload"].PerformClick, dialog => ((Button)dialog.AcceptButton).PerformClick(), dialog => dialog.Close());
            form.Close();

            // Only the overload Shade had from the start remains, so the refused duplicate was not
            // added.
            Assert.Single(fun.Signatures);
        }

        [Fact]
        public void TextTypedAtTheEndIsColouredByItsKind()
        {
            // An empty list of known object names means the colouring below rests on the
            // language's keywords alone, not on components left by earlier tests.
            Variables.objects = new List<string>();
            CodeEditor editor = new CodeEditor();
            editor.Text = "x = 1;\n";
            // Each character is inserted at the end through SelectedText, as typing does, instead
            // of setting Text once.
            foreach (char c in "float4 h4x = 1;")
            {
                editor.Select(editor.TextLength, 0);
                editor.SelectedText = c.ToString();
            }

            editor.Select(editor.Text.IndexOf("float4"), 6);
            Assert.NotEqual(editor.ForeColor.ToArgb(), editor.SelectionColor.ToArgb());
            // " h4x = 1;" is nine characters; none of them, h4x included, may take a colour other
            // than the editor's ForeColor.
            editor.Select(editor.Text.IndexOf(" h4x"), 9);
            Assert.Equal(editor.ForeColor.ToArgb(), editor.SelectionColor.ToArgb());
        }

        /// <summary>
        /// The grid's side of a drop-down: the user types into one cell and closes it.
        /// </summary>
        class DropDown : IWindowsFormsEditorService, ITypeDescriptorContext
        {
            public object Instance { get; set; }
            /// <summary>
            /// Returns itself for every service type, so the editor finds both the editor service
            /// and the context on this one object.
            /// </summary>
            public object GetService(Type type) { return this; }
            /// <summary>
            /// The only user action taken: the cell control named txt_11 gets "zzz".
            /// </summary>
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
            // The same object serves as context and provider; after the text is refused, the first
            // grid value must still be "0.0".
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
            string[] before = Rows(main.pgr_main);
            GridItem elements = Root(main.pgr_main).GridItems["Vector Settings"].GridItems["Elements"];
            string description = elements.PropertyDescriptor.Description;
            string[] values = elements.PropertyDescriptor.Converter.GetStandardValues().Cast<string>().ToArray();

            // what the grid does when the user picks 3
            elements.PropertyDescriptor.SetValue(vec, "3");
            // Calls the grid's protected change handler with the Elements item and an old value of
            // "4", as the grid does after a pick, so the rows are rebuilt.
            typeof(PropertyGrid).GetMethod("OnPropertyValueChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(main.pgr_main, new object[] { new PropertyValueChangedEventArgs(elements, "4") });
            string[] rows = Rows(main.pgr_main);
            Close(main);

            // With four elements the rows show W to Z; after the change to three, W is gone.
            Assert.Equal(new[] { "General Settings: Comment, Name", "Vector Settings: DataType, Elements, W, X, Y, Z" }, before);
            Assert.Equal("The number of elements used in the vector.", description);
            Assert.Equal(new[] { "2", "3", "4" }, values);
            Assert.Equal(new[] { "General Settings: Comment, Name", "Vector Settings: DataType, Elements, X, Y, Z" }, rows);
        }
    }
}
