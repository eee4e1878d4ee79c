/*
 * Provides the English captions through one shared instance; the tests expect the settings
 * dialog's title, tab, labels and reset button to equal these fields, so editing one changes what
 * those checks expect.
 */
namespace Obsalin
{
    /// <summary>
    /// Texts shown on the screens
    /// </summary>
    public class UiTexts
    {
        /// <summary>
        /// Assigning another instance changes the texts read through Current from then on.
        /// </summary>
        public static UiTexts Current = new UiTexts();

        public string Options = "Options";
        public string Filters = "Filters";
        public string Login = "Login";
        public string Username = "Username";
        public string Password = "Password";
        public string IsSaveOnlyHasPhone = "Save only listings that have a phone number";
        public string Interval = "Interval";
        public string GetList = "Get list";
        public string GetDetail = "Get detail";
        public string NextPage = "Next page";
        public string Seconds = "seconds";
        public string FilterBlockedUrls = "Blocked URLs (comma separated)";
        public string ResetDefault = "Reset to default";
        public string PhoneInitial = "Only phone numbers starting with these initials are kept (separate them with a comma).";
    }
}
