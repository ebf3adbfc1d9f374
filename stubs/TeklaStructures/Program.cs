// Stands in for the host program (Tekla Structures): one plain window titled "Tekla Structures"; it reads nothing.
using System;
using System.Windows.Forms;

// Not "TeklaStructures": QuasaRio references this program and names Tekla.Structures by that alias.
namespace TeklaStructuresHost
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new Form { Text = "Tekla Structures" });
        }
    }
}
