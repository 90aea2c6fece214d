/*
 * Startup dialog for choosing how to begin: a new entity or post-processing effect, an effect
 * file, or the effect library. Each path works through the shared static state in
 * Classes.Variables and the main form, and the dialog closes once an effect is ready. The
 * constructor switches off the main form's menu items and clears the project-changed flag before
 * any choice is made. On Load, the library button is switched on only if the Library folder holds
 * an .lcfx file.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace FXED.Forms
{
    /// <summary>
    /// Represents an options dialog for selecting a new or existing effect.
    /// </summary>
    public partial class frm_startup_options : Form
    {
        public frm_startup_options()
        {
            InitializeComponent();

            // No path in this class turns the menu items back on.
            Classes.Variables.main_form.EnableMenuItems(false);

            Classes.Variables.project_changed = false;
        }

        private void CreateEntityShader(object sender, EventArgs e)
        {
            // The type goes into shared state first, then the default effect is built from it, and
            // then the main form reloads its components.
            Classes.Variables.shader_type = "entity";
            Classes.Variables.my_effect.CreateDefaultEffect(Classes.Variables.shader_type);
            Classes.Variables.main_form.LoadComponents();
            this.Close();
        }

        private void CreatePPShader(object sender, EventArgs e)
        {
            Classes.Variables.shader_type = "pp";
            Classes.Variables.my_effect.CreateDefaultEffect(Classes.Variables.shader_type);
            Classes.Variables.main_form.LoadComponents();
            this.Close();
        }

        private void OpenShaderFile(object sender, EventArgs e)
        {
            // Any result except Cancel, not just OK, moves on to loading.
            if (this.dlg_open_effect.ShowDialog() != DialogResult.Cancel)
            {
                // The extension comparison ignores case, and a file matching neither
                // extension loads nothing, yet the dialog still closes.
                if (Path.GetExtension(this.dlg_open_effect.FileName).ToLower() == ".lcfx")
                    Classes.Variables.main_form.LoadShader(this.dlg_open_effect.FileName);
                else if (Path.GetExtension(this.dlg_open_effect.FileName).ToLower() == ".fx")
                    Classes.Variables.main_form.LoadFXShader(this.dlg_open_effect.FileName);
                this.Close();
            }
        }

        private void ShowLibrary(object sender, EventArgs e)
        {
            // Same folder that Load scans for .lcfx files.
            if (!Directory.Exists(Application.StartupPath + "\\Library"))
            {
                MessageBox.Show("The directory containing the library files could not be located", "Missing directory", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
		    	Forms.frm_shader_library my_lib = new Forms.frm_shader_library();
		    	// Only OK closes this dialog; any other result leaves it open for another choice.
		    	if (my_lib.ShowDialog() == DialogResult.OK)
                {
			    	this.Close();
		    	}
            }
        }

        private void frm_startup_options_Load(object sender, EventArgs e)
        {
            if (Directory.Exists(Application.StartupPath + "\\Library"))
            {
                DirectoryInfo dir_info = new DirectoryInfo(Application.StartupPath + "\\Library");
                // Stops at the first match. The extension check ignores case, so "Fire.LCFX"
                // counts.
                foreach (FileInfo info in dir_info.GetFiles())
                    if (info.Extension.ToLower() == ".lcfx") { btn_open_library.Enabled = true; break; }
            }
        }
    }
}
