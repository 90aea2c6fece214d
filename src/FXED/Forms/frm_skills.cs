using System;
using System.Windows.Forms;
using FXED.Classes;
using FXED.Classes.Objects;

namespace FXED.Forms
{
    /// <summary>
    /// Tool window with the effect's skills in a property grid. Closing it only hides it, so
    /// View > Skills shows it again.
    /// </summary>
    public partial class frm_skills : Form
    {
        public frm_skills()
        {
            InitializeComponent();
            SkillsGrid.SelectedObject = Variables.my_effect.Skills;
        }

        private void frm_skills_Load(object sender, EventArgs e)
        {
            this.Location = Variables.my_effect.SkillsLocation;
            this.Size = Variables.my_effect.SkillsSize;
            this.LocationChanged += new EventHandler(FormMoved);
            this.ResizeEnd += new EventHandler(FormResized);
        }

        private void frm_skills_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
                Variables.my_effect.SkillsVisible = false;
                Variables.main_form.tsitem_skills.Checked = false;
            }
        }

        void FormMoved(object sender, EventArgs e)
        {
            Variables.my_effect.SkillsLocation = this.Location;
        }

        void FormResized(object sender, EventArgs e)
        {
            Variables.my_effect.SkillsSize = this.Size;
        }

        /// <summary>
        /// Puts the loaded skills' captions and descriptions into the grid. The grid reads them
        /// from the SkillsSet type, where a project loaded before may have left its own, so every
        /// skill is set: one without a description gets the standard one back.
        /// </summary>
        public void SetSkillCaptions()
        {
            foreach (Skill skill in Variables.my_effect.Skills.Skills)
            {
                int n = skill.SkillNumber;
                string description = skill.Description;
                if (description == string.Empty)
                {
                    // e.g. Skill6 is "vecSkill5.y", Skill41 "vecSkill41.x"
                    description = "A general purpose variable.\r\nvecSkill" + (n - (n - 1) % 4) + "." + "xyzw"[(n - 1) % 4] + " in shaders.";
                }
                Functions.SetDisplayName(Variables.my_effect.Skills, "Skill" + n, skill.Caption);
                Functions.SetDescription(Variables.my_effect.Skills, "Skill" + n, description);
            }
            SkillsGrid.Refresh();
        }
    }
}
