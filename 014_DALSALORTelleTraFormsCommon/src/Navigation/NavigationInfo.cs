using System;
using System.Collections.Generic;

namespace DALSALOR.TelleTra.Forms.Common.Navigation
{
    /// <summary>
    /// Base class for sending data between pages
    /// </summary>
    public abstract class NavigationInfo
    {
        /// <summary>
        /// Type of page that will be navigating to
        /// </summary>
        /// <value>The type of the navigate to page.</value>
        public Type NavigateToPageType { get; protected set; }

        /// <summary>
        /// Type of page that this page is navigating from
        /// </summary>
        /// <value>The type of the navigating from page.</value>
        public Type NavigatingFromType { get; protected set; }

        /// <summary>
        /// Data that is to be passed between the sending and receiving page
        /// </summary>
        public Dictionary<String, object> Data;
    }
}
