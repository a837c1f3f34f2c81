using System.Xml;

namespace Mentor
{
    /// <summary>
    /// Holds MAX_SHORT_CUTS pairs of CBW screen name and PC name, kept in CBWProgrammerCfg.XML in
    /// the install folder.
    /// </summary>
    class clsProgrammerSetup
    {
        /// <summary>
        /// Maximum number of display shortcuts
        /// </summary>
        public const int MAX_SHORT_CUTS = 5;

        /// <summary>
        /// Filename containing shortcut PC names and CBW names for programmer mode
        /// </summary>
        const string FileName = "CBWProgrammerCfg.XML";

        /// <summary>
        /// An array of the names of the shortcut CBW screens
        /// </summary>
        public string[] CBWName;

        /// <summary>
        /// An array of the shortcut PCs
        /// </summary>
        public string[] MentorPCName;

        // Constructor
        public clsProgrammerSetup()
        {
            CBWName = new string[MAX_SHORT_CUTS];
            MentorPCName = new string[MAX_SHORT_CUTS];
        }

        /// <summary>
        /// Load setup data from hard drive
        /// </summary>
        public bool ReadSetup()
        {
            int i;
            bool ReturnStatus = true;
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, no external DTD or entity is fetched while loading.
            xmlDoc.XmlResolver = null;

            bool ReadStatus = false;
            try
            {
                xmlDoc.Load(Config.InstallDir + "\\" + FileName);
            }
            catch
            {
                // An unreadable or missing file is rewritten from the current arrays, with defaults
                // for unset entries, and loaded again. If the second load fails, false is returned.
                for (i = 0; i < MAX_SHORT_CUTS; i++)
                {
                    if (CBWName[i] == null)
                        CBWName[i] = "CBW " + i.ToString();
                    if (MentorPCName[i] == null)
                        MentorPCName[i] = "Mentor" + i.ToString();
                }
                SaveSetup();
                ReadStatus = true;
            }

            if (ReadStatus)
            {
                try
                {
                    xmlDoc.Load(Config.InstallDir + "\\" + FileName);
                }
                catch
                {
                    ReturnStatus = false;
                }
            }
            
            if (ReturnStatus)
            {
                for (i = 0; i < MAX_SHORT_CUTS; i++)
                {
                    try
                    {
                        // A missing tag makes Item(0) null, so the access throws and the default
                        // "CBW 0" to "CBW 4" is used.
                        CBWName[i] = xmlDoc.GetElementsByTagName("ShortcutName" + i.ToString()).Item(0).InnerText;
                    }
                    catch
                    {
                        CBWName[i] = "CBW " + i.ToString();
                    }

                    try
                    {
                        MentorPCName[i] = xmlDoc.GetElementsByTagName("ShortcutPC" + i.ToString()).Item(0).InnerText;
                    }
                    catch
                    {
                        MentorPCName[i] = "Mentor" + i.ToString();
                    }
                }
            }
            return ReturnStatus;
        }

        /// <summary>
        /// Save setup data to hard drive
        /// </summary>
        public void SaveSetup()
        {
            int i;
            XmlDocument xmlDoc = new XmlDocument();

            XmlNode rootNode = xmlDoc.CreateElement("Config");
            xmlDoc.AppendChild(rootNode);

            // Tag names run ShortcutName0/ShortcutPC0 up to index MAX_SHORT_CUTS-1 and must match
            // the names ReadSetup looks for.
            for (i = 0; i < MAX_SHORT_CUTS; i++)
            {
                AddElement(xmlDoc, rootNode, "ShortcutName" + i.ToString(), CBWName[i]);
                AddElement(xmlDoc, rootNode, "ShortcutPC" + i.ToString(), MentorPCName[i]);
            }
            // An exception here also escapes from ReadSetup, which calls this method outside a
            // try.
            xmlDoc.Save(Config.InstallDir + "\\" + FileName);
        }

        /// <summary>
        /// Function to add elements to XML file
        /// </summary>
        private void AddElement(XmlDocument XmlDoc, XmlNode node, string ElementName, string value)
        {
            XmlNode childNode = XmlDoc.CreateElement(ElementName);
            childNode.InnerText = value;
            node.AppendChild(childNode);
        }

    }
}
