/*
 * Defines the settings for one deployment package as a class that XmlSerializer reads and writes.
 * The Order values fix element order from 0 to 16. The constructor fills in defaults. Most are
 * literals, DetectionValue comes from the running application's version, and MCSTemplate comes
 * from the user-scoped Settings.Default store. OSTypes and MCSTemplate are public fields, not
 * properties, but XmlSerializer writes both.
 */
using System;
using System.Xml.Serialization;
using ePO.Endpoint.Deployment.Kit.Properties;
using System.Windows.Forms;
using System.IO;

namespace ePO.Endpoint.Deployment.Kit
{
    #region Settings
    /*
     * XML Settings File for ePO Endpoint Deployment Kit (EEDK)
     */
    [XmlRoot("ePO.Endpoint.Deployment.Kit.Settings")]
    public class EEDKSettings
    {
        [XmlElement(ElementName = "File", Order = 0)]
        public Boolean File { get; set; }
        [XmlElement(ElementName = "Folder", Order = 1)]
        public Boolean Folder { get; set; }
        [XmlElement(ElementName = "SourcePackages", Order = 2)]
        public String SourcePackages { get; set; }
        [XmlElement(ElementName = "BuildFolder", Order = 3)]
        public String BuildFolder { get; set; }
        [XmlElement(ElementName = "ProductName", Order = 4)]
        public String ProductName { get; set; }
        [XmlElement(ElementName = "ProductID", Order = 5)]
        public String ProductID { get; set; }
        [XmlElement(ElementName = "ProductDescription", Order = 6)]
        public String ProductDescription { get; set; }
        [XmlElement(ElementName = "ProductVersion", Order = 7)]
        public String ProductVersion { get; set; }
        [XmlElement(ElementName = "InstallCommand", Order = 8)]
        public String InstallCommand { get; set; }
        [XmlElement(ElementName = "DetectionKey", Order = 9)]
        public String DetectionKey { get; set; }
        [XmlElement(ElementName = "DetectionValue", Order = 10)]
        public String DetectionValue { get; set; }
        [XmlElement(ElementName = "LocationKey", Order = 11)]
        public String LocationKey { get; set; }
        [XmlElement(ElementName = "LocationValue", Order = 12)]
        public String LocationValue { get; set; }
        [XmlElement(ElementName = "UninstallCommand", Order = 13)]
        public String UninstallCommand { get; set; }
        [XmlElement(ElementName = "RebootReturnCode", Order = 14)]
        public String RebootReturnCode { get; set; }
        /// <summary>
        /// XmlSerializer handles public fields as well as properties, so this field is written as
        /// element 15 just like the properties above it.
        /// </summary>
        [XmlElement(ElementName = "OSTypes", Order = 15)]
        public OSTypes OSTypes;
        [XmlElement(ElementName = "MCSTemplate", Order = 16)]
        public String MCSTemplate;

        public EEDKSettings()
        {
            File = false;
            Folder = false;
            SourcePackages = "";
            BuildFolder = "";
            ProductName = "SAMPLAPP";
            ProductID = "1000";
            ProductDescription = "";
            ProductVersion = "1.0.0.0";
            InstallCommand = "";
            DetectionKey = "HKLM\\Software\\ZenleRen\\EEDK";
            // This uses the running application's version string, not the "EEDK" default that
            // Settings declares for DetectionValue.
            DetectionValue = Application.ProductVersion;
            // LocationKey and LocationValue copy the detection pair. They must be assigned after
            // the two lines above, or they would copy null.
            LocationKey = DetectionKey;
            LocationValue = DetectionValue;
            UninstallCommand = "";
            RebootReturnCode = "3010";
            OSTypes = new OSTypes();
            // This reads the current user-scoped value, so a template the user saved earlier
            // replaces the built-in default here.
            MCSTemplate = Settings.Default.MCSTemplate;
        }
    }
    #endregion
}
