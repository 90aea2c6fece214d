/*
 * Enumerates five boolean and numeric type names; the @ lets keywords serve as member names.
 */
using FXED.Classes.SyntaxObjects;
using FXED.Classes.PropertySupport;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace FXED.Classes.Objects
{
    public enum BasicDataTypes
    {
        @bool,
        @int,
        half,
        @float,
        @double
    }
}
