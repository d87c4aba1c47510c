using System;

namespace ObbeTra
{
    //=====================================================================
    static class Program
    {
        /// <summary>
        /// Shows the setup window; its Return button hides it, which ends the dialog and the program.
        /// </summary>
        // ------------------------------------------------------------------
        [STAThread]
        static void Main()
        {
            new Set_Up1().ShowDialog();
        }
    }
}
