/*
 * Shows the application's stored settings in this dialog and writes them back when OK is clicked.
 * On load, the settings are copied into the Preview controls and the Code Editor controls. Each
 * syntax color lives in its button's BackColor, and the editor font lives in the font dialog's
 * Font property, so those two places act as the form's working state until OK. On OK, every value
 * is copied back into Properties.Settings.Default, open shader and function MDI children are told
 * to refresh, and then the settings are saved and the form closes.
 */
using System;
using System.Windows.Forms;
using FXED.Classes;

namespace FXED.Forms
{
    public partial class frm_options : Form
    {
        public frm_options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// NumericUpDown.Value throws if the value is outside Minimum..Maximum, so a stored light
        /// resolution outside 25–250 (for example 300) would raise here. Anisotropy keeps the
        /// default range of 0–100.
        /// </summary>
        private void frm_options_Load(object sender, EventArgs e)
        {
            this.chk_embed_model.Checked = Properties.Settings.Default.EmbedModel;
            this.chk_embed_sky.Checked = Properties.Settings.Default.EmbedSky;
            this.cmb_antialias.SelectedItem = Properties.Settings.Default.AntialiasLevel;
            this.nmr_lightres.Value = Properties.Settings.Default.LightResolutionLevel;
            this.nmr_anisotrophy.Value = Properties.Settings.Default.AnistrophicLevel;
            this.chk_replace_skins.Checked = Properties.Settings.Default.ReplaceSkins;
            this.chk_recompile.Checked = Properties.Settings.Default.AutoRecompile;

            this.btn_comment_color.BackColor = Properties.Settings.Default.CommentColor;
            this.btn_preprocessor_color.BackColor = Properties.Settings.Default.PreProcessorColor;
            this.btn_string_color.BackColor = Properties.Settings.Default.StringColor;
            this.btn_character_color.BackColor = Properties.Settings.Default.CharacterColor;
            this.btn_keyword_color.BackColor = Properties.Settings.Default.KeywordColor;
            this.btn_function_color.BackColor = Properties.Settings.Default.FunctionColor;
            this.btn_component_color.BackColor = Properties.Settings.Default.ComponentColor;
            this.btn_semantic_color.BackColor = Properties.Settings.Default.SemanticColor;
            this.btn_parameter_color.BackColor = Properties.Settings.Default.ParameterColor;
            // The font is kept on the dialog rather than on a control, so whatever SelectFont
            // leaves in dlr_fnt.Font is what OK saves.
            this.dlr_fnt.Font = Properties.Settings.Default.EditorFont;
        }

        private void btn_ok_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.EmbedModel = this.chk_embed_model.Checked;
            Properties.Settings.Default.EmbedSky = this.chk_embed_sky.Checked;
            // Stores the selected item's text, such as "4" or "None", which is the same form Load
            // passes back to SelectedItem.
            Properties.Settings.Default.AntialiasLevel = this.cmb_antialias.SelectedItem.ToString();
            // The NumericUpDown values are whole numbers (no decimal places are set), so the cast
            // to int drops nothing.
            Properties.Settings.Default.LightResolutionLevel = (int)this.nmr_lightres.Value;
            Properties.Settings.Default.AnistrophicLevel = (int)this.nmr_anisotrophy.Value;
            Properties.Settings.Default.ReplaceSkins = this.chk_replace_skins.Checked;
            Properties.Settings.Default.AutoRecompile = this.chk_recompile.Checked;

            Properties.Settings.Default.CommentColor = this.btn_comment_color.BackColor;
            Properties.Settings.Default.PreProcessorColor = this.btn_preprocessor_color.BackColor;
            Properties.Settings.Default.StringColor = this.btn_string_color.BackColor;
            Properties.Settings.Default.CharacterColor = this.btn_character_color.BackColor;
            Properties.Settings.Default.KeywordColor = this.btn_keyword_color.BackColor;
            Properties.Settings.Default.FunctionColor = this.btn_function_color.BackColor;
            Properties.Settings.Default.ComponentColor = this.btn_component_color.BackColor;
            Properties.Settings.Default.SemanticColor = this.btn_semantic_color.BackColor;
            Properties.Settings.Default.ParameterColor = this.btn_parameter_color.BackColor;
            Properties.Settings.Default.EditorFont = this.dlr_fnt.Font;

            // The settings assigned above are already live in memory, so open editors can read
            // them before Save runs. MDI children of any other type are skipped.
            foreach (Form f in Variables.main_form.MdiChildren)
                if (f is frm_shader)
                {
                    frm_shader frm = (f as frm_shader);
                    frm.Editor.UpdateFont();
                    frm.Editor.UpdateColors();
                }
                else if (f is frm_function)
                {
                    frm_function frm = (f as frm_function);
                    frm.UpdateFonts();
                    frm.UpdateColors();
                }

            Properties.Settings.Default.Save();
            this.Close();
        }

        /// <summary>
        /// Handler for all nine color buttons, with the clicked button as sender. The dialog opens
        /// on the button's current color, and a Cancel leaves that color unchanged.
        /// </summary>
        private void SelectColor(object sender, EventArgs e)
        {
            Button btn = (sender as Button);
            this.dlg_clr.Color = btn.BackColor;
            if (this.dlg_clr.ShowDialog() != DialogResult.Cancel)
                btn.BackColor = this.dlg_clr.Color;
        }

        /// <summary>
        /// FontDialog only changes its Font when the user confirms, so cancelling keeps the
        /// previous font.
        /// </summary>
        private void SelectFont(object sender, EventArgs e)
        { this.dlr_fnt.ShowDialog(); }
    }
}
