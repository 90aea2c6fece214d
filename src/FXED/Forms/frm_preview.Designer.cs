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
            this.tsitem_wireframe});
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
    }
}
