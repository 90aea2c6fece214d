using System;
using System.Windows.Forms;
using FXED.Classes;

namespace FXED.Forms
{
    /// <summary>
    /// Shows the material script of the current effect so that it can be copied into a script.
    /// </summary>
    public partial class frm_material_definition : Form
    {
        public frm_material_definition()
        {
            InitializeComponent();
            txt_material.Text = Variables.my_effect.GenerateMaterial();
        }

        private void btn_copy_Click(object sender, EventArgs e)
        {
            Clipboard.SetText(txt_material.Text);
        }
    }
}
