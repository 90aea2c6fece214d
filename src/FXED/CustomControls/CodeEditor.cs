using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.SyntaxObjects;

namespace FXED.CustomControls
{
    /// <summary>
    /// Text box for effect code that colours it after every change, as the SyntaxObjects
    /// descriptors describe, in the colours and font of the settings.
    /// </summary>
    public class CodeEditor : RichTextBox
    {
        private bool highlighting = false;
        /// <summary>
        /// The text as last coloured and the colour given to each of its characters.
        /// </summary>
        private string painted_text = null;
        private int[] painted = null;

        /// <summary>
        /// Gives the names of the parameters of the code being edited; the owning window sets it.
        /// </summary>
        public Func<IEnumerable<string>> ParameterNames = null;

        public CodeEditor()
        {
            this.AcceptsTab = true;
            this.WordWrap = false;
            this.DetectUrls = false;
            this.Font = Properties.Settings.Default.EditorFont;
        }

        public void UpdateFont()
        {
            this.Font = Properties.Settings.Default.EditorFont;
            painted_text = null;
            Highlight();
        }

        /// <summary>
        /// The colours are read from the settings on every highlight.
        /// </summary>
        public void UpdateColors()
        {
            Highlight();
        }

        /// <summary>
        /// The rules in order of precedence: where two rules match the same text, the first wins.
        /// </summary>
        private List<Descriptor> GetDescriptors()
        {
            Properties.Settings settings = Properties.Settings.Default;
            List<Descriptor> list = new List<Descriptor>();

            list.Add(new Descriptor("//", DescriptorType.ToEOL, DescriptorRecognition.StartsWith, settings.CommentColor));
            list.Add(new Descriptor("/*", DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, settings.CommentColor, "*/"));
            list.Add(new Descriptor("\"", DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, settings.StringColor, "\""));
            list.Add(new Descriptor("'", DescriptorType.ToCloseToken, DescriptorRecognition.StartsWith, settings.CharacterColor, "'"));
            list.Add(new Descriptor("#", DescriptorType.ToEOL, DescriptorRecognition.StartsWith, settings.PreProcessorColor));

            AddWords(list, Variables.reserved_words, settings.KeywordColor);
            AddWords(list, Variables.intrinsic_functions, settings.FunctionColor);
            AddWords(list, Variables.objects, settings.ComponentColor);
            if (ParameterNames != null)
            {
                AddWords(list, ParameterNames(), settings.ParameterColor);
            }
            AddWords(list, Variables.predefined_semantics, settings.SemanticColor);

            return list;
        }

        private static void AddWords(List<Descriptor> list, IEnumerable<string> words, Color color)
        {
            foreach (string word in words)
            {
                list.Add(new Descriptor(word, DescriptorType.Word, DescriptorRecognition.WholeWord, color));
            }
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_';
        }

        /// <summary>
        /// The colour of each character of the text, as the descriptors give it. Comments, strings,
        /// characters and preprocessor lines are taken first, so words inside them keep their
        /// colour; a word that starts with a digit is a number and stays uncoloured.
        /// </summary>
        private int[] GetColors(string text)
        {
            List<Descriptor> delimited = new List<Descriptor>();
            List<Descriptor> partial = new List<Descriptor>();
            Dictionary<string, Color> whole = new Dictionary<string, Color>();

            foreach (Descriptor d in GetDescriptors())
            {
                if (d.Type != DescriptorType.Word)
                    delimited.Add(d);
                else if (d.Recognition != DescriptorRecognition.WholeWord)
                    partial.Add(d);
                else if (!whole.ContainsKey(d.Token))
                    whole.Add(d.Token, d.Color);
            }

            int[] colors = new int[text.Length];
            Fill(colors, 0, text.Length, this.ForeColor);

            int i = 0;
            while (i < text.Length)
            {
                Descriptor found = delimited.Find(d => string.CompareOrdinal(text, i, d.Token, 0, d.Token.Length) == 0);

                if (found != null)
                {
                    int end;
                    if (found.Type == DescriptorType.ToEOL)
                    {
                        end = text.IndexOfAny(new char[] { '\r', '\n' }, i);
                    }
                    else
                    {
                        end = text.IndexOf(found.CloseToken, i + found.Token.Length, StringComparison.Ordinal);
                        if (end >= 0)
                            end += found.CloseToken.Length;
                    }
                    if (end < 0)
                        end = text.Length;

                    Fill(colors, i, end, found.Color);
                    i = end;
                }
                else if (IsWordChar(text[i]))
                {
                    int start = i;
                    while (i < text.Length && IsWordChar(text[i]))
                        i++;

                    string word = text.Substring(start, i - start);
                    if (char.IsDigit(word[0]))
                        continue;

                    Color color;
                    if (whole.TryGetValue(word, out color))
                    {
                        Fill(colors, start, i, color);
                    }
                    else
                    {
                        Descriptor match = partial.Find(d => d.Recognition == DescriptorRecognition.StartsWith ? word.StartsWith(d.Token, StringComparison.Ordinal) : word.Contains(d.Token));
                        if (match != null)
                            Fill(colors, start, i, match.Color);
                    }
                }
                else
                {
                    i++;
                }
            }

            return colors;
        }

