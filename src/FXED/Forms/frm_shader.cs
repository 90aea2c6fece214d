using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Helper;
using FXED.Classes.Objects;

namespace FXED.Forms
{
    /// <summary>
    /// Code window of a pass's vertex or pixel shader. It edits the shader's code and parameters and
    /// keeps the window's position, size and visibility in the shader. The caller sets Tag to the
    /// pass name before showing it.
    /// </summary>
    public partial class frm_shader : Form
    {
        private Shader my_shader = null;

        public frm_shader(Shader shader)
        {
            my_shader = shader;
            InitializeComponent();
            Editor.ParameterNames = () => my_shader.Inputs.Concat(my_shader.Outputs).Select(p => p.Name);
        }

        public Shader MyShader
        {
            get { return my_shader; }
        }

        private void frm_shader_Load(object sender, EventArgs e)
        {
            // As in frm_renderstates, the handlers are attached after the window takes the stored
            // values, so loading writes nothing back.
            this.Location = my_shader.Location;
            this.Size = my_shader.Size;
            this.Text = my_shader.Type + " Shader (" + this.Tag.ToString() + ")";
            Variables.current_shader = my_shader;
            Editor.Text = my_shader.Code;

            Editor.TextChanged += new EventHandler(CodeChanged);
            this.Activated += new EventHandler(FormActivated);
            this.Closing += new System.ComponentModel.CancelEventHandler(frm_shader_Closing);
            this.LocationChanged += new EventHandler(FormMoved);
            this.ResizeEnd += new EventHandler(FormResized);
        }

        void CodeChanged(object sender, EventArgs e)
        {
            my_shader.Code = Editor.Text;
        }

        /// <summary>
        /// New parameters take their default name and semantic from the current shader.
        /// </summary>
        void FormActivated(object sender, EventArgs e)
        {
            Variables.current_shader = my_shader;
        }

        void EditInputs(object sender, EventArgs e)
        {
            EditParameters(my_shader.Inputs, "in");
        }

        void EditOutputs(object sender, EventArgs e)
        {
            EditParameters(my_shader.Outputs, "out");
        }

        void EditParameters(List<Parameter> list, string mode)
        {
            List<Parameter> before = new List<Parameter>(list);
            Variables.current_shader = my_shader;

            RuntimeCollectionEditor rce = new RuntimeCollectionEditor();
            rce.EditCollection(list, new ShaderParameterCollection(list.GetType(), mode), this);

            // The uniforms are rebuilt whatever the dialog's result: grid edits reach the
            // parameters before Cancel, and Mono's editor keeps even the added ones.
            Pass pass = Variables.my_effect.Passes.Find(p => p.Name == this.Tag.ToString());
            pass.UpdateVertexUniforms(pass);
            pass.UpdatePixelUniforms(pass);

            if (!before.SequenceEqual(list))
            {
                Functions.ProjectChanged();
            }
            Editor.Highlight();
        }

        void frm_shader_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            my_shader.Visible = false;
        }

        void FormMoved(object sender, EventArgs e)
        {
            my_shader.Location = this.Location;
        }

        void FormResized(object sender, EventArgs e)
        {
            my_shader.Size = this.Size;
        }
    }
}
