/*
 * Loads the configured jobs, then runs each of them once, in order.
 */
namespace Fensanix.Sbo.Garratec.Tools.FTPTool
{
    internal class Program
    {
        private static void Main(string[] args)
        {
            FTPTool t = new FTPTool();
            t.Run();
        }
    }
}
