using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace ePO.Endpoint.Deployment.Kit
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "0.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class PkgCatalog
    {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Version")]
        public string pkgCatalogVersion 
        { 
            get; 
            set; 
        }

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ProductPackage", Order = 0)]
        public ProductPackage productPackage;

        public PkgCatalog()
        {
            this.productPackage = new ProductPackage();
        }

        public class ProductPackage
        {


            [System.Xml.Serialization.XmlElementAttribute(ElementName = "ProductID", Order = 0)]
            public string productID
            {
                get;
                set;
            }

            [System.Xml.Serialization.XmlElementAttribute(ElementName = "ProductName", Order = 1)]
            public string productName
            {
                get;
                set;
            }

            [System.Xml.Serialization.XmlElementAttribute(ElementName = "ProductDescription", Order = 2)]
            public string productDescription
            {
                get;
                set;
            }

            [System.Xml.Serialization.XmlElement(ElementName = "ProductDetection", Order = 3)]
            public ProductDetection productDetection;

            [System.Xml.Serialization.XmlElementAttribute(ElementName = "ConflictSoftwareList", Order = 4)]
            public string conflictSoftwareList
            {
                get;
                set;
            }

            [System.Xml.Serialization.XmlElement(ElementName = "LangPackage", Order = 5)]
            public LangPackage langPackage;

            [System.Xml.Serialization.XmlElement(ElementName = "Translation", Order = 6)]
            public Translation translation;

            public ProductPackage()
            {
                this.productID = "";
                this.productName = "";
                this.productDescription = "";
                this.productDetection = new ProductDetection();
                this.conflictSoftwareList = "";
                this.langPackage = new LangPackage();
                this.translation = new Translation();
            }

            public class ProductDetection
            {

                [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Version")]
                public string productDetectionVersion
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "ProductVersion", Order = 1)]
                public string productVersion
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "PlatformID", Order = 2)]
                public string platformID
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElement(ElementName = "DetectionScript", Order = 0)]
                public DetectionScript detectionScript;


                public ProductDetection()
                {
                    this.detectionScript = new DetectionScript();
                    this.productVersion = "";
                    this.platformID = "";
                }

                public class DetectionScript
                {

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name", Order = 0)]
                    public string name
                    {
                        get;
                        set;
                    }

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Size", Order = 1)]
                    public string size
                    {
                        get;
                        set;
                    }

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "DateTime", Order = 2)]
                    public string dateTime
                    {
                        get;
                        set;
                    }

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Hash", Order = 3)]
                    public string hash
                    {
                        get;
                        set;
                    }


                    public DetectionScript()
                    {
                        this.name = "";
                    }
                }
            }

            public class LangPackage
            {

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "Priority", Order = 0)]
                public string priority
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "PackageType", Order = 1)]
                public string packageType
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "LangID", Order = 2)]
                public string langID
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "InstallType", Order = 3)]
                public string installType
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "InstallCommand", Order = 4)]
                public string installCommand
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "MaxReboot", Order = 5)]
                public string maxReboot
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "RebootReturnCode", Order = 6)]
                public string rebootReturnCode
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlArray("FileList", Order = 7)]
                [System.Xml.Serialization.XmlArrayItemAttribute("FileItem")]
                public List<fileItem> fileList;

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "TotalSize", Order = 8)]
                public string totalSize
                {
                    get;
                    set;
                }


                public LangPackage()
                {
                    this.priority = "";
                    this.packageType = "";
                    this.langID = "";
                    this.installType = "";
                    this.installCommand = "";
                    this.maxReboot = "";
                    this.rebootReturnCode = "";
                }

                public class fileItem
                {

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Name", Order = 0)]
                    public string name
                    {
                        get;
                        set;
                    }

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Size", Order = 1)]
                    public string size
                    {
                        get;
                        set;
                    }

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "DateTime", Order = 2)]
                    public string dateTime
                    {
                        get;
                        set;
                    }

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "Hash", Order = 3)]
                    public string hash
                    {
                        get;
                        set;
                    }


                    public fileItem()
                    {
                        this.name = "";
                        this.size = "";
                        this.dateTime = "";
                        this.hash = "";
                    }
                }
            }

            public class Translation
            {

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "TranslationID", Order = 0)]
                public string translationID
                {
                    get;
                    set;
                }

                [System.Xml.Serialization.XmlElementAttribute(ElementName = "TranslationItem", Order = 1)]
                public TranslationItem translationItem;
                
                public Translation()
                {
                    this.translationID = "";
                    this.translationItem = new TranslationItem();
                }

                public class TranslationItem
                {

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "LangID", Order = 0)]
                    public string langID
                    {
                        get;
                        set;
                    }

                    [System.Xml.Serialization.XmlElementAttribute(ElementName = "TranslationString", Order = 1)]
                    public string translationString
                    {
                        get;
                        set;
                    }

                    
                    public TranslationItem()
                    {
                        this.langID = "";
                        this.translationString = "";
                    }
                }
            }
        }
    }
}
