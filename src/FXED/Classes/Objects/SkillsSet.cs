/*
 * Keeps 28 general purpose skill values, numbered 1 to 20 and 41 to 48, and shows them in a
 * property grid through one property per skill. The constructor builds the list in a fixed order,
 * and every SkillN property reads and writes a fixed index in it. GenerateCode walks the same list
 * and turns each nonzero value into an assignment line. Example: skill 1 of an entity named "ent"
 * with value 3 and a custom caption "Speed" yields "ent.skill1 = floatv(3); // Speed" followed by
 * a CRLF.
 */
using System.Collections.Generic;
using System.Globalization;
using FXED.Classes.Helper;
using System.Text;
using System.ComponentModel;

namespace FXED.Classes.Objects
{
    /// <summary>
    /// The list and every Skill in it are serialized along with this object.
    /// </summary>
    [System.Serializable]
    public class SkillsSet
    {
        #region Variables
        /// <summary>
        /// The capacity matches the 28 skills the constructor adds, so the list does not grow while
        /// it is filled.
        /// </summary>
        private List<Skill> skills = new List<Skill>(28);
        #endregion

        #region Constructors
        /// <summary>
        /// Indexes 0 to 19 get skill numbers 1 to 20 and indexes 20 to 27 get i + 21, so index 20
        /// becomes 41 and index 27 becomes 48.
        /// </summary>
        public SkillsSet()
        {
            // Initialize the skills we'll be using.
            for (int i = 0; i < 28; i++)
            {
                // The jump from 20 to 41 is made here, and GenerateCode repeats it with num + 20,
                // which gives the same number for each index.
                if (i < 20)
                    skills.Add(new Skill(i, i + 1)); // vecSkill1 to vecSkill20
                else
                    skills.Add(new Skill(i, i + 21)); // my.skill41 to my.skill48
            }
        }
        #endregion

        #region Properties
        /// <summary>
        /// The raw list is hidden from the property grid, which shows the SkillN properties
        /// instead; a list shorter than 28 makes those properties throw when they index it.
        /// </summary>
        [Browsable(false)]
        public List<Skill> Skills { get { return this.skills; } set { this.skills = value; } }

