/*
 * Declares how a descriptor is matched and how far it extends, plus a two-integer point struct.
 */
namespace FXED.Classes.SyntaxObjects
{
    public enum DescriptorRecognition
    {
        WholeWord,
        StartsWith,
        Contains,
    }
    public enum DescriptorType
    {
        Word,
        ToEOL,
        ToCloseToken,
    }
    public struct POINT {
        public int x;
        public int y;
    }
}
