namespace CBase
{
    /// <summary>
    /// The language of the library's dialogs and messages, chosen by the host program.
    /// </summary>
    public static class LanHelp
    {
        /// <summary>
        /// 0 is English, the default; 1 is Chinese.
        /// </summary>
        public static int iLanguage = 0;

        /// <summary>
        /// Shows the text of the current language in the top-most info box: CN when iLanguage is
        /// 1, EN for every other value.
        /// </summary>
        public static void Show(string EN, string CN)
        {
            Func.ShowInfo(iLanguage == 1 ? CN : EN);
        }
    }
}
