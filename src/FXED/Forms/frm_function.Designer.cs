namespace FXED.Forms
{
    partial class frm_function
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
            this.tstrip_function = new System.Windows.Forms.ToolStrip();
            this.tstrip_overloads = new System.Windows.Forms.ToolStrip();
            this.tslbl_return_type = new System.Windows.Forms.ToolStripLabel();
            this.cmb_return_type = new System.Windows.Forms.ToolStripComboBox();
            this.tslbl_overload = new System.Windows.Forms.ToolStripLabel();
            this.cmb_overloads = new System.Windows.Forms.ToolStripComboBox();
            this.tsbtn_parameters = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_add_overload = new System.Windows.Forms.ToolStripButton();
            this.tsbtn_remove_overload = new System.Windows.Forms.ToolStripButton();
            this.Editor = new FXED.CustomControls.CodeEditor();
            this.tstrip_function.SuspendLayout();
            this.tstrip_overloads.SuspendLayout();
            this.SuspendLayout();
            // 
            // tstrip_function
            // 
            this.tstrip_function.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstrip_function.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbl_return_type,
            this.cmb_return_type,
            this.tsbtn_parameters});
            this.tstrip_function.Location = new System.Drawing.Point(0, 25);
            this.tstrip_function.Name = "tstrip_function";
            this.tstrip_function.Size = new System.Drawing.Size(344, 25);
            this.tstrip_function.TabIndex = 1;
            // 
            // tstrip_overloads
            // 
            this.tstrip_overloads.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tstrip_overloads.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslbl_overload,
            this.cmb_overloads,
            this.tsbtn_add_overload,
            this.tsbtn_remove_overload});
            this.tstrip_overloads.Location = new System.Drawing.Point(0, 0);
            this.tstrip_overloads.Name = "tstrip_overloads";
            this.tstrip_overloads.Size = new System.Drawing.Size(344, 25);
            this.tstrip_overloads.TabIndex = 0;
            // 
            // tslbl_return_type
            // 
            this.tslbl_return_type.Name = "tslbl_return_type";
            this.tslbl_return_type.Size = new System.Drawing.Size(44, 22);
            this.tslbl_return_type.Text = "Returns";
            // 
            // cmb_return_type
            // 
            this.cmb_return_type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_return_type.Name = "cmb_return_type";
            this.cmb_return_type.Size = new System.Drawing.Size(90, 25);
            this.cmb_return_type.SelectedIndexChanged += new System.EventHandler(this.ReturnTypeChanged);
            // 
            // tslbl_overload
            // 
            this.tslbl_overload.Name = "tslbl_overload";
            this.tslbl_overload.Size = new System.Drawing.Size(52, 22);
            this.tslbl_overload.Text = "Overload";
            // 
            // cmb_overloads
            // 
            this.cmb_overloads.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_overloads.Name = "cmb_overloads";
            this.cmb_overloads.Size = new System.Drawing.Size(110, 25);
            this.cmb_overloads.SelectedIndexChanged += new System.EventHandler(this.OverloadChanged);
            // 
            // tsbtn_parameters
            // 
            this.tsbtn_parameters.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtn_parameters.Name = "tsbtn_parameters";
            this.tsbtn_parameters.Size = new System.Drawing.Size(74, 22);
            this.tsbtn_parameters.Text = "Parameters...";
            this.tsbtn_parameters.Click += new System.EventHandler(this.EditParameters);
            // 
            // tsbtn_add_overload
            // 
            this.tsbtn_add_overload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtn_add_overload.Name = "tsbtn_add_overload";
            this.tsbtn_add_overload.Size = new System.Drawing.Size(33, 22);
            this.tsbtn_add_overload.Text = "Add";
            this.tsbtn_add_overload.ToolTipText = "Add an overload";
            this.tsbtn_add_overload.Click += new System.EventHandler(this.AddOverload);
            // 
            // tsbtn_remove_overload
            // 
            this.tsbtn_remove_overload.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbtn_remove_overload.Name = "tsbtn_remove_overload";
            this.tsbtn_remove_overload.Size = new System.Drawing.Size(54, 22);
            this.tsbtn_remove_overload.Text = "Remove";
            this.tsbtn_remove_overload.ToolTipText = "Remove the current overload";
            this.tsbtn_remove_overload.Click += new System.EventHandler(this.RemoveOverload);
            // 
            // Editor
            // 
            this.Editor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Editor.Location = new System.Drawing.Point(0, 50);
            this.Editor.Name = "Editor";
            this.Editor.Size = new System.Drawing.Size(344, 172);
            this.Editor.TabIndex = 2;
            // 
            // frm_function
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(344, 222);
            this.Controls.Add(this.Editor);
            this.Controls.Add(this.tstrip_function);
            this.Controls.Add(this.tstrip_overloads);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm_function";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Function";
            this.Load += new System.EventHandler(this.frm_function_Load);
            this.tstrip_function.ResumeLayout(false);
            this.tstrip_function.PerformLayout();
            this.tstrip_overloads.ResumeLayout(false);
            this.tstrip_overloads.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tstrip_function;
        private System.Windows.Forms.ToolStrip tstrip_overloads;
        private System.Windows.Forms.ToolStripLabel tslbl_return_type;
        private System.Windows.Forms.ToolStripComboBox cmb_return_type;
        private System.Windows.Forms.ToolStripLabel tslbl_overload;
        private System.Windows.Forms.ToolStripComboBox cmb_overloads;
        private System.Windows.Forms.ToolStripButton tsbtn_parameters;
        private System.Windows.Forms.ToolStripButton tsbtn_add_overload;
        private System.Windows.Forms.ToolStripButton tsbtn_remove_overload;
        public FXED.CustomControls.CodeEditor Editor;
    }
}
