using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using FXED.Classes.Objects;
using FXED.Forms;

namespace FXED.Classes
{
    /// <summary>
    /// Helpers shared by the forms and the effect objects: project state and title, name checks,
    /// literal checks and defaults, and the changes that follow a rename or a deletion.
    /// </summary>
    public static class Functions
    {
        /// <summary>
        /// Set by frm_main's SaveProject and SaveProjectAs: false when the save dialog was
        /// cancelled.
        /// </summary>
        public static bool save_return = false;

        #region Project state

        // marks the project as changed and shows it in the title
        public static void ProjectChanged()
        {
            Variables.project_changed = true;

            if (Variables.main_form != null)
            {
                Variables.main_form.Text = "Effect Editor - " + Variables.current_name + "*";
            }
        }

        public static void UpdateCurrentName()
        {
            Variables.main_form.Text = "Effect Editor - " + Variables.current_name;
        }

        /// <summary>
        /// Returns true when the caller may drop the open project: it is unchanged, it was saved,
        /// or the user chose not to save it. Cancel, or a cancelled save dialog, returns false.
        /// </summary>
        public static bool IsProjectSaved()
        {
            if (!Variables.project_changed)
            {
                return true;
            }

            switch (MessageBox.Show("The current effect has been changed.\r\nDo you want to save the changes?",
                                    "Save changes",
                                    MessageBoxButtons.YesNoCancel,
                                    MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    Variables.main_form.SaveProject(null, EventArgs.Empty);
                    return save_return;

                case DialogResult.No:
                    // the changes are given up, so they are not asked about again
                    Variables.project_changed = false;
                    return true;

                default:
                    return false;
            }
        }

        // applies the effect to the preview again when the user wants that after each change
        public static void Recompile()
        {
            if (Properties.Settings.Default.AutoRecompile && Variables.preview != null)
            {
                AcknexWrapper.Scheduler.AddEventVoidThreadSafe(new AcknexWrapper.EventVoid(Variables.preview.ApplyShader));
            }
        }

        // colours the component names anew in every open code editor
        public static void UpdateHighlighting()
        {
            if (Variables.main_form == null)
            {
                return;
            }

            foreach (Form form in Variables.main_form.MdiChildren)
            {
                if (form is frm_shader)
                {
                    ((frm_shader)form).Editor.Highlight();
                }
                else if (form is frm_function)
                {
                    ((frm_function)form).Editor.Highlight();
                }
                else if (form is frm_fx_editor)
                {
                    ((frm_fx_editor)form).Editor.Highlight();
                }
            }
        }

        #endregion

        #region Property grid attributes

        /// <summary>
        /// The attribute is changed for the type, not for the one object, so every object of that
        /// type is shown the same way. The property must declare the attribute itself, or the
        /// shared default instance would be changed.
        /// </summary>
        public static void SetBrowsable(object obj, string property, bool value)
        {
            BrowsableAttribute attribute = (BrowsableAttribute)GetAttribute(obj, property, typeof(BrowsableAttribute));
            FieldInfo field = typeof(BrowsableAttribute).GetFields(BindingFlags.Instance | BindingFlags.NonPublic).First(f => f.FieldType == typeof(bool));
            field.SetValue(attribute, value);
        }

        public static void SetDisplayName(object obj, string property, string text)
        {
            SetAttributeValue(GetAttribute(obj, property, typeof(DisplayNameAttribute)), "DisplayNameValue", text);
        }

        public static void SetDescription(object obj, string property, string text)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(obj.GetType())[property];
            SetAttributeValue(descriptor.Attributes[typeof(DescriptionAttribute)], "DescriptionValue", text);

            // a descriptor keeps the description it has read once, so that copy is cleared too
            typeof(MemberDescriptor).GetField("description", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(descriptor, null);
        }

        private static Attribute GetAttribute(object obj, string property, Type attribute_type)
        {
            return TypeDescriptor.GetProperties(obj.GetType())[property].Attributes[attribute_type];
        }

        private static void SetAttributeValue(Attribute attribute, string value_property, string text)
        {
            attribute.GetType().GetProperty(value_property, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(attribute, text, null);
        }

        #endregion

        #region Values

        /// <summary>
        /// The scalar type a type name is built on, e.g. "float4x4" gives "float". Other names,
        /// such as structs, are returned as they are.
        /// </summary>
        private static string GetScalarType(string type)
        {
            foreach (string scalar in Enum.GetNames(typeof(BasicDataTypes)))
            {
                if (type.StartsWith(scalar))
                {
                    return scalar;
                }
            }

            return type;
        }

        /// <summary>
        /// Checks that the text is a literal of the type's scalar type as it is written into the
        /// effect: "true" or "false", a whole number, or a decimal number without a suffix (the
        /// code generators add the "f" themselves). Vector and matrix types take a scalar, which
        /// HLSL spreads over every element.
        /// </summary>
        public static bool CheckCastIsValid(string type, string value)
        {
            int int_value;

            switch (GetScalarType(type))
            {
                case "bool":
                    return value == "true" || value == "false";

                case "int":
                    return int.TryParse(value, System.Globalization.NumberStyles.AllowLeadingSign, System.Globalization.CultureInfo.InvariantCulture, out int_value);

                case "half":
                case "float":
                case "double":
                    return Regex.IsMatch(value, @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?$");

                default:
                    return false;
            }
        }

        public static string GetDefaultValue(string type)
        {
            switch (GetScalarType(type))
            {
                case "bool":
                    return "false";
                case "int":
                    return "0";
                case "half":
                case "float":
                    return "0.0";
                case "double":
                    return "0.00";
                default:
                    return string.Empty;
            }
        }

        public static T Clamp<T>(T value, T min, T max) where T : IComparable<T>
        {
            if (value.CompareTo(min) < 0)
            {
                return min;
            }

            if (value.CompareTo(max) > 0)
            {
                return max;
            }

            return value;
        }

        #endregion

        #region Names

        /// <summary>
        /// Every name the effect declares at the top level: passes, components and structs.
        /// </summary>
        private static List<string> GetUsedNames()
        {
            Effect effect = Variables.my_effect;
            List<string> names = new List<string>();

            names.AddRange(effect.Passes.Select(p => p.Name));
            foreach (List<ParentComponent> list in new List<ParentComponent>[] { effect.Variables, effect.Arrays, effect.Vectors, effect.Colors,
                effect.Matrices, effect.Textures, effect.Samplers, effect.Functions })
            {
                names.AddRange(list.Select(c => c.Name));
            }
            names.AddRange(effect.Structs.Select(s => s.Name));

            return names;
        }

        /// <summary>
        /// A name may be used when it is a valid identifier and the language or the engine does
        /// not already use it. Technique names also may not take the names the effect generator
        /// gives its own techniques.
        /// </summary>
        public static bool CheckNameIsAppropriate(string name, string type)
        {
            if (name == null || !Regex.IsMatch(name, "^[A-Za-z_][A-Za-z0-9_]*$"))
            {
                return false;
            }

            if (Variables.reserved_words.Contains(name) || Variables.intrinsic_functions.Contains(name) || Variables.predefined_components.Contains(name))
            {
                return false;
            }

            if (type == "technique" && (name == "ShaderTechnique" || name == "fallback"))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Checks a new name of the given kind: "component" (passes included), "struct",
        /// "parameter" or "struct member". Components, structs and parameters may not take a name
        /// the effect already declares; members only need to be appropriate, their own struct is
        /// checked by the caller. A null name, as from a cancelled rename, is refused.
        /// </summary>
        public static bool CheckNameIsUnique(string name, string type)
        {
            if (!CheckNameIsAppropriate(name, type))
            {
                return false;
            }

            if (type == "struct member")
            {
                return true;
            }

            return !GetUsedNames().Contains(name);
        }

        /// <summary>
        /// The first name "PrefixN", counting from 1, that nothing in the effect uses yet, e.g.
        /// "Pass2" when "Pass1" exists.
        /// </summary>
        public static string GetNewName(string prefix)
        {
            List<string> names = GetUsedNames();
            names.AddRange(Variables.my_effect.Defines.Select(d => d.Name));
            names.AddRange(Variables.my_effect.Settings.Lights.Select(l => l.Name));

            int i = 1;
            while (names.Contains(prefix + i))
            {
                i++;
            }

            return prefix + i;
        }

        // deep copy of a pass or component
        public static object Clone(object obj)
        {
            BinaryFormatter formatter = new BinaryFormatter();

            using (MemoryStream stream = new MemoryStream())
            {
                formatter.Serialize(stream, obj);
                stream.Position = 0;
                return formatter.Deserialize(stream);
            }
        }

        /// <summary>
        /// Turns a shader type and model into the compile target, e.g. ("Vertex", "2.0") gives
        /// "vs_2_0" and ("Pixel", "2.a") gives "ps_2_a".
        /// </summary>
        public static string GetShaderModel(string type, string model)
        {
            return (type == "Vertex" ? "vs_" : "ps_") + model.Replace('.', '_');
        }

        /// <summary>
        /// Makes everything that names an old struct, pass or texture name the new one: the data
        /// types of parameters, members and functions for a "Struct", the vertex and pixel links
        /// for a "Pass", the samplers for a "Texture". A deleted pass or texture passes "(none)".
        /// </summary>
        public static void UpdateReferences(string type, string old_name, string new_name)
        {
            switch (type)
            {
                case "Struct":
                    foreach (Pass pass in Variables.my_effect.Passes)
                    {
                        foreach (Shader shader in new Shader[] { pass.VertexShader, pass.PixelShader })
                        {
                            if (shader != null)
                            {
                                foreach (Parameter param in shader.Inputs.Concat(shader.Outputs).Where(p => p.DataType == old_name))
                                {
                                    param.DataType = new_name;
                                }
                            }
                        }
                    }

                    foreach (Struct str in Variables.my_effect.Structs)
                    {
                        foreach (StructMember member in str.Members.Where(m => m.DataType == old_name))
                        {
                            member.DataType = new_name;
                        }
                    }

                    foreach (Function fun in Variables.my_effect.Functions)
                    {
                        for (int i = 0; i < fun.Code.Count; i++)
                        {
                            if (fun.ReturnType[i] == old_name)
                            {
                                fun.ReturnType[i] = new_name;
                            }

                            foreach (FunctionParameter param in fun.Parameters[i].Where(p => p.DataType == old_name))
                            {
                                param.DataType = new_name;
                            }
                            fun.Signatures[i] = fun.GenerateParameterSignature(fun.Parameters[i]);
                        }
                    }
                    break;

                case "Pass":
                    foreach (Pass pass in Variables.my_effect.Passes)
                    {
                        // a renamed link keeps the model chosen for it
                        if (pass.VertexLink == old_name)
                        {
                            string model = pass.VertexLinkModel;
                            pass.VertexLink = new_name;
                            if (new_name != "(none)")
                            {
                                pass.VertexLinkModel = model;
                            }
                        }

                        if (pass.PixelLink == old_name)
                        {
                            string model = pass.PixelLinkModel;
                            pass.PixelLink = new_name;
                            if (new_name != "(none)")
                            {
                                pass.PixelLinkModel = model;
                            }
                        }
                    }
                    break;

                case "Texture":
                    foreach (Sampler sampler in Variables.my_effect.Samplers.Where(s => ((Sampler)s).Texture == old_name))
                    {
                        sampler.Texture = new_name;
                    }
                    break;
            }
        }

        #endregion
    }
}
