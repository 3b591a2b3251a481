namespace UnitedUI
{
    public static class Define
    {
        /// <summary>
        /// The main window.
        /// </summary>
        public static FormMain FrmMain;

        /// <summary>
        /// The open BIST window, or null when none is open.
        /// </summary>
        public static FormBist FrmBist;
    }
}
