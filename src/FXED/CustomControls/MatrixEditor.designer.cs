using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace FXED.CustomControls
{
    partial class MatrixEditor : UserControl
    {
        public TextBox txt_11;
        public TextBox txt_12;
        public TextBox txt_14;
        public TextBox txt_13;
        public TextBox txt_24;
        public TextBox txt_23;
        public TextBox txt_22;
        public TextBox txt_21;
        public TextBox txt_44;
        public TextBox txt_43;
        public TextBox txt_42;
        public TextBox txt_41;
        public TextBox txt_34;
        public TextBox txt_33;
        public TextBox txt_32;
        public TextBox txt_31;

        private IContainer components = null;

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
            this.txt_11 = new TextBox();
            this.txt_12 = new TextBox();
            this.txt_14 = new TextBox();
            this.txt_13 = new TextBox();
            this.txt_24 = new TextBox();
            this.txt_23 = new TextBox();
            this.txt_22 = new TextBox();
            this.txt_21 = new TextBox();
            this.txt_44 = new TextBox();
            this.txt_43 = new TextBox();
            this.txt_42 = new TextBox();
            this.txt_41 = new TextBox();
            this.txt_34 = new TextBox();
            this.txt_33 = new TextBox();
            this.txt_32 = new TextBox();
            this.txt_31 = new TextBox();

            this.SuspendLayout();

            // 
            // txt_11
            // 
            this.txt_11.Enabled = false;
            this.txt_11.Location = new System.Drawing.Point(9, 11);
            this.txt_11.Name = "txt_11";
            this.txt_11.Size = new System.Drawing.Size(60, 20);
            this.txt_11.TabIndex = 1;
            this.txt_11.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_12
            // 
            this.txt_12.Enabled = false;
            this.txt_12.Location = new System.Drawing.Point(75, 11);
            this.txt_12.Name = "txt_12";
            this.txt_12.Size = new System.Drawing.Size(60, 20);
            this.txt_12.TabIndex = 2;
            this.txt_12.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_14
            // 
            this.txt_14.Enabled = false;
            this.txt_14.Location = new System.Drawing.Point(207, 11);
            this.txt_14.Name = "txt_14";
            this.txt_14.Size = new System.Drawing.Size(60, 20);
            this.txt_14.TabIndex = 4;
            this.txt_14.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_13
            // 
            this.txt_13.Enabled = false;
            this.txt_13.Location = new System.Drawing.Point(141, 11);
            this.txt_13.Name = "txt_13";
            this.txt_13.Size = new System.Drawing.Size(60, 20);
            this.txt_13.TabIndex = 3;
            this.txt_13.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);

            // 
            // txt_24
            // 
            this.txt_24.Enabled = false;
            this.txt_24.Location = new System.Drawing.Point(207, 37);
            this.txt_24.Name = "txt_24";
            this.txt_24.Size = new System.Drawing.Size(60, 20);
            this.txt_24.TabIndex = 8;
            this.txt_24.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_24.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_23
            // 
            this.txt_23.Enabled = false;
            this.txt_23.Location = new System.Drawing.Point(141, 37);
            this.txt_23.Name = "txt_23";
            this.txt_23.Size = new System.Drawing.Size(60, 20);
            this.txt_23.TabIndex = 7;
            this.txt_23.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_23.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_22
            // 
            this.txt_22.Enabled = false;
            this.txt_22.Location = new System.Drawing.Point(75, 37);
            this.txt_22.Name = "txt_22";
            this.txt_22.Size = new System.Drawing.Size(60, 20);
            this.txt_22.TabIndex = 6;
            this.txt_22.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_22.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_21
            // 
            this.txt_21.Enabled = false;
            this.txt_21.Location = new System.Drawing.Point(9, 37);
            this.txt_21.Name = "txt_21";
            this.txt_21.Size = new System.Drawing.Size(60, 20);
            this.txt_21.TabIndex = 5;
            this.txt_21.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_21.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);

            // 
            // txt_44
            // 
            this.txt_44.Enabled = false;
            this.txt_44.Location = new System.Drawing.Point(207, 89);
            this.txt_44.Name = "txt_44";
            this.txt_44.Size = new System.Drawing.Size(60, 20);
            this.txt_44.TabIndex = 16;
            this.txt_44.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_44.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_43
            // 
            this.txt_43.Enabled = false;
            this.txt_43.Location = new System.Drawing.Point(141, 89);
            this.txt_43.Name = "txt_43";
            this.txt_43.Size = new System.Drawing.Size(60, 20);
            this.txt_43.TabIndex = 15;
            this.txt_43.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_43.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_42
            // 
            this.txt_42.Enabled = false;
            this.txt_42.Location = new System.Drawing.Point(75, 89);
            this.txt_42.Name = "txt_42";
            this.txt_42.Size = new System.Drawing.Size(60, 20);
            this.txt_42.TabIndex = 14;
            this.txt_42.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_42.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_41
            // 
            this.txt_41.Enabled = false;
            this.txt_41.Location = new System.Drawing.Point(9, 89);
            this.txt_41.Name = "txt_41";
            this.txt_41.Size = new System.Drawing.Size(60, 20);
            this.txt_41.TabIndex = 13;
            this.txt_41.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_41.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);

            // 
            // txt_34
            // 
            this.txt_34.Enabled = false;
            this.txt_34.Location = new System.Drawing.Point(207, 63);
            this.txt_34.Name = "txt_34";
            this.txt_34.Size = new System.Drawing.Size(60, 20);
            this.txt_34.TabIndex = 12;
            this.txt_34.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_34.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_33
            // 
            this.txt_33.Enabled = false;
            this.txt_33.Location = new System.Drawing.Point(141, 63);
            this.txt_33.Name = "txt_33";
            this.txt_33.Size = new System.Drawing.Size(60, 20);
            this.txt_33.TabIndex = 11;
            this.txt_33.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_33.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_32
            // 
            this.txt_32.Enabled = false;
            this.txt_32.Location = new System.Drawing.Point(75, 63);
            this.txt_32.Name = "txt_32";
            this.txt_32.Size = new System.Drawing.Size(60, 20);
            this.txt_32.TabIndex = 10;
            this.txt_32.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_32.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);
            // 
            // txt_31
            // 
            this.txt_31.Enabled = false;
            this.txt_31.Location = new System.Drawing.Point(9, 63);
            this.txt_31.Name = "txt_31";
            this.txt_31.Size = new System.Drawing.Size(60, 20);
            this.txt_31.TabIndex = 9;
            this.txt_31.Leave += new System.EventHandler(this.TextBoxLeave);
            this.txt_31.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TextBoxKeyPress);

            // 
            // MatrixEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.txt_44);
            this.Controls.Add(this.txt_43);
            this.Controls.Add(this.txt_42);
            this.Controls.Add(this.txt_41);
            this.Controls.Add(this.txt_34);
            this.Controls.Add(this.txt_33);
            this.Controls.Add(this.txt_32);
            this.Controls.Add(this.txt_31);
            this.Controls.Add(this.txt_24);
            this.Controls.Add(this.txt_23);
            this.Controls.Add(this.txt_22);
            this.Controls.Add(this.txt_21);
            this.Controls.Add(this.txt_14);
            this.Controls.Add(this.txt_13);
            this.Controls.Add(this.txt_12);
            this.Controls.Add(this.txt_11);
            this.Name = "MatrixEditor";
            this.Size = new System.Drawing.Size(277, 120);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
