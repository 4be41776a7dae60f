using System.Collections;
using System.Text.RegularExpressions;

namespace GaldeRex
{
    /// <summary>
    /// Splits a file name into series name, season and episode code, and title.
    /// </summary>
    class FileName
    {
        private string _name;
        private int _codeStartPosition;
        private string _seriesName;
        private string _extension;
        private ArrayList _filterKeys;
        /// <summary>
        /// The alternatives, tried left to right, are "S02E05"/"s2e05", "2x05 - ", and a bare
        /// "205", "2.05" or "2 05".
        /// </summary>
        private static Regex codeRegex = new Regex(@"[sS]\d{1,2}[ x\.]{0,1}[eE]\d{2}|\d{1,2}[ x\.]{0,1}\d{2}\s\-\s|\d{1,2}[ x\.]{0,1}\d{2}");
        

        public string SeriesName
        {
            get { return _seriesName; }
        }
        
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public int Season
        {
            get {
                return _season;
            }
            set
            {
                _season = value;
            }
        }

        public int Episode
        {
            get {
            return _episode;
            }
            set {
                _episode = value;
            }
        }

        private int _episode = 0;
        private int _season = 0;






        private char[] _filterSeperators = { '.', '_', '-' };

        public FileName(string name)
        {
            // The name must contain a '.'. Otherwise LastIndexOf returns -1 and Substring throws.
            // The extension keeps its dot.
            _name = name.Substring(0, name.LastIndexOf('.'));
            _extension = name.Substring(name.LastIndexOf('.'));
            // The keys are those saved when the file is chosen.
            _filterKeys = new Settings().FilterKeys;

            // Order matters: calculateCode removes the code and records where it began,
            // ExtractShowName splits at that spot, and only then is the title filtered.
            calculateCode();
            ExtractShowName();
            _name = filterName(_name);
        }

        private void calculateCode()
        {
            Match codeMatch = codeRegex.Match(_name);
            string codeCpy = codeMatch.Value;
            int codeStartOffset = 0;

            if (codeMatch.Success) // This will check if there is any numeric coding in the file name
            {
                // The class matches a single space, '|', 'E', 'e', '.' or 'x', so "S02E05" and
                // "2x05" take this branch and "205" does not.
                if ((new Regex(@"\d{1,2}[ | E| e|\.|x]\d{2}")).IsMatch(codeCpy))
                {
                    // Season and episode are the first two digit runs from the code on, so digits in
                    // the series name are skipped. For "24.S02E05" that gives 2 and 5.
                    MatchCollection numbers = (new Regex(@"\d+")).Matches(_name, codeMatch.Index);

                    _season = int.Parse(numbers[0].Value);
                    _episode = int.Parse(numbers[1].Value);

                    if (_name.Contains("[") || _name.Contains("]")) {
                        if (numbers[0].Index > 0 && _name[numbers[0].Index - 1] == '[' && _name[numbers[1].Index + numbers[1].Length] == ']')
                        {
                            _name = _name.Remove(numbers[0].Index - 1, 1);
                            // The index is one less because removing '[' shortened the string. The
                            // -1 also moves the code start back over the removed bracket.
                            _name = _name.Remove(numbers[1].Index + numbers[1].Length - 1, 1);
                            codeStartOffset = -1;
                        }
                    }
                }
                else
                {
                    //There are two categories that are be applicable to this regution
                    //1. <3 or >3 digits with the exception of 3x09 which is a code as well
                    //2. all digit without 3x09
                    foreach (char c in _filterSeperators)
                    {
                        if (codeMatch.Value.Contains(c.ToString()))
                        {
                            codeCpy = codeCpy.Replace(c.ToString(), "");
                        }
                    }

                    codeCpy = codeCpy.Trim();

                    // Separators are stripped first. "205 - " becomes "205", giving season 2 and
                    // episode 5. "1205" gives 12 and 5.
                    if (codeCpy.Length == 3) {
                        _season = int.Parse(codeCpy.Substring(0, 1));
                        _episode = int.Parse(codeCpy.Substring(1, 2));
                    } else {
                        _season = int.Parse(codeCpy.Substring(0, 2));
                        _episode = int.Parse(codeCpy.Substring(2, 2));
                    }

                }

                _codeStartPosition = codeMatch.Index + codeStartOffset;
                // Every occurrence of the code text is removed, not only the match.
                _name = _name.Replace(codeCpy, "");
            }
        }

        public override string ToString()
        {
            // Season 2, episode 5, title "Pilot" and ".mkv" give "02x05 - Pilot.mkv".
            return string.Format("{0:00}x{1:00} - {2}{3}", _season, _episode, _name, _extension);
        }

        private string filterName(string filterString)
        {
            //Replacing any seperating charachters and used search filter items

            // Separators become spaces. The keys are then removed case-sensitively, even from
            // inside words, and leftover runs of spaces are collapsed.
            foreach (char sc in _filterSeperators)
            {
                if (filterString.Contains(sc.ToString()))
                {
                    filterString = filterString.Replace(sc.ToString(), " ");
                }
            }

            foreach (string replaceString in _filterKeys)
                if (replaceString != "")
                    filterString = filterString.Replace(replaceString, "");

            filterString = Regex.Replace(filterString, @"\s{2,}", " ");

            filterString = filterString.Trim();

            return filterString;
        }

        private void ExtractShowName()
        {
            // A code at the very end, as in "Show.S02E05", leaves "Show." as the series and an
            // empty title. With no code the start is 0, so the whole name is the title.
            if (_codeStartPosition >= _name.Length)
            {
                _seriesName = _name;
                _name = "";
            }
            else { 
                _seriesName = _name.Substring(0, _codeStartPosition);
                _name = _name.Substring(_codeStartPosition);
            }

            _seriesName = filterName(_seriesName);
        }

        /// <summary>
        /// This method refreshes the FilterKeys and filters the title again with them
        /// </summary>
        public void RefreshSettings()
        {
            // A new Settings is read, so keys saved since the file was chosen apply. The series
            // name is not recalculated.
            _filterKeys = new Settings().FilterKeys;

            _name = filterName(_name);
        }
    }
}
