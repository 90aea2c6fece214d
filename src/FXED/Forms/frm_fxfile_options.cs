using System;
using System.Windows.Forms;
using FXED.Classes;

namespace FXED.Forms
{
    /// <summary>
    /// Asks, before an .fx file is opened, whether it is an entity or a post-process effect.
    /// </summary>
    public partial class frm_fxfile_options : Form
    {
        public frm_fxfile_options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With the control box hidden, this is the only way to close the dialog.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            Variables.shader_type = rdb_entity.Checked ? "entity" : "pp";
            this.Close();
        }
    }
}
