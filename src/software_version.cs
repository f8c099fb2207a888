/*
 * Parses a version text of the form "a.b.c.d", optionally followed by "_" and a build name, into
 * four integers and a name, and compares two parsed versions. The string constructor rejects text
 * with fewer than four dot-separated parts, and the copy constructor duplicates all six fields.
 * IsGreaterThan orders by major, then minor, build and revision, and ignores the build name.
 * IsEqualTo compares all four numbers and also requires the build names to match.
 */
using System;

namespace obtelor
{
    class software_version
    {
        private String versionString = "";
        private int majorVersion = 0;
        private int minorVersion = 0;
        private int buildVersion = 0;
        private int revision = 0;
        private String buildName = "";

        public String VersionString
        {
            get { return versionString; }
        }

        public int MajorVersion
        {
            get { return majorVersion; }
        }

        public int MinorVersion
        {
            get { return minorVersion; }
        }

        public int BuildVersion
        {
            get { return buildVersion; }
        }

        public int Revision
        {
            get { return revision; }
        }
        public String BuildName
        {
            get { return buildName; }
        }

        public software_version(String s_ver)
        {
            try
            {
                versionString = s_ver;
                String[] tmp = versionString.Split(new char[]{'_'}, StringSplitOptions.RemoveEmptyEntries);
                String[] accures = tmp[0].Split(new char[] { '.' });
                
                if (accures.Length >= 4)
                {
                    // When plain parsing fails, FindInt keeps only the digits, so "3rc" becomes 3
                    // and a part with no digits becomes 0.
                    if (!int.TryParse(accures[0],out majorVersion))
                    {
                        majorVersion = FindInt(accures[0]);
                    }
                    if (!int.TryParse(accures[1], out minorVersion))
                    {
                        minorVersion = FindInt(accures[1]);
                    }
                    if (!int.TryParse(accures[2], out buildVersion))
                    {
                        buildVersion = FindInt(accures[2]);
                    }
                    if (!int.TryParse(accures[3], out revision))
                    {
                        revision = FindInt(accures[3]);
                    }
                }
                else
                {
                    throw new Exception("Invalid software version string format!");
                }
                if (tmp.Length > 1)
                {
                    buildName = tmp[1];
                }
            }
            catch(Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// A null argument raises an exception inside the try, which is swallowed, so the new
        /// object keeps its defaults of 0 and "".
        /// </summary>
        public software_version(software_version sv)
        {
            try
            {
                versionString = sv.versionString;
                majorVersion = sv.majorVersion;
                minorVersion = sv.minorVersion;
                buildVersion = sv.buildVersion;
                revision = sv.revision;
                buildName = sv.buildName;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Concatenates every digit character of the text and parses the result. Example: "v1a2"
        /// gives 12, and "" or "rc" gives 0. Digit runs too long for int make int.Parse throw, and
        /// that is reported as the invalid parameter exception.
        /// </summary>
        private int FindInt(String str)
        {
            int result = 0;
            try
            {
                String ss = "";
                for(int i=0;i<str.Length;i++)
                {
                    if(Char.IsDigit(str[i]))
                    {
                        ss += str[i];
                    }
                }
                if(!String.IsNullOrEmpty(ss))
                {
                    result = int.Parse(ss);
                }
            }
            catch
            {
                throw new Exception("Invalid parameter into software version string!");
            }
            return result;
        }
        public bool IsGreaterThan(software_version sv)
        {
            bool result = false;
            try
            {
                if (majorVersion > sv.majorVersion)
                {
                    result = true;
                }
                else if (majorVersion == sv.majorVersion)
                {
                    if (minorVersion > sv.minorVersion)
                    {
                        result = true;
                    }
                    else if (minorVersion == sv.minorVersion)
                    {
                        if (buildVersion > sv.buildVersion)
                        {
                            result = true;
                        }
                        else if (buildVersion == sv.buildVersion)
                        {
                            if (revision > sv.revision)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            return result;
        }

        public bool IsEqualTo(software_version sv)
        {
            bool result = false;
            try
            {
                result = (majorVersion == sv.majorVersion &&
                    minorVersion == sv.minorVersion &&
                    buildVersion == sv.buildVersion &&
                    revision == sv.revision &&
                    buildName == sv.buildName);
            }
            catch
            {
            }
            return result;
        }

    }
}
