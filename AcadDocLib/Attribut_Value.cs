namespace AcadDocLib
{
    /// <summary>
    /// an attribute of a block: its tag and its text
    /// </summary>
    public class Attribut_Value
    {
        /// <summary>
        /// The values are set only here; the private setters keep both fixed for the object's
        /// lifetime.
        /// </summary>
        public Attribut_Value(string attribut, string value)
        {
            Attribut = attribut;
            Value = value;
        }
        /// <summary>
        /// the tag of the attribute
        /// </summary>
        public string Attribut { get; private set; }
        /// <summary>
        /// the text of the attribute
        /// </summary>
        public string Value { get; private set; }
    }
}
