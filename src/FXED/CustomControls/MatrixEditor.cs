/*
 * Edits a Matrix through a 4x4 grid of text boxes whose names carry the row and column digits. The
 * constructor copies the matrix's GridValues into the boxes and into the matching temp_value
 * fields, then enables only the cells that fall inside the matrix's Rows and Columns. Each
 * temp_value field holds the last accepted text of its cell. When a cell loses focus, or Enter or
 * Escape is pressed in it, its text is checked against the matrix DataType. Valid text becomes the
 * new accepted value, and invalid text is replaced by the previous one.
 */
using System;
using System.Windows.Forms;
using FXED.Classes.Objects;
using FXED.Classes;

namespace FXED.CustomControls
{
    public partial class MatrixEditor : UserControl
    {
        /// <summary>
        /// Last accepted text per cell, named by row then column; the "0.0" start values are
        /// overwritten in the constructor.
        /// </summary>
        string temp_value_11 = "0.0";
        string temp_value_12 = "0.0";
        string temp_value_13 = "0.0";
        string temp_value_14 = "0.0";
        string temp_value_21 = "0.0";
        string temp_value_22 = "0.0";
        string temp_value_23 = "0.0";
        string temp_value_24 = "0.0";
        string temp_value_31 = "0.0";
        string temp_value_32 = "0.0";
        string temp_value_33 = "0.0";
        string temp_value_34 = "0.0";
        string temp_value_41 = "0.0";
        string temp_value_42 = "0.0";
        string temp_value_43 = "0.0";
        string temp_value_44 = "0.0";
        /// <summary>
        /// Its Rows, Columns and DataType decide which cells are enabled and which text is
        /// accepted.
        /// </summary>
        Matrix mat;
        public MatrixEditor(Matrix mat)
        {
            this.mat = mat;
            InitializeComponent();
            // GridValues is read row by row, so index 4 is row 2, column 1 (txt_21); it needs at
            // least 16 entries or indexing fails.
            temp_value_11 = txt_11.Text = mat.GridValues[0];
            temp_value_12 = txt_12.Text = mat.GridValues[1];
            temp_value_13 = txt_13.Text = mat.GridValues[2];
            temp_value_14 = txt_14.Text = mat.GridValues[3];
            temp_value_21 = txt_21.Text = mat.GridValues[4];
            temp_value_22 = txt_22.Text = mat.GridValues[5];
            temp_value_23 = txt_23.Text = mat.GridValues[6];
            temp_value_24 = txt_24.Text = mat.GridValues[7];
            temp_value_31 = txt_31.Text = mat.GridValues[8];
            temp_value_32 = txt_32.Text = mat.GridValues[9];
            temp_value_33 = txt_33.Text = mat.GridValues[10];
            temp_value_34 = txt_34.Text = mat.GridValues[11];
            temp_value_41 = txt_41.Text = mat.GridValues[12];
            temp_value_42 = txt_42.Text = mat.GridValues[13];
            temp_value_43 = txt_43.Text = mat.GridValues[14];
            temp_value_44 = txt_44.Text = mat.GridValues[15];
            // The designer creates every box disabled, so this call is what makes the in-range
            // cells editable.
            EnableCells();
        }
        /// <summary>
        /// Takes the boxes' current text as the new baseline, so later invalid entries revert to it
        /// rather than to older values.
        /// </summary>
        public void InitTempValues()
        {
            temp_value_11 = txt_11.Text;
            temp_value_12 = txt_12.Text;
            temp_value_13 = txt_13.Text;
            temp_value_14 = txt_14.Text;
            temp_value_21 = txt_21.Text;
            temp_value_22 = txt_22.Text;
            temp_value_23 = txt_23.Text;
            temp_value_24 = txt_24.Text;
            temp_value_31 = txt_31.Text;
            temp_value_32 = txt_32.Text;
            temp_value_33 = txt_33.Text;
            temp_value_34 = txt_34.Text;
            temp_value_41 = txt_41.Text;
            temp_value_42 = txt_42.Text;
            temp_value_43 = txt_43.Text;
            temp_value_44 = txt_44.Text;
        }
        public void EnableCells()
        {
            string result = string.Empty;

            // Walks every child control and relies on each name being "txt_" followed by two
            // digits, row then column.
            for (int i = (this.Controls.Count - 1); i >= 0; i--)
            {
                result = this.Controls[i].Name.Replace("txt_", string.Empty);
                // With Rows 2 and Columns 3, txt_23 (2 ≤ 2, 3 ≤ 3) is enabled while txt_24 (4 > 3)
                // is not; nothing here disables a cell, so one enabled earlier stays enabled.
                if (Convert.ToInt32(result[0].ToString()) <= Convert.ToInt32(mat.Rows) && Convert.ToInt32(result[1].ToString()) <= Convert.ToInt32(mat.Columns))
                {
                    this.Controls[i].Enabled = true;
                }
            }
        }
        public void TextBoxLeave(object sender, EventArgs e)
        {
            TextBox txt = sender as TextBox;
            // Commas are stripped only for the check, so "1,000" is validated as "1000" but stored
            // with its comma.
            if (Functions.CheckCastIsValid(mat.DataType.ToString(), txt.Text.Replace(",", "")))
            {
                // Accepted text becomes this cell's baseline for later reverts.
                switch (txt.Name)
                {
                    case "txt_11": { temp_value_11 = txt.Text; break; }
                    case "txt_12": { temp_value_12 = txt.Text; break; }
                    case "txt_13": { temp_value_13 = txt.Text; break; }
                    case "txt_14": { temp_value_14 = txt.Text; break; }
                    case "txt_21": { temp_value_21 = txt.Text; break; }
                    case "txt_22": { temp_value_22 = txt.Text; break; }
                    case "txt_23": { temp_value_23 = txt.Text; break; }
                    case "txt_24": { temp_value_24 = txt.Text; break; }
                    case "txt_31": { temp_value_31 = txt.Text; break; }
                    case "txt_32": { temp_value_32 = txt.Text; break; }
                    case "txt_33": { temp_value_33 = txt.Text; break; }
                    case "txt_34": { temp_value_34 = txt.Text; break; }
                    case "txt_41": { temp_value_41 = txt.Text; break; }
                    case "txt_42": { temp_value_42 = txt.Text; break; }
                    case "txt_43": { temp_value_43 = txt.Text; break; }
                    case "txt_44": { temp_value_44 = txt.Text; break; }
                    default: break;
                }
            }
            else
            {
                // Rejected text is replaced by the cell's last accepted value.
                switch (txt.Name)
                {
                    case "txt_11": { txt.Text = temp_value_11; break; }
                    case "txt_12": { txt.Text = temp_value_12; break; }
                    case "txt_13": { txt.Text = temp_value_13; break; }
                    case "txt_14": { txt.Text = temp_value_14; break; }
                    case "txt_21": { txt.Text = temp_value_21; break; }
                    case "txt_22": { txt.Text = temp_value_22; break; }
                    case "txt_23": { txt.Text = temp_value_23; break; }
                    case "txt_24": { txt.Text = temp_value_24; break; }
                    case "txt_31": { txt.Text = temp_value_31; break; }
                    case "txt_32": { txt.Text = temp_value_32; break; }
                    case "txt_33": { txt.Text = temp_value_33; break; }
                    case "txt_34": { txt.Text = temp_value_34; break; }
                    case "txt_41": { txt.Text = temp_value_41; break; }
                    case "txt_42": { txt.Text = temp_value_42; break; }
                    case "txt_43": { txt.Text = temp_value_43; break; }
                    case "txt_44": { txt.Text = temp_value_44; break; }
                    default: break;
                }
            }
        }
        private void TextBoxKeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter and Escape both run the same check as leaving the cell, so Escape keeps a
            // valid edit instead of discarding it.
            switch (e.KeyChar)
            {
                // The Keys values for Escape (27) and Enter (13) equal the characters KeyPress
                // reports for those keys, which is why the cast matches.
                case (char)Keys.Escape:
                    {
                        TextBoxLeave(sender, EventArgs.Empty);
                        break;
                    }
                case (char)Keys.Enter:
                    {
                        TextBoxLeave(sender, EventArgs.Empty);
                        break;
                    }
            }
        }
    }
}
