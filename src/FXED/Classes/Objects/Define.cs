/*
 * A serializable name/value pair for the effect's defines. The constructor takes a starting name
 * from Functions.GetNewName, and both setters store whatever they are given with no uniqueness or
 * format check.
 */
using System;

namespace FXED.Classes.Objects
{
    [Serializable]
    public class Define
    {
        public Define()
        {
            name = Functions.GetNewName("Define");
        }

        private string name = string.Empty;
        
        [System.ComponentModel.Description("The name of the define.")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Starts empty, so a new define has a name but no value until one is assigned.
        /// </summary>
        private string value = string.Empty;
        
        [System.ComponentModel.Description("The value to replace all instances of the defined name.")]
        public string Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
            }
        }
    }
}
