using DALSALOR.TelleTra.PCL.Services.Models.Common.LocalStore;

namespace DALSALOR.TelleTra.PCL.Utilities.Utils.Selectors
{
    /// <summary>
    /// Holds per-country values and yields the one for AppValues.SelectedLocale.Country. The flags
    /// record whether US or PR was assigned, so an explicit default(T) still counts as set.
    /// </summary>
    public class ForRegion<T>
    {
        private bool USset;
        private bool PRset;

        private T _US;

        /// <summary>
        /// Gets or sets the US value.
        /// Sets the US flag to true.
        /// </summary>
        /// <value>The US.</value>
        public T US
        {
            get { return _US; }
            set
            {
                _US = value;
                USset = true;
            }
        }

        private T _PR;

        /// <summary>
        /// Gets or sets the PR value.
        /// Sets the PR flag to true.
        /// </summary>
        /// <value>The PR.</value>
        public T PR
        {
            get { return _PR; }
            set
            {
                _PR = value;
                PRset = true;
            }
        }

        /// <summary>
        /// Gets or sets the default value.
        /// used when the flags USset and PRset are false
        /// </summary>
        /// <value>The default.</value>
        public T Default { get; set; }

        /// <summary>
        /// Overload the indexer for this selector
        /// </summary>
        /// <param name="forRegion">For region.</param>
        public static implicit operator T(ForRegion<T> forRegion)
        {
            // The locale is read at conversion time, not at construction, so the same instance can
            // return different values after the locale changes.
            return forRegion.GetAppropiateValue();
        }

        public override string ToString()
        {
            string result = GetAppropiateValue()?.ToString();
            // A null value, from a null reference or Nullable without a value, is rendered as the
            // literal text "NULL".
            if (result == null) return "NULL";
            return result.ToString();
        }

        /// <summary>
        /// Gets the appropiate value.
        /// </summary>
        /// <returns>The appropiate value.</returns>
        private T GetAppropiateValue()
        {
            if (AppValues.SelectedLocale.Country == "US" && USset)
            {
                return US;
            }
            if (AppValues.SelectedLocale.Country == "PR" && PRset)
            {
                return PR;
            }



            // This is reached for any other country, or when the matching region was never
            // assigned.
            return Default;
        }
    }
}
