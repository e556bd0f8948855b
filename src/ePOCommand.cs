using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace ePO.Endpoint.Deployment.Kit
{
	[XmlRootAttribute(Namespace="", IsNullable=true)]
	[Serializable()]
	[GeneratedCode("System.Xml", "0.0.0.0")]
	[XmlTypeAttribute(AnonymousType=true)]
	[DesignerCategory("code")]
	public class ePOCommands
	{
		[Browsable(true), XmlElement(ElementName="command")]
		public List<ePOCommand> Commands = new List<ePOCommand>();
		public bool IsCommand(string name)
		{
			foreach (ePOCommand command in this.Commands)
			{
				if (name == command.Name)
				{
					return true;
				}
			}
			return false;
		}
	}	
	[XmlRoot("command")]
	public class ePOCommand
	{
		[Category("Command"), ReadOnly(true), Browsable(true), XmlAttribute(AttributeName="method")]
		public string Method { get; set; }
		[Category("Command"), ReadOnly(true), Browsable(true), XmlAttribute(AttributeName="name")]
		public string Name{ get; set; }
		[Category("Command"), ReadOnly(true), Browsable(true), XmlAttribute(AttributeName="command")]
		public string Command{ get; set; }
		[Category("Command"), ReadOnly(true), Browsable(true), XmlAttribute(AttributeName="class")]
		public string Class { get; set; }
		[Category("Command"), ReadOnly(true), Browsable(true), XmlElement(ElementName="usage", Order=1, IsNullable=true)]
		public string Usage{ get; set; }
		[Category("Command"), ReadOnly(true), Browsable(true), XmlElement(ElementName="description", Order=2, IsNullable=true)]
		public string Description{ get; set; }
		[Category("Parameters"), ReadOnly(false), Browsable(true), XmlElement(ElementName="parameter", Order=0)]
		public List<ePOParameter> Parameters = new List<ePOParameter>();
		public ePOCommand()
		{
		}
		public ePOCommand(string Name, string Description)
		{
			this.Name = Name;
			this.Description = Description;
		}
		public ePOCommand(string Name, string Description, List<ePOParameter> Parameters)
		{
			this.Name = Name;
			this.Description = Description;
			this.Parameters = Parameters;
		}
		// return command name for listbox
		public override string ToString()
        {
			return this.Name;
        }

		// return command path for HTTP request
		internal string ToCommandPath()
		{
			string command = this.Command;
			string parameters = "";
			// build parameter query str from ref and val pairs
			foreach (ePOParameter parameter in Parameters)
			{
				if (!String.IsNullOrEmpty(parameter.Value))
					parameters += parameter.Name + "=" + Uri.EscapeDataString(parameter.Value).Replace("%20", "+") + "&";
			}
			// trim trailing char
			if (!String.IsNullOrEmpty(parameters))
				parameters = parameters.Trim(new char[] { '&' });
			if (!String.IsNullOrEmpty(this.Method) && this.Method.ToUpper() == "POST")
				return command;
			else
				return command + "?" + parameters;
		}

		// return the full URL of this command on the given server
		internal string ToUrl(string ePOserver)
		{
			return "https://" + ePOserver + "/remote/" + this.ToCommandPath();
		}

		internal bool HasParameters()
		{
			if (this.Parameters.Count > 0)
				return true;
			else
				return false;
		}

		internal bool HasParameters(string name)
		{
			try
			{
				if (!HasParameters())
					return false;
				else if (Parameters.Find(p => p.Name == name).Name == name)
					return true;
				else
					return false;
			}
			catch
			{
				return false;
			}
		}
		internal bool HasParameters(ePOFormat ePOformat)
		{
			if (!HasParameters())
				return false;
			if (!HasParameters(":output"))
				return false;
			if (ePOformat == ePOFormat.none)
				return true;
			else if (Parameters.Find(p => p.Name == ":output").Value == ePOFormatToString(ePOformat))
				return true;
			else
				return false;
		}
		internal bool HasParameters(ePOValidation ePOvalidation)
		{
			if (!HasParameters())
				return false;
			if (!HasParameters(":validation"))
				return false;
			if (ePOvalidation == ePOValidation.none)
				return true;
			else if (Parameters.Find(p => p.Name == ":validation").Value == ePOValidationToString(ePOvalidation))
				return true;
			else
				return false;
		}
		internal bool HasParameters(ePOLocale ePOlocale)
		{
			if (!HasParameters())
				return false;
			if (!HasParameters(":locale"))
				return false;
			if (ePOlocale == ePOLocale.none)
				return true;
			else if (Parameters.Find(p => p.Name == ":locale").Value == ePOLocaleToString(ePOlocale))
				return true;
			else
				return false;
		}
		internal bool HasRequiredParameters()
		{
			foreach (ePOParameter param in Parameters)
			{
				if (param.Required)
					return true;
			}
			return false;
		}
		internal bool HasOptionalParameters()
		{
			foreach (ePOParameter param in Parameters)
			{
				if (!param.Required)
					return true;
			}
			return false;
		}
		internal string ParameterList()
		{
			string strList = "";
			foreach (ePOParameter param in Parameters)
			{
				strList += param.Name + "=" + param.Value + ",";
			}
			return strList.Trim(new char[] { ',' });
		}
		internal void RemoveParameter(string name)
		{
			Parameters.Remove(Parameters.Find(p => p.Name == name));
		}
		internal void RemoveParameter(ePOFormat ePOformat)
		{
			RemoveParameter(":output");
		}
		internal void RemoveParameter(ePOValidation ePOvalidation)
		{
			RemoveParameter(":validation");
		}
		internal void RemoveParameter(ePOLocale ePOlocale)
		{
			RemoveParameter(":locale");
		}
		internal void AppendParameter(string name, string value, bool required, string mediatype)
		{
			if (String.IsNullOrEmpty(name))
				return;
			ePOParameter param = new ePOParameter();
			param.Name = name;
			param.Value = value;
			param.Required = required;
			param.MediaType = mediatype;
			this.Parameters.Add(param);
		}
		internal void AppendParameter(string name, string value, bool required)
		{
			if (String.IsNullOrEmpty(name))
				return;
			ePOParameter param = new ePOParameter();
			param.Name = name;
			param.Value = value;
			param.Required = required;
			this.Parameters.Add(param);
		}
		internal void AppendParameter(ePOFormat ePOformat)
		{
			if (ePOformat == ePOFormat.none)
			{
				RemoveParameter(":output");
				return;
			}
			if (HasParameters(ePOformat))
				return;
			if (HasParameters(":output"))
			{
				ChangeParameter(":output", ePOFormatToString(ePOformat));
				return;
			}
			ePOParameter param = new ePOParameter();
			param.Name = ":output";
			param.Value = ePOFormatToString(ePOformat);
			param.Required = false;
			this.Parameters.Add(param);
		}
		internal void AppendParameter(ePOValidation ePOvalidation)
		{
			if (ePOvalidation == ePOValidation.none)
				return;
			if (HasParameters(":validation"))
			{
				ChangeParameter(":validation", ePOValidationToString(ePOvalidation));
				return;
			}
			ePOParameter param = new ePOParameter();
			param.Name = ":validation";
			param.Value = ePOValidationToString(ePOvalidation);
			param.Required = false;
			this.Parameters.Add(param);
		}
		internal void AppendParameter(ePOLocale ePOlocale)
		{
			if (ePOlocale == ePOLocale.none)
				return;
			if (HasParameters(":locale"))
			{
				ChangeParameter(":locale", ePOLocaleToString(ePOlocale));
				return;
			}
			ePOParameter param = new ePOParameter();
			param.Name = ":locale";
			param.Value = ePOLocaleToString(ePOlocale);
			param.Required = false;
			this.Parameters.Add(param);
		}
		internal bool ChangeParameter(string name, string value)
		{
			// remove brackets from the name
			name = name.Replace("[", "").Replace("]", "");
			Parameters.Find(p => p.Name == name).Value = value;
			return true;
		}
		internal string GetParameter(string name)
		{
			return Parameters.Find(p => p.Name == name).Value;
		}				
		internal ePOFormat StringToePOFormat(string ePOformat)
		{
			return (ePOFormat)Enum.Parse(typeof(ePOFormat), ePOformat);
		}
		internal ePOValidation StringToePOValidation(string ePOvalidation)
		{
			return (ePOValidation)Enum.Parse(typeof(ePOValidation), ePOvalidation);
		}
		internal ePOLocale StringToePOLocale(string ePOlocale)
		{
			return (ePOLocale)Enum.Parse(typeof(ePOLocale), ePOlocale.Replace("-", "_"));
		}
		internal string ePOFormatToString(ePOFormat ePOFormat)
		{
			return Enum.GetName(typeof(ePOFormat), ePOFormat);
		}
		internal string ePOValidationToString(ePOValidation ePOValidation)
		{
			return Enum.GetName(typeof(ePOValidation), ePOValidation);
		}
		internal string ePOLocaleToString(ePOLocale ePOLocale)
		{
			return Enum.GetName(typeof(ePOLocale), ePOLocale).Replace("_", "-");
		}
	}
}
