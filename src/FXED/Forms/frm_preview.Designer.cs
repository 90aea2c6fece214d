namespace FXED.Forms
{
    partial class frm_preview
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
            this.pnl_engine = new System.Windows.Forms.Panel();
            this.cms_preview = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsitem_wireframe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_model = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_sky = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_sky_color = new System.Windows.Forms.ToolStripMenuItem();
            this.tsitem_add_light = new System.Windows.Forms.ToolStripMenuItem();
            this.tssep_lights = new System.Windows.Forms.ToolStripSeparator();
            this.dlg_open_model = new System.Windows.Forms.OpenFileDialog();
            this.dlg_open_sky = new System.Windows.Forms.OpenFileDialog();
            this.dlg_sky_color = new System.Windows.Forms.ColorDialog();
            this.cms_preview.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_engine
            // 
            this.pnl_engine.BackColor = System.Drawing.Color.Black;
            this.pnl_engine.ContextMenuStrip = this.cms_preview;
            this.pnl_engine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_engine.Location = new System.Drawing.Point(0, 0);
            this.pnl_engine.Name = "pnl_engine";
            this.pnl_engine.Size = new System.Drawing.Size(334, 312);
            this.pnl_engine.TabIndex = 0;
            // 
            // cms_preview
            // 
            this.cms_preview.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsitem_wireframe,
            this.tsitem_model,
            this.tsitem_sky,
            this.tsitem_sky_color,
            this.tsitem_add_light,
            this.tssep_lights});
            this.cms_preview.Name = "cms_preview";
            this.cms_preview.Size = new System.Drawing.Size(130, 26);
            // 
            // tsitem_wireframe
            // 
            this.tsitem_wireframe.CheckOnClick = true;
            this.tsitem_wireframe.Name = "tsitem_wireframe";
            this.tsitem_wireframe.Size = new System.Drawing.Size(129, 22);
            this.tsitem_wireframe.Text = "Wireframe";
            this.tsitem_wireframe.Click += new System.EventHandler(this.ToggleWireFrame);
            // 
            // tsitem_model
            // 
            this.tsitem_model.Name = "tsitem_model";
            this.tsitem_model.Size = new System.Drawing.Size(129, 22);
            this.tsitem_model.Text = "Model...";
            this.tsitem_model.Click += new System.EventHandler(this.OpenModel);
            // 
            // tsitem_sky
            // 
            this.tsitem_sky.Name = "tsitem_sky";
            this.tsitem_sky.Size = new System.Drawing.Size(129, 22);
            this.tsitem_sky.Text = "Sky...";
            this.tsitem_sky.Click += new System.EventHandler(this.OpenSky);
            // 
            // tsitem_sky_color
            // 
            this.tsitem_sky_color.Name = "tsitem_sky_color";
            this.tsitem_sky_color.Size = new System.Drawing.Size(129, 22);
            this.tsitem_sky_color.Text = "Sky Colour...";
            this.tsitem_sky_color.Click += new System.EventHandler(this.PickSkyColor);
            // 
            // tsitem_add_light
            // 
            this.tsitem_add_light.Name = "tsitem_add_light";
            this.tsitem_add_light.Size = new System.Drawing.Size(129, 22);
            this.tsitem_add_light.Text = "Add Light";
            this.tsitem_add_light.Click += new System.EventHandler(this.AddLight);
            // 
            // tssep_lights
            // 
            this.tssep_lights.Name = "tssep_lights";
            this.tssep_lights.Size = new System.Drawing.Size(126, 6);
            this.tssep_lights.Visible = false;
            // 
            // dlg_open_model
            // 
            this.dlg_open_model.Filter = "Models|*.mdl|All Files|*.*";
            this.dlg_open_model.Title = "Load Model";
            // 
            // dlg_open_sky
            // 
            this.dlg_open_sky.Filter = "Images|*.tga;*.dds;*.bmp;*.png;*.jpg|All Files|*.*";
            this.dlg_open_sky.Title = "Load Sky";
            // 
            // frm_preview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(334, 312);
            this.ControlBox = false;
            this.Controls.Add(this.pnl_engine);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm_preview";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Preview";
            this.Load += new System.EventHandler(this.frm_preview_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frm_preview_FormClosed);
            this.cms_preview.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_engine;
        private System.Windows.Forms.ContextMenuStrip cms_preview;
        private System.Windows.Forms.ToolStripMenuItem tsitem_wireframe;
        private System.Windows.Forms.ToolStripMenuItem tsitem_model;
        private System.Windows.Forms.ToolStripMenuItem tsitem_sky;
        private System.Windows.Forms.ToolStripMenuItem tsitem_sky_color;
        private System.Windows.Forms.ToolStripMenuItem tsitem_add_light;
        private System.Windows.Forms.ToolStripSeparator tssep_lights;
        private System.Windows.Forms.OpenFileDialog dlg_open_model;
        private System.Windows.Forms.OpenFileDialog dlg_open_sky;
        private System.Windows.Forms.ColorDialog dlg_sky_color;
    }
}
