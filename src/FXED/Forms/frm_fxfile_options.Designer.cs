namespace FXED.Forms
{
    partial class frm_fxfile_options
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
            this.grp_type = new System.Windows.Forms.GroupBox();
            this.rdb_pp = new System.Windows.Forms.RadioButton();
            this.rdb_entity = new System.Windows.Forms.RadioButton();
            this.btn_ok = new System.Windows.Forms.Button();
            this.grp_type.SuspendLayout();
            this.SuspendLayout();
            // 
            // grp_type
            // 
            this.grp_type.Controls.Add(this.rdb_pp);
            this.grp_type.Controls.Add(this.rdb_entity);
            this.grp_type.Location = new System.Drawing.Point(12, 12);
            this.grp_type.Name = "grp_type";
            this.grp_type.Size = new System.Drawing.Size(228, 74);
            this.grp_type.TabIndex = 0;
            this.grp_type.TabStop = false;
            this.grp_type.Text = "The file holds";
            // 
            // rdb_pp
            // 
            this.rdb_pp.AutoSize = true;
            this.rdb_pp.Location = new System.Drawing.Point(15, 44);
            this.rdb_pp.Name = "rdb_pp";
            this.rdb_pp.Size = new System.Drawing.Size(127, 17);
            this.rdb_pp.TabIndex = 1;
            this.rdb_pp.Text = "a post-process effect";
            this.rdb_pp.UseVisualStyleBackColor = true;
            // 
            // rdb_entity
            // 
            this.rdb_entity.AutoSize = true;
            this.rdb_entity.Checked = true;
            this.rdb_entity.Location = new System.Drawing.Point(15, 21);
            this.rdb_entity.Name = "rdb_entity";
            this.rdb_entity.Size = new System.Drawing.Size(98, 17);
            this.rdb_entity.TabIndex = 0;
            this.rdb_entity.TabStop = true;
            this.rdb_entity.Text = "an entity effect";
            this.rdb_entity.UseVisualStyleBackColor = true;
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(165, 96);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 1;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // frm_fxfile_options
            // 
            this.AcceptButton = this.btn_ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(252, 131);
            this.ControlBox = false;
            this.Controls.Add(this.btn_ok);
            this.Controls.Add(this.grp_type);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_fxfile_options";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Effect File";
            this.grp_type.ResumeLayout(false);
            this.grp_type.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grp_type;
        private System.Windows.Forms.RadioButton rdb_pp;
        private System.Windows.Forms.RadioButton rdb_entity;
        private System.Windows.Forms.Button btn_ok;
    }
}
