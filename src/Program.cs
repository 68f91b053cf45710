/*
 * Shows the options dialog modally, then prints whether it reported an item-limit change alongside
 * the stored item limit.
 */
using System;
using System.Windows.Forms;

namespace Clippy
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            using (formOption options = new formOption())
            {
                options.ShowDialog();
                Console.WriteLine("Item limit changed: " + options.itemlimitchanged + ", limit: " + Properties.Settings.Default.ItemsMax);
            }
        }
    }
}
