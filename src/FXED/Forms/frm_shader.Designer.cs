namespace FXED.Forms
{
    partial class frm_shader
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
            this.tstrip_shader = new System.Windows.Forms.ToolStrip();
            this.tsbtn_inputs = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_outputs = new System.Windows.Forms.ToolStripButton();
            this.Editor = new FXED.CustomControls.CodeEditor();
            this.tstrip_shader.SuspendLayout();
            this.SuspendLayout();
            // 
            // tstrip_shader
            // 
            this.tstrip_shader.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstrip_shader.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtn_inputs,
            this.tsbtn_outputs});
            this.tstrip_shader.Location = new System.Drawing.Point(0, 0);
            this.tstrip_shader.Name = "tstrip_shader";
            this.tstrip_shader.Size = new System.Drawing.Size(344, 25);
            this.tstrip_shader.TabIndex = 0;
            // 
            // tsbtn_inputs
            // 
            this.tsbtn_inputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtn_inputs.Name = "tsbtn_inputs";
            this.tsbtn_inputs.Size = new System.Drawing.Size(53, 22);
            this.tsbtn_inputs.Text = "Inputs...";
            this.tsbtn_inputs.Click += new System.EventHandler(this.EditInputs);
            // 
            // tsbtn_outputs
            // 
            this.tsbtn_outputs.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtn_outputs.Name = "tsbtn_outputs";
            this.tsbtn_outputs.Size = new System.Drawing.Size(61, 22);
            this.tsbtn_outputs.Text = "Outputs...";
            this.tsbtn_outputs.Click += new System.EventHandler(this.EditOutputs);
            // 
            // Editor
            // 
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Location = new System.Drawing.Point(0, 25);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(344, 197);
            this.Editor.TabIndex = 1;
            // 
            // frm_shader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 222);
            this.Controls.Add(this.Editor);
            this.Controls.Add(this.tstrip_shader);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm_shader";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Shader";
            this.Load += new System.EventHandler(this.frm_shader_Load);
            this.tstrip_shader.ResumeLayout(false);
            this.tstrip_shader.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tstrip_shader;
        private System.Windows.Forms.ToolStripButton tsbtn_inputs;
        private System.Windows.Forms.ToolStripButton tsbtn_outputs;
        public FXED.CustomControls.CodeEditor Editor;
    }
}
