namespace FXED.Forms
{
    partial class frm_skills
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
            this.SkillsGrid = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // SkillsGrid
            // 
            this.SkillsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SkillsGrid.Location = new System.Drawing.Point(0, 0);
            this.SkillsGrid.Name = "SkillsGrid";
            this.SkillsGrid.PropertySort = System.Windows.Forms.PropertySort.NoSort;
            this.SkillsGrid.Size = new System.Drawing.Size(214, 242);
            this.SkillsGrid.TabIndex = 0;
            this.SkillsGrid.ToolbarVisible = false;
            // 
            // frm_skills
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(214, 242);
            this.Controls.Add(this.SkillsGrid);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm_skills";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Skills";
            this.Load += new System.EventHandler(this.frm_skills_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frm_skills_FormClosing);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.PropertyGrid SkillsGrid;
    }
}
