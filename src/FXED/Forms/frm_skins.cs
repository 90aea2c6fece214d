using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FXED.Classes;

namespace FXED.Forms
{
    /// <summary>
    /// Tool window with the effect's four material skins (mtlSkin1-4) and the preview model's four
    /// skins (entSkin1-4), each loaded from an image file and kept with its format. Closing it
    /// only hides it, so View > Skins shows it again.
    /// </summary>
    public partial class frm_skins : Form
    {
        public frm_skins()
        {
            InitializeComponent();
            for (int i = 0; i < lst_skins.Items.Count; i++)
            {
                ShowSkin(i);
            }
        }

        private void frm_skins_Load(object sender, EventArgs e)
        {
            this.Location = Variables.my_effect.SkinsLocation;
            this.Size = Variables.my_effect.SkinsSize;
            this.LocationChanged += new EventHandler(FormMoved);
            this.ResizeEnd += new EventHandler(FormResized);
        }

        private void frm_skins_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                Variables.my_effect.SkinsVisible = false;
                Variables.main_form.tsitem_skins.Checked = false;
            }
        }

        void FormMoved(object sender, EventArgs e)
        {
            Variables.my_effect.SkinsLocation = this.Location;
        }

        void FormResized(object sender, EventArgs e)
        {
            Variables.my_effect.SkinsSize = this.Size;
        }

        private void OpenSkin(object sender, EventArgs e)
        {
            if (dlg_open_skin.ShowDialog() == DialogResult.OK)
            {
                LoadSkin(lst_skins.SelectedIndices[0], dlg_open_skin.FileName);
            }
        }

        // Skins 0-3 are the effect's MtlSkin1-4, skins 4-7 the preview settings' EntSkin1-4; each
        // has a ...Format property beside it.
        private static object SkinOwner(int index)
        {
            return index < 4 ? (object)Variables.my_effect : Variables.my_effect.Settings;
        }

        private static string Property(int index)
        {
            return (index < 4 ? "MtlSkin" : "EntSkin") + (index % 4 + 1);
        }

        /// <summary>
        /// Loads skin number index from an image file (.tga and .dds through DevIL), keeps its
        /// format (the file's extension) and hands the skins to the preview.
        /// </summary>
        public void LoadSkin(int index, string filename)
        {
            string format = Path.GetExtension(filename).TrimStart('.').ToLower();
            Bitmap skin = (format == "tga" || format == "dds") ? DevIL.DevIL.LoadBitmap(filename) : new Bitmap(filename);
            object owner = SkinOwner(index);
            owner.GetType().GetProperty(Property(index)).SetValue(owner, skin, null);
            owner.GetType().GetProperty(Property(index) + "Format").SetValue(owner, format, null);
            ShowSkin(index);
            Variables.preview.ApplySkins();
        }

        private void ShowSkin(int index)
        {
            ListViewItem item = lst_skins.Items[index];
            object owner = SkinOwner(index);
            Bitmap skin = (Bitmap)owner.GetType().GetProperty(Property(index)).GetValue(owner, null);
            string format = (string)owner.GetType().GetProperty(Property(index) + "Format").GetValue(owner, null);

            img_skins.Images.RemoveByKey(item.ImageKey);
            if (skin != null)
            {
                img_skins.Images.Add(item.ImageKey, skin);
            }
            item.Text = item.Name + (format == string.Empty ? string.Empty : " (" + format + ")");
        }
    }
}
