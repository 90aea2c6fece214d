namespace FXED.Forms
{
    partial class frm_startup_options
    {
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btn_open_effect;
        private System.Windows.Forms.Button btn_create_pp;
        private System.Windows.Forms.Button btn_create_entity;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn_open_library;
        private System.Windows.Forms.OpenFileDialog dlg_open_effect;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frm_startup_options));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_create_pp = new System.Windows.Forms.Button();
            this.btn_create_entity = new System.Windows.Forms.Button();
            this.btn_open_effect = new System.Windows.Forms.Button();
            this.btn_open_library = new System.Windows.Forms.Button();
            this.dlg_open_effect = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.btn_create_pp);
            this.groupBox1.Controls.Add(this.btn_create_entity);
            this.groupBox1.Location = new System.Drawing.Point(15, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(447, 162);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Create";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(239, 131);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Post-Processing Shader";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(101, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Entity Shader";
            // 
            // btn_create_pp
            // 
            this.btn_create_pp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_create_pp.BackgroundImage")));
            this.btn_create_pp.Location = new System.Drawing.Point(251, 24);
            this.btn_create_pp.Name = "btn_create_pp";
            this.btn_create_pp.Size = new System.Drawing.Size(96, 96);
            this.btn_create_pp.TabIndex = 1;
            this.btn_create_pp.UseVisualStyleBackColor = true;
            this.btn_create_pp.Click += new System.EventHandler(this.CreatePPShader);
            // 
            // btn_create_entity
            // 
            this.btn_create_entity.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_create_entity.BackgroundImage")));
            this.btn_create_entity.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btn_create_entity.Location = new System.Drawing.Point(88, 24);
            this.btn_create_entity.Name = "btn_create_entity";
            this.btn_create_entity.Size = new System.Drawing.Size(96, 96);
            this.btn_create_entity.TabIndex = 0;
            this.btn_create_entity.UseVisualStyleBackColor = true;
            this.btn_create_entity.Click += new System.EventHandler(this.CreateEntityShader);
            // 
            // btn_open_effect
            // 
            this.btn_open_effect.Image = ((System.Drawing.Image)(resources.GetObject("btn_open_effect.Image")));
            this.btn_open_effect.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_open_effect.Location = new System.Drawing.Point(15, 178);
            this.btn_open_effect.Name = "btn_open_effect";
            this.btn_open_effect.Size = new System.Drawing.Size(134, 25);
            this.btn_open_effect.TabIndex = 11;
            this.btn_open_effect.Text = "    Effect From File";
            this.btn_open_effect.UseVisualStyleBackColor = true;
            this.btn_open_effect.Click += new System.EventHandler(this.OpenShaderFile);
            // 
            // btn_open_library
            // 
            this.btn_open_library.Image = ((System.Drawing.Image)(resources.GetObject("btn_open_library.Image")));
            this.btn_open_library.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_open_library.Location = new System.Drawing.Point(328, 178);
            this.btn_open_library.Name = "btn_open_library";
            this.btn_open_library.Size = new System.Drawing.Size(134, 25);
            this.btn_open_library.TabIndex = 13;
            this.btn_open_library.Text = "      Effect From Library";
            this.btn_open_library.UseVisualStyleBackColor = true;
            this.btn_open_library.Click += new System.EventHandler(this.ShowLibrary);
            // 
            // dlg_open_effect
            // 
            this.dlg_open_effect.Filter = "Effect Editor Files|*.lcfx|Microsoft Effect Files|*.fx";
            this.dlg_open_effect.Title = "Open Effect File";
            // 
            // frm_startup_options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(471, 211);
            this.Controls.Add(this.btn_open_library);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_open_effect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_startup_options";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Effect Options";
            this.Load += new System.EventHandler(this.frm_startup_options_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
