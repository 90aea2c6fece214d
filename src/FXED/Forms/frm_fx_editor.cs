using System;
using System.IO;
using System.Windows.Forms;
using FXED.Classes;

namespace FXED.Forms
{
    /// <summary>
    /// Code window of an opened .fx file. The effect's FxCode follows the text, and saving writes
    /// FxCode back to the file.
    /// </summary>
    public partial class frm_fx_editor : Form
    {
        public frm_fx_editor(string filename)
        {
            InitializeComponent();
            this.Text = "Effect File (" + Path.GetFileName(filename) + ")";
            Editor.Text = File.ReadAllText(filename);
            Variables.my_effect.FxCode = Editor.Text;
            Editor.TextChanged += new EventHandler(CodeChanged);
        }

        void CodeChanged(object sender, EventArgs e)
        {
            Variables.my_effect.FxCode = Editor.Text;
            Functions.ProjectChanged();
        }
    }
}
