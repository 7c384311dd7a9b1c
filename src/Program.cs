using System;
using System.ServiceModel;
using System.Threading;

namespace WCFFAAdminstrationSystem
{
    // Hosts svcAdminstration as configured in App.config, doing IIS's part where IIS does not run.
    public static class Program
    {
        public static void Main()
        {
            using (ServiceHost Host = new ServiceHost(typeof(svcAdminstration)))
            {
                Host.Open();
                Console.WriteLine("svcAdminstration serving on " + Host.BaseAddresses[0]);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
