/*
 * Stops and restarts the service host executable. With a "-service" argument it runs the host's
 * stop command and then its start command, waiting for each to exit. Otherwise it closes or kills
 * the running host process, found by name, and starts the executable again.
 */
using System;
using System.Diagnostics;
using System.Linq;

namespace Restarter
{
    class Program
    {
        static void Main(string[] args)
        {
            if(args.Contains("-service"))
            {
                Console.WriteLine("Beende QuareZo Service Host");
                using (var process = Process.Start("QuareZo Service Host.exe", "stop -instance:Standard"))
                {
                    while (!process.HasExited) {
                        System.Threading.Thread.Sleep(200);
                    }                    
                }
                
                
                Console.WriteLine("Starte QuareZo Service Host neu");
                using (var process = Process.Start("QuareZo Service Host.exe", "start -instance:Standard"))
                {
                    while (!process.HasExited) {
                        System.Threading.Thread.Sleep(200);
                    }                    
                }
            }
            else
            {
                // SingleOrDefault throws if more than one process has this name. With none it
                // returns null, which the later ?. checks treat as already exited.
                Process proc = Process.GetProcesses().SingleOrDefault(x => x.ProcessName == "QuareZo Service Host");
                proc?.CloseMainWindow();
                int waited = 0;
                // Polls every 200 ms, so it checks at most 50 times (10000 ms) before falling back
                // to Kill.
                while(!(proc?.HasExited ?? true) && waited < 10000) {
                    System.Threading.Thread.Sleep(200);
                    waited += 200;
                }                
                
                if (!(proc?.HasExited ?? true)) {
                    proc.Kill();
                }
                while(!(proc?.HasExited ?? true)) {
                    System.Threading.Thread.Sleep(200);
                }

                Process.Start("QuareZo Service Host.exe");                        
            }

        }
    }
}
