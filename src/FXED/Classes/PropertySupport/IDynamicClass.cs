/*
 * Contract for objects whose public properties are held in a replaceable PropertyList.
 */
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel.Design;

namespace FXED.Classes.PropertySupport
{
    public interface IDynamicClass
    {
        PropertyList PublicProperties { get; set; }
    }
}
