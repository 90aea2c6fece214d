namespace FXED.Forms
{
    partial class frm_shader_library
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_description = new System.Windows.Forms.TextBox();
            this.txt_author = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tab_library = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.lst_entity = new System.Windows.Forms.ListView();
            this.imglst_thumbs = new System.Windows.Forms.ImageList(this.components);
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.lst_pp = new System.Windows.Forms.ListView();
            this.txt_model = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_ok = new System.Windows.Forms.Button();
            this.tab_library.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Description:";
            // 
            // txt_description
            // 
            this.txt_description.BackColor = System.Drawing.Color.White;
            this.txt_description.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_description.Location = new System.Drawing.Point(99, 25);
            this.txt_description.Multiline = true;
            this.txt_description.Name = "txt_description";
            this.txt_description.ReadOnly = true;
            this.txt_description.Size = new System.Drawing.Size(534, 51);
            this.txt_description.TabIndex = 4;
            // 
            // txt_author
            // 
            this.txt_author.BackColor = System.Drawing.Color.White;
            this.txt_author.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_author.Location = new System.Drawing.Point(99, 82);
            this.txt_author.Multiline = true;
            this.txt_author.Name = "txt_author";
            this.txt_author.ReadOnly = true;
            this.txt_author.Size = new System.Drawing.Size(534, 20);
            this.txt_author.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(52, 84);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Author:";
            // 
            // tab_library
            // 
            this.tab_library.Controls.Add(this.tabPage1);
            this.tab_library.Controls.Add(this.tabPage2);
            this.tab_library.Location = new System.Drawing.Point(12, 12);
            this.tab_library.Name = "tab_library";
            this.tab_library.SelectedIndex = 0;
            this.tab_library.Size = new System.Drawing.Size(652, 265);
            this.tab_library.TabIndex = 0;
            this.tab_library.SelectedIndexChanged += new System.EventHandler(this.tab_library_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.lst_entity);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(644, 239);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Entity";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // lst_entity
            // 
            this.lst_entity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_entity.LargeImageList = this.imglst_thumbs;
            this.lst_entity.Location = new System.Drawing.Point(3, 3);
            this.lst_entity.Name = "lst_entity";
            this.lst_entity.Size = new System.Drawing.Size(638, 233);
            this.lst_entity.SmallImageList = this.imglst_thumbs;
            this.lst_entity.TabIndex = 0;
            this.lst_entity.UseCompatibleStateImageBehavior = false;
            this.lst_entity.SelectedIndexChanged += new System.EventHandler(this.lst_entity_SelectedIndexChanged);
            // 
            // imglst_thumbs
            // 
            this.imglst_thumbs.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imglst_thumbs.ImageSize = new System.Drawing.Size(100, 100);
            this.imglst_thumbs.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.lst_pp);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(644, 239);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Post-Processing";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // lst_pp
            // 
            this.lst_pp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lst_pp.LargeImageList = this.imglst_thumbs;
            this.lst_pp.Location = new System.Drawing.Point(3, 3);
            this.lst_pp.Name = "lst_pp";
            this.lst_pp.Size = new System.Drawing.Size(638, 233);
            this.lst_pp.SmallImageList = this.imglst_thumbs;
            this.lst_pp.TabIndex = 1;
            this.lst_pp.UseCompatibleStateImageBehavior = false;
            this.lst_pp.SelectedIndexChanged += new System.EventHandler(this.lst_entity_SelectedIndexChanged);
            // 
            // txt_model
            // 
            this.txt_model.BackColor = System.Drawing.Color.White;
            this.txt_model.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_model.Location = new System.Drawing.Point(99, 108);
            this.txt_model.Multiline = true;
            this.txt_model.Name = "txt_model";
            this.txt_model.ReadOnly = true;
            this.txt_model.Size = new System.Drawing.Size(534, 20);
            this.txt_model.TabIndex = 9;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(17, 110);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(76, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Shader Model:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txt_description);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.txt_model);
            this.groupBox1.Controls.Add(this.txt_author);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Location = new System.Drawing.Point(12, 283);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(652, 147);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Information";
            // 
            // btn_ok
            // 
            this.btn_ok.Enabled = false;
            this.btn_ok.Location = new System.Drawing.Point(589, 436);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 11;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_shader_library
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(676, 469);
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tab_library);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_shader_library";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Effect Library";
            this.Load += new System.EventHandler(this.frm_shader_library_Load);
            this.tab_library.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_description;
        private System.Windows.Forms.TextBox txt_author;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tab_library;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txt_model;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.ListView lst_entity;
        private System.Windows.Forms.ImageList imglst_thumbs;
        private System.Windows.Forms.ListView lst_pp;
    }
}
