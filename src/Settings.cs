/*
 * Keeps user settings in memory and mirrors them to an XML file: a list of filter keys, an
 * auto-increment flag, a filter-key URL and the last season looked up. The constructor loads the
 * file once and keeps defaults for any element that is absent or empty. If the file does not
 * exist, the constructor creates it from those defaults. Every property setter, and
 * AddToFilterKeys, rewrites the whole file through write, so each change is saved at once.
 */
using System;
using System.Collections;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;

namespace GaldeRex
{
    class Settings
    {
        // default settings values
        private static String DEFAULTFILTERKEYURL = "http://filterkeys.example/files/filterKeys.xml";

        // fields
        private static String _path = "settings.xml";
        private String _defaultFilterKeyUrl = "";
        private bool _autoIncrement = false;
        /// <summary>
        /// Holds the key strings in file order. write casts each item to string, so adding any
        /// other type would make saving throw.
        /// </summary>
        private ArrayList _filterKeys = new ArrayList();
        private String _lastSeasonLookedUp = "";

        // constructor
        public Settings()
        {
            try
            {
                // Defaults are set before parsing so that any element missing from the file leaves
                // them in place.
                _filterKeys = new ArrayList();
                _defaultFilterKeyUrl = DEFAULTFILTERKEYURL;

                // _path is relative, so the file is looked up in the process's current directory.
                // DTDs are ignored and no resolver is set, so no external DTD or entity is fetched
                // while parsing.
                XmlTextReader reader = new XmlTextReader(_path);
                reader.DtdProcessing = DtdProcessing.Ignore;
                reader.XmlResolver = null;
                while (reader.Read())
                {
                    // Names are matched case-sensitively and must equal the names write produces,
                    // for example default_filter_Key_Url.
                    switch (reader.Name)
                    {
                        case "filterkeys":
                            // Reads nested <key> elements until the closing </filterkeys>. Keys
                            // are appended, not deduplicated, so repeated keys in the file are all
                            // kept. An empty <filterkeys /> has no closing tag to wait for.
                            if (reader.IsEmptyElement)
                                break;
                            while (reader.Read())
                            {
                                if (reader.Name == "key" && reader.NodeType == XmlNodeType.Element)
                                    _filterKeys.Add(reader.ReadInnerXml());
                                if (reader.Name == "filterkeys" && reader.NodeType == XmlNodeType.EndElement)
                                    break;
                            }
                            break;
                        case "auto_increment":
                            Boolean auto_increment = _autoIncrement;
                            // TryParse accepts True or False in any letter case, matching what
                            // bool.ToString produces in write. A value such as yes fails, and the
                            // current flag stays false.
                            if (Boolean.TryParse(reader.ReadInnerXml(), out auto_increment))
                                _autoIncrement = auto_increment;
                            break;
                        case "default_filter_Key_Url":
                            string filterKeyUrl = reader.ReadInnerXml();
                            // An empty element keeps the built-in URL rather than storing an empty
                            // one.
                            if (filterKeyUrl != "")
                                _defaultFilterKeyUrl = filterKeyUrl;
                            break;
                        case "lastseason":
                            string lastSeason = reader.ReadInnerXml();
                            if (lastSeason != "")
                                _lastSeasonLookedUp = lastSeason;
                            break;

                        default:
                            break;
                    }
                }
                reader.Close();
            }
            catch (FileNotFoundException)
            {
                // Only a missing file is handled here, by creating it with the defaults; any other
                // read or parse error leaves the constructor as an exception.
                this.write();
            }
        }

        // properties
        public String LastSeasonLookedUp
        {
            get { return _lastSeasonLookedUp; }
            set 
            { 
                _lastSeasonLookedUp = value;
                // Each setter saves the whole file immediately, so assigning several properties
                // rewrites it once per assignment.
                write();
            }
        }
        public String DefaultFilterKeyUrl
        {
            get { return _defaultFilterKeyUrl; }
            set 
            { 
                _defaultFilterKeyUrl = value;
                write();
            }
        }
        public bool AutoIncrement
        {
            get { return _autoIncrement; }
            set
            {
                _autoIncrement = value;
                write();
            }
        }
        public ArrayList FilterKeys
        {
            // Returns the live list, so adding to it directly changes memory only; the change is
            // saved at the next write from a setter or AddToFilterKeys.
            get { return _filterKeys; }
            set
            {
                _filterKeys = value;
                write();
            }
        }

        // methods
        private void write()
        {
            // Empties or creates the file before the writer opens it; the whole document is then
            // rebuilt from the fields in memory.
            System.IO.File.WriteAllText(_path, "");
            XmlTextWriter writer = new XmlTextWriter(_path, Encoding.UTF8);
            writer.Formatting = Formatting.Indented;
            writer.WriteStartDocument();
            writer.WriteStartElement("settings");
            writer.WriteStartElement("filterkeys");
            foreach (string key in _filterKeys)
            {
                writer.WriteStartElement("key");
                writer.WriteString(key);
                writer.WriteEndElement();
            }
            writer.WriteEndElement();
            writer.WriteStartElement("auto_increment");
            writer.WriteString(_autoIncrement.ToString());
            writer.WriteEndElement();
            writer.WriteStartElement("default_filter_Key_Url");
            writer.WriteString(_defaultFilterKeyUrl);
            writer.WriteEndElement();
            writer.WriteStartElement("lastseason");
            writer.WriteString(_lastSeasonLookedUp);
            writer.WriteEndElement();
            writer.WriteEndElement();
            writer.WriteEndDocument();
            writer.Close();
        }
        /// <summary>
        /// url may be any file path or URI that XmlTextReader opens. Keys are taken from key
        /// elements until the first closing filterkeys. A key already in the list, compared as an
        /// exact string, is not added again, so merging the same source twice changes nothing. The
        /// merged list is then saved.
        /// </summary>
        public void AddToFilterKeys(String url)
        {
            XmlTextReader reader = new XmlTextReader(url);
            reader.DtdProcessing = DtdProcessing.Ignore;
            reader.XmlResolver = null;
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element && reader.Name == "key" && !reader.IsEmptyElement)
                {
                    // Steps onto the text node inside <key>; an empty <key/> has none and is
                    // skipped.
                    reader.Read();
                    if (!_filterKeys.Contains(reader.Value))
                        _filterKeys.Add(reader.Value);
                }
                if (reader.NodeType == XmlNodeType.EndElement && reader.Name == "filterkeys")
                {
                    break;
                }
            }
            reader.Close();
            write();
        }
    }
}
