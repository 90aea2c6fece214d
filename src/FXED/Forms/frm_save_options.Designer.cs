namespace FXED.Forms
{
    partial class frm_save_options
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
            this.lbl_author = new System.Windows.Forms.Label();
            this.txt_author = new System.Windows.Forms.TextBox();
            this.lbl_description = new System.Windows.Forms.Label();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.lbl_shader_model = new System.Windows.Forms.Label();
            this.cmb_shader_model = new System.Windows.Forms.ComboBox();
            this.lbl_thumbnail = new System.Windows.Forms.Label();
            this.pic_thumbnail = new System.Windows.Forms.PictureBox();
            this.btn_thumbnail = new System.Windows.Forms.Button();
            this.btn_ok = new System.Windows.Forms.Button();
            this.dlg_open_thumbnail = new System.Windows.Forms.OpenFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.pic_thumbnail)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_author
            // 
            this.lbl_author.AutoSize = true;
            this.lbl_author.Location = new System.Drawing.Point(12, 15);
            this.lbl_author.Name = "lbl_author";
            this.lbl_author.Size = new System.Drawing.Size(41, 13);
            this.lbl_author.TabIndex = 0;
            this.lbl_author.Text = "Author:";
            // 
            // txt_author
            // 
            this.txt_author.Location = new System.Drawing.Point(100, 12);
            this.txt_author.Name = "txt_author";
            this.txt_author.Size = new System.Drawing.Size(250, 20);
            this.txt_author.TabIndex = 1;
            // 
            // lbl_description
            // 
            this.lbl_description.AutoSize = true;
            this.lbl_description.Location = new System.Drawing.Point(12, 41);
            this.lbl_description.Name = "lbl_description";
            this.lbl_description.Size = new System.Drawing.Size(63, 13);
            this.lbl_description.TabIndex = 2;
            this.lbl_description.Text = "Description:";
            // 
            // txt_description
            // 
            this.txt_description.Location = new System.Drawing.Point(100, 38);
            this.txt_description.Multiline = true;
            this.txt_description.Name = "txt_description";
            this.txt_description.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_description.Size = new System.Drawing.Size(250, 70);
            this.txt_description.TabIndex = 3;
            // 
            // lbl_shader_model
            // 
            this.lbl_shader_model.AutoSize = true;
            this.lbl_shader_model.Location = new System.Drawing.Point(12, 117);
            this.lbl_shader_model.Name = "lbl_shader_model";
            this.lbl_shader_model.Size = new System.Drawing.Size(75, 13);
            this.lbl_shader_model.TabIndex = 4;
            this.lbl_shader_model.Text = "Shader model:";
            // 
            // cmb_shader_model
            // 
            this.cmb_shader_model.Items.AddRange(new object[] {
            "1.1",
            "2.0",
            "3.0"});
            this.cmb_shader_model.Location = new System.Drawing.Point(100, 114);
            this.cmb_shader_model.Name = "cmb_shader_model";
            this.cmb_shader_model.Size = new System.Drawing.Size(80, 21);
            this.cmb_shader_model.TabIndex = 5;
            // 
            // lbl_thumbnail
            // 
            this.lbl_thumbnail.AutoSize = true;
            this.lbl_thumbnail.Location = new System.Drawing.Point(12, 144);
            this.lbl_thumbnail.Name = "lbl_thumbnail";
            this.lbl_thumbnail.Size = new System.Drawing.Size(59, 13);
            this.lbl_thumbnail.TabIndex = 6;
            this.lbl_thumbnail.Text = "Thumbnail:";
            // 
            // pic_thumbnail
            // 
            this.pic_thumbnail.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_thumbnail.Location = new System.Drawing.Point(100, 144);
            this.pic_thumbnail.Name = "pic_thumbnail";
            this.pic_thumbnail.Size = new System.Drawing.Size(102, 102);
            this.pic_thumbnail.TabIndex = 7;
            this.pic_thumbnail.TabStop = false;
            // 
            // btn_thumbnail
            // 
            this.btn_thumbnail.Location = new System.Drawing.Point(208, 144);
            this.btn_thumbnail.Name = "btn_thumbnail";
            this.btn_thumbnail.Size = new System.Drawing.Size(75, 23);
            this.btn_thumbnail.TabIndex = 8;
            this.btn_thumbnail.Text = "Browse...";
            this.btn_thumbnail.UseVisualStyleBackColor = true;
            this.btn_thumbnail.Click += new System.EventHandler(this.SelectThumbnail);
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(275, 256);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 9;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // dlg_open_thumbnail
            // 
            this.dlg_open_thumbnail.Filter = "Images|*.bmp;*.jpg;*.jpeg;*.png;*.gif";
            // 
            // frm_save_options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(362, 291);
            this.ControlBox = false;
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.btn_thumbnail);
            this.Controls.Add(this.pic_thumbnail);
            this.Controls.Add(this.lbl_thumbnail);
            this.Controls.Add(this.cmb_shader_model);
            this.Controls.Add(this.lbl_shader_model);
            this.Controls.Add(this.txt_description);
            this.Controls.Add(this.lbl_description);
            this.Controls.Add(this.txt_author);
            this.Controls.Add(this.lbl_author);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_save_options";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Effect Details";
            this.Load += new System.EventHandler(this.frm_save_options_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pic_thumbnail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lbl_author;
        private System.Windows.Forms.TextBox txt_author;
        private System.Windows.Forms.Label lbl_description;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.Label lbl_shader_model;
        private System.Windows.Forms.ComboBox cmb_shader_model;
        private System.Windows.Forms.Label lbl_thumbnail;
        private System.Windows.Forms.PictureBox pic_thumbnail;
        private System.Windows.Forms.Button btn_thumbnail;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.OpenFileDialog dlg_open_thumbnail;
    }
}
