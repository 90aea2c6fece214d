using System;
using System.Drawing;
using System.Windows.Forms;
using FXED.Classes;

namespace FXED.Forms
{
    /// <summary>
    /// Edits the details that the shader library shows for a saved effect: author, description,
    /// shader model and thumbnail.
    /// </summary>
    public partial class frm_save_options : Form
    {
        /// <summary>
        /// The size of the shader library's thumbnail images.
        /// </summary>
        private static readonly Size thumbnail_size = new Size(100, 100);

        public frm_save_options()
        {
            InitializeComponent();
        }

        private void frm_save_options_Load(object sender, EventArgs e)
        {
            txt_author.Text = Variables.my_effect.Author;
            txt_description.Text = Variables.my_effect.Description;
            cmb_shader_model.Text = Variables.my_effect.ShaderModel;
            pic_thumbnail.Image = Variables.my_effect.Thumbnail;
        }

        private void SelectThumbnail(object sender, EventArgs e)
        {
            if (dlg_open_thumbnail.ShowDialog() != DialogResult.Cancel)
            {
                using (Image image = Image.FromFile(dlg_open_thumbnail.FileName))
                {
                    pic_thumbnail.Image = new Bitmap(image, thumbnail_size);
                }
            }
        }

        /// <summary>
        /// With the control box hidden, this is the only way to close the dialog. The library
        /// cannot list an effect without a thumbnail, so an effect without one gets a blank image.
        /// </summary>
        private void btn_ok_Click(object sender, EventArgs e)
        {
            Variables.my_effect.Author = txt_author.Text;
            Variables.my_effect.Description = txt_description.Text;
            Variables.my_effect.ShaderModel = cmb_shader_model.Text;

            if (pic_thumbnail.Image == null)
            {
                Bitmap blank = new Bitmap(thumbnail_size.Width, thumbnail_size.Height);
                using (Graphics g = Graphics.FromImage(blank))
                {
                    g.Clear(Color.White);
                }
                pic_thumbnail.Image = blank;
            }
            Variables.my_effect.Thumbnail = (Bitmap)pic_thumbnail.Image;

            this.Close();
        }
    }
}
