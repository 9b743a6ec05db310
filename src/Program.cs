using System;
using System.Windows.Forms;

namespace Launcher
{
    static class Program
    {
        /// <summary>
        /// The game comes from the first argument, DR1 or DR2; DR1 when none is given.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Utils.GameType game = Utils.GameType.DR1;
            if (args.Length > 0)
                game = (Utils.GameType)Enum.Parse(typeof(Utils.GameType), args[0]);

            Utils.Init(game);
            Application.Run(new MainWindow());
        }
    }
}
