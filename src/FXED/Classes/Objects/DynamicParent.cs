/*
 * Abstract base that gives each derived object a replaceable PropertyList; Effect fills it in its
 * constructor with the names of the properties it exposes.
 */
using System;

using FXED.Classes.PropertySupport;

namespace FXED.Classes.Objects
{
    [Serializable()]
    public abstract class DynamicParent : IDynamicClass
    {
        private PropertyList public_properties = new PropertyList();

        protected DynamicParent()
        {
        }

        public PropertyList PublicProperties
        {
            get
            {
                return public_properties;
            }
            set
            {
                public_properties = value;
            }
        }
    }
}
