/*
 * Supplies the property-grid editors and converters used for sampler states, skill values and
 * several item collections. Skill values are edited on a drop-down track bar that pushes each move
 * to the preview. The collection editors share ParentCollectionEditor, which builds the collection
 * form and routes its shown, closing, OK and grid-selection events to virtual hooks. Subclasses
 * override those hooks to show or hide item properties through Functions.SetBrowsable, name new
 * items, or refuse a duplicate overload, reading and writing shared state in Variables.
 * RuntimeCollectionEditor lets any of these collection editors run from code by acting as its own
 * context and service provider.
 */
using System;
using System.Collections;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Collections.Generic;
using FXED.Classes.Objects;
using System.Drawing;

namespace FXED.Classes.Helper
{
    public class SamplerStates : ListConverter
    {
        /// <summary>
        /// A new collection is built from this list on each call, so anything added here appears in
        /// every address property's drop-down.
        /// </summary>
        public static List<string> address_values = new List<string>
        {
            "Wrap","Mirror","Clamp","Border","MirrorOnce"
        };

        public static List<string> filter_values = new List<string>
        {
            "None","Point","Linear","Anisotropic","PyramidalQuad","GaussianQuad","ConvolutionMono"
        };

        /// <summary>
        /// Picks the list by the name of the property being edited. The three address properties
        /// share address_values and the three filter properties share filter_values. Any other name
        /// yields null, and a null context throws before the switch.
        /// </summary>
        public override TypeConverter.StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            switch (context.PropertyDescriptor.Name)
            {
                case "AddressU": return new TypeConverter.StandardValuesCollection(address_values);
                case "AddressV": return new TypeConverter.StandardValuesCollection(address_values);
                case "AddressW": return new TypeConverter.StandardValuesCollection(address_values);
                case "MagFilter": return new TypeConverter.StandardValuesCollection(filter_values);
                case "MinFilter": return new TypeConverter.StandardValuesCollection(filter_values);
                case "MipFilter": return new TypeConverter.StandardValuesCollection(filter_values);
            }
            return null;
        }
    }

    [Serializable]
    public class SkillValueEditor : UITypeEditor
    {
        // Indicates that this editor will display a drop-down control.
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        // Edits the specified value using the style provided by the GetEditStyle method.
        public override object EditValue(ITypeDescriptorContext context,IServiceProvider provider,object value)
        {
            // When the provider offers no editor service, the value is returned unchanged.
            IWindowsFormsEditorService edSvc = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            if (edSvc != null)
            {
                Skill skill = (Skill)context.Instance;

                TrackBar trk_skills = new TrackBar();
                trk_skills.Tag = skill;
                trk_skills.TickStyle = TickStyle.None;
                // The track bar works in hundredths and the casts truncate: Min 0 and Max 1 give a
                // range of 0 to 100, and a Value of 0.257 starts the bar at 25. Minimum and
                // Maximum are set before Value because TrackBar rejects a value outside its
                // current range.
                trk_skills.Minimum = (int)(skill.Min * 100);
                trk_skills.Maximum = (int)(skill.Max * 100);
                trk_skills.Value = (int)(skill.Value * 100);
                // The handler is attached after the initial Value is set, so setting it does not
                // push a change to the preview.
                trk_skills.ValueChanged += new System.EventHandler(trk_skills_ValueChanged);
                trk_skills.Width = 200;
                trk_skills.Height = 120;

                // Blocks until the drop-down closes. ProjectChanged then runs whether or not the
                // bar moved.
                edSvc.DropDownControl(trk_skills);
                Functions.ProjectChanged();

                // Converts back from hundredths, so opening and closing without moving turns 0.257
                // into 0.25.
                float result = trk_skills.Value / 100.0f;
                trk_skills.Dispose();
                return result;
            }
            return value;
        }

        private void trk_skills_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trk_skills = (TrackBar)sender;

            // Pushes every move to the preview at once; for example, bar position 37 sets the
            // skill to 0.37. The Tag carries the skill set in EditValue.
            Variables.preview.SetSkill(((Skill)trk_skills.Tag).SkillNumber, trk_skills.Value/100.0f);
        }
    }

    [Serializable]
    public class ParentCollectionEditor : System.ComponentModel.Design.CollectionEditor
    {
        private PropertyGrid propertyGrid = null;
        /// <summary>
        /// Copied into the form title when the form is created, so it must be set before then, as
        /// the subclass constructors do.
        /// </summary>
        private string text = "Value Editor";
        private bool refreshing = false;

        public ParentCollectionEditor(Type type) : base(type)
        {
        }

        public ParentCollectionEditor(Type type, string text) : base(type)
        {
            this.text = text;
        }

        /// <summary>
        /// Builds the base form and wires its Shown and Closing events and the OK button's Click to
        /// the virtual hooks, so subclasses only override those methods. The form must have an
        /// AcceptButton, because the cast result is used without a null check.
        /// </summary>
        protected override CollectionForm CreateCollectionForm()
        {
            CollectionForm form = base.CreateCollectionForm();

            form.Shown += new EventHandler(FormShown);
            form.Closing += new System.ComponentModel.CancelEventHandler(FormClosing);
            form.StartPosition = FormStartPosition.CenterParent;
            form.Text = text;
            form.Size = new System.Drawing.Size(600, 450);

            //find the OK button
            Button button = (Button)form.AcceptButton;
            button.Click += new EventHandler(OKClicked);

            //find the PropertyGrid by its type, as .NET's and Mono's forms name it differently
            propertyGrid = FindGrid(form);
            // ItemChanged is wired only here, so a form without a PropertyGrid gives no subclass
            // any item changes.
            if (propertyGrid != null)
            {
                propertyGrid.SelectedObjectsChanged += new EventHandler(SelectionChanged);
                propertyGrid.ToolbarVisible = true;
                propertyGrid.HelpVisible = true;

                //find the toolstrip
                // Replacing the renderer keeps the original property grid alignment; when the
                // non-public property is absent, the default renderer stays.
                System.Reflection.PropertyInfo prop = propertyGrid.GetType().GetProperty("ToolStripRenderer", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
                if (prop != null)
                {
                    // Change the renderer directly
                    // to keep the original PropertyGrid display alignment.
                    prop.SetValue(propertyGrid, new ToolStripProfessionalRenderer(new ProfessionalColorTable()), null);
                }
            }

            return form;
        }

        private static PropertyGrid FindGrid(Control parent)
        {
            // Searches depth-first in Controls order. A control's children are searched only when
            // the control is not itself a PropertyGrid, and the first grid found wins; the result
            // is null when none exists.
            foreach (Control control in parent.Controls)
            {
                PropertyGrid grid = control as PropertyGrid ?? FindGrid(control);
                if (grid != null)
                    return grid;
            }
            return null;
        }

        /// <summary>
        /// Mono's grid raises the event after it has built the rows, so the rows are read again
        /// after ItemChanged; its Refresh raises the event once more.
        /// </summary>
        private void SelectionChanged(object sender, EventArgs e)
        {
            // Drops the event that Refresh raises while ItemChanged's result is being shown, which
            // would otherwise recurse without end.
            if (refreshing)
                return;
            refreshing = true;
            ItemChanged(sender, e);
            propertyGrid.Refresh();
            refreshing = false;
        }

        /// <summary>
        /// These hooks are empty here and are called from the events set up in
        /// CreateCollectionForm; subclasses override only the ones they need.
        /// </summary>
        public virtual void FormShown(object sender,EventArgs e)
        {
        }

        public virtual void FormClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        public virtual void OKClicked(object sender, EventArgs e)
        {
        }

        public virtual void ItemChanged(object sender, EventArgs e)
        {
        }

        public PropertyGrid PropertyGrid { get { return propertyGrid; } set { propertyGrid = value; } }
        public String Text { get { return text; } set { text = value; } }
    }

    [Serializable]
    public class StructMemberCollectionEditor : ParentCollectionEditor
    {
        public StructMemberCollectionEditor(Type type) : base(type)
        {
            Text = "Struct Member Editor";
        }

        protected override CollectionForm CreateCollectionForm()
        {
            // Stored before the form exists, so Variables.current_struct already names the edited
            // Struct when any item handler runs.
            Variables.current_struct = (Struct)this.Context.Instance;
            return base.CreateCollectionForm();
        }

        public override void ItemChanged(object sender, EventArgs e)
        {
            // Any exception in this block, such as a selection that is not a StructMember, is
            // dropped, and the remaining visibility settings are skipped.
            try
            {
                StructMember selected = (StructMember)((PropertyGrid)sender).SelectedObject;

                // A member whose DataType names a struct of the current effect hides Semantic and
                // Index; any other type shows them.
                if (Variables.my_effect.Structs.Find(str => str.Name == selected.DataType) != null)
                {
                    Functions.SetBrowsable(selected, "Semantic", false);
                    Functions.SetBrowsable(selected, "Index", false);
                }
                else
                {
                    Functions.SetBrowsable(selected, "Semantic", true);
                    Functions.SetBrowsable(selected, "Index", true);
                }
            }
            catch (Exception) { }
        }
    }

    [Serializable]
    public class ArrayValueCollectionEditor : ParentCollectionEditor
    {
        public ArrayValueCollectionEditor(Type type) : base(type)
        {
        }

        public override void FormShown(object sender, EventArgs e)
        {
            Objects.Array array = (Objects.Array)Context.Instance;

            // Only the first item is passed to SetBrowsable. An empty array gets no changes, and
            // the grid is only refreshed.
            if (array.Values.Count > 0)
            {
                // Mode Variable shows just Value. Any other mode hides Value and shows X, Y, Z and
                // W up to the Elements count; for example, Elements 3 shows X, Y and Z and hides
                // W. An Elements string other than 2, 3 or 4 leaves X to W as they were.
                if (array.Mode == "Variable")
                {
                    Functions.SetBrowsable(array.Values[0], "Value", true);
                    Functions.SetBrowsable(array.Values[0], "X", false);
                    Functions.SetBrowsable(array.Values[0], "Y", false);
                    Functions.SetBrowsable(array.Values[0], "Z", false);
                    Functions.SetBrowsable(array.Values[0], "W", false);
                }
                else
                {
                    Functions.SetBrowsable(array.Values[0], "Value", false);

                    switch (array.Elements)
                    {
                        case "2":
                            {
                                Functions.SetBrowsable(array.Values[0], "X", true);
                                Functions.SetBrowsable(array.Values[0], "Y", true);
                                Functions.SetBrowsable(array.Values[0], "Z", false);
                                Functions.SetBrowsable(array.Values[0], "W", false);
                                break;
                            }
                        case "3":
                            {
                                Functions.SetBrowsable(array.Values[0], "X", true);
                                Functions.SetBrowsable(array.Values[0], "Y", true);
                                Functions.SetBrowsable(array.Values[0], "Z", true);
                                Functions.SetBrowsable(array.Values[0], "W", false);
                                break;
                            }
                        case "4":
                            {
                                Functions.SetBrowsable(array.Values[0], "X", true);
                                Functions.SetBrowsable(array.Values[0], "Y", true);
                                Functions.SetBrowsable(array.Values[0], "Z", true);
                                Functions.SetBrowsable(array.Values[0], "W", true);
                                break;
                            }
                    }
                }
            }

            PropertyGrid.Refresh();
        }

        protected override object CreateInstance(Type itemType)
        {
            // Reads the Array from the main form's grid, not from Context, so that grid must have
            // the array selected when an item is added. The new item takes the array's data type,
            // mode and element count.
            Objects.Array array = (Objects.Array)Variables.main_form.pgr_main.SelectedObject;
            return new ArrayItem(array.DataType.ToString(), array.Mode, array.Elements);
        }
    }

    [Serializable]
    public class FunctionParameterCollection : ParentCollectionEditor
    {
        private System.Collections.IList my_list;
        private CollectionForm form = null;
        private bool can_close = true;

        /// <summary>
        /// Keeps the caller's list object, which later code casts to List&lt;FunctionParameter&gt;,
        /// so any other list type fails there.
        /// </summary>
        public FunctionParameterCollection(System.Collections.IList list) : base(list.GetType())
        {
            my_list = list;
            Text = "Function Parameter Editor";
        }

        protected override CollectionForm CreateCollectionForm()
        {
            form = base.CreateCollectionForm();
            return form;
        }

        /// <summary>
        /// can_close is reset first because a refusal in OKClicked may have left it false, and
        /// FormClosing would then cancel this close.
        /// </summary>
        protected override void CancelChanges()
        {
            Variables.edit_ok = false;
            can_close = true;
            form.Close();
        }

        protected override object CreateInstance(Type itemType)
        {
            FunctionParameter param = new FunctionParameter();

            // Takes the lowest free name from Parameter1 up to one below copy_check_count; with
            // Parameter1 and Parameter2 taken, it gives Parameter3. When all are taken, or the
            // count is 1 or less, the name stays as the constructor set it.
            for (int i = 1; i < Variables.copy_check_count; i++)
            {
                List<FunctionParameter> list = (List<FunctionParameter>)my_list;

                if (list.Find(p => p.Name == "Parameter" + i) == null)
                {
                    param.Name = "Parameter" + i;
                    break;
                }
            }

            return param;
        }

        public override void OKClicked(object sender, EventArgs e)
        {
            // Looks up the signature of the edited list among the function's overloads, and a
            // match at the current overload's own index is accepted, so saving an unchanged set
            // works. For example, with signatures int and float and overload 0 current, a list
            // giving float matches index 1 and is refused.
            string signature = Variables.current_function.GenerateParameterSignature((List<FunctionParameter>)my_list);
            // Starting each click from acceptance lets a valid set pass after an earlier refusal.
            can_close = true;
            Variables.edit_ok = true;

            if (Variables.current_function.Signatures.Contains(signature))
            {
                if (!(Variables.current_function.CurrentOverload == Variables.current_function.Signatures.IndexOf(signature)))
                {
                    MessageBox.Show("An overload with this parameter set already exists.\r\nPlease change the current parameter set.", "Duplicate overload", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    can_close = false;
                    Variables.edit_ok = false;

                    // After the refusal, the list is shown again and, where the form has not
                    // closed yet (Mono closes it before this handler runs), the form stays open.
                    form.EditValue = my_list;
                }
            }
        }

        public override void FormClosing(object sender,System.ComponentModel.CancelEventArgs e)
        {
            // Cancels the close that follows a refused OK click; can_close is set by OKClicked and
            // CancelChanges.
            e.Cancel = !can_close;
        }
    }

    [Serializable]
    public class ShaderParameterCollection : ParentCollectionEditor
    {
        private string mode = string.Empty;

        public ShaderParameterCollection(Type type,string mode) : base(type)
        {
            // Any mode other than in gets the output title, and CreateInstance passes the same
            // string on to each new Parameter.
            if (mode == "in")
            {
                Text = "Input(s) Editor";
            }
            else
            {
                Text = "Output(s) Editor";
            }

            this.mode = mode;
        }

        protected override object CreateInstance(Type itemType)
        {
            Parameter param = new Parameter();
            param.Mode = mode;

            return param;
        }

        public override void ItemChanged(object sender, EventArgs e)
        {
            // Any exception in this block, such as a selection that is not a Parameter, is
            // dropped, and the remaining settings are skipped.
            try
            {
                Parameter selected = (Parameter)((PropertyGrid)sender).SelectedObject;

                // Struct-typed parameters hide Semantic, Index and Uniform. Other types show
                // Uniform; then a uniform parameter hides Semantic and Index, while a non-uniform
                // one shows them.
                if (Variables.my_effect.Structs.Find(str => str.Name == selected.DataType) != null)
                {
                    Functions.SetBrowsable(selected, "Semantic", false);
                    Functions.SetBrowsable(selected, "Index", false);
                    Functions.SetBrowsable(selected, "Uniform", false);
                }
                else
                {
                    Functions.SetBrowsable(selected, "Uniform", true);

                    if (selected.Uniform)
                    {
                        Functions.SetBrowsable(selected, "Semantic", false);
                        Functions.SetBrowsable(selected, "Index", false);
                    }
                    else
                    {
                        Functions.SetBrowsable(selected, "Semantic", true);
                        Functions.SetBrowsable(selected, "Index", true);
                    }
                }
            }
            catch (Exception) { }
        }
    }

    [Serializable]
    public class RuntimeCollectionEditor : IWindowsFormsEditorService , ITypeDescriptorContext , IServiceProvider
    {
        private Form mOwner;

        /// <summary>
        /// Runs a collection editor without a PropertyGrid by passing this object as both context
        /// and service provider. mOwner is set only for the call, so ShowDialog can parent the
        /// editor's form. Returns null when the editor's result is not an IList.
        /// </summary>
        public System.Collections.IList EditCollection(System.Collections.IList collection, System.ComponentModel.Design.CollectionEditor editor, Form owner)
        {
            mOwner = owner;
            System.Collections.IList col = editor.EditValue(this, this, collection) as System.Collections.IList;
            mOwner = null;
            return col;
        }

        void IWindowsFormsEditorService.CloseDropDown()
        {
        }

        /// <summary>
        /// Drop-down requests are ignored, so only modal dialogs are shown through this service.
        /// </summary>
        void IWindowsFormsEditorService.DropDownControl(Control control)
        {
        }

        DialogResult IWindowsFormsEditorService.ShowDialog(Form dialog)
        {
            return dialog.ShowDialog(mOwner);
        }

        object IServiceProvider.GetService(Type serviceType)
        {
            // Only the editor service is offered, and every other request gets null.
            if (serviceType == typeof(IWindowsFormsEditorService))
                return this;
            else return null;
        }

        System.ComponentModel.IContainer ITypeDescriptorContext.Container
        {
            get { return null; }
        }

        object ITypeDescriptorContext.Instance
        {
            // Always null, so editors that read Context.Instance get no object when run through
            // EditCollection.
            get { return null; }
        }

        void ITypeDescriptorContext.OnComponentChanged()
        {
        }

        bool ITypeDescriptorContext.OnComponentChanging()
        {
            return true;
        }

        System.ComponentModel.PropertyDescriptor ITypeDescriptorContext.PropertyDescriptor
        {
            get { return null; }
        }
    }

    public class SkillExpandableConverter : System.ComponentModel.ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context,System.Globalization.CultureInfo culture,object value,Type destinationType)
        {
            // Ignores destinationType and culture and returns the text of the skill's Value. The
            // value must be a Skill, or the cast throws.
            Skill skill = (Skill)value;
            return skill.Value.ToString();
        }

        public override bool CanConvertTo(ITypeDescriptorContext context,Type destinationType)
        {
            if (destinationType == typeof(Skill))
                return true;

            return base.CanConvertTo(context, destinationType);
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            if (sourceType == typeof(string))
            {
                return true;
            }

            return base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context,System.Globalization.CultureInfo culture,object value)
        {
            try
            {
                // The skill comes from the selected row of the skills grid, not from context, and
                // is changed in place. Text that does not parse, such as abc, returns it
                // unchanged, while 0.75 sets Value to 0.75 under a culture that uses a dot as the
                // decimal separator.
                Skill skill = (Skill)Variables.skills.SkillsGrid.SelectedGridItem.Value;
                float result = 0f;

                if (float.TryParse(value.ToString(), out result))
                {
                    skill.Value = System.Convert.ToSingle(value);
                }

                return skill;
            }
            catch (Exception)
            {
            }

            // Reached only when the block above throws, such as when no grid item is selected; the
            // base converter then handles the value.
            return base.ConvertFrom(context, culture, value);
        }
    }
}
