/*
 * Holds one command parameter that XmlSerializer reads from a parameter element: name, required
 * flag, media type and description come from attributes and the value from the element text.
 * ePOCommand.ToCommandPath turns Name and Value into query-string pairs and skips any parameter
 * whose Value is null or empty.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace ePO.Endpoint.Deployment.Kit
{
	[Serializable(), Browsable(true)]
	[XmlRoot("parameter")]
	public class ePOParameter
	{
		[Browsable(true), ReadOnly(true), XmlAttribute(AttributeName = "name")]
		public string Name { get; set; }
		/// <summary>
		/// Starts as an empty string, so a parameter built without a value is left out of the query
		/// string instead of being sent as "name=".
		/// </summary>
		private string _value = "";
		[Browsable(true), XmlText()]
		public string Value
		{ get { return _value; } set { _value = value; } }
		[Browsable(true), ReadOnly(true), XmlAttribute(AttributeName = "required")]
		public bool Required { get; set; }
		[Browsable(true), ReadOnly(true), XmlAttribute(AttributeName = "type")]		
		public string MediaType { get; set; }
		[Browsable(true), ReadOnly(true), XmlAttribute(AttributeName = "description")]
		public string Description { get; set; }
		public ePOParameter()
		{
		}
		public ePOParameter(string Name, string Value)
		{
			this.Name = Name;
			this.Value = Value;
			this.Required = false;
			this.MediaType = null;
			this.Description = "";
		}
		public ePOParameter(string Name, string Value, bool Required, string MediaType, string Description)
		{
			this.Name = Name;
			this.Value = Value;
			this.Required = Required;
			this.MediaType = MediaType;
			this.Description = Description;
		}
		// return parameter name for listbox
		public override string ToString()
		{
			return this.Name;
		}
	}
}