        /// <summary>
        /// Each group of four skills is shown as the x, y, z and w parts of one shader vector, so
        /// Skill1 to Skill4 share vecSkill1.
        /// </summary>
        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill1.x in shaders.")]
        [DisplayName("Skill1")]
        public Skill Skill1 { get { return this.skills[0]; } set { this.skills[0] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill1.y in shaders.")]
        [DisplayName("Skill2")]
        public Skill Skill2 { get { return this.skills[1]; } set { this.skills[1] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill1.z in shaders.")]
        [DisplayName("Skill3")]
        public Skill Skill3 { get { return this.skills[2]; } set { this.skills[2] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill1.w in shaders.")]
        [DisplayName("Skill4")]
        public Skill Skill4 { get { return this.skills[3]; } set { this.skills[3] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill5.x in shaders.")]
        [DisplayName("Skill5")]
        public Skill Skill5 { get { return this.skills[4]; } set { this.skills[4] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill5.y in shaders.")]
        [DisplayName("Skill6")]
        public Skill Skill6 { get { return this.skills[5]; } set { this.skills[5] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill5.z in shaders.")]
        [DisplayName("Skill7")]
        public Skill Skill7 { get { return this.skills[6]; } set { this.skills[6] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill5.w in shaders.")]
        [DisplayName("Skill8")]
        public Skill Skill8 { get { return this.skills[7]; } set { this.skills[7] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill9.x in shaders.")]
        [DisplayName("Skill9")]
        public Skill Skill9 { get { return this.skills[8]; } set { this.skills[8] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill9.y in shaders.")]
        [DisplayName("Skill10")]
        public Skill Skill10 { get { return this.skills[9]; } set { this.skills[9] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill9.z in shaders.")]
        [DisplayName("Skill11")]
        public Skill Skill11 { get { return this.skills[10]; } set { this.skills[10] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill9.w in shaders.")]
        [DisplayName("Skill12")]
        public Skill Skill12 { get { return this.skills[11]; } set { this.skills[11] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill13.x in shaders.")]
        [DisplayName("Skill13")]
        public Skill Skill13 { get { return this.skills[12]; } set { this.skills[12] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill13.y in shaders.")]
        [DisplayName("Skill14")]
        public Skill Skill14 { get { return this.skills[13]; } set { this.skills[13] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill13.z in shaders.")]
        [DisplayName("Skill15")]
        public Skill Skill15 { get { return this.skills[14]; } set { this.skills[14] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill13.w in shaders.")]
        [DisplayName("Skill16")]
        public Skill Skill16 { get { return this.skills[15]; } set { this.skills[15] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill17.x in shaders.")]
        [DisplayName("Skill17")]
        public Skill Skill17 { get { return this.skills[16]; } set { this.skills[16] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill17.y in shaders.")]
        [DisplayName("Skill18")]
        public Skill Skill18 { get { return this.skills[17]; } set { this.skills[17] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill17.z in shaders.")]
        [DisplayName("Skill19")]
        public Skill Skill19 { get { return this.skills[18]; } set { this.skills[18] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill17.w in shaders.")]
        [DisplayName("Skill20")]
        public Skill Skill20 { get { return this.skills[19]; } set { this.skills[19] = value; } }

        /// <summary>
        /// The skills numbered from 41 start at list index 20, directly after Skill20.
        /// </summary>
        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill41.x in shaders.")]
        [DisplayName("Skill41")]
        public Skill Skill41 { get { return this.skills[20]; } set { this.skills[20] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill41.y in shaders.")]
        [DisplayName("Skill42")]
        public Skill Skill42 { get { return this.skills[21]; } set { this.skills[21] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill41.z in shaders.")]
        [DisplayName("Skill43")]
        public Skill Skill43 { get { return this.skills[22]; } set { this.skills[22] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill41.w in shaders.")]
        [DisplayName("Skill44")]
        public Skill Skill44 { get { return this.skills[23]; } set { this.skills[23] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill45.x in shaders.")]
        [DisplayName("Skill45")]
        public Skill Skill45 { get { return this.skills[24]; } set { this.skills[24] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill45.y in shaders.")]
        [DisplayName("Skill46")]
        public Skill Skill46 { get { return this.skills[25]; } set { this.skills[25] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill45.z in shaders.")]
        [DisplayName("Skill47")]
        public Skill Skill47 { get { return this.skills[26]; } set { this.skills[26] = value; } }

        [TypeConverter(typeof(SkillExpandableConverter))]
        [Description("A general purpose variable.\r\nvecSkill45.w in shaders.")]
        [DisplayName("Skill48")]
        public Skill Skill48 { get { return this.skills[27]; } set { this.skills[27] = value; } }
        #endregion

        #region Methods
        /// <summary>
        /// Builds one line per nonzero skill and returns them joined; if every value is 0, the
        /// result is an empty string.
        /// </summary>
        public string GenerateCode(string name)
        {
            // Lines are appended in list order, so the output runs from skill 1 to skill 48.
            StringBuilder sb = new StringBuilder();

            // num is 1-based so it can be printed as the skill number; the list is read at num -
            // 1.
            int num = 1;
            // The bound is the list's Count rather than 28, so a replaced Skills list changes how
            // many skills are written.
            while (num <= this.skills.Count)
            {
                // Check that the skill value is not 0, else we don't want to create code for it, since it's 0 anyway.
                if (this.skills[num - 1].Value == 0)
                {
                    // A zero value writes no line, which leaves that skill at 0.
                    num++;
                    continue;
                }
                
                // Depending on the skill number, we need to produce slightly different code compile.
                if (num <= 20)
                    sb.Append(name + ".skill" + num + " = floatv(" + this.skills[num - 1].Value.ToString(CultureInfo.InvariantCulture) + ");");
                else
                    sb.Append("my.skill" + (num + 20) + " = floatv(" + this.skills[num - 1].Value.ToString(CultureInfo.InvariantCulture) + ");");

                // If caption is not the default, add a comment to the code.
                if (this.skills[num - 1].Caption != "Skill" + this.skills[num - 1].SkillNumber) // Check that caption is default, else don't add to code.
                    sb.Append(" // " + this.skills[num - 1].Caption);

                // Each assignment ends with CRLF, including the last one.
                sb.Append("\r\n");
                // Skipped skills also move num forward here, through the increment above, so list
                // index and skill number stay in step.
                num++;
            }

            // For example, only the skill at list index 20 with value 5 set gives "my.skill41 =
            // floatv(5);" plus CRLF, since num 21 + 20 = 41 and that branch always writes my
            // rather than the given name.
            return sb.ToString();
        }
        #endregion
    }
}
