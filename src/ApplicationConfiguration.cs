namespace DesktopMascot
{
    internal static class ApplicationConfiguration
    {
        /// <summary>
        /// アプリケーションのカスタム構成を初期化します。
        /// </summary>
        public static void Initialize()
        {
            // https://learn.microsoft.com/ja-jp/dotnet/desktop/winforms/highdpimode
            System.Windows.Forms.Application.EnableVisualStyles();
            // These calls must run before the first window is created.
            // SetCompatibleTextRenderingDefault throws if a window already exists.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);
#if NETCOREAPP3_0_OR_GREATER
            System.Windows.Forms.Application.SetHighDpiMode(System.Windows.Forms.HighDpiMode.SystemAware);
#endif
        }
    }
}
