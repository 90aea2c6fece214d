using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;

using FXED.Classes.Objects;

namespace FXED.Classes.Helper
{
    /// <summary>
    /// Drops the matrix cell editor down under the matrix's Values row and stores the cells in
    /// GridValues when it closes.
    /// </summary>
    public class MatrixEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                Matrix mat = (Matrix)context.Instance;
                CustomControls.MatrixEditor editor = new CustomControls.MatrixEditor(mat);

                // blocks until the drop-down closes
                edSvc.DropDownControl(editor);

                // Mono closes the drop-down without a Leave of the edited cell, so every cell is
                // checked here as on Leave: a refused text gets its cell's last accepted value.
                foreach (System.Windows.Forms.Control cell in editor.Controls)
                    editor.TextBoxLeave(cell, EventArgs.Empty);

                // row by row, as the editor read them
                mat.GridValues = new string[] {
                    editor.txt_11.Text, editor.txt_12.Text, editor.txt_13.Text, editor.txt_14.Text,
                    editor.txt_21.Text, editor.txt_22.Text, editor.txt_23.Text, editor.txt_24.Text,
                    editor.txt_31.Text, editor.txt_32.Text, editor.txt_33.Text, editor.txt_34.Text,
                    editor.txt_41.Text, editor.txt_42.Text, editor.txt_43.Text, editor.txt_44.Text };
            }
            return value;
        }
    }
}
