/*
 * Builds a CodeEditor over a short piece of shader text and checks the colour of each part. It
 * selects a part, reads SelectionColor, and compares it with the colour option of that kind in the
 * editor's settings. Edit supplies the component list and parameter names the editor looks words
 * up in. The last two tests check that Highlight and typing recolour the text and keep the
 * selection.
 */
using System.Collections.Generic;
using System.Drawing;
using FXED.Classes;
using FXED.CustomControls;
using Xunit;
using static FXED.Tests.Editor;

namespace FXED.Tests
{
    /// <summary>
    /// What the code editor colours and what it leaves alone, in the colours of the settings.
    /// </summary>
    [Collection("Editor state")]
    public class CodeEditorTests
    {
        /// <summary>
        /// Colours are compared as ARGB ints because Color equality also compares names, so a named
        /// colour and the same ARGB value would not be equal.
        /// </summary>
        static int Setting(string name)
        {
            return ((Color)Settings[name]).ToArgb();
        }

        /// <summary>
        /// occurrence counts from zero, each search starting one past the previous hit. In the
        /// comment test, occurrence 3 of "float" skips the #define line, "// float" and the block
        /// comment, and lands on the last word.
        /// </summary>
        static int ColorAt(CodeEditor editor, string part, int occurrence = 0)
        {
            int index = -1;
            for (int i = 0; i <= occurrence; i++)
                index = editor.Text.IndexOf(part, index + 1);
            editor.Select(index, part.Length);
            return editor.SelectionColor.ToArgb();
        }

        static CodeEditor Edit(string text)
        {
            // A fresh list holding only matWorld is set here, so a component added by another
            // test, such as vecSun, does not carry over.
            Variables.objects = new List<string>() { "matWorld" };
            CodeEditor editor = new CodeEditor();
            editor.ParameterNames = () => new string[] { "inPos" };
            editor.Text = text;
            return editor;
        }

        [Fact]
        public void WordsTakeTheColourOfTheirKind()
        {
            CodeEditor editor = Edit("float4 outPos : POSITION = mul(inPos, matWorld);");

            Assert.Equal(Setting("KeywordColor"), ColorAt(editor, "float4"));
            Assert.Equal(Setting("SemanticColor"), ColorAt(editor, "POSITION"));
            Assert.Equal(Setting("FunctionColor"), ColorAt(editor, "mul"));
            Assert.Equal(Setting("ParameterColor"), ColorAt(editor, "inPos"));
            Assert.Equal(Setting("ComponentColor"), ColorAt(editor, "matWorld"));
            // outPos is not a keyword, function, parameter or component, so it keeps the editor's
            // ForeColor.
            Assert.Equal(editor.ForeColor.ToArgb(), ColorAt(editor, "outPos"));
        }

        [Fact]
        public void CommentsStringsAndPreprocessorLinesKeepTheirColourOverWords()
        {
            CodeEditor editor = Edit("#define F float\nx = 1; // float\n/* mul\nfloat */ s = \"dot\"; c = 'a';\nfloat");

            Assert.Equal(Setting("PreProcessorColor"), ColorAt(editor, "#define F float"));
            Assert.Equal(Setting("CommentColor"), ColorAt(editor, "// float"));
            Assert.Equal(Setting("CommentColor"), ColorAt(editor, "/* mul\nfloat */"));
            Assert.Equal(Setting("StringColor"), ColorAt(editor, "\"dot\""));
            Assert.Equal(Setting("CharacterColor"), ColorAt(editor, "'a'"));
            // The comment ends with its line: the word after it is coloured again.
            Assert.Equal(Setting("KeywordColor"), ColorAt(editor, "float", 3));
            Assert.Equal(editor.ForeColor.ToArgb(), ColorAt(editor, " s = "));
        }

        [Fact]
        public void HighlightFollowsNewComponentsAndKeepsTheSelection()
        {
            CodeEditor editor = Edit("x = vecSun;");
            Assert.Equal(editor.ForeColor.ToArgb(), ColorAt(editor, "vecSun"));

            Variables.objects.Add("vecSun");
            editor.Select(2, 1);
            // Highlight picks up vecSun from the list, which changed after the text was set, and
            // restores the selection at 2 with length 1.
            editor.Highlight();
            Assert.Equal(2, editor.SelectionStart);
            Assert.Equal(1, editor.SelectionLength);
            Assert.Equal(Setting("ComponentColor"), ColorAt(editor, "vecSun"));
        }

        [Fact]
        public void TypingRecoloursWhatTheEditChanges()
        {
            CodeEditor editor = Edit("floa x;\nmul(x);");
            // The caret goes after "floa", so inserting "t" makes the keyword "float".
            editor.Select(4, 0);
            editor.SelectedText = "t";
            Assert.Equal(Setting("KeywordColor"), ColorAt(editor, "float"));

            // Opening a comment reaches past the edit to the end of the text, and closing it
            // gives the words their colours back.
            editor.Select(0, 0);
            editor.SelectedText = "/*";
            Assert.Equal(Setting("CommentColor"), ColorAt(editor, "mul(x);"));
            editor.Select(0, 2);
            editor.SelectedText = "";
            Assert.Equal(Setting("FunctionColor"), ColorAt(editor, "mul"));
            Assert.Equal(editor.ForeColor.ToArgb(), ColorAt(editor, " x;"));
        }
    }
}
