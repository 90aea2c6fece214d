/*
 * Represents a texture component whose generated shader code is one declaration, such as "texture
 * Name;".
 */
using System;
using System.Windows.Forms;
using FXED.Classes.Helper;

namespace FXED.Classes.Objects 
{    
    [Serializable()]
    public class Texture : ParentComponent
    {
        public Texture(string name, bool predefined): base(name, predefined)
        {
        }

        public override string GenerateCode()
        {
            return "texture " + Name + ";";
        }
    }   
}
