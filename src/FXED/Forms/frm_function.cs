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
    /// Code window of a function. It edits one overload at a time (its return type, parameters and
    /// code) and keeps the window's position, size and visibility in the function. The caller sets
    /// Tag to the function name before showing it.
    /// </summary>
    public partial class frm_function : Form
    {
        private Function my_function = null;
        /// <summary>
        /// Set while the controls are filled from the function, so that filling writes nothing
        /// back.
        /// </summary>
        private bool loading = false;

        public frm_function(Function function)
        {
            my_function = function;
            InitializeComponent();
            Editor.ParameterNames = () => my_function.Parameters[my_function.CurrentOverload].Select(p => p.Name);
        }

        private void frm_function_Load(object sender, EventArgs e)
        {
            this.Location = my_function.Location;
            this.Size = my_function.Size;
            this.Text = my_function.Name;
            Variables.current_function = my_function;
            ReloadReturnTypes();
            LoadOverload();

            Editor.TextChanged += new EventHandler(CodeChanged);
            this.Activated += new EventHandler(FormActivated);
            this.Closing += new System.ComponentModel.CancelEventHandler(frm_function_Closing);
            this.LocationChanged += new EventHandler(FormMoved);
            this.ResizeEnd += new EventHandler(FormResized);
        }

        public void UpdateFonts()
        {
            Editor.UpdateFont();
        }

        public void UpdateColors()
        {
            Editor.UpdateColors();
        }

        /// <summary>
        /// The return types are void, the HLSL scalar, vector and matrix types and the effect's
        /// structs; called again when the structs change.
        /// </summary>
        public void ReloadReturnTypes()
        {
            loading = true;
            cmb_return_type.Items.Clear();
            cmb_return_type.Items.Add("void");
            cmb_return_type.Items.AddRange(Variables.reserved_words.SkipWhile(w => w != "bool").ToArray());
            foreach (Struct s in Variables.my_effect.Structs)
            {
                cmb_return_type.Items.Add(s.Name);
            }
            cmb_return_type.SelectedItem = my_function.ReturnType[my_function.CurrentOverload];
            loading = false;
        }

        /// <summary>
        /// Shows the overloads' signatures and the current overload's return type and code.
        /// </summary>
        void LoadOverload()
        {
            int current = my_function.CurrentOverload;

            loading = true;
            cmb_overloads.Items.Clear();
            cmb_overloads.Items.AddRange(my_function.Signatures.ToArray());
            cmb_overloads.SelectedIndex = current;
            cmb_return_type.SelectedItem = my_function.ReturnType[current];
            tsbtn_remove_overload.Enabled = my_function.Signatures.Count > 1;
            Editor.Text = my_function.Code[current];
            Editor.Highlight();
            loading = false;
        }

        void OverloadChanged(object sender, EventArgs e)
        {
            if (loading)
                return;

            my_function.CurrentOverload = cmb_overloads.SelectedIndex;
            LoadOverload();
        }

        void ReturnTypeChanged(object sender, EventArgs e)
        {
            if (loading || cmb_return_type.SelectedIndex < 0)
                return;

            my_function.ReturnType[my_function.CurrentOverload] = cmb_return_type.SelectedItem.ToString();
            Functions.ProjectChanged();
        }

        void CodeChanged(object sender, EventArgs e)
        {
            if (loading)
                return;

            my_function.Code[my_function.CurrentOverload] = Editor.Text;
            Functions.ProjectChanged();
        }

        void EditParameters(object sender, EventArgs e)
        {
            if (EditOverloadParameters())
            {
                LoadOverload();
            }
        }

        /// <summary>
        /// Edits a copy of the current overload's parameters, which replaces them only when the
        /// editor closes with OK; FunctionParameterCollection refuses a parameter set that another
        /// overload already has.
        /// </summary>
        bool EditOverloadParameters()
        {
            int current = my_function.CurrentOverload;
            List<FunctionParameter> copy = my_function.Parameters[current].Select(p => new FunctionParameter(string.Empty, p.DataType, p.Name, string.Empty)).ToList();

            Variables.current_function = my_function;
            Variables.temp_params = copy;
            Variables.edit_ok = false;

            RuntimeCollectionEditor rce = new RuntimeCollectionEditor();
            rce.EditCollection(copy, new FunctionParameterCollection(copy), this);

            if (Variables.edit_ok)
            {
                my_function.Parameters[current] = copy;
                my_function.Signatures[current] = my_function.GenerateParameterSignature(copy);
                Functions.ProjectChanged();
            }
            return Variables.edit_ok;
        }

        /// <summary>
        /// A new overload needs a parameter set of its own, so its parameters are asked for at once;
        /// cancelling them drops the overload again.
        /// </summary>
        void AddOverload(object sender, EventArgs e)
        {
            int previous = my_function.CurrentOverload;

            my_function.ReturnType.Add("void");
            my_function.Signatures.Add(string.Empty);
            my_function.Code.Add(string.Empty);
            my_function.Parameters.Add(new List<FunctionParameter>());
            my_function.CurrentOverload = my_function.Code.Count - 1;

            if (!EditOverloadParameters())
            {
                RemoveAt(my_function.CurrentOverload);
                my_function.CurrentOverload = previous;
            }
            LoadOverload();
        }

        void RemoveOverload(object sender, EventArgs e)
        {
            RemoveAt(my_function.CurrentOverload);
            my_function.CurrentOverload = 0;
            LoadOverload();
            Functions.ProjectChanged();
        }

        void RemoveAt(int index)
        {
            my_function.ReturnType.RemoveAt(index);
            my_function.Signatures.RemoveAt(index);
            my_function.Code.RemoveAt(index);
            my_function.Parameters.RemoveAt(index);
        }

        void FormActivated(object sender, EventArgs e)
        {
            Variables.current_function = my_function;
        }

        void frm_function_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            my_function.Visible = false;
        }

        void FormMoved(object sender, EventArgs e)
        {
            my_function.Location = this.Location;
        }

        void FormResized(object sender, EventArgs e)
        {
            my_function.Size = this.Size;
        }
    }
}