        private static void Fill(int[] colors, int start, int end, Color color)
        {
            for (int i = start; i < end; i++)
                colors[i] = color.ToArgb();
        }

        /// <summary>
        /// Colours the text anew and keeps the selection. Colouring is slow in a RichTextBox, so
        /// only the characters whose colour differs from the last colouring are coloured: the
        /// text that an edit left unchanged at the start and at the end keeps its colours.
        /// </summary>
        public void Highlight()
        {
            string text = this.Text;
            int[] colors = GetColors(text);
            int head = 0, tail = 0;

            if (painted_text != null)
            {
                int max = Math.Min(text.Length, painted_text.Length);
                while (head < max && text[head] == painted_text[head])
                    head++;
                while (tail < max - head && text[text.Length - 1 - tail] == painted_text[painted_text.Length - 1 - tail])
                    tail++;
                // Mono's RichTextBox moves the colours of the last line when text is typed at its
                // end, so the last line is coloured anew, as on load.
                head = Math.Min(head, text.LastIndexOf('\n') + 1);
            }

            // A character is right when it was kept and already has its colour.
            int shift = painted_text == null ? 0 : painted_text.Length - text.Length;
            Func<int, bool> right = k => (k < head && painted[k] == colors[k]) || (k >= text.Length - tail && painted[k + shift] == colors[k]);

            int sel_start = this.SelectionStart;
            int sel_length = this.SelectionLength;
            highlighting = true;

            int i = 0;
            while (i < text.Length)
            {
                if (right(i))
                {
                    i++;
                    continue;
                }

                int start = i;
                while (i < text.Length && colors[i] == colors[start] && !right(i))
                    i++;
                ColorText(text, start, i, Color.FromArgb(colors[start]));
            }

            this.Select(sel_start, sel_length);
            highlighting = false;
            painted_text = text;
            painted = colors;
        }

        /// <summary>
        /// Colours the text from start to end one line at a time: under Mono a selection that
        /// crosses lines colours one character too many on its last line.
        /// </summary>
        private void ColorText(string text, int start, int end, Color color)
        {
            while (start < end)
            {
                int stop = text.IndexOf('\n', start, end - start);
                if (stop < 0)
                    stop = end;

                if (stop > start)
                {
                    this.Select(start, stop - start);
                    this.SelectionColor = color;
                }
                start = stop + 1;
            }
        }

        /// <summary>
        /// Under Mono the text loses its colours when the window of the control is created.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            painted_text = null;
            Highlight();
        }

        /// <summary>
        /// Text set as a whole takes the default colour, so all of it is coloured again.
        /// </summary>
        public override string Text
        {
            get { return base.Text; }
            set
            {
                painted_text = null;
                base.Text = value;
            }
        }

        /// <summary>
        /// Colouring changes only the format, so it raises no TextChanged of its own.
        /// </summary>
        protected override void OnTextChanged(EventArgs e)
        {
            if (highlighting)
                return;

            Highlight();
            base.OnTextChanged(e);
        }
    }
}
