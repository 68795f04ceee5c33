namespace symeTra.Controls
{
    /// <summary>
    /// A Dropdown that show a list of saved category filter selection lists
    /// </summary>
    public partial class SavedCategoryDropdown
    {
        /// <summary>
        /// The mode for the CategoryType
        /// </summary>
        public enum CategoryMode
        {
            /// <summary>
            /// Only the categories saved will be included. Include list is empty by default
            /// </summary>
            Include,
            /// <summary>
            /// All but the categories saved will be included. Exclude list is empty by default
            /// </summary>
            Exclude
        }
    }
}
