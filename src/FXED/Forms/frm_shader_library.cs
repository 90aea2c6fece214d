/*
 * Lists the .lcfx effect files in the Library folder under the startup path and lets the user pick
 * one to load. On load, each file yields a type string and an Effect. The Effect's thumbnail joins
 * a shared image list, and its entry goes into the Entity or Post-Processing list. Selecting an
 * entry fills the read-only info boxes from the matching LibraryItem and stores the file path,
 * which OK passes to main_form.LoadShader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using FXED.Classes.Helper;
using FXED.Classes.Objects;
using static FXED.Classes.Variables;

namespace FXED.Forms
{
    public partial class frm_shader_library : Form
    {
        /// <summary>
        /// Holds one LibraryItem per loaded file, matched to list entries by Name, which is the
        /// file name without extension.
        /// </summary>
        List<LibraryItem> items = new List<LibraryItem>();
        /// <summary>
        /// Full path of the last selected entry, copied from its Tag; empty until something is
        /// selected.
        /// </summary>
        string file_to_load = string.Empty;

        public frm_shader_library()
        {
            InitializeComponent();
            // Stays Cancel unless OK is clicked, so closing the window any other way reports
            // Cancel.
            this.DialogResult = DialogResult.Cancel;
        }

        private void frm_shader_library_Load(object sender, EventArgs e)
        {
            FileStream fs = null;
            BinaryFormatter bf = new BinaryFormatter();
            bf.Binder = new ProjectBinder();
            DirectoryInfo di = new DirectoryInfo(Application.StartupPath + "\\Library");

            foreach (FileInfo fi in di.GetFiles())
            {
                if (fi.Extension.ToLower() == ".lcfx")
                using (fs = new FileStream(fi.FullName, FileMode.Open,
                            FileAccess.Read))
                {
                    // Each file holds two serialized objects in this order, a type string and then
                    // the Effect; reading them in another order would break the casts.
                    string type = (string)bf.Deserialize(fs);
                    Effect effect = (Effect)bf.Deserialize(fs);
                    LibraryItem item = new LibraryItem(Path.GetFileNameWithoutExtension(fi.Name),
                        effect.Author, effect.Description, effect.ShaderModel);
                    items.Add(item);
                    imglst_thumbs.Images.Add(effect.Thumbnail);
                    ListViewItem list_item = new ListViewItem();
                    list_item.Text = item.Name;
                    list_item.Tag = fi.FullName;
                    // One image is appended per file, so the newest image sits at Count - 1; both
                    // lists share this image list.
                    list_item.ImageIndex = imglst_thumbs.Images.Count - 1;

                    // Any type other than "entity" goes to the Post-Processing list.
                    if (type == "entity")
                        lst_entity.Items.Add(list_item);                        
                    else                    
                        lst_pp.Items.Add(list_item);
                    
                    fs.Close();
                }
            }            
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            main_form.LoadShader(file_to_load);                
            this.DialogResult = DialogResult.OK;
        }

        private void lst_entity_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both lists share this handler, so the sender tells which one changed.
            ListView listview = (ListView)sender;

            // Deselecting raises this with nothing selected; disabling OK stops it from loading
            // the previous path.
            if (listview.SelectedIndices.Count == 0)
            {
                txt_author.Clear();
                txt_description.Clear();
                txt_model.Clear();
                btn_ok.Enabled = false;
            }
            else
            {
                LibraryItem library = null;
                if (tab_library.SelectedIndex == 0)
                    library = items.Find(lib => lib.Name == listview.SelectedItems[0].Text);
                else
                    library = items.Find(lib => lib.Name == listview.SelectedItems[0].Text);
                
                txt_author.Text = library.Author;
                txt_description.Text = library.Description;
                txt_model.Text = library.ShaderModel;
                btn_ok.Enabled = true;
                file_to_load = listview.SelectedItems[0].Tag.ToString();
            }        
        }

        private void tab_library_SelectedIndexChanged(object sender, EventArgs e)
        {
            txt_author.Clear();
            txt_description.Clear();
            txt_model.Clear();
            btn_ok.Enabled = false;

            // Clearing the selections raises each list's SelectedIndexChanged.
            lst_entity.SelectedIndices.Clear();
            lst_pp.SelectedIndices.Clear();
        }
    }
}
