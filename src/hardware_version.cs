/*
 * Parses a hardware version string into a platform type and major, minor and build numbers, then
 * compares such versions. Init picks the platform by substring and reads the numbers from
 * dot-separated segments stripped to digits by RemoveAlpha. IsGreaterThan orders by numbers only,
 * while IsEqualTo also requires the same platform.
 */
using System;

namespace obtelor
{
    class hardware_version
    {
        public enum HardwareType { invalid, mini_track, track, contact, discount };

        private HardwareType version = HardwareType.invalid;
        private string versionString = "";
        private int majorVersion = 0;
        private int minorVersion = 0;
        private int buildVersion = 0;

        public HardwareType Platform { get { return version; } }
        public string VersionString { get { return versionString; } }
        public int MajorVersion { get { return majorVersion; } }
        public int MinorVersion { get { return minorVersion; } }
        public int BuildVersion { get { return buildVersion; } }

        public hardware_version(string hw)
        {
            Init(hw);
        }

        private void Init(string str)
        {
            // Null or empty input leaves every field at its default: invalid platform, empty
            // string and zero numbers.
            if (!String.IsNullOrEmpty(str))
            {
                versionString = str;

                // device platform
                if ((str.Contains("NVCT")) || (str.Contains("NVCGLT")))
                {
                    version = HardwareType.track;
                }
                else if ((str.Contains("NVCMT")))
                {
                    version = HardwareType.mini_track;
                }
                else if ((str.Contains("NVCCT")))
                {
                    version = HardwareType.contact;
                }

                // device platform version
                string[] arr = str.Split('.');
                // With fewer than two segments the platform is still set but all numbers stay
                // zero. Example: "NVCMT-2.15" splits into "NVCMT-2" and "15", giving mini_track,
                // major 2, minor 15 and build 0.
                if (arr.Length >= 2)
                {
                    try
                    {
                        majorVersion = Int32.Parse(RemoveAlpha(arr[0]));
                    }
                    catch
                    {
                        // A segment with no digits reduces to an empty string, so Int32.Parse
                        // fails and this exception is thrown instead; a value too large for int
                        // fails the same way.
                        throw new Exception("Can't parse hardware major version string!");
                    }
                    try
                    {
                        minorVersion = Int32.Parse(RemoveAlpha(arr[1]));
                    }
                    catch
                    {
                        throw new Exception("Can't parse hardware minor version string!");
                    }
                    try
                    {
                        // With exactly two segments arr[2] is out of range, and the catch leaves
                        // build at zero.
                        buildVersion = Int32.Parse(RemoveAlpha(arr[2]));
                    }
                    catch
                    {
                        // optional
                    }
                }
            }
        }

        public hardware_version(hardware_version hv)
        {
            // A null argument throws on the first field read, which is caught, leaving this copy
            // at its defaults.
            try
            {
                version = hv.version;
                versionString = hv.versionString;
                majorVersion = hv.majorVersion;
                minorVersion = hv.minorVersion;
                buildVersion = hv.buildVersion;
            }
            catch
            { }
        }

        /// <summary>
        /// Keeps only characters Char.IsDigit accepts, in order, so "v1a2" gives "12"; a null
        /// argument yields an empty string.
        /// </summary>
        private String RemoveAlpha(String str)
        {
            String res = "";

            try
            {
                for (int i = 0; i < str.Length; i++)
                {
                    if (Char.IsDigit(str[i]))
                        res += str[i];
                }
            }
            catch
            { }

            return res;
        }

        /// <summary>
        /// Compares major, then minor, then build, reaching each field only when the earlier ones
        /// are equal; platform is ignored. Equal versions and a null argument give false.
        /// </summary>
        public bool IsGreaterThan(hardware_version hv)
        {
            bool res = false;

            try
            {
                if (majorVersion > hv.majorVersion)
                {
                    res = true;
                }
                else
                    if (majorVersion == hv.majorVersion)
                    {
                        if (minorVersion > hv.minorVersion)
                        {
                            res = true;
                        }
                        else
                            if (minorVersion == hv.minorVersion)
                            {
                                if (buildVersion > hv.buildVersion)
                                {
                                    res = true;
                                }
                            }
                    }
            }
            catch
            { }

            return res;
        }

        /// <summary>
        /// A null argument gives false.
        /// </summary>
        public bool IsEqualTo(hardware_version hv)
        {
            bool res = false;

            try
            {
                res =
                    (majorVersion == hv.majorVersion) &&
                    (minorVersion == hv.minorVersion) &&
                    (buildVersion == hv.buildVersion) &&
                    (version == hv.version);
            }
            catch
            { }

            return res;
        }
    }
}
