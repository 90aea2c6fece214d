/*
 * Holds one adjustable effect skill, shown in a property grid, with a value kept between a minimum
 * and a maximum. Setting Value pushes it to Variables.preview under skill_number and refreshes the
 * skills grid. Caption and Description write their text into Variables.my_effect.Skills under the
 * key "Skill" plus the skill number.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
	[Serializable()]
	public class Skill
	{
		private float value = 0;
		private float min = 0;
		private float max = 100;
		private string display_name = string.Empty;
		private string description = string.Empty;
		private int skill_index = 0;
		private int skill_number = 0;
		public Skill(int index, int number)
		{
			skill_index = index;
			skill_number = number;
			// For example, number 3 gives the default caption "Skill3".
			display_name = "Skill" + number;
		}

		[Browsable(false)]
		public int SkillIndex
		{
			get { return skill_index; }
			set { skill_index = value; }
		}

		[Browsable(false)]
		public int SkillNumber
		{
			get { return skill_number; }
			set { skill_number = value; }
		}

		[Description("The minimum value for the skill")]
		public float Min
		{
			get { return min; }
			set
			{
				// The minimum is capped at the current value. With the default value 0, Min cannot
				// rise above 0 until Value is raised first.
				min = Functions.Clamp(value, float.MinValue, this.value);
			}
		}
		[Description("The maximum value for the skill")]
		public float Max
		{
			get { return max; }
			set
			{
				// The maximum is floored at the current value. For example, with value 50, setting
				// Max to 20 leaves it at 50.
				max = Functions.Clamp(value, this.value, float.MaxValue);
			}
		}
		[Description("The value of the skill.")]
		[Editor(typeof(SkillValueEditor), typeof(UITypeEditor))]
		public float Value
		{
			get { return value; }
			set
			{
				// Clamp into [min, max] before the value reaches the preview or the grid.
				this.value = Functions.Clamp(value, min, max);
				Variables.preview.SetSkill(skill_number, this.value);
				Variables.skills.SkillsGrid.Refresh();
				Functions.ProjectChanged();
			}
		}
		[Description("A useful name to identify the skill.")]
		public string Caption
		{
			get { return display_name; }
			set
			{
				// The change is skipped when any skill already uses this caption, including this
				// one. Duplicate names are silently ignored.
				if (Variables.my_effect.Skills.Skills.FindAll(s => s.Caption == value).Count == 0)
				{
					display_name = value;
					Functions.SetDisplayName(Variables.my_effect.Skills, "Skill" + skill_number.ToString(), value);
					Variables.skills.SkillsGrid.Refresh();
				}
			}
		}
		[Description("A description of what the skill does.")]
		public string Description
		{
			get { return description; }
			set
			{
				description = value;
				Functions.SetDescription(Variables.my_effect.Skills, "Skill" + skill_number.ToString(), value);
				Variables.skills.SkillsGrid.Refresh();
			}
		}
	}
}
