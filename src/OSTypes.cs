/*
 * Holds the list of operating system entries that the user can select. Callers look entries up by
 * display name. SelectedTypesToString turns the selected entries into one sorted, pipe-delimited
 * string of distinct type codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Collections;

namespace ePO.Endpoint.Deployment.Kit
{
    public class OSTypes
    {
        /// <summary>
        /// With no wrapper array element, each entry is written as a sibling OSType element
        /// directly under the parent.
        /// </summary>
        [XmlElement(Order = 0, ElementName = "OSType")]
        public List<OSType> osTypes;

        public OSTypes()
        {
            osTypes = new List<OSType>(); 
        }

        /// <summary>
        /// Example: selected types "B|A" and "A" give "B|A|A|". Splitting that yields B, A, A,
        /// which becomes A, B after removing duplicates and sorting, so the result is "A|B". With
        /// nothing selected, the result is an empty string.
        /// </summary>
        internal string SelectedTypesToString()
        {
            string allTypes = "";
            foreach (OSType osType in osTypes)
            {
                if (osType.Selected)
                {
                    // build the | delimited list of types
                    allTypes += osType.Type + "|";
                }
            }

            string[] types = allTypes.Split(new char[]{'|'}, StringSplitOptions.RemoveEmptyEntries);
            ArrayList uniqueTypes = new ArrayList();
            foreach (string value in types)
            {
                if (!uniqueTypes.Contains(value))
                {
                    uniqueTypes.Add(value);
                }
            }

            // ArrayList.Sort uses the default comparer, which compares strings
            // culture-sensitively.
            uniqueTypes.Sort();
            
            return string.Join("|",(string[]) uniqueTypes.ToArray(typeof(string)));
        }


        /// <summary>
        /// Returns the Type of the first entry whose Name matches exactly, or null when none matches;
        /// the comparison is ordinal and case-sensitive.
        /// </summary>
        internal string GetTypeFromName(string name)
        {
            OSType osType = null;
            foreach (OSType os in this.osTypes)
            {
                if (os.Name.Equals(name))
                {
                    osType = os;
                    break;
                }
            }

            return osType == null ? null : osType.Type;
        }


        internal bool Contains(string name)
        {
            foreach (OSType os in this.osTypes)
            {
                if (os.Name.Equals(name))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Returns the position of the first entry with this exact Name, or -1 when none matches.
        /// </summary>
        internal int FindIndex(string name)
        {
            for (int cntr = 0; cntr < this.osTypes.Count; cntr++)
            {
                if (this.osTypes[cntr].Name.Equals(name))
                {
                    return cntr;
                }
            }

            return -1;
        }
    }

    public class OSType
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public bool Selected { get; set; }
        public OSType() { }
        public OSType(string name, 
                      string type, 
                      bool selected)
        {
            this.Name = name;
            this.Type = type;
            this.Selected = selected;
        }

        /// <summary>
        /// Windows Forms list controls show items through ToString, so an entry is displayed by its
        /// Name.
        /// </summary>
        public override string ToString()
        {
            return this.Name;
        }
    }
}
