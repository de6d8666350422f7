namespace DALSALOR.TelleTra.PCL.Utilities.Utils.Selectors
{
    /// <summary>
    /// Picks one of two values by Condition when converted implicitly to T, e.g. assigning it to a
    /// T variable.
    /// </summary>
    public class ConditionalSelector<T>
    {
        /// <summary>
        /// Gets or sets the condition.
        /// </summary>
        /// <value>The condition.</value>
        public bool Condition { get; set; }

        /// <summary>
        /// Gets or sets the value when true.
        /// </summary>
        /// <value>The when true.</value>
        public T WhenTrue { get; set; }

        /// <summary>
        /// Gets or sets the value when false.
        /// </summary>
        /// <value>The when false.</value>
        public T WhenFalse { get; set; }

        /// <summary>
        /// Overload the return Value based on Condition
        /// </summary>
        /// <param name="selector">the selector instance</param>
        public static implicit operator T(ConditionalSelector<T> selector)
        {
            // A null selector throws NullReferenceException here, because the conversion reads
            // Condition without a check.
            if (selector.Condition) return selector.WhenTrue;

          return selector.WhenFalse;
        }

    }
}
