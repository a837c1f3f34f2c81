/*
 * Keeps one XML tree in memory and reads and writes its values by backslash-separated paths of
 * element names below the root. OpenFile loads a file, or CreateFile starts an empty Root element,
 * and either one records the name that CloseFile later saves to. Nothing reaches disk until
 * CloseFile. The typed getters and setters all go through GetValue and SetValue, which walk the
 * path and add any missing element on the way, so a read can also grow the tree that CloseFile
 * writes.
 */
using System;
using System.Xml;
using System.Xml.Linq;
using System.Linq;

namespace Mentor
{
    class XMLclass
    {
        /// <summary>
        /// In-memory tree; null until OpenFile succeeds or CreateFile runs, and while it is null
        /// every set does nothing and every read gets an empty string.
        /// </summary>
        private XElement xmlFile;
        private string SaveFileName;
        public string LastErrorMessage;                 // Holds text of last error error

        public XMLclass()
        {
        }

        public bool OpenFile(string FileName)
        {
            bool Success = true;
            // Open XML file
            try
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // With DTDs prohibited, a file that contains a DOCTYPE fails to load and OpenFile
                // returns false.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                settings.IgnoreWhitespace = true;
                using (XmlReader reader = XmlReader.Create(FileName, settings))
                {
                    xmlFile = XElement.Load(reader);
                    SaveFileName = FileName;
                }
            }
            catch (Exception e)
            {
                Success = false;
                // On failure neither the tree nor SaveFileName is replaced.
                LastErrorMessage = e.Message;
            }
            return Success;
        }

        public void CloseFile()
        {
            // Without a loaded or created tree there is nothing to write; the tree stays in memory
            // after saving, so later sets still work.
            if (xmlFile != null)
                xmlFile.Save(SaveFileName);
        }

        public bool CreateFile(string FileName)
        {
            xmlFile = new XElement("Root");
            SaveFileName = FileName;
            return true;
        }

        public int GetInt(string path, int DefaultValue=0)
        {
            int Value = DefaultValue;
            try
            {
                // A missing or empty element yields an empty string, which int.Parse rejects, so
                // the default is returned; e.g. with no element at "Cfg\Port", GetInt("Cfg\Port",
                // 5) gives 5 and leaves an empty Port element behind.
                Value = int.Parse(GetValue(path, DefaultValue.ToString()));
            }
            catch
            {
                Value = DefaultValue;
            }
            return Value;
        }

        public string GetString(string path, string DefaultValue="")
        {
            string Value = DefaultValue;
            // Unlike GetInt, this does not return the default for a missing element: the element
            // is created empty and its empty value comes back, and the default only appears if
            // reading Value throws.
            Value = GetValue(path, DefaultValue);
            return Value;
        }

        public void SetInt(string path, int value)
        {
            SetValue(path, value.ToString());
        }

        public void SetString(string path, string value)
        {
            SetValue(path, value);
        }

        private string GetValue(string path, string DefaultValue)
        {
            if (xmlFile != null)
            {   
                // "A\B" splits into two names and Elements holds root, A and B, so its length is
                // one more than the name count. An empty segment, as from a doubled backslash, is
                // not a valid element name, and the XElement constructor throws.
                string [] ElementList = path.Split('\\');

                System.Xml.Linq.XElement[] Elements = new XElement[ElementList.Length + 1];
                Elements[0] = xmlFile;
                XElement Element = xmlFile;

                for (int index=0; index<ElementList.Length; index++)
                {
                    // Any() and Element() both look only at direct children of that name.
                    if (Elements[index].Elements(ElementList[index]).Any())
                        Elements[index + 1] = Elements[index].Element((ElementList[index]));
                    else
                    {
                        // Missing steps are added as empty elements, so each call leaves the whole
                        // path present in the tree.
                        Elements[index + 1] = new XElement((ElementList[index]));
                        Elements[index].Add(Elements[index + 1]);
                    }
                    Element = Elements[index + 1];
                }

                string ReturnValue;
                try
                {
                    ReturnValue = Element.Value;
                }
                catch
                {
                    ReturnValue = DefaultValue;
                }
                return ReturnValue;
            }
            else
                return String.Empty;        // No file open?
        }

        private void SetValue(string path, string value)
        {
            if (xmlFile != null)
            {   
                string [] ElementList = path.Split('\\');

                System.Xml.Linq.XElement[] Elements = new XElement[ElementList.Length + 1];
                Elements[0] = xmlFile;
                XElement Element = xmlFile;

                for (int index=0; index<ElementList.Length; index++)
                {
                    if (Elements[index].Elements(ElementList[index]).Any())
                        Elements[index + 1] = Elements[index].Element((ElementList[index]));
                    else
                    {
                        Elements[index + 1] = new XElement((ElementList[index]));
                        Elements[index].Add(Elements[index + 1]);
                    }
                    Element = Elements[index + 1];
                }
                // Setting Value replaces any child elements of the final element with this text.
                Element.Value = value;
            }
        }

    }
}
