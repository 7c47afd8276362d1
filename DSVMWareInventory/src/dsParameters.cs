/*
 * Reads command-line switches of the form /NAME or /NAME=VALUE, with names matched
 * case-insensitively, into four read-only properties. DIRECTORY and WEBSERVICE carry values, while
 * AUTORUN and HIDE are flags. Arguments without a leading slash and unknown names are ignored. A
 * repeated valued switch keeps its last value, and anything absent stays an empty string or false.
 */
using System;
using System.Collections.Generic;

namespace DSVMWareInventory
{
    class dsParameters
    {
        private bool mHide;
        private bool mAutorun;
        private string mWebService = "";
        private string mDirectory = "";

        public dsParameters(string[] parameters)
        {
            string lParameter;
            string lPropertyName;
            string lPropertyValue;
            int lIndex;

            // Starting at 1 skips the program path that GetCommandLineArgs places first.
            for (int i = 1; i < parameters.Length; i++)
            {
                lParameter = parameters[i];
                if (lParameter.StartsWith("/"))
                {
                    lParameter = lParameter.Remove(0, 1);
                    lIndex = lParameter.IndexOf('=');
                    if (lIndex != -1)
                    {
                        // The split uses the first '=', so "/DIRECTORY=C:\a=b" gives name
                        // DIRECTORY and value "C:\a=b".
                        lPropertyName = lParameter.Remove(lIndex);
                        lPropertyValue = lParameter.Remove(0, lIndex + 1);
                        if (lPropertyName.Equals("DIRECTORY", System.StringComparison.OrdinalIgnoreCase))
                            mDirectory = lPropertyValue;
                        else if (lPropertyName.Equals("WEBSERVICE", System.StringComparison.OrdinalIgnoreCase))
                            mWebService = lPropertyValue;
                    }
                    // Flags are compared against the whole text after the slash, so "/HIDE=1" does
                    // not set Hide.
                    if (lParameter.Equals("AUTORUN", System.StringComparison.OrdinalIgnoreCase))
                        mAutorun = true;
                    if (lParameter.Equals("HIDE", System.StringComparison.OrdinalIgnoreCase))
                        mHide = true;
                }
            }
        }

        public string Directory
        {
            get { return this.mDirectory; }
        }

        public string WebService
        {
            get { return this.mWebService; }
        }

        public bool Autorun
        {
            get { return this.mAutorun; }
        }

        public bool Hide
        {
            get { return this.mHide; }
        }
    }
}
