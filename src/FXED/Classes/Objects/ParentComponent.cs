/*
 * An abstract base for named components that can carry a comment. It exposes Name and Comment in
 * the inherited dynamic property list under "General Settings". The constructors chain, so every
 * overload registers both properties before setting the name and then the predefined flag.
 * GenerateCode returns an empty string unless a subclass overrides it.
 */
using System;
using System.ComponentModel;
using FXED.Classes.PropertySupport;

namespace FXED.Classes.Objects
{
    [Serializable]
    public abstract class ParentComponent : DynamicParent
    {
        public ParentComponent()
        {
            PublicProperties.Add(new DynamicProperty("Name", "General Settings"));
            PublicProperties.Add(new DynamicProperty("Comment", "General Settings"));
        }

        public ParentComponent(string name)
            : this()
        {
            this.name = name;
        }

        public ParentComponent(string name, bool predefined)
            : this(name)
        {
            this.predefined = predefined;
        }

        public virtual string GenerateCode()
        {
            return string.Empty;
        }

        /// <summary>
        /// SetName and SetComment write the fields directly, skipping the Comment setter's tooltip
        /// update and any override of the Name property.
        /// </summary>
        public void SetName(string name)
        {
            this.name = name;
        }

        public void SetComment(string comment)
        {
            this.comment = comment;
        }

        private string name = string.Empty;

        public virtual string Name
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

        private string comment = string.Empty;
        
        [Description("A helper comment for the component.")]
        public string Comment
        {
            get
            {
                return comment;
            }
            set
            {
                comment = value;
                // Passes the component's current name so the main form can tell which component's
                // tooltip to change.
                Variables.main_form.SetComponentTooltip(name, value);
            }
        }

        private bool predefined = false;

        public bool PreDefined
        {
            get
            {
                return predefined;
            }
            set
            {
                predefined = value;
            }
        }
    }
}
