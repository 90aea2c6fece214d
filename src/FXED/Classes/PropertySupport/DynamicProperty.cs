using System;

namespace FXED.Classes.PropertySupport
{
    /// <summary>
    /// One entry of a PropertyList: the name of a public property of the object and the category
    /// the property grid shows it under.
    /// </summary>
    [Serializable]
    public class DynamicProperty
    {
        private string name = string.Empty;
        private string category = string.Empty;

        public DynamicProperty(string name, string category)
        {
            this.name = name;
            this.category = category;
        }

        public string Name
        {
            get
            {
                return name;
            }
        }

        public string Category
        {
            get
            {
                return category;
            }
        }
    }
}
