/*
 * Holds the server address, credentials and output format, validation and locale options for one
 * remote call, with every option starting at none. GetOutputOptions turns the options that are set
 * into a query-string fragment. The conversion helpers map these enums to and from their names the
 * same way ePOCommand does.
 */
using System;
using System.IO.Compression;

namespace ePO.Endpoint.Deployment.Kit
{
	internal class ePORequest
	{
	    #region variables
		public string Server;
		public string User;
		public string Password;
		public string Url;
		public ePOFormat Format;
		public ePOValidation Validation;
		public ePOLocale Locale;
        #endregion

	    #region constructors
		public ePORequest()
		{
			// Server and credentials come from the application's saved settings; the overload
			// below takes them from the caller instead.
			this.Server = Properties.Settings.Default.ePOServer;
			this.User = Properties.Settings.Default.ePOUser;
			this.Password = Properties.Settings.Default.ePOPassword;
			this.Format = ePOFormat.none;
			this.Validation = ePOValidation.none;
			this.Locale = ePOLocale.none;
		}
		public ePORequest(string Server, string User, string Password)
		{
			this.Server = Server;
			this.User = User;
			this.Password = Password;
			this.Format = ePOFormat.none;
			this.Validation = ePOValidation.none;
			this.Locale = ePOLocale.none;
			
		}
        #endregion

		internal string GetOutputOptions()
		{
			string options = "";
			
			try{
				// Each fragment begins with an ampersand, so the result continues an existing
				// query string rather than starting one.
				if (this.Format != ePOFormat.none) options += "&:output=" + ePOFormatToString(this.Format);
				if (this.Validation != ePOValidation.none) options += "&:validation=" + ePOValidationToString(this.Validation);
				if (this.Locale != ePOLocale.none) options += "&:locale=" + ePOLocaleToString(this.Locale);
			}
			catch
			{
				// Any exception discards every option, not just the failing one; for example, a
				// Locale value with no enum name makes GetName return null and Replace throw, so
				// nothing is returned.
				return "";
			}
			return options;
		}

	    #region conversions and helpers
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
			// Enum member names use underscores where locale text uses hyphens, and
			// ePOLocaleToString swaps them back, so a locale string round-trips through the enum.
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
        #endregion
	}
}
