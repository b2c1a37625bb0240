/*
 * Scans the installed Windows services for one named license service that is running and, if it
 * finds it, shows a stop-icon message saying the License Manager was not upgraded and how to stop
 * that service; it performs no upgrade itself.
 */
using System;
using System.ServiceProcess;
using System.Windows.Forms;

namespace CheckLicenseManager
{
    class Program
    {
        static void Main(string[] args)
        {
            ServiceController[] services = ServiceController.GetServices();
            foreach (ServiceController service in services)
            {
                // The name comparison is exact and case-sensitive, and a stopped or paused service
                // with this name shows no message.
                if (service.ServiceName == "SyvaLia License Server" && service.Status.Equals(ServiceControllerStatus.Running))
                {
                    string prompt = "The License Manager was not upgraded as the ‘SyvaLia License Service’ is currently running on this system." +
                                                    "\nTo upgrade the License Manager, stop the SyvaLia License Service by clicking on the Stop button on the Server Settings tab of the License Manager dialog box." +
                                                    "\n\nRun the License Manager Setup separately from the SyvaLia installer package to upgrade the License Manager.";
                    string caption = "License Manager Setup";

                    MessageBox.Show(prompt, caption, MessageBoxButtons.OK, MessageBoxIcon.Stop);

                    // Leaves the loop after the first match, so the message appears at most once.
                    break;
                }
            }
        }
    }
}
