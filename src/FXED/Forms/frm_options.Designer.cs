namespace FXED.Forms
{
    partial class frm_options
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
            this.btn_ok = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chk_recompile = new System.Windows.Forms.CheckBox();
            this.chk_replace_skins = new System.Windows.Forms.CheckBox();
            this.nmr_anisotrophy = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.nmr_lightres = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.chk_embed_model = new System.Windows.Forms.CheckBox();
            this.chk_embed_sky = new System.Windows.Forms.CheckBox();
            this.cmb_antialias = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.btn_parameter_color = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.btn_semantic_color = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_component_color = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.btn_function_color = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_keyword_color = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.btn_character_color = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.btn_string_color = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btn_preprocessor_color = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.btn_comment_color = new System.Windows.Forms.Button();
            this.btn_font = new System.Windows.Forms.Button();
            this.dlg_clr = new System.Windows.Forms.ColorDialog();
            this.dlr_fnt = new System.Windows.Forms.FontDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmr_anisotrophy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmr_lightres)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_ok
            // 
            this.btn_ok.Location = new System.Drawing.Point(365, 444);
            this.btn_ok.Name = "btn_ok";
            this.btn_ok.Size = new System.Drawing.Size(75, 23);
            this.btn_ok.TabIndex = 14;
            this.btn_ok.Text = "OK";
            this.btn_ok.UseVisualStyleBackColor = true;
            this.btn_ok.Click += new System.EventHandler(this.btn_ok_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chk_recompile);
            this.groupBox1.Controls.Add(this.chk_replace_skins);
            this.groupBox1.Controls.Add(this.nmr_anisotrophy);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.nmr_lightres);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.chk_embed_model);
            this.groupBox1.Controls.Add(this.chk_embed_sky);
            this.groupBox1.Controls.Add(this.cmb_antialias);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(429, 201);
            this.groupBox1.TabIndex = 15;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Preview";
            // 
            // chk_recompile
            // 
            this.chk_recompile.AutoSize = true;
            this.chk_recompile.Location = new System.Drawing.Point(21, 170);
            this.chk_recompile.Name = "chk_recompile";
            this.chk_recompile.Size = new System.Drawing.Size(213, 17);
            this.chk_recompile.TabIndex = 24;
            this.chk_recompile.Text = "Recompile shaders on project changes.";
            this.chk_recompile.UseVisualStyleBackColor = true;
            // 
            // chk_replace_skins
            // 
            this.chk_replace_skins.AutoSize = true;
            this.chk_replace_skins.Location = new System.Drawing.Point(21, 147);
            this.chk_replace_skins.Name = "chk_replace_skins";
            this.chk_replace_skins.Size = new System.Drawing.Size(198, 17);
            this.chk_replace_skins.TabIndex = 23;
            this.chk_replace_skins.Text = "Replace skins when loading models.";
            this.chk_replace_skins.UseVisualStyleBackColor = true;
            // 
            // nmr_anisotrophy
            // 
            this.nmr_anisotrophy.Location = new System.Drawing.Point(166, 121);
            this.nmr_anisotrophy.Name = "nmr_anisotrophy";
            this.nmr_anisotrophy.Size = new System.Drawing.Size(120, 20);
            this.nmr_anisotrophy.TabIndex = 22;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(37, 123);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 13);
            this.label3.TabIndex = 21;
            this.label3.Text = "Anisotropic filtering level:";
            // 
            // nmr_lightres
            // 
            this.nmr_lightres.Location = new System.Drawing.Point(165, 95);
            this.nmr_lightres.Maximum = new decimal(new int[] {
            250,
            0,
            0,
            0});
            this.nmr_lightres.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.nmr_lightres.Name = "nmr_lightres";
            this.nmr_lightres.Size = new System.Drawing.Size(120, 20);
            this.nmr_lightres.TabIndex = 20;
            this.nmr_lightres.Value = new decimal(new int[] {
            128,
            0,
            0,
            0});
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(53, 97);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Light resolution level:";
            // 
            // chk_embed_model
            // 
            this.chk_embed_model.AutoSize = true;
            this.chk_embed_model.Location = new System.Drawing.Point(21, 22);
            this.chk_embed_model.Name = "chk_embed_model";
            this.chk_embed_model.Size = new System.Drawing.Size(174, 17);
            this.chk_embed_model.TabIndex = 16;
            this.chk_embed_model.Text = "Embed model inside project file.";
            this.chk_embed_model.UseVisualStyleBackColor = true;
            // 
            // chk_embed_sky
            // 
            this.chk_embed_sky.AutoSize = true;
            this.chk_embed_sky.Location = new System.Drawing.Point(21, 45);
            this.chk_embed_sky.Name = "chk_embed_sky";
            this.chk_embed_sky.Size = new System.Drawing.Size(189, 17);
            this.chk_embed_sky.TabIndex = 17;
            this.chk_embed_sky.Text = "Embed sky cube inside project file.";
            this.chk_embed_sky.UseVisualStyleBackColor = true;
            // 
            // cmb_antialias
            // 
            this.cmb_antialias.FormattingEnabled = true;
            this.cmb_antialias.Items.AddRange(new object[] {
            "None",
            "1",
            "4",
            "9"});
            this.cmb_antialias.Location = new System.Drawing.Point(165, 68);
            this.cmb_antialias.Name = "cmb_antialias";
            this.cmb_antialias.Size = new System.Drawing.Size(121, 21);
            this.cmb_antialias.TabIndex = 16;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(18, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Full screen antialiasing level:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.btn_parameter_color);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.btn_semantic_color);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.btn_component_color);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btn_function_color);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.btn_keyword_color);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.btn_character_color);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.btn_string_color);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.btn_preprocessor_color);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btn_comment_color);
            this.groupBox2.Controls.Add(this.btn_font);
            this.groupBox2.Location = new System.Drawing.Point(12, 219);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(428, 214);
            this.groupBox2.TabIndex = 16;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Code Editor";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 176);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(85, 13);
            this.label12.TabIndex = 48;
            this.label12.Text = "Parameter Color:";
            // 
            // btn_parameter_color
            // 
            this.btn_parameter_color.BackColor = System.Drawing.Color.DimGray;
            this.btn_parameter_color.Location = new System.Drawing.Point(112, 171);
            this.btn_parameter_color.Name = "btn_parameter_color";
            this.btn_parameter_color.Size = new System.Drawing.Size(89, 23);
            this.btn_parameter_color.TabIndex = 47;
            this.btn_parameter_color.UseVisualStyleBackColor = false;
            this.btn_parameter_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(212, 147);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(81, 13);
            this.label11.TabIndex = 46;
            this.label11.Text = "Semantic Color:";
            // 
            // btn_semantic_color
            // 
            this.btn_semantic_color.BackColor = System.Drawing.Color.Orange;
            this.btn_semantic_color.Location = new System.Drawing.Point(321, 142);
            this.btn_semantic_color.Name = "btn_semantic_color";
            this.btn_semantic_color.Size = new System.Drawing.Size(89, 23);
            this.btn_semantic_color.TabIndex = 45;
            this.btn_semantic_color.UseVisualStyleBackColor = false;
            this.btn_semantic_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(91, 13);
            this.label10.TabIndex = 44;
            this.label10.Text = "Component Color:";
            // 
            // btn_component_color
            // 
            this.btn_component_color.BackColor = System.Drawing.Color.Purple;
            this.btn_component_color.Location = new System.Drawing.Point(112, 142);
            this.btn_component_color.Name = "btn_component_color";
            this.btn_component_color.Size = new System.Drawing.Size(89, 23);
            this.btn_component_color.TabIndex = 43;
            this.btn_component_color.UseVisualStyleBackColor = false;
            this.btn_component_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(212, 118);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(78, 13);
            this.label9.TabIndex = 42;
            this.label9.Text = "Function Color:";
            // 
            // btn_function_color
            // 
            this.btn_function_color.BackColor = System.Drawing.Color.Red;
            this.btn_function_color.Location = new System.Drawing.Point(321, 113);
            this.btn_function_color.Name = "btn_function_color";
            this.btn_function_color.Size = new System.Drawing.Size(89, 23);
            this.btn_function_color.TabIndex = 41;
            this.btn_function_color.UseVisualStyleBackColor = false;
            this.btn_function_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(78, 13);
            this.label6.TabIndex = 40;
            this.label6.Text = "Keyword Color:";
            // 
            // btn_keyword_color
            // 
            this.btn_keyword_color.BackColor = System.Drawing.Color.Blue;
            this.btn_keyword_color.Location = new System.Drawing.Point(112, 113);
            this.btn_keyword_color.Name = "btn_keyword_color";
            this.btn_keyword_color.Size = new System.Drawing.Size(89, 23);
            this.btn_keyword_color.TabIndex = 39;
            this.btn_keyword_color.UseVisualStyleBackColor = false;
            this.btn_keyword_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(213, 89);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(83, 13);
            this.label8.TabIndex = 38;
            this.label8.Text = "Character Color:";
            // 
            // btn_character_color
            // 
            this.btn_character_color.BackColor = System.Drawing.Color.Maroon;
            this.btn_character_color.Location = new System.Drawing.Point(321, 84);
            this.btn_character_color.Name = "btn_character_color";
            this.btn_character_color.Size = new System.Drawing.Size(89, 23);
            this.btn_character_color.TabIndex = 37;
            this.btn_character_color.UseVisualStyleBackColor = false;
            this.btn_character_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(64, 13);
            this.label7.TabIndex = 36;
            this.label7.Text = "String Color:";
            // 
            // btn_string_color
            // 
            this.btn_string_color.BackColor = System.Drawing.Color.Maroon;
            this.btn_string_color.Location = new System.Drawing.Point(112, 84);
            this.btn_string_color.Name = "btn_string_color";
            this.btn_string_color.Size = new System.Drawing.Size(89, 23);
            this.btn_string_color.TabIndex = 35;
            this.btn_string_color.UseVisualStyleBackColor = false;
            this.btn_string_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(212, 60);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(103, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Pre-Processor Color:";
            // 
            // btn_preprocessor_color
            // 
            this.btn_preprocessor_color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(128)))), ((int)(((byte)(192)))));
            this.btn_preprocessor_color.Location = new System.Drawing.Point(321, 55);
            this.btn_preprocessor_color.Name = "btn_preprocessor_color";
            this.btn_preprocessor_color.Size = new System.Drawing.Size(89, 23);
            this.btn_preprocessor_color.TabIndex = 33;
            this.btn_preprocessor_color.UseVisualStyleBackColor = false;
            this.btn_preprocessor_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 60);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(81, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Comment Color:";
            // 
            // btn_comment_color
            // 
            this.btn_comment_color.BackColor = System.Drawing.Color.Green;
            this.btn_comment_color.Location = new System.Drawing.Point(112, 55);
            this.btn_comment_color.Name = "btn_comment_color";
            this.btn_comment_color.Size = new System.Drawing.Size(89, 23);
            this.btn_comment_color.TabIndex = 31;
            this.btn_comment_color.UseVisualStyleBackColor = false;
            this.btn_comment_color.Click += new System.EventHandler(this.SelectColor);
            // 
            // btn_font
            // 
            this.btn_font.AutoEllipsis = true;
            this.btn_font.Location = new System.Drawing.Point(156, 23);
            this.btn_font.Name = "btn_font";
            this.btn_font.Size = new System.Drawing.Size(117, 23);
            this.btn_font.TabIndex = 30;
            this.btn_font.Text = "Font";
            this.btn_font.UseVisualStyleBackColor = true;
            this.btn_font.Click += new System.EventHandler(this.SelectFont);
            // 
            // frm_options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 478);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btn_ok);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_options";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Options";
            this.Load += new System.EventHandler(this.frm_options_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmr_anisotrophy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmr_lightres)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button btn_ok;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chk_embed_model;
        private System.Windows.Forms.CheckBox chk_embed_sky;
        private System.Windows.Forms.ComboBox cmb_antialias;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nmr_anisotrophy;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nmr_lightres;
        private System.Windows.Forms.CheckBox chk_replace_skins;
        private System.Windows.Forms.CheckBox chk_recompile;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btn_comment_color;
        private System.Windows.Forms.Button btn_font;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btn_preprocessor_color;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Button btn_character_color;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btn_string_color;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btn_parameter_color;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button btn_semantic_color;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_component_color;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btn_function_color;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btn_keyword_color;
        private System.Windows.Forms.ColorDialog dlg_clr;
        private System.Windows.Forms.FontDialog dlr_fnt;
    }
}
