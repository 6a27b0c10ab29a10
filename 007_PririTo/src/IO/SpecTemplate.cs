namespace PririTo.IO
{
    /// <summary>
    /// Represents a spec that is only used to define other spec objects.
    /// </summary>
    public class SpecTemplate : SpecObject
    {
        #region Constructor
        /// <summary>
        /// Initializes the template specification to be empty.
        /// </summary>
        public SpecTemplate()
            : base()
        {
        }

        /// <summary>
        /// Initializes the template specification to a named template.
        /// </summary>
        public SpecTemplate(string name)
            : base(name)
        {
        }
        #endregion
    }
}
