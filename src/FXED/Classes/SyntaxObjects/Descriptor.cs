using System.Drawing;

namespace FXED.Classes.SyntaxObjects
{
    /// <summary>
    /// One highlighting rule of the code editor: the text it looks for, how far the colour reaches
    /// and the colour itself. Recognition applies to Word rules; a ToEOL or ToCloseToken rule starts
    /// wherever its token appears in the code outside another highlighted span.
    /// </summary>
    public class Descriptor
    {
        public string Token;
        /// <summary>
        /// Only ToCloseToken rules use it; without the close token the span reaches the end of the
        /// text.
        /// </summary>
        public string CloseToken;
        public DescriptorType Type;
        public DescriptorRecognition Recognition;
        public Color Color;

        public Descriptor(string token, DescriptorType type, DescriptorRecognition recognition, Color color, string close_token = null)
        {
            this.Token = token;
            this.Type = type;
            this.Recognition = recognition;
            this.Color = color;
            this.CloseToken = close_token;
        }
    }
}
