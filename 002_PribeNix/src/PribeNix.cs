/*
 * Makes .sdf files open with the dashboard executable beside this program by piping ASSOC and
 * FTYPE commands into cmd.exe, then prints the shell's output.
 */
namespace PribeNix
{

    internal class PribeNix
    {
        private static void Main(string[] args)
        {

            var appPath = new System.IO.DirectoryInfo(System.Windows.Forms.Application.ExecutablePath);

            // The executable path is wrapped as a DirectoryInfo, so Parent is the folder that
            // holds this program.
            System.IO.DirectoryInfo parent = appPath.Parent;
            var exePath = parent.FullName + "\\BRADADEX ICON Dashboard Software.exe";


            System.Diagnostics.Process cmdProc = new System.Diagnostics.Process();

            cmdProc.StartInfo.FileName = "cmd.exe";
            cmdProc.StartInfo.RedirectStandardInput = true;
            cmdProc.StartInfo.RedirectStandardOutput = true;
            cmdProc.StartInfo.CreateNoWindow = false;
            cmdProc.StartInfo.UseShellExecute = false;

            cmdProc.Start();
            cmdProc.StandardInput.WriteLine("ASSOC .sdf=MVPICON");
            // The %1 is left for Windows to replace with the opened file's path.
            cmdProc.StandardInput.WriteLine("FTYPE MVPICON=\"" + exePath + "\"  \"%1\"");

            cmdProc.StandardInput.Flush();
            // Closing standard input ends cmd.exe's command stream, so it can exit and ReadToEnd
            // can return.
            cmdProc.StandardInput.Close();
            System.Console.WriteLine(cmdProc.StandardOutput.ReadToEnd());
        }
    }
}
