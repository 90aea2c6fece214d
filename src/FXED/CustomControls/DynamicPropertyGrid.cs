using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.PropertyGridInternal;

using FXED.Classes.PropertySupport;

namespace FXED.CustomControls
{
    /// <summary>
    /// A property grid that shows an IDynamicClass by its PublicProperties: only the properties
    /// listed there, each under the category given with it. Other objects are shown as usual.
    /// The list is read again on every Refresh, since the objects change it at run time, and so
    /// after every value change: Mono's grid ignores RefreshProperties.
    /// </summary>
    public class DynamicPropertyGrid : PropertyGrid
    {
        protected override void OnPropertyValueChanged(PropertyValueChangedEventArgs e)
        {
            base.OnPropertyValueChanged(e);
            Refresh();
        }

        protected override Type DefaultTabType
        {
            get
            {
                return typeof(DynamicPropertiesTab);
            }
        }
    }

    /// <summary>
    /// The properties tab of the DynamicPropertyGrid. The listed properties keep their display
    /// name, description, converter and editor; only the category is replaced.
    /// </summary>
    public class DynamicPropertiesTab : PropertiesTab
    {
        public override PropertyDescriptorCollection GetProperties(ITypeDescriptorContext context, object component, Attribute[] attributes)
        {
            IDynamicClass dynamic = component as IDynamicClass;
            if (dynamic == null)
            {
                return base.GetProperties(context, component, attributes);
            }

            PropertyDescriptorCollection all = TypeDescriptor.GetProperties(component, attributes);
            List<PropertyDescriptor> shown = new List<PropertyDescriptor>();

            foreach (DynamicProperty property in dynamic.PublicProperties)
            {
                PropertyDescriptor descriptor = all[property.Name];
                if (descriptor != null)
                {
                    shown.Add(TypeDescriptor.CreateProperty(component.GetType(), descriptor, new CategoryAttribute(property.Category)));
                }
            }

            return new PropertyDescriptorCollection(shown.ToArray());
        }
    }
}
