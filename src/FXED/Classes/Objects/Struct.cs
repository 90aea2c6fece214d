/*
 * A user-defined shader struct with a generated starting name and a list of members; GenerateCode
 * writes a struct block with one line per member. Renaming through the Name setter first requires
 * the global uniqueness check to pass. It then calls Functions.UpdateReferences with the old and
 * new names before flagging the project as changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Text;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
    [Serializable]
    public class Struct
    {
        public Struct()
        {
            name = Functions.GetNewName("Struct");
        }

        /// <summary>
        /// Example: a struct Vs whose one member yields "float4 pos : POSITION0;" gives "struct
        /// Vs", "{", that line and "};", separated by CRLF. With no members, the braces sit on
        /// adjacent lines.
        /// </summary>
        public string GenerateCode()
        {
            StringBuilder str = new StringBuilder();

            str.Append("struct " + name + "\r\n{\r\n");
            foreach (StructMember mem in members)
            {
                str.Append(mem.GenerateCode() + "\r\n");
            }
            str.Append("};");
            return str.ToString();
        }

        private string name = string.Empty;
        
        [Description("The name of the struct.")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                if (Functions.CheckNameIsUnique(value, "struct"))
                {
                    string old_name = name;
                    name = value;
                    Functions.UpdateReferences("Struct", old_name, value);
                    Functions.ProjectChanged();
                }
            }
        }

        private List<StructMember> members = new List<StructMember>();
        
        [Description("The members of the struct.")]
        [Editor(typeof(StructMemberCollectionEditor), typeof(UITypeEditor))]
        public List<StructMember> Members
        {
            get
            {
                return members;
            }
            set
            {
                members = value;
            }
        }
    }
}
