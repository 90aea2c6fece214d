namespace FXED.Forms
{
    partial class frm_skins
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem("mtlSkin1", "mtlSkin1");
            System.Windows.Forms.ListViewItem listViewItem2 = new System.Windows.Forms.ListViewItem("mtlSkin2", "mtlSkin2");
            System.Windows.Forms.ListViewItem listViewItem3 = new System.Windows.Forms.ListViewItem("mtlSkin3", "mtlSkin3");
            System.Windows.Forms.ListViewItem listViewItem4 = new System.Windows.Forms.ListViewItem("mtlSkin4", "mtlSkin4");
            System.Windows.Forms.ListViewItem listViewItem5 = new System.Windows.Forms.ListViewItem("entSkin1", "entSkin1");
            System.Windows.Forms.ListViewItem listViewItem6 = new System.Windows.Forms.ListViewItem("entSkin2", "entSkin2");
            System.Windows.Forms.ListViewItem listViewItem7 = new System.Windows.Forms.ListViewItem("entSkin3", "entSkin3");
            System.Windows.Forms.ListViewItem listViewItem8 = new System.Windows.Forms.ListViewItem("entSkin4", "entSkin4");
            this.lst_skins = new System.Windows.Forms.ListView();
            this.img_skins = new System.Windows.Forms.ImageList(this.components);
            this.dlg_open_skin = new System.Windows.Forms.OpenFileDialog();
            this.SuspendLayout();
            // 
            // lst_skins
            // 
            listViewItem1.Name = "mtlSkin1";
            listViewItem2.Name = "mtlSkin2";
            listViewItem3.Name = "mtlSkin3";
            listViewItem4.Name = "mtlSkin4";
            listViewItem5.Name = "entSkin1";
            listViewItem6.Name = "entSkin2";
            listViewItem7.Name = "entSkin3";
            listViewItem8.Name = "entSkin4";
            this.lst_skins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_skins.Items.AddRange(new System.Windows.Forms.ListViewItem[] {
            listViewItem1,
            listViewItem2,
            listViewItem3,
            listViewItem4,
            listViewItem5,
            listViewItem6,
            listViewItem7,
            listViewItem8});
            this.lst_skins.LargeImageList = this.img_skins;
            this.lst_skins.Location = new System.Drawing.Point(0, 0);
            this.lst_skins.MultiSelect = false;
            this.lst_skins.Name = "lst_skins";
            this.lst_skins.Size = new System.Drawing.Size(414, 92);
            this.lst_skins.TabIndex = 0;
            this.lst_skins.UseCompatibleStateImageBehavior = false;
            this.lst_skins.ItemActivate += new System.EventHandler(this.OpenSkin);
            // 
            // img_skins
            // 
            this.img_skins.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.img_skins.ImageSize = new System.Drawing.Size(48, 48);
            this.img_skins.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // dlg_open_skin
            // 
            this.dlg_open_skin.Filter = "Images|*.tga;*.dds;*.bmp;*.png;*.jpg|All Files|*.*";
            this.dlg_open_skin.Title = "Load Skin";
            // 
            // frm_skins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 92);
            this.Controls.Add(this.lst_skins);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm_skins";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Skins";
            this.Load += new System.EventHandler(this.frm_skins_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_skins_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lst_skins;
        private System.Windows.Forms.ImageList img_skins;
        private System.Windows.Forms.OpenFileDialog dlg_open_skin;
    }
}
