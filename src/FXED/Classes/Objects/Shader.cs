/*
 * Holds one vertex or pixel shader stage of an effect: its model, body code, input and output
 * parameter lists, and where and how big it sits in the editor. GenerateCode wraps the stored body
 * in a function signature built from the pass name and both parameter lists. The Model, Code,
 * Visible, Size and Location setters call Functions.ProjectChanged. Type, Inputs, Outputs and
 * SetCode change state without that call.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using FXED.Classes.Helper;

namespace FXED.Classes.Objects
{
	[Serializable()]
	public class Shader
	{
		private string type = string.Empty;
		private string model = string.Empty;
		private string code = string.Empty;
		private List<Parameter> inputs = new List<Parameter>();
		private List<Parameter> outputs = new List<Parameter>();
		private bool visible = true;
		/// <summary>
		/// Default editor box size in pixels for a newly created shader.
		/// </summary>
		private Size size = new Size(360, 260);
		private Point location = new Point(0, 0);
		public Shader()
		{ }
		public Shader(string type, string model, string code)
		{
			this.type = type;
			this.model = model;
			this.code = code;
			// Only "Vertex" counts as a vertex stage. Any other type keeps location (0, 0) unless
			// Variables.shader_type is "entity".
			if (this.type == "Vertex")
			{
				this.location = new Point(140, 77);
			}
			else
			{
				if (Variables.shader_type == "entity")
				{
					this.location = new Point(117, 391);
				}
			}
		}
		public string GenerateCode(string pass_name)
		{
			// An empty body produces no function at all, so the stage is left out of the output.
			if (code == string.Empty)
			{
				return string.Empty;
			}
			string gen_code = string.Empty;
			// Any type other than "Vertex" is emitted as a pixel shader.
			string type_string = type == "Vertex" ? "VS" : "PS";
			int count = 1;
			// Inputs come first, then outputs, separated by commas with none after the last. For
			// pass "P0", a vertex stage with one input and one output gives "void
			// P0_VS(in,out)\r\n{\r\n" + body + "\r\n}\r\n\r\n".
			gen_code += "void " + pass_name + "_" + type_string + "(";
			List<Parameter> list = new List<Parameter>();
			list.AddRange(inputs);
			list.AddRange(outputs);
			foreach (Parameter param in list)
			{
				gen_code += param.GenerateCode();
				if (count < list.Count)
				{
					gen_code += ",";
				}
				count++;
			}
			gen_code += ")\r\n{\r\n";
			gen_code += code;
			gen_code += "\r\n}\r\n\r\n";
			return gen_code;
		}
		public string Type
		{
			get { return type; }
			set { type = value; }
		}
		public string Model
		{
			get { return model; }
			set
			{
				model = value;
				Functions.ProjectChanged();
			}
		}
		public string Code
		{
			get { return code; }
			set
			{
				code = value;
				Functions.ProjectChanged();
			}
		}
		public List<Parameter> Inputs
		{
			get { return inputs; }
			set { inputs = value; }
		}
		public List<Parameter> Outputs
		{
			get { return outputs; }
			set { outputs = value; }
		}
		public bool Visible
		{
			get { return visible; }
			set
			{
				visible = value;
				Functions.ProjectChanged();
			}
		}
		public Size Size
		{
			get { return size; }
			set
			{
				size = value;
				Functions.ProjectChanged();
			}
		}
		public Point Location
		{
			get { return location; }
			set
			{
				location = value;
				Functions.ProjectChanged();
			}
		}
		/// <summary>
		/// Sets the body without calling ProjectChanged, unlike the Code setter.
		/// </summary>
		public void SetCode(string code)
		{
			this.code = code;
		}
	}
}
