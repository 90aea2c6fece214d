using System;
using System.Collections.ObjectModel;

namespace FXED.Classes.PropertySupport
{
    /// <summary>
    /// The properties an IDynamicClass shows in the DynamicPropertyGrid, in the order they were
    /// added. It is saved inside every component, so it must stay serializable.
    /// </summary>
    [Serializable]
    public class PropertyList : Collection<DynamicProperty>
    {
        /// <summary>
        /// A name already in the list is not added a second time, so the grid never shows a
        /// property twice.
        /// </summary>
        protected override void InsertItem(int index, DynamicProperty item)
        {
            foreach (DynamicProperty property in this)
            {
                if (property.Name == item.Name)
                {
                    return;
                }
            }

            base.InsertItem(index, item);
        }

        /// <summary>
        /// Removes the property with this name; a name that is not in the list changes nothing.
        /// </summary>
        public void Remove(string name)
        {
            for (int i = Count - 1; i >= 0; i--)
            {
                if (this[i].Name == name)
                {
                    RemoveAt(i);
                }
            }
        }
    }
}
