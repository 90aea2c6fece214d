/*
 * Shows a RenderStates object in a property grid inside a resizable tool window. On load the
 * window takes its position and size from that object, and then writes any move or resize back to
 * it, so reopening a form on the same object restores its last placement. The object's Visible
 * flag is set while the window is open and cleared on closing.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using FXED.Classes.Objects;

namespace FXED.Forms
{
    public class frm_renderstates : Form
    {
        private PropertyGrid pgr_states;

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
            this.pgr_states = new System.Windows.Forms.PropertyGrid();
            this.SuspendLayout();
            // 
            // pgr_states
            // 
            this.pgr_states.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgr_states.Location = new System.Drawing.Point(0, 0);
            this.pgr_states.Name = "pgr_states";
            this.pgr_states.Size = new System.Drawing.Size(333, 289);
            this.pgr_states.TabIndex = 0;
            // 
            // frm_renderstates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(333, 289);
            this.Controls.Add(this.pgr_states);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frm_renderstates";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Render States";
            this.Load += new System.EventHandler(this.frm_renderstates_Load);
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components = null;

        RenderStates my_states = null;

        /// <summary>
        /// The states are stored before the form loads because the Load handler reads them at once,
        /// so they must not be null.
        /// </summary>
        public frm_renderstates(RenderStates states)
        {
            my_states = states;
            this.InitializeComponent();
        }

        private void frm_renderstates_Load(object sender, EventArgs e)
        {
            this.Location = my_states.Location;
            this.Size = my_states.Size;
            // Tag must be set by the caller before the form is shown, since ToString is called on
            // it here.
            this.Text = "Render States (" + this.Tag.ToString() + ")";
            my_states.Visible = true;
            // These handlers are attached only after Location and Size are restored above, so the
            // restore does not write the same values back.
            this.Closing += new System.ComponentModel.CancelEventHandler(frm_renderstates_Closing);
            this.LocationChanged += new EventHandler(FormMoved);
            this.ResizeEnd += new EventHandler(FormResized);
            pgr_states.SelectedObject = my_states;
        }

        void frm_renderstates_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            my_states.Visible = false;
        }

        void FormMoved(object sender, EventArgs e)
        {
            my_states.Location = this.Location;
        }

        void FormResized(object sender, EventArgs e)
        {
            my_states.Size = this.Size;
        }
    }
}
