/*
 * Runs the main import form on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace H1280NE
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new mFrmH1280NE());
        }
    }
}
