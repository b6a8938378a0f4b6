using System;
using System.Windows.Forms;

namespace Quản_Lý_Tài_Khoản
{
    internal static class Program
    {
        /// <summary>
        /// Starts the account-manager window.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.Run(new QLTKNRO());
        }
    }
}
