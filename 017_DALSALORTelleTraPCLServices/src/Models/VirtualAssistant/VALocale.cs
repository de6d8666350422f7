/*
 * Holds a list of Locale entries. The constructor creates it empty, and only code inside this
 * class can replace it.
 */
using System.Collections.Generic;
using DALSALOR.TelleTra.PCL.Services.Models.Common;

namespace DALSALOR.TelleTra.PCL.Services.Models.VirtualAssistant
{
    public class VALocale
    {
        public List<Locale> Locales { get; private set; }

        public VALocale()
        {
            Locales = new List<Locale>();
        }
    }
}
