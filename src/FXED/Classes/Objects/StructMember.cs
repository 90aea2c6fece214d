/*
 * A member of a user-defined struct, named and typed in a property grid and written as one
 * declaration line by GenerateCode, which Struct.GenerateCode calls for each member. The
 * constructor and the Name setter check names against Variables.current_struct. DataType and
 * GenerateCode look up struct names in Variables.my_effect, so both must be set before members are
 * created or edited. Choosing a struct type hides Semantic and Index, and GenerateCode then leaves
 * them out.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    [Serializable]
    public class StructMember
    {
        public StructMember()
        {
            // Picks the first MemberN not already in the current struct, trying 1 up to
            // copy_check_count minus one; if all are taken, the name stays empty. Example: with
            // Member1 and Member2 present, the new member becomes Member3.
            for (int i = 1; i < Variables.copy_check_count; i++)
            {
                if (Variables.current_struct.Members.Find(delegate(StructMember mem)
                    {
                        return mem.Name == "Member" + i;
                    }) == null)
                {
                    name = "Member" + i;
                    break;
                }
            }
        }

        /// <summary>
        /// Example: type float3, name normal, semantic TEXCOORD and index 1 give "float3 normal :
        /// TEXCOORD1;"; if the type is a struct named Light, the result is "Light normal;".
        /// </summary>
        public string GenerateCode()
        {
            Struct str = Variables.my_effect.Structs.Find(delegate(Struct str1)
                {
                    return str1.Name == data_type;
                });
            if (str != null)
            {
                return data_type + " " + name + ";";
            }
            else
            {
                return data_type + " " + name + " : " + semantic + index + ";";
            }
        }

        private string data_type = "float4";

        [TypeConverter(typeof(DataTypes))]
        public string DataType
        {
            get
            {
                return data_type;
            }
            set
            {
                data_type = value;
                if (Variables.my_effect.Structs.Find(delegate(Struct str)
                        {
                            return str.Name == value;
                        }) != null)
                {
                    Functions.SetBrowsable(this, "Semantic", false);
                    Functions.SetBrowsable(this, "Index", false);
                }
                else
                {
                    Functions.SetBrowsable(this, "Semantic", true);
                    Functions.SetBrowsable(this, "Index", true);
                }
            }
        }

        private string name = string.Empty;
        
        [Description("The name of the struct member.")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // Only the current struct is searched for duplicates, so the same member name may
                // appear in different structs. Once this member is in the list, re-entering its
                // own name finds itself and shows the message.
                if (Functions.CheckNameIsUnique(value, "struct member"))
                {
                    if (Variables.current_struct.Members.Find(delegate(StructMember mem)
                        {
                            return mem.Name == value;
                        }) != null)
                    {
                        MessageBox.Show("A member with this name already exists in the current struct.\r\n" +
                            "Please rename the current member.", "Duplicate member name", 
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        name = value;
                        Functions.ProjectChanged();
                    }
                }
            }
        }

        /// <summary>
        /// Defaults to POSITION with index "0", so a new member emits POSITION0 until either value
        /// is changed.
        /// </summary>
        private string semantic = "POSITION";
        
        [Browsable(true)]
        [Description("The intended usage of the struct member.")]
        [TypeConverter(typeof(StructSemantics))]
        public string Semantic
        {
            get
            {
                return semantic;
            }
            set
            {
                semantic = value;
            }
        }

        private string index = "0";
        
        [Browsable(true)]
        [Description("The channel of the member semantic.")]
        [TypeConverter(typeof(ParameterIndices))]
        public string Index
        {
            get
            {
                return index;
            }
            set
            {
                index = value;
            }
        }
    }
}
