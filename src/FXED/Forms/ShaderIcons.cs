/*
 * Enumerates nine shader element kinds, numbered zero to eight in declaration order.
 */
using System.Windows.Forms;

namespace FXED.Forms
{
    public enum ShaderIcons
    {
        pass,
        variable,
        array,
        vector,
        color,
        matrix,
        texture,
        sampler,
        function
	}

}
