/*
 * Holds one named uniform variable of an effect, typed by a type name string, with its value kept
 * as text. A new value is stored only after Functions.CheckCastIsValid accepts it for the type.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
	[Serializable()]
	public class Uniform
	{
		private string type = string.Empty;
		private readonly string name = string.Empty;
		private string value = string.Empty;
		public Uniform(string type, string name)
		{
			this.type = type;
			this.name = name;
			value = Functions.GetDefaultValue(type);
			// Float-like types get an "f" suffix on the default value, which the Type setter does
			// not add when it resets the value.
			if (type == "half" || type == "float") value += "f";
		}
		[Browsable(false)]
		public string Type
		{
			get { return type; }
			set { type = value; this.value = Functions.GetDefaultValue(type); }
		}
		[Browsable(false)]
		public string Name
		{
			get { return name; }
		}
		public string Value
		{
			get { return value; }
			set
			{
				// An empty string is ignored and keeps the old value. An invalid value shows an
				// error dialog and also keeps it.
				if (value != string.Empty)
				{
					if (Functions.CheckCastIsValid(type, value))
					{
						this.value = value;
					}
					else
					{
						MessageBox.Show("The datatype of the uniform variable does not support the current value.", "Datatype mis-match", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
	}
}
