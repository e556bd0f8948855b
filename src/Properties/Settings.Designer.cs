namespace ePO.Endpoint.Deployment.Kit.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings()
        {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }

        private void SettingChangingEventHandler(object sender, global::System.Configuration.SettingChangingEventArgs e)
        {
        }

        private void SettingsSavingEventHandler(object sender, global::System.ComponentModel.CancelEventArgs e)
        {
            // Mono saves a value that was never read as empty: give each value its own value first.
            foreach (global::System.Configuration.SettingsPropertyValue value in this.PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-8\"?>\r\n<OSTypes>\r\n  <OSType>\r\n    <Name>Win" +
                "dows (All Versions)</Name>\r\n    <Type>W2KW|WXPHE|WXPW|WXPE|WVST|WNT7W|W2KS|W2KAS|W2" +
                "KDC|WXPS|WVSTS|WIN8W|WIN8S|WINXW|WINXS</Type>\r\n    <Selected>true</Selected>\r\n  " +
                "</OSType>\r\n  <OSType>\r\n    <Name>Windows 2000 Workstation</Name>\r\n    <Type>W2KW<" +
                "/Type>\r\n    <Selected>true</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name>Windows" +
                " XP</Name>\r\n    <Type>WXPHE|WXPW</Type>\r\n    <Selected>true</Selected>\r\n  </OSType>" +
                "\r\n  <OSType>\r\n    <Name>Windows XP Embedded</Name>\r\n    <Type>WXPE</Type>\r\n    <S" +
                "elected>true</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name>Windows Vista</Name>\r" +
                "\n    <Type>WVST</Type>\r\n    <Selected>true</Selected>\r\n  </OSType>\r\n  <OSType>\r\n  " +
                "  <Name>Windows 7</Name>\r\n    <Type>WNT7W</Type>\r\n    <Selected>true</Selected>\r\n" +
                "  </OSType>\r\n  <OSType>\r\n    <Name>Windows 8</Name>\r\n    <Type>WIN8W</Type>\r\n    <" +
                "Selected>true</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name>Windows 10</Name>\r\n  " +
                "  <Type>WINXW</Type>\r\n    <Selected>true</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <" +
                "Name>Windows Server 2000</Name>\r\n    <Type>W2KS|W2KAS|W2KDC</Type>\r\n    <Selected>tr" +
                "ue</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name>Windows Server 2003</Name>\r\n    " +
                "<Type>WXPS</Type>\r\n    <Selected>true</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name" +
                ">Windows Server 2008</Name>\r\n    <Type>WVSTS</Type>\r\n    <Selected>true</Selected>\r" +
                "\n  </OSType>\r\n  <OSType>\r\n    <Name>Windows Server 2012</Name>\r\n    <Type>WIN8S</Type>" +
                "\r\n    <Selected>true</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name>Windows 10 Serv" +
                "er</Name>\r\n    <Type>WINXS</Type>\r\n    <Selected>true</Selected>\r\n  </OSType>\r\n  <OSTy" +
                "pe>\r\n    <Name>Macintosh</Name>\r\n    <Type>MAC</Type>\r\n    <Selected>false</Selected" +
                ">\r\n  </OSType>\r\n  <OSType>\r\n    <Name>Linux</Name>\r\n    <Type>LINUX</Type>\r\n    <Se" +
                "lected>false</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name>AIX</Name>\r\n    <Type>A" +
                "IX</Type>\r\n    <Selected>false</Selected>\r\n  </OSType>\r\n  <OSType>\r\n    <Name>HP-UX" +
                "</Name>\r\n    <Type>HPUX|HPIA</Type>\r\n    <Selected>false</Selected>\r\n  </OSType>\r\n  " +
                "<OSType>\r\n    <Name>Solaris</Name>\r\n    <Type>SLR</Type>\r\n    <Selected>false</Sele" +
                "cted>\r\n  </OSType>\r\n</OSTypes>\r\n\r\n")]
        public string OSTypes
        {
            get
            {
                return ((string)(this["OSTypes"]));
            }
            set
            {
                this["OSTypes"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SAMPLAPP")]
        public string ProductName
        {
            get
            {
                return ((string)(this["ProductName"]));
            }
            set
            {
                this["ProductName"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1000")]
        public string ProductID
        {
            get
            {
                return ((string)(this["ProductID"]));
            }
            set
            {
                this["ProductID"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1.0.0.0")]
        public string ProductVersion
        {
            get
            {
                return ((string)(this["ProductVersion"]));
            }
            set
            {
                this["ProductVersion"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Sample Application")]
        public string ProductDescription
        {
            get
            {
                return ((string)(this["ProductDescription"]));
            }
            set
            {
                this["ProductDescription"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("setup.exe")]
        public string InstallCommand
        {
            get
            {
                return ((string)(this["InstallCommand"]));
            }
            set
            {
                this["InstallCommand"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EEDK")]
        public string DetectionValue
        {
            get
            {
                return ((string)(this["DetectionValue"]));
            }
            set
            {
                this["DetectionValue"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3010")]
        public string RebootReturnCode
        {
            get
            {
                return ((string)(this["RebootReturnCode"]));
            }
            set
            {
                this["RebootReturnCode"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string BuildFolder
        {
            get
            {
                return ((string)(this["BuildFolder"]));
            }
            set
            {
                this["BuildFolder"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(";*********************************\r\n;Jane Doe ZenleRen Inc.\r\n;August 2010" +
                "\r\n;August 2011: e^2\r\n\r\n;All rights reseverved\r\n;*********************************\r\n" +
                "\r\n[InitializeVariables]\r\nSetGlobal       gPointProductDetectionKey = $CUSTOMPROD" +
                "DETKEY$\r\nSetGlobal       gPointProductDetectionValue = $CUSTOMPRODDETVAL$\r\nSetGlobal " +
                "      gPointProductLocationKey = $CUSTOMPRODLOCKEY$\r\nSetGlobal       gPointProductLoca" +
                "tionValue = $CUSTOMPRODLOCVAL$\r\nSetGlobal       gCustomUninstallString = $CUSTOMUNINSTAL" +
                "L$\r\nSetGlobal       INSTALLED = 1\r\nSetGlobal       NOTINSTALLED = 0\r\nSetGlobal       Up" +
                "dateError = -1\r\nSetGlobal       REBOOT_NOW = 0\r\n\r\n[ScriptMain]\r\nReportStatus    Cal" +
                "led ScriptMain\r\nCall            InitializeVariables\r\nReturn          %%INSTALLED%%\r\n\r\n" +
                "[IsProductInstalled]\r\nCall            InitializeVariables\r\nFindRegValue    bRet =" +
                " %%gPointProductDetectionKey%%, %%gPointProductDetectionValue%%\r\nSetGlobal       gIns" +
                "talledProductProduct = FALSE\r\nReturnIf        %%bRet%% == FALSE, %%NOTINSTALLED%%\r\nSetG" +
                "lobal       gInstalledProductProduct = %%szPointProductName%%\r\nReturn          %%INST" +
                "ALLED%%\r\n\r\n[GetUninstallCommand]\r\nCall            bRet = IsProductInstalled\r\nRetur" +
                "nIf        %%bRet%% == %%NOTINSTALLED%%, %%NOTINSTALLED%%\r\nSetGlobal       gProductUnin" +
                "stallCommand = %%gCustomUninstallString%%\r\nReturn          %%INSTALLED%%\r\n\r\n[GetInstal" +
                "ledLanguage]\r\nSetGlobal       gPointProductInstalledLanguage = FFFF\r\nCall            b" +
                "Ret = IsProductInstalled\r\nReturnIf        %%bRet%% == %%NOTINSTALLED%%, %%NOTINSTALLE" +
                "D%%\r\nSetGlobal       gPointProductInstalledLanguage = 0000\r\nReturn          %%INSTALL" +
                "ED%%\r\n\r\n[GetUninstallRebootReturnCode]\r\nCall            bRet = IsProductInstalled" +
                "\r\nReturnIf        %%bRet%% == %%NOTINSTALLED%%, %%NOTINSTALLED%%\r\nSetGlobal       gRe" +
                "bootReturnCode = 3010\r\nReturn          %%INSTALLED%%\r\n\r\n[GetInstallDirectory]\r\nSetG" +
                "lobal       gPointProductInstallationDirectory = UNKNOWN\r\nCall            bRet = IsPro" +
                "ductInstalled\r\nReturnIf        %%bRet%% == %%NOTINSTALLED%%, %%NOTINSTALLED%%\r\nSet        " +
                "     RegKeyToFind = %%gPointProductLocationKey%%\r\nCall            bRet = DoesRegKeyExi" +
                "st\r\nReturnIf        %%bRet%% == FALSE, %%NOTINSTALLED%%\r\nSet             szValue = %%gP" +
                "ointProductLocationValue%%\r\nFindRegValue    bRet = %%RegKeyToFind%%, %%szValue%%\r\nReturnI" +
                "f        %%bRet%% == FALSE, FALSE\r\nGetRegValue     InstallDirectory = %%RegKeyToFind%%, %%" +
                "szValue%%\r\nReturnIf        %%InstallDirectory%% == FALSE, %%NOTINSTALLED%%\r\nSetGlobal       " +
                "gPointProductInstallationDirectory = %%InstallDirectory%%\r\nReturn          %%INSTALLED%%")]
        public string MCSTemplate
        {
            get
            {
                return ((string)(this["MCSTemplate"]));
            }
            set
            {
                this["MCSTemplate"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SourcePackages
        {
            get
            {
                return ((string)(this["SourcePackages"]));
            }
            set
            {
                this["SourcePackages"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool File
        {
            get
            {
                return ((bool)(this["File"]));
            }
            set
            {
                this["File"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Folder
        {
            get
            {
                return ((bool)(this["Folder"]));
            }
            set
            {
                this["Folder"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string UninstallCommand
        {
            get
            {
                return ((string)(this["UninstallCommand"]));
            }
            set
            {
                this["UninstallCommand"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool SaveSettingsOnExit
        {
            get
            {
                return ((bool)(this["SaveSettingsOnExit"]));
            }
            set
            {
                this["SaveSettingsOnExit"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool Standard
        {
            get
            {
                return ((bool)(this["Standard"]));
            }
            set
            {
                this["Standard"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool Advanced
        {
            get
            {
                return ((bool)(this["Advanced"]));
            }
            set
            {
                this["Advanced"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ePOServer
        {
            get
            {
                return ((string)(this["ePOServer"]));
            }
            set
            {
                this["ePOServer"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ePOUser
        {
            get
            {
                return ((string)(this["ePOUser"]));
            }
            set
            {
                this["ePOUser"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ePOPassword
        {
            get
            {
                return ((string)(this["ePOPassword"]));
            }
            set
            {
                this["ePOPassword"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ePOProxy
        {
            get
            {
                return ((bool)(this["ePOProxy"]));
            }
            set
            {
                this["ePOProxy"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10")]
        public decimal ePOTimeout
        {
            get
            {
                return ((decimal)(this["ePOTimeout"]));
            }
            set
            {
                this["ePOTimeout"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Current")]
        public string ePOBranch
        {
            get
            {
                return ((string)(this["ePOBranch"]));
            }
            set
            {
                this["ePOBranch"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        public string ePOOption
        {
            get
            {
                return ((string)(this["ePOOption"]));
            }
            set
            {
                this["ePOOption"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string LastUsedFolder
        {
            get
            {
                return ((string)(this["LastUsedFolder"]));
            }
            set
            {
                this["LastUsedFolder"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ePOOverwrite
        {
            get
            {
                return ((bool)(this["ePOOverwrite"]));
            }
            set
            {
                this["ePOOverwrite"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool ePOUnsigned
        {
            get
            {
                return ((bool)(this["ePOUnsigned"]));
            }
            set
            {
                this["ePOUnsigned"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ePOPackage
        {
            get
            {
                return ((string)(this["ePOPackage"]));
            }
            set
            {
                this["ePOPackage"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool ePOTest
        {
            get
            {
                return ((bool)(this["ePOTest"]));
            }
            set
            {
                this["ePOTest"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".\\EEDK.log")]
        public string LogFile
        {
            get
            {
                return ((string)(this["LogFile"]));
            }
            set
            {
                this["LogFile"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HKLM\\Software\\ZenleRen\\EEDK")]
        public string DetectionKey
        {
            get
            {
                return ((string)(this["DetectionKey"]));
            }
            set
            {
                this["DetectionKey"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("HKLM\\Software\\ZenleRen\\EEDK")]
        public string LocationKey
        {
            get
            {
                return ((string)(this["LocationKey"]));
            }
            set
            {
                this["LocationKey"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("EEDK")]
        public string LocationValue
        {
            get
            {
                return ((string)(this["LocationValue"]));
            }
            set
            {
                this["LocationValue"] = value;
            }
        }
    }
}
