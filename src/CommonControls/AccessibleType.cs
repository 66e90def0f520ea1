namespace TALSADEX.CommonControls
{
    /// <summary>
    /// How automation treats an entry of an <see cref="AccessibleList"/>.
    /// </summary>
    public enum AccessibleType
    {
        /// <summary>Shown as it is.</summary>
        None,

        /// <summary>Its entries are read top to bottom.</summary>
        Vertical,

        /// <summary>Its entries are read as children.</summary>
        Children,

        /// <summary>A button.</summary>
        Button,

        /// <summary>A label.</summary>
        Label
    }
}
