namespace GutachtenManagerWordAddIn
{
    /// <summary>
    /// Process-wide display flags shared by all documents in the add-in.
    /// </summary>
    public class GlobalDataInternal
    {
        /// <summary>
        /// ShowCheckboxInPicture
        /// </summary>
        public static bool ShowCheckboxInPicture { get; set; }

        /// <summary>
        /// ShowErrorFooter
        /// </summary>
        public static bool ShowErrorFooter = true;

        /// <summary>
        /// ShowErrorDialog
        /// </summary>
        public static bool ShowErrorDialog = true;
    }
}
